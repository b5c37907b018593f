using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using VuiUtils;

using VentsimObjects;
using Main.tools;
namespace Pumpsim
{
    /// <summary>
    /// Pump edit form that can show the pump curve graph alongside it
    /// </summary>
    public partial class EditWithPumpCurve : VentsimEditForm, ILinkedFormMove
    {
        #region Fields
        /// <summary>
        /// The toolkit the form was given
        /// </summary>
        private IVentsimToolkit toolkit;

        /// <summary>
        /// Are data changed events handled?
        /// </summary>
        private bool dataChangedEnabled;

        /// <summary>
        /// Has the form been set up with data?
        /// </summary>
        private bool isSetUp;

        /// <summary>
        /// The pump graph window while it is open
        /// </summary>
        private VentsimForm linkedPumpCurve;

        /// <summary>
        /// The text of the link that shows the pump graph
        /// </summary>
        private string graphText = "Show pump curve";

        /// <summary>
        /// The preset chosen in the pumps combo
        /// </summary>
        private PumpPreset selectedPumpPreset;

        /// <summary>
        /// The index of the preset chosen in the pumps combo
        /// </summary>
        private int selectedPumpIndex = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// The default constructor.
        /// 
        /// We have to have a default constructor to keep the designer happy.
        /// </summary>
        public EditWithPumpCurve()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// A constructor that takes an IVentsimToolkit pointer, the owner window handle
        /// and the preset type being edited.
        /// </summary>
        /// <param name="toolkit"></param>
        /// <param name="ownerHandle"></param>
        /// <param name="presetType"></param>
        public EditWithPumpCurve(IVentsimToolkit toolkit, IntPtr ownerHandle, PresetType presetType = PresetType.Pump)
            : base(toolkit, presetType, ownerHandle)
        {
            this.toolkit = toolkit;
            InitializeComponent();

            SetupPresetSelectors();
        }
        #endregion

        #region Unit handling
        /// <summary>
        /// Set up the unit labelling.
        /// </summary>
        protected override void SetUnits()
        {
            // The unit text is fixed in Pa-m squared and does not vary with any unit setting.
            lblK.Text = "K (1/Pa-m" + UtilityMethods.SUPERSCRIPT_SIGN_2 + ")";
            lblK95.Text = "K95 (1/Pa-m" + UtilityMethods.SUPERSCRIPT_SIGN_2 + ")";
        }
        #endregion
        #region Preset handling
        /// <summary>
        /// Preset change event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Presets_Changed(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Set up the pump preset selectors
        /// </summary>
        private void InitialisePresetSelectors()
        {
        }

        /// <summary>
        /// Set up the preset selectors for this form
        /// </summary>
        protected override void SetupPresetSelectors()
        {
            Model.PresetsUpdated += Model_PresetsUpdated;
            LoadPumpCombos();
        }

        /// <summary>
        /// <see cref="VuiUtils.VentsimForm.DataInitialise"/>
        /// </summary>
        public override void DataInitialise(List<int> selection, bool updateSelection = false, bool applyIfDirty = true)
        {
            // Nothing below runs until a toolkit is attached, so a form built by the designer
            // constructor stays unset and never marks itself as set up.
            if (ToolkitValid)
            {
                //Disable the follow options until proved otherwise
                lnkLabel.Enabled = false;
                // These controls stay disabled after this method returns, because nothing later in
                // it turns them back on.
                chkCost.Enabled = false;
                chkPresetOverride.Enabled = false;
                chkEfficiencyOverride.Enabled = false;

                base.DataInitialise(selection, updateSelection, applyIfDirty);

                // The pumps combo opens on the preset that all the selected pumps share, else on none
                List<int> presetIndexes = SelectedPumps.Select(p => p.PresetIndex).Distinct().ToList();
                cmbPumps.SelectedItem = Model.PumpPresets.FirstOrDefault(p => presetIndexes.Count == 1 && p.Index == presetIndexes[0]);

                //Get the enum all setup properly
                if (SelectedIds.Count > 1)
                {
                    // With more than one pump selected the label and cost options start ticked, so
                    // that by default the edit carries those fields across the whole selection.
                    EditType = EditType.Multiple;
                    chkLabel.Checked = true;
                    chkCost.Checked = true;
                }
                else
                {
                    // A single selection leaves the label and cost check boxes in whatever state
                    // they already held.
                    EditType = EditType.Single;
                }

                // The graph link is on when the pump has curves to show
                lnkLabel.Enabled = PumpHasCurves;

                //Data changed events
                dataChangedEnabled = false;

                //Mark the form as set up
                isSetUp = true;

                //Go active with the data
                dataChangedEnabled = true;
            }
        }
        #endregion
        #region Class methods
        /// <summary>
        /// Get the preset for the currently selected pump from the
        /// combo box.
        /// </summary>
        /// <returns>The selected preset object, if any</returns>
        protected PumpPreset GetSelectedPumpPreset()
        {
            return cmbPumps.SelectedItem as PumpPreset;
        }

