/*
 * Provides an edit form for tank water-source features, which moves their properties between the
 * host model and the form's controls and charts their source curves. DataInitialise picks which
 * feature ids to edit, hands them to the bound controls and then calls FormDataBind. FormDataBind
 * fills the controls, the selection labels and the curve chart while isBinding is set, so change
 * handlers do not mark the form dirty. ApplyChanges writes the controls back only when something
 * was edited, and cancel or close rolls the features back. The table buttons hand the selected
 * tanks to host automation commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using VuiUtils;
using VentsimGraphics;
using VentsimUtils;
using VentsimObjects;
using VentsimSettings;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace Pumpsim
{
    public partial class ReferenceTank : VentsimEditForm
    {
        #region Constructors

        public ReferenceTank() : base() { }        //  If the default constructor isn't there to create an empty ctor, the forms ".resx" gets pissed at the designer

        /// <summary>
        /// Runs InitializeComponent first because InitialiseForm reads each box's parent and
        /// position, and the change handlers can only attach to controls that already exist.
        /// </summary>
        public ReferenceTank(IVentsimToolkit toolkit, IntPtr ownerHandle) : base(toolkit, ownerHandle)
        {
            //  This call is required by the designer.
            InitializeComponent();

            //  Add any initialization after the InitializeComponent() call            
            InitialiseForm();
            GetInstanceControlHandlers();
        }

        #endregion
        #region Form functions - Data Binding

        #region Form Data Initialise / formDataBind

        /// <summary>
        /// Picks up to 100 feature ids to edit, loads them into the bound controls and binds the
        /// form; a null selection skips loading but still binds.
        /// </summary>
        public override void DataInitialise(List<int> selection, bool updateSelection = false, bool applyIfDirty = true)
        {
            try
            {
                // Raised before anything loads so that control changes made while loading do not
                // set the dirty flag.
                isBinding = true;
                ID_List = selection;
                if (ID_List != null)
                {
                    // An empty list falls back first to every feature id, then to the host's
                    // selection records when any exist; only the host selection is stored as
                    // formCurrentSelection.
                    if (ID_List == null || ID_List.Count <= 0)
                    {
                        if (formCurrentSelection == null || ID_List == null || ID_List.Count == 0)
                            ID_List = VentsimToolkit.GetAllFeatureIDs();

                        if (VentsimToolkit.SelectionRecords().Count > 0)
                        {
                            ID_List = VentsimToolkit.SelectionRecords();
                            formCurrentSelection = ID_List;
                        }
                    }

                    // Drops ids from the end, so the first 100 are kept; with 150 ids, 50 are
                    // removed. When ID_List is the caller's list, the caller sees the trimmed
                    // list, since both refer to one object.
                    while (ID_List.Count > 100)
                    {
                        ID_List.RemoveAt(ID_List.Count - 1);
                    }

                    if (ID_List.Count > 0)
                    {
                        LoadTankSelection();
                    }
                    else
                    {
                        // No tanks to load means no binding is under way, so later edits can mark
                        // the form dirty.
                        isBinding = false;
                    }
                }
            }
            finally
            {
                // Runs whether or not loading threw, so the head ratio's enabled state always
                // matches the use-feet-head box.
                useFtHead_Changed(null, null);
            }
            FormDataBind();
        }

        /// <summary>
        /// Selects the given tanks in the host, waits 100 ms, then runs the host's create-table
        /// command on that selection. Being async void, the caller does not wait for it and cannot
        /// catch its exceptions.
        /// </summary>
        private async void CreateWaterSourceTable(List<int> tankIds)
        {
            //  select tanks and run create table routine
            await VentsimToolkit.SetSelectionRecords(tankIds).ConfigureAwait(false);
            // ConfigureAwait(false) lets the rest of the method run on a thread-pool thread rather
            // than the UI thread.
            await Task.Delay(100).ConfigureAwait(false);
            VentsimToolkit.DoVentsimAutomationCommand(command_ids.CREATE_WATERSOURCE_TABLE);
        }

        /// <summary>
        /// Clears the results grid, narrows the host selection to reference tanks, runs the compute
        /// command, then restores the full edited id list as the selection.
        /// </summary>
        private async void ComputeWaterSourceTable()
        {
            ResetResultsGrid();
            // For ids 3, 4 and 5 where only 4 has the source fan "reference_tank", the selection
            // becomes just [4].
            SetSelection(ID_List.Where(id => IsReferenceTank(VentsimToolkit.GetWaterSource(id))).ToList());
            await Task.Delay(100).ConfigureAwait(false);
            VentsimToolkit.DoVentsimAutomationCommand(command_ids.COMPUTE_WATERSOURCE_TABLE);
            await Task.Delay(100).ConfigureAwait(false);
            // Awaited here, unlike the narrowing call through SetSelection, which does not wait
            // for the host.
            await VentsimToolkit.SetSelectionRecords(ID_List);
        }

        protected override void FormDataBind()
        {
            try
            {
                // canBindForm is set in InitialiseForm, so this returns early only before the
                // constructor has run it.
                if (!canBindForm) { return; }

                isBinding = true;
                useFtHead.BindToFeatureBool("UseFtHead");
                floodQ.BindToFeatureDouble("AirFloodQty");
                HXConstant.BindToFeatureDouble("HXConstant");
                userName.BindToFeatureString("UserName");
                groupID.BindToFeatureInt("GroupID", 0);

                depthCB.BindToFeatureDouble("CompBoreDepth");
                diaCB.BindToFeatureDouble("CompBoreDia");
                gasRB.BindToFeatureDouble("GasRatio");
                temp1RF.BindToFeatureDouble("TempInRF");
                temp2RF.BindToFeatureDouble("TempPprRF");
                async.BindToFeatureBool("AsyncIsAsynchronous");
                hpCW.BindToFeatureDouble("HPConstant");

                fanCurve.BindToFeatureBool("UseChrgAirCurve");
                motorCurve.BindToFeatureBool("UseExtendedrCurve");
                ExtendedrCurveRPM.BindToFeatureDouble("ExtendedrCurveRPM");

                diffPress.BindToFeatureDouble("IDA");
                flowrate.BindToFeatureDouble("Flowrate");
                flowrateInputRF.BindToFeatureDouble("FlowrateInputRF");

                // Chiller
                chillerID.BindToFeatureString("ChillerID");
                EffectivePower.BindToFeatureDouble("EffectivePower");
                hpFixedRF.BindToFeatureDouble("HPFixedRF");
                hpRunningPF.BindToFeatureDouble("HPRunningPF");
                NomHPRF.BindToFeatureDouble("NomHPRF");
                cmFriction.BindToFeatureDouble("CMFriction");
                cmRAD.BindToFeatureDouble("CMRAD");
                cmRADMax.BindToFeatureDouble("CMRADMax");
                EvapOutlet.BindToFeatureDouble("EvapOutlet");
                ChillerX.BindToFeatureDouble("X");
                ChillerY.BindToFeatureDouble("Y");
                ChillerZ.BindToFeatureDouble("Z");

                // End of chiller

                HFInvertD.BindToFeatureDouble("IDB");
                ratio.BindToFeatureDouble("useFtHead");
                heatExchange.BindToFeatureDouble("HeatExchanger");
                exchangePower.BindToFeatureDouble("Power");
                exchangeFlow.BindToFeatureDouble("Flow");
                hydroCooling.BindToFeatureDouble("CoolLoops");
                heatSwitch.BindToFeatureWaterSourceType("SourceType");
                // The source-type box offers only these two water source types.
                heatSwitch.Keys = new List<WaterSourceType>() { WaterSourceType.SurfaceCooling, WaterSourceType.HeatExchanger };

                totalUnderground.BindToFeatureInt("TotalUgFans");
                doUpdateFlowUA.BindToFeatureBool("DoUpdateFQUA");

                // An empty host selection means the ids came from the caller or from all features,
                // so the label lists ID_List and no curves are drawn.
                if (formCurrentSelection.Count <= 0)
                {
                    SetLabel(lblSelection, $"{formCurrentSelectionPrompt} ({ID_List.ToDelimitedString()})");
                    SetSourceFan();
                }
                else
                {
                    // rbhub is offered only for a single selected tank; with more than one, rbpump
                    // is forced on.
                    if (formCurrentSelection.Count == 1)
                    {
                        rbhub.Visible = true;
                    }
                    else
                    {
                        rbhub.Visible = false;
                        rbpump.Checked = true;
                    }

                    SetLabel(lblSelection, $"{formCurrentSelectionPrompt} ({formCurrentSelection.ToDelimitedString()})");
                    SetSourceFan();
                    // Charts the source curves of the host selection, which can differ from
                    // ID_List.
                    ReferenceTank_AddCurveFitSeries(formCurrentSelection);
                }
            }
            finally
            {
                // Cleared even when a bind throws, or later edits would never mark the form dirty.
                isBinding = false;
            }
        }

        #endregion form data initialise + form data bind  
        #region Form Apply Changes

        protected override void ApplyChanges()
        {
            // Nothing is written unless a feature control changed outside a bind since the last
            // load.
            if (!isDirty()) { return; }
            Cursor.Current = Cursors.WaitCursor;
            useFtHead.SetFeatureProperty("UseFtHead");
            floodQ.SetFeatureProperty("AirFloodQty");
            HXConstant.SetFeatureProperty("HXConstant");
            userName.SetFeatureProperty("UserName");
            groupID.SetFeatureProperty("GroupID");

            depthCB.SetFeatureProperty("CompBoreDepth");
            diaCB.SetFeatureProperty("CompBoreDia");
            gasRB.SetFeatureProperty("GasRatio");
            temp1RF.SetFeatureProperty("TempInRF");
            temp2RF.SetFeatureProperty("TempPprRF");
            async.SetFeatureProperty("AsyncIsAsynchronous");
            hpCW.SetFeatureProperty("HPConstant");
            fanCurve.SetFeatureProperty("UseChrgAirCurve");
            motorCurve.SetFeatureProperty("UseExtendedrCurve");
            ExtendedrCurveRPM.SetFeatureProperty("ExtendedrCurveRPM");

            diffPress.SetFeatureProperty("IDA");
            flowrate.SetFeatureProperty("Flowrate");
            flowrateInputRF.SetFeatureProperty("FlowrateInputRF");

            chillerID.SetFeatureProperty("ChillerID");
            EffectivePower.SetFeatureProperty("EffectivePower");
            hpFixedRF.SetFeatureProperty("HPFixedRF");
            hpRunningPF.SetFeatureProperty("HPRunningPF");
            NomHPRF.SetFeatureProperty("NomHPRF");
            cmFriction.SetFeatureProperty("CMFriction");
            cmRAD.SetFeatureProperty("CMRAD");
            cmRADMax.SetFeatureProperty("CMRADMax");
            EvapOutlet.SetFeatureProperty("EvapOutlet");
            ChillerX.SetFeatureProperty("X");
            ChillerY.SetFeatureProperty("Y");
            ChillerZ.SetFeatureProperty("Z");

            HFInvertD.SetFeatureProperty("IDB");
            ratio.SetFeatureProperty("useFtHead");
            heatExchange.SetFeatureProperty("HeatExchanger");
            exchangePower.SetFeatureProperty("Power");
            exchangeFlow.SetFeatureProperty("Flow");
            hydroCooling.SetFeatureProperty("CoolLoops");
            heatSwitch.SetFeatureProperty("SourceType");

            totalUnderground.SetFeatureProperty("TotalUgFans");
            doUpdateFlowUA.SetFeatureProperty("DoUpdateFQUA");

            // Tells the host the model changed after the properties are written.
            VentsimToolkit.DataModified = true;
        }

        #endregion   

        #region Form Apply Rollback

        /// <summary>
        /// Returns the bound features' properties to their values through each control. The
        /// use-feet-head, async, fan-curve, motor-curve and extended-curve-rpm controls are not
        /// included here.
        /// </summary>
        protected override void ApplyRollback()
        {
            userName.RollbackFeatureProperty("UserName");
            floodQ.RollbackFeatureProperty("AirFloodQty");
            groupID.RollbackFeatureProperty("GroupID");

            depthCB.RollbackFeatureProperty("CompBoreDepth");
            diaCB.RollbackFeatureProperty("CompBoreDia");
            gasRB.RollbackFeatureProperty("GasRatio");
            temp1RF.RollbackFeatureProperty("TempInRF");
            temp2RF.RollbackFeatureProperty("TempPprRF");
            hpCW.RollbackFeatureProperty("HPConstant");
            HXConstant.RollbackFeatureProperty("HXConstant");

            diffPress.RollbackFeatureProperty("IDA");
            flowrate.RollbackFeatureProperty("Flowrate");
            flowrateInputRF.RollbackFeatureProperty("FlowrateInputRF");

            chillerID.RollbackFeatureProperty("ChillerID");
            EffectivePower.RollbackFeatureProperty("EffectivePower");
            hpFixedRF.RollbackFeatureProperty("HPFixedRF");
            hpRunningPF.RollbackFeatureProperty("HPRunningPF");
            NomHPRF.RollbackFeatureProperty("NomHPRF");
            cmFriction.RollbackFeatureProperty("CMFriction");
            cmRAD.RollbackFeatureProperty("CMRAD");
            cmRADMax.RollbackFeatureProperty("CMRADMax");
            EvapOutlet.RollbackFeatureProperty("EvapOutlet");
            ChillerX.RollbackFeatureProperty("X");
            ChillerY.RollbackFeatureProperty("Y");
            ChillerZ.RollbackFeatureProperty("Z");

            HFInvertD.RollbackFeatureProperty("IDB");
            ratio.RollbackFeatureProperty("useFtHead");
            heatExchange.RollbackFeatureProperty("HeatExchanger");
            exchangePower.RollbackFeatureProperty("Power");
            exchangeFlow.RollbackFeatureProperty("Flow");
            hydroCooling.RollbackFeatureProperty("CoolLoops");
            heatSwitch.RollbackFeatureProperty("SourceType");

            totalUnderground.RollbackFeatureProperty("TotalUgFans");
            doUpdateFlowUA.RollbackFeatureProperty("DoUpdateFQUA");
        }

        #endregion

        #region btnCancel click / btnClose click

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Rolls back before the base handler runs, and resets the tab so the form reopens on
            // the first page.
            ApplyRollback();
            tabControlExtendedrTank.SelectedIndex = 0;
            base.btnCancel_Click(sender, e);
        }

        protected override void Form_Closing(object sender, FormClosingEventArgs e)
        {
            ApplyRollback();
            tabControlExtendedrTank.SelectedIndex = 0;
            base.Form_Closing(sender, e);
        }

        #endregion

        #endregion Form data-bind and form processing 

        private bool IsReferenceTank(WaterSource source)
        {
            // Compares the literal with the source fan, so a null SourceFan gives false. A null
            // source throws.
            return "reference_tank".Equals(source.SourceFan);
        }

        /// <summary>
        /// Blanks each chart point whose tag does not contain "curvepoint" in any letter case. A
        /// "DutyPoint 7" point is hidden, while a "CurvePoint 7" point stays. Returns the hidden
        /// count in an already completed task.
        /// </summary>
        private Task<int> HideNonCurvePoints()
        {
            if (curveFitSeries.Points.Count <= 0)
                return Task.FromResult(0);

            int hidden = 0;
            foreach (SeriesPoint point in curveFitSeries.Points)
            {
                if (!point.Tag.ToString().ToLower().Contains("curvepoint"))
                {
                    point.Empty = true;
                    hidden++;
                }
            }
            return Task.FromResult(hidden);
        }

        /// <summary>
        /// Rebuilds the per-tank curve series after the points are hidden. Any exception is
        /// swallowed, including the one GetSourceCurves throws for a repeated id.
        /// </summary>
        private void HideNonCurvePoints_Completed(Task<int> task)
        {
            try
            {
                UpdateCurveSeries(GetSourceCurves());
            }
            catch
            {
            }
        }

        #region Form setup, selection and curves

        /// <summary>
        /// The feature ids the controls edit, at most 100 after DataInitialise.
        /// </summary>
        private List<int> ID_List;
        /// <summary>
        /// The host selection captured in DataInitialise. It drives the selection label and the
        /// curves, and its single-versus-many size drives the rbhub option.
        /// </summary>
        private List<int> formCurrentSelection;
        private string formCurrentSelectionPrompt;
        private bool canBindForm;
        /// <summary>
        /// True while controls are filled from the model; the change handler ignores changes made
        /// during that time.
        /// </summary>
        private bool isBinding;
        /// <summary>
        /// Set by any control change outside a bind and cleared only by LoadTankSelection, so once
        /// set it stays set until the next load.
        /// </summary>
        private bool dirty;

        /// <summary>
        /// The toolkit this form was given; the base form holds it.
        /// </summary>
        private IVentsimToolkit VentsimToolkit => Toolkit;

        /// <summary>
        /// Allows binding, sets the selection prompt and an empty current selection, and puts a
        /// caption beside each feature box.
        /// </summary>
        private void InitialiseForm()
        {
            canBindForm = true;
            formCurrentSelectionPrompt = "Selected tanks";
            formCurrentSelection = new List<int>();
            foreach (var (box, caption) in new (Control, string)[]
            {
                (userName, "Name"), (groupID, "Group ID"), (ratio, "Head ratio"),
                (floodQ, "Air flood quantity"), (HXConstant, "Heat exchange constant"),
                (diffPress, "Differential pressure"), (HFInvertD, "Invert depth"), (flowrate, "Flow rate"),
                (flowrateInputRF, "Input flow rate"), (totalUnderground, "Underground fans"),
                (depthCB, "Bore depth"), (diaCB, "Bore diameter"), (gasRB, "Gas ratio"),
                (temp1RF, "Inlet temperature"), (temp2RF, "Outlet temperature"), (hpCW, "Power constant"),
                (chillerID, "Chiller ID"), (EffectivePower, "Effective power"), (hpFixedRF, "Fixed power"),
                (hpRunningPF, "Running power factor"), (NomHPRF, "Nominal power"),
                (cmFriction, "Friction factor"), (cmRAD, "Radius"), (cmRADMax, "Largest radius"),
                (EvapOutlet, "Evaporator outlet"), (ChillerX, "X"), (ChillerY, "Y"), (ChillerZ, "Z"),
                (heatSwitch, "Source type"), (heatExchange, "Heat exchanger duty"),
                (exchangePower, "Exchanger power"), (exchangeFlow, "Exchanger flow"),
                (hydroCooling, "Cooling loops"), (ExtendedrCurveRPM, "Extended curve rpm")
            })
            {
                // Puts the caption 140 px left of the box and 3 px lower, in the box's own
                // container, which must not be null.
                box.Parent.Controls.Add(new Label { AutoSize = true, Text = caption, Location = new System.Drawing.Point(box.Left - 140, box.Top + 3) });
            }
        }

        /// <summary>
        /// Marks the form dirty when a feature control changes outside a bind, and lets the head
        /// ratio follow the use-feet-head box.
        /// </summary>
        private void GetInstanceControlHandlers()
        {
            // Uses OR, so a later change during a bind never clears an earlier edit.
            EventHandler changed = (sender, e) => dirty |= !isBinding;
            foreach (TabPage page in tabControlExtendedrTank.TabPages)
            {
                // Only controls placed directly on a tab page are hooked; controls nested inside
                // panels on a page get no handler.
                foreach (Control control in page.Controls)
                {
                    control.TextChanged += changed;
                    if (control is CheckBox box) { box.CheckedChanged += changed; }
                }
            }
            heatSwitch.SelectedIndexChanged += changed;
            // Keeps the head ratio's enabled state in step whenever the use-feet-head box is
            // toggled.
            useFtHead.CheckedChanged += useFtHead_Changed;
        }

        /// <summary>
        /// The head ratio applies only while the head is taken in feet.
        /// </summary>
        private void useFtHead_Changed(object sender, EventArgs e)
        {
            ratio.Enabled = useFtHead.Checked;
        }

        /// <summary>
        /// Makes the tanks of <see cref="ID_List"/> the features that the bound controls show and
        /// write; nothing is edited yet.
        /// </summary>
        private void LoadTankSelection()
        {
            this.SetEditedFeatures(VentsimToolkit, ID_List);
            // Cleared after the features load, so isDirty reports only edits made after this
            // point.
            dirty = false;
        }

        /// <summary>
        /// Makes the given ids the host's selection.
        /// </summary>
        private void SetSelection(List<int> ids)
        {
            VentsimToolkit.SetSelectionRecords(ids);
        }

        /// <summary>
        /// Empties the results grid.
        /// </summary>
        private void ResetResultsGrid()
        {
            resultsGrid.Rows.Clear();
        }

        /// <summary>
        /// Tells whether a feature control was edited since the tanks were loaded.
        /// </summary>
        private bool isDirty()
        {
            return dirty;
        }

        private void SetLabel(Label label, string text)
        {
            label.Text = text;
        }

        /// <summary>
        /// Shows the source fans of the edited tanks.
        /// </summary>
        private void SetSourceFan()
        {
            // Lists each distinct source fan once. With fans "reference_tank", "reference_tank"
            // and "a", two names are shown. A missing water source contributes a null entry.
            SetLabel(lblSourceFan, $"Source fan: {ID_List.Select(id => VentsimToolkit.GetWaterSource(id)?.SourceFan).Distinct().ToDelimitedString()}");
        }

        /// <summary>
        /// Fills the curve-fit series, by rising flow, with the selected tanks' source curve points
        /// and duty points, then hides the points that are not on a curve.
        /// </summary>
        private void ReferenceTank_AddCurveFitSeries(List<int> selection)
        {
            curveFitSeries.Points.Clear();
            // Adds one point per curve entry, tagged "CurvePoint <id>", and one duty point per
            // tank at (Flowrate, IDA), tagged "DutyPoint <id>". The tag is what HideNonCurvePoints
            // tests.
            var points = selection.Select(VentsimToolkit.GetWaterSource).SelectMany(source => source.SourceCurve
                .Select(p => new SeriesPoint(p.Flow, p.Head) { Tag = $"CurvePoint {source.ID}" })
                .Append(new SeriesPoint(source.Flowrate, source.IDA) { Tag = $"DutyPoint {source.ID}" }));
            foreach (var point in points.OrderBy(p => p.Argument))
            {
                curveFitSeries.Points.Add(point);
            }
            // The returned task is already complete, and the continuation asks to run
            // synchronously when that task finishes.
            HideNonCurvePoints().ContinueWith(HideNonCurvePoints_Completed, TaskContinuationOptions.ExecuteSynchronously);
        }

        /// <summary>
        /// Gets the source curve of each selected tank, by the tank's id and name.
        /// </summary>
        private Dictionary<string, List<PumpCurvePoint>> GetSourceCurves()
        {
            // Keys read "<id>: <name>". Duplicate ids in the selection make ToDictionary throw on
            // the repeated key.
            return formCurrentSelection.Select(VentsimToolkit.GetWaterSource).ToDictionary(source => $"{source.ID}: {source.Name}", source => source.SourceCurve);
        }

        /// <summary>
        /// Shows each source curve as a series of its own beside the curve-fit series.
        /// </summary>
        private void UpdateCurveSeries(Dictionary<string, List<PumpCurvePoint>> curves)
        {
            // Keeps only the curve-fit series, so rebuilding does not stack old per-tank series.
            chartCurveFit.Series.RemoveAll(series => series != curveFitSeries);
            foreach (var curve in curves)
            {
                var series = new Series(curve.Key);
                curve.Value.ForEach(p => series.Points.Add(new SeriesPoint(p.Flow, p.Head)));
                chartCurveFit.Series.Add(series);
            }
            // Invalidate has the chart redraw with the new series.
            chartCurveFit.Invalidate();
        }

        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            // Passes the whole edited id list, not just the reference tanks.
            CreateWaterSourceTable(ID_List);
        }

        private void btnComputeTable_Click(object sender, EventArgs e)
        {
            ComputeWaterSourceTable();
        }

        #endregion
    }
}