        /// <summary>
        /// Get the selected pump in the combo. 
        /// </summary>
        protected PumpPreset SelectedPumpMain
        {
            get => this.GetSelectedPumpPreset();
        }

        /// <summary>
        /// The selected objects that are pumps.
        /// </summary>
        private IEnumerable<Pump> SelectedPumps => SelectedIds.Select(id => Model.Find(id)).OfType<Pump>();

        /// <summary>
        /// Validation property to ensure we only process the pump controls
        /// when required.
        /// </summary>
        protected bool IsPumpType => IsThisType(PresetType.Pump);

        /// <summary>
        /// Does the selected pump have curves? False when no pump is selected. The OK, Cancel and
        /// graph-closed handlers evaluate it before HidePumpGraph runs.
        /// </summary>
        protected bool PumpHasCurves => SelectedPump?.HasCurves == true;

        /// <summary>
        /// Bind the base pump edit controls
        /// </summary>
        protected void BasePumpEditDataBind()
        {
        }
        /// <summary>
        /// Bind the pump edit controls
        /// </summary>
        private void PumpEditDataBind()
        {
        }

        /// <summary>
        /// Clean up the data binding
        /// </summary>
        protected void FinalizeDataBind()
        {
            if (ToolkitValid)
                Model.PresetsUpdated -= Model_PresetsUpdated;
        }
        /// <summary>
        /// Apply any changes in the dialog box to the selection
        /// </summary>
        protected override void ApplyChanges()
        {
            PumpPreset preset = GetSelectedPumpPreset();
            if (preset == null)
                return;

            // Each selected pump takes the chosen preset and a copy of its curve
            foreach (Pump pump in SelectedPumps)
            {
                pump.PresetIndex = preset.Index;
                pump.Curve = preset.Curve.Select(p => new PumpCurvePoint { Flow = p.Flow, Head = p.Head, Power = p.Power, Efficiency = p.Efficiency }).ToList();
            }
        }

        /// <summary>
        /// Check that we have something to do before invoking the
        /// actual ApplyChanges() method.
        /// </summary>
        private bool CanApplyChanges()
        {
            return true;
        }
        /// <summary>
        /// Form closing handler
        /// </summary>
        protected override void Form_Closing(object sender, FormClosingEventArgs e)
        {

        }

        #endregion
        #region Control-related methods
        /// <summary>
        /// Change the pump type
        /// </summary>
        protected void rgpPumpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPumpCombos();
        }

        /// <summary>
        /// Load up any combo boxes
        /// </summary>
        protected void LoadPumpCombos()
        {
            grdPumps.DataSource = GetCmbPumpsDataSource();
            cmbPumps.DataSource = GetCmbPumpsDataSource();
        }

        /// <summary>
        /// Called after pump selection is chagned
        /// </summary>
        protected void cmbPump_ValueChanged(object sender, EventArgs e)
        {
            SelectedPumpChangeCompleted();
        }

        /// <summary>
        /// Called after the selected pump is changed
        /// </summary>
        protected void SelectedPumpChangeCompleted()
        {
            selectedPumpPreset = GetSelectedPumpPreset();
            selectedPumpIndex = cmbPumps.SelectedIndex;
            cmbPumpCurves.DataSource = GetCmbPumpsCurvesDataSource();
            // The graph follows the pump: one running on the chosen preset's curve
            if (selectedPumpPreset != null)
                UpdatePumpGraph(new Pump { Name = selectedPumpPreset.Name, Curve = selectedPumpPreset.Curve });
        }

        /// <summary>
        /// Called after the selected pump curve is changed
        /// </summary>
        protected void cmbPumpCurves_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Update the form for the pump preset type
        /// </summary>
        protected virtual void UpdateForPumpPresetType()
        {
        }

        /// <summary>
        /// Set up the pump combo
        /// </summary>
        private void SetupPumpCombo()
        {
        }

        /// <summary>
        /// Load the CmbPumps combo with values
        /// </summary>
        /// <returns></returns>
        protected virtual object GetCmbPumpsDataSource()
        {
            return Model.PumpPresets.ToList();
        }

        /// <summary>
        /// Get the data source for the pump curves combo
        /// </summary>
        /// <returns></returns>
        protected virtual object GetCmbPumpsCurvesDataSource()
        {
            // The curves against flow that the selected preset has points for
            List<PumpCurvePoint> curve = GetSelectedPumpPreset()?.Curve ?? new List<PumpCurvePoint>();
            List<string> curves = new List<string>();
            if (curve.Any(p => p.Head != 0)) curves.Add("Head");
            if (curve.Any(p => p.Power != 0)) curves.Add("Power");
            if (curve.Any(p => p.Efficiency != 0)) curves.Add("Efficiency");
            return curves;
        }

        /// <summary>
        /// Get the index in the curves combo of the curve the pumps-and-fans
        /// configuration sets for a preset
        /// </summary>
        /// <param name="preset"></param>
        /// <returns>The index, or -1 when none is set</returns>
        private int GetCmbPumpCurveIndexForConfiguration(PumpPreset preset)
        {
            ConfigPumpsandFans config = Model.ConfigPumpsAndFans.FirstOrDefault(c => c.Name == preset?.Name);
            return cmbPumpCurves.FindStringExact(config?.Curve ?? "");
        }

        /// <summary>
        /// Preset type change event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PresetType_Changed(object sender, EventArgs e)
        {
            UpdateForPumpPresetType();
        }

        /// <summary>
        /// Event handler so we can update in the case where presets are updated elsewhere
        /// </summary>
        /// <param name="presetType"></param>
        protected void Model_PresetsUpdated(PresetType presetType)
        {
            if (presetType == PresetType.Pump)
            {
                LoadPumpCombos();
            }
        }

        /// <summary>
        /// Refetch the required data from the model, to reload the pumps combobox
        /// </summary>
        protected void ReloadPumpCombos(PumpPreset selectedPumpPreset)
        {
            cmbPumps.DataSource = GetCmbPumpsDataSource();
            cmbPumps.SelectedItem = selectedPumpPreset;
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Model data change event handler
        /// </summary>
        private void Model_DataChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refresh the form after a simulation
        /// </summary>
        protected override void RefreshFormInfoAfterSimulation()
        {
            ShowOpsData();
        }

        /// <summary>
        /// Show operating data if there is some
        /// </summary>
        protected void ShowOpsData()
        {
        }
        #endregion

        #region Edit link label handling
        /// <summary>
        /// Has the edit form been moved?
        /// </summary>
        public bool EditMoved { get; set; } = false;

        /// <summary>
        /// Offset in x of the linked form with respect to the graph dialog
        /// </summary>
        public int LeftValue { get; set; } = 0;

        /// <summary>
        /// Offset in y of the linked form wiht respect to the graph dialog
        /// </summary>
        public int TopValue { get; set; } = 0;
        #endregion

        #region Pump graphing
        /// <summary>
        /// Show the pump graph if required
        /// </summary>
        protected void ShowPumpGraph()
        {
            // The local starts out as the graph window held in linkedPumpCurve, so an open window
            // is reused and a new one is built only when none is held.
            PumpCurve pumpCurve = linkedPumpCurve as PumpCurve;

            // With no selected pump there is nothing to plot, so no window is created and no
            // offsets change.
            if (SelectedPump == null)
                return;

            rtbCommonParams.BringToFront();
            rtbCommonParams.Show();

            if (pumpCurve == null)
            {
                linkedPumpCurve = pumpCurve = new PumpCurve(this.toolkit);
                pumpCurve.FormClosing += FormClosedHandler;
                rtbCommonParams.NotifyParentMove += NotifierPumpCurve_NotifyParentMove;
                rtbCommonParams.SubEditClosed += PumpGraph_Closed;
            }

            //Now there are pump curves we use the selected pump
            pumpCurve.SetPump(SelectedPump);
            pumpCurve.Visible = true;

            // The single and multiple branches differ only in the extra true passed to
            // MoveLinkedForm when the graph is first placed.
            if (EditType == EditType.Single || SelectedConfigPump != null)
            {
                // Reparenting puts the host into the same container as this form, so both
                // positions are measured in the same coordinates.
                rtbCommonParams.Parent = this.Parent;

                rtbCommonParams.BringToFront();
                rtbCommonParams.Show();

                // Once the user has moved the parent, the stored offsets are reused so the pair
                // keeps the spacing the user chose instead of being snapped back to the default
                // position.
                if (EditMoved)
                {
                    rtbCommonParams.MoveLinkedForm(LeftValue, TopValue);
                }
                else
                {
                    //Position the pump graph, and pass the move hanlder into the
                    //graph form
                    this.MoveLinkedForm(pumpCurve);
                    // The graph gets this form's MoveLinkedForm as its move handler, which lets
                    // dragging the graph reposition the edit form as well.
                    pumpCurve.MoveHandler = MoveLinkedForm;

                    //Link the movement
                    LeftValue = Left - rtbCommonParams.Left;
                    TopValue = Top - rtbCommonParams.Top;
                }
            }
            else
            {
                rtbCommonParams.BringToFront();
                rtbCommonParams.Show();

                if (EditMoved)
                {
                    rtbCommonParams.MoveLinkedForm(LeftValue, TopValue);
                }
                else
                {
                    //Position the pump graph, and pass the move hanlder into the
                    //graph form
                    this.MoveLinkedForm(pumpCurve, true);
                    pumpCurve.MoveHandler = MoveLinkedForm;

                    //Link the movement
                    LeftValue = Left - rtbCommonParams.Left;
                    TopValue = Top - rtbCommonParams.Top;
                }
            }

            // Passing this form as the owner keeps the graph above the editor and ties its
            // lifetime to the editor.
            pumpCurve.Show(this);
            ResetPumpCurveMenuText(graphText);
        }

        /// <summary>
        /// Reset the text of the link that shows the pump graph
        /// </summary>
        /// <param name="text"></param>
        private void ResetPumpCurveMenuText(string text)
        {
            lnkLabel.Text = text;
        }

        /// <summary>
        /// Pump graph closing event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormClosedHandler(object sender, FormClosingEventArgs e)
        {
            ResetPumpCurveMenuText(graphText);
        }

        /// <summary>
        /// Update the pump shown in the graph
        /// </summary>
        /// <param name="pump"></param>
        private void UpdatePumpGraph(Pump pump)
        {
            PumpCurve pumpCurve = linkedPumpCurve as PumpCurve;

            // A null pump or a closed graph makes this call do nothing, so it is safe to call
            // whether or not the graph is showing.
            if (pump == null || pumpCurve == null)
                return;

            pumpCurve.SetPump(pump);
        }

        /// <summary>
        /// Close the pump graph window
        /// </summary>
        /// <param name="hasPumpCurves"></param>
        protected void HidePumpGraph(bool hasPumpCurves)
        {
            // The handlers are detached before the linked graph is closed, so neither
            // PumpGraph_Closed nor the move handler fires back into this form while it is tearing
            // down.
            rtbCommonParams.NotifyParentMove -= NotifierPumpCurve_NotifyParentMove;
            rtbCommonParams.SubEditClosed -= PumpGraph_Closed;

            // When no graph is open only the unhooking happens, so this method can be called more
            // than once.
            if (linkedPumpCurve != null)
            {
                // The sub-edit-closed notification goes out before Close and Dispose, while the
                // linked form is still usable.
                linkedPumpCurve.SubEditClosed();

                linkedPumpCurve.Close();
                linkedPumpCurve.Dispose();
                // Clearing the field is what tells EditForm_Move and
                // NotifierPumpCurve_NotifyParentMove that no graph is showing any more.
                linkedPumpCurve = null;

                ResetPumpCurveMenuText(graphText);
            }
        }

        /// <summary>
        /// Edit form move event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditForm_Move(object sender, EventArgs e)
        {
            // If the pump curve is displaying move it too
            if (linkedPumpCurve != null)
            {
                // The offsets are recomputed after every move so that a later parent-move
                // notification puts the graph back at the new relative spacing.
                MoveLinkedForm(linkedPumpCurve);

                LeftValue = Left - rtbCommonParams.Left;
                TopValue = Top - rtbCommonParams.Top;
            }
        }

        /// <summary>
        /// Parent move notification handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifierPumpCurve_NotifyParentMove(object sender, EventArgs e)
        {
            // Setting this flag makes the next ShowPumpGraph reuse the stored offsets instead of
            // recomputing the default placement.
            EditMoved = true;

            if (linkedPumpCurve != null)
            {
                // The graph is placed at the host position plus the stored offsets, which is the
                // reverse of how the offsets were measured.
                linkedPumpCurve.MoveLinkedForm(rtbCommonParams.Left + LeftValue, rtbCommonParams.Top + TopValue);
            }
        }
        #endregion
        #region Configuration-Setting methods
        /// <summary>
        /// Set up the pump configuration
        /// </summary>
        protected void SetPumpConfiguration()
        {
        }
        #endregion
        #region Command button methods
        /// <summary>
        /// OK button handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            base.btnOk_Click(sender, e);
            // DialogResult is set only after the base handler has run, so OK is what the caller
            // sees even if the base handler set something else.
            DialogResult = DialogResult.OK;
            // The graph is closed after the changes are applied, and the dialog result is not
            // affected by it.
            HidePumpGraph(PumpHasCurves);
        }

        /// <summary>
        /// Cancel button handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            //Remove the graph
            HidePumpGraph(PumpHasCurves);
        }

        /// <summary>
        /// Set the on/off state of the visible controls
        /// </summary>
        protected void SetOnOff()
        {
        }
        /// <summary>
        /// Check whether the pump selection is valid
        /// </summary>
        /// <returns></returns>
        private bool IsPumpSelectionValid()
        {
            return true;
        }

        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void NumberControl_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flip button handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnFlip_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Display the info window
        /// </summary>
        protected void btnInfo_Click(object sender, EventArgs e)
        {
            InfoDialog infoDialog = new InfoDialog();
            infoDialog.Show();
        }

        /// <summary>
        /// Jump to next scenario
        /// </summary>
        protected void btnScenario_Click(object sender, EventArgs e)
        {
            // Retry is used to tell the caller to move to the next scenario rather than to close
            // normally.
            this.DialogResult = DialogResult.Retry;
        }
        /// <summary>
        /// Pump graph closed event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PumpGraph_Closed(object sender, EventArgs e)
        {
            //Close the graph window
            HidePumpGraph(PumpHasCurves);
        }

        /// <summary>
        /// Accessories event hanlder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Accessories_Click(object sender, EventArgs e)
        {
            // The accessories dialog opens only for the pump preset type, and only when a preset
            // is chosen in the combo.
            if (!IsPumpType || SelectedPumpMain == null)
                return;

            using Pumpsim.Accessories accessoriesForm = new Pumpsim.Accessories(this.toolkit, PresetType.Pump);
            // Both collections are copied into new BindingLists, so edits made in the dialog reach
            // the model only when OK assigns the configuration back below.
            accessoriesForm.ConfigPumpsAndFans = new System.ComponentModel.BindingList<VentsimObjects.ConfigPumpsandFans>(Model.ConfigPumpsAndFans.ToList());
            accessoriesForm.Pipes = new System.ComponentModel.BindingList<VentsimObjects.Pump>(Model.PumpsLocalised.ToList());

            if (EditType == EditType.Single)
            {
                accessoriesForm.PropertyName = SelectedPump.Name;
            }
            else
            {
                // With several pumps selected no single name applies, so the dialog starts with an
                // empty property name.
                accessoriesForm.PropertyName = "";
            }

            // The work is done in FormClosing so the model and combos are updated before
            // ShowDialog returns.
            accessoriesForm.FormClosing += (formSender, closingArgs) =>
            {
                if (accessoriesForm.DialogResult == DialogResult.OK)
                {
                    Model.ConfigPumpsAndFans = accessoriesForm.ConfigPumpsAndFans;
                    SetOnOff();

                    // An empty returned name clears both combos by selecting their empty-text
                    // entries. FindStringExact returns -1 when no such entry exists, which leaves
                    // the combo with no selection.
                    if (accessoriesForm.SelectedPropertyName.Length > 0)
                    {
                        cmbPumps.SelectedIndex = cmbPumps.FindStringExact(accessoriesForm.SelectedPropertyName);

                        cmbPumpCurves.SelectedIndex = GetCmbPumpCurveIndexForConfiguration(selectedPumpPreset);
                    }
                    else
                    {
                        cmbPumps.SelectedIndex = cmbPumps.FindStringExact("");
                        cmbPumpCurves.SelectedIndex = cmbPumpCurves.FindStringExact("");
                    }
                }
            };

            accessoriesForm.ShowDialog(this);
        }
        #endregion
        #region Drag and drop

        /// <summary>
        /// Drop event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pumps_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Can a pump be dropped on the form?
        /// </summary>
        private bool CanDropPump
        {
            get { return true; }
        }

        /// <summary>
        /// Rename the selected pump preset
        /// </summary>
        /// <param name="propertyText">The new preset name</param>
        private void RenameSelectedPreset(string propertyText)
        {
            // An index of -1 means nothing is selected, and in that case the rename is ignored.
            if (selectedPumpIndex != -1)
            {
                // The edited preset object is renamed in place and then reselected, so the combos
                // are reloaded with the same instance still selected.
                selectedPumpPreset = cmbPumps.Items[selectedPumpIndex] as PumpPreset;
                selectedPumpPreset.Name = propertyText;
                cmbPumps.SelectedItem = selectedPumpPreset;
                ReloadPumpCombos(selectedPumpPreset);
            }
        }

        /// <summary>
        /// Check the edited preset name
        /// </summary>
        private void ValidatePresetName()
        {
            //Get the new setting
            GridView view = grdPumps.View as GridView;
            // A name containing characters the database reserves is rejected with a warning, and
            // the name change is then never passed to the main form.
            String name = view.GetFocusedRowCellValue(gvPumpColPreset) as String;

            //Validate it
            if (!MainForm.Instance.ValidateNameForDatabase(name))
            {
                XtraMessageBox.Show(Main.Resource1.name_contains_reserved_characters,
                    Main.Resource1.invalid_chars,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            MainForm.Instance.ProcessChangeInName(name, PresetType.Pump);
        }

        /// <summary>
        /// Row deleted on grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PumpGrid_DeleteRow(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null)
                return;

            // Negative handles are also rejected below, which covers the new-item row and group
            // rows as well as the invalid handle.
            if (view.FocusedRowHandle == GridControl.InvalidRowHandle)
                return;

            if (view.FocusedRowHandle < 0)
                return;

            // The default button is No, so pressing Enter does not delete the preset.
            if (XtraMessageBox.Show(
                Main.Resource1.delete_selected_preset_prompt,
                Main.Resource1.delete_preset,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2
                ) == DialogResult.No) return;

            PumpPreset preset = view.GetRow(view.FocusedRowHandle) as PumpPreset;

            //Delete
            if (!Model.DeletePump(preset))
            {
                XtraMessageBox.Show(
                    Main.Resource1.delete_selected_preset_being_used_prompt,
                    Main.Resource1.delete_preset_denied,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );
            }
        }

        /// <summary>
        /// Save all presets to the mine archive
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SavePresets_Click(object sender, EventArgs e)
        {
            // The Professional Revision license mode cannot save presets to the mine config, so
            // the user gets a message instead. SavePresetsToMine applies the same check.
            if (LicensingInfo.LicenseMode == LicenseModeType.ProfessionalRevision)
            {
                XtraMessageBox.Show(Main.Resource1.not_supported_by_professional_as_dive,
                    Main.Resource1.insufficient_license_mode,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            MainForm.Instance.SavePresetsToMineConfig(PresetType.Pump);
        }

        /// <summary>
        /// Save all presets to the mine archive
        /// </summary>
        private void SavePresetsToMine()
        {
            if (LicensingInfo.LicenseMode == LicenseModeType.ProfessionalRevision)
            {
                XtraMessageBox.Show(Main.Resource1.not_supported_by_professional_as_dive,
                    Main.Resource1.insufficient_license_mode,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            MainForm.Instance.SavePresetsToMineConfig(PresetType.Pump);
        }
        #endregion
        /// <summary>
        /// Clean up any components being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The data binding is finalized only on an explicit dispose, never from a
                // finalizer, and it runs before the base dispose.
                FinalizeDataBind();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Reset the form controls
        /// </summary>
        private void ResetControls()
        {
        }
        /// <summary>
        /// Check whether a pump index is valid
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool IsValidPumpIndex(int index)
        {
            return true;
        }
    }
}
