/*
 * Drives the tank editing dialog: it loads tank settings into its spin, combo, check and radio
 * controls, watches those controls for user edits, and writes them back on Apply. Values come from
 * the stored dialog properties or from one of two default sources, the global tank defaults or the
 * isometric settings, picked through the tank defaults radio group and the Load Global and Load
 * Location buttons. The change handlers for the numeric, combo, check and radio controls, apart
 * from the visualisation check box, all lead to MarkDirtyIfUserEdit. That method uses the
 * turnOffOverRide and m_isApplying flags and a focus test to ignore changes made by code.
 * ApplyChanges commits only dirty spin edits, then stores the surface adjust and visualisation
 * values in TankDialogProperties and marks the form clean.
 */
using System;
using VuiUtils;
using VuiUtils.Controls;
using System.Collections.Generic;
using System.Windows.Forms;
using PipeTextureLibrary;

namespace Pumpsim
{
    public partial class EditTank : VentsimEditForm
    {
        #region Constructor

        /// <summary>
        /// Builds the controls only. None of the handlers from SetEventHandlers is registered, so
        /// with this constructor edits do not reach the dirty tracking and the Apply, Load Location
        /// and Load Global buttons get no click handler from this class.
        /// </summary>
        public EditTank()
        {
            InitializeComponent();
        }

        public EditTank(IVentsimToolkit toolkit, IntPtr ownerHandle)
            : base(toolkit, ownerHandle)
        {
            // InitializeComponent has to run first, because it creates the controls that
            // SetEventHandlers subscribes to; subscribing before it would dereference null control
            // fields.
            InitializeComponent();

            // Sets up the change events of the controls and the buttons
            SetEventHandlers();
        }

        #endregion
        
        #region Initialisation
        
        /// <summary>
        /// Subscribes each control once. Calling this a second time would add every handler again,
        /// so one Apply click would run ApplyChanges twice. Controls not listed here, such as the
        /// pipe details text box, the pipe type edit, the location pillars and the tank defaults
        /// group, mark nothing dirty through this class.
        /// </summary>
        private void SetEventHandlers()
        {
            spinEditControl_TankDiameter.Changed += NumControl_Changed;
            spinEditControl_TankLength.Changed += NumControl_Changed;
            spinEditControl_TankHeight.Changed += NumControl_Changed;
            spinEditControl_CutBackDepth.Changed += NumControl_Changed;
            spinEditControl_CutBackWidth.Changed += NumControl_Changed;
            spinEditControl_ThreeFourds.Changed += NumControl_Changed;

            spinEditControl_WaterDepth.Changed += NumControl_Changed;
            spinEditControl_ConeHalfLength.Changed += NumControl_Changed;
            spinEditControl_ConeHalfWidth.Changed += NumControl_Changed;

            SpinEditControl_ResultsOffsetX.Changed += NumControl_Changed;
            SpinEditControl_ResultsOffsetY.Changed += NumControl_Changed;
            SpinEditControl_ResultsOffsetZ.Changed += NumControl_Changed;

            comboEdit_Pipestyle.SelectedIndexChanged += NumComboControl_Changed;
            comboEdit_Pipeface.SelectedIndexChanged += NumComboControl_Changed;
            checkEdit_Simplify.CheckedChanged += CheckEdit_Simplify_CheckedChanged;
            checkEdit_EndCaps.CheckedChanged += CheckEdit_EndCaps_CheckedChanged;
            checkEdit_HeightIndependent.CheckedChanged += CheckEdit_HeightIndependent_CheckedChanged;
            checkEdit_CutBack.CheckedChanged += CheckEdit_CutBack_CheckedChanged;

            radioGroup_TankType.SelectedIndexChanged += RadioGroup_TankType_SelectedIndexChanged;

            // Displacement is subscribed here and committed in ApplyChanges, but none of the
            // defaults methods or load buttons write it, so it keeps whatever FormDataBind set.
            spinEditControl_Displacement.Changed += NumControl_Changed;
            spinEditControl_ConeInstanceLength.Changed += NumControl_Changed;
            spinEditControl_ConformanceFactor.Changed += NumControl_Changed;

            SpinEditControl_OffsetX.Changed += NumControl_Changed;
            SpinEditControl_OffsetY.Changed += NumControl_Changed;
            SpinEditControl_OffsetZ.Changed += NumControl_Changed;

            spinEditControl_SurfaceAdjustX.Changed += NumControl_Changed;
            spinEditControl_SurfaceAdjustY.Changed += NumControl_Changed;
            spinEditControl_SurfaceAdjustZ.Changed += NumControl_Changed;

            // The visualisation check box gets its own handler, which only enables or disables the
            // results offset controls and never marks the form dirty. Its value reaches
            // TankDialogProperties only when ApplyChanges copies it.
            checkedEdit_SurfaceCheckVis.CheckedChanged += CheckEdit_SurfaceCheckVis_CheckedChanged;

            // Register event handlers for the "Apply", "Load Location" and "Load Global" buttons
            button_Apply.Click += Button_Apply_Click;
            button_LoadLocation.Click += Button_LoadLocation_Click;
            button_LoadGlobal.Click += Button_LoadGlobal_Click;
        } 
        #endregion

            // This controls the test result offset "Y, Z and X display in the edit tank form box.
        private void CheckEdit_SurfaceCheckVis_CheckedChanged(object sender, EventArgs e)
        {
            // All six controls follow the check state, so unchecking disables the three labels and
            // three spin edits together. Disabled spin edits keep their values, and ApplyChanges
            // still commits them if they are dirty. Because the handler is tied to CheckedChanged,
            // it also runs when code such as FormDataBind or a defaults method sets Checked to a
            // different value.
            ResultsOffsetYLabel.Enabled = checkedEdit_SurfaceCheckVis.Checked;
            ResultsOffsetZLabel.Enabled = checkedEdit_SurfaceCheckVis.Checked;
            ResultsOffsetXLabel.Enabled = checkedEdit_SurfaceCheckVis.Checked;
            SpinEditControl_ResultsOffsetY.Enabled = checkedEdit_SurfaceCheckVis.Checked;
            SpinEditControl_ResultsOffsetX.Enabled = checkedEdit_SurfaceCheckVis.Checked;
            SpinEditControl_ResultsOffsetZ.Enabled = checkedEdit_SurfaceCheckVis.Checked;
        }


        /// <summary>
        /// Fills the combo lists before the base initialisation binds the form and before loading
        /// defaults, so that the style and face values set by the defaults methods have items to
        /// match against.
        /// </summary>
        public override void DataInitialise(List<int> selection, bool updateSelection = false, bool applyIfDirty = true)
        {
            LoadCombos();
            base.DataInitialise(selection, updateSelection, applyIfDirty);
            // Runs after the base initialisation so that the defaults chosen by the tank defaults
            // group replace any values already in the controls.
            LoadLocationData();
        }

        #region Default data

        /// <summary>
        /// Picks the default source from the tank defaults group. Index 0 loads the global tank
        /// defaults and index 2 the isometric settings with index 2 kept. Every other index,
        /// including 1 and -1 for no selection, loads the isometric settings with index 1. For
        /// example, an index of -1 ends as 1 once DataInitialiseLocation selects it.
        /// </summary>
        private void LoadLocationData()
        {
            switch (rdoGroup_TankDefaults.SelectedIndex)
            {
                case 0:
                    DataInitialiseGlobal();
                    break;
                case 2:
                    DataInitialiseLocationIso();
                    break;
                default:
                    DataInitialiseLocation();
                    break;
            }
        }

        /// <summary>
        /// Copies each stored dialog property into its control: spin edits through Value, combos
        /// through EditValue and radio groups by index. The switch at the end then replaces most of
        /// these values with the chosen defaults. Only pipe details, displacement, the three
        /// results offsets and the bowtie downstay selection keep the bound values, because no
        /// defaults method writes them.
        /// </summary>
        protected override void FormDataBind()
        {
            txtBox_PipeDetails.Text = TankDialogProperties.PipeDetails;

            spinEditControl_TankDiameter.Value = TankDialogProperties.TankDiameter;
            spinEditControl_TankLength.Value = TankDialogProperties.TankLength;
            spinEditControl_TankHeight.Value = TankDialogProperties.TankHeight;
            spinEditControl_CutBackDepth.Value = TankDialogProperties.CutBackDepth;
            spinEditControl_CutBackWidth.Value = TankDialogProperties.CutBackWidth;
            spinEditControl_ThreeFourds.Value = TankDialogProperties.ThreeFourds;

            spinEditControl_WaterDepth.Value = TankDialogProperties.WaterDepth;
            spinEditControl_ConeHalfLength.Value = TankDialogProperties.ConeHalfLength;
            spinEditControl_ConeHalfWidth.Value = TankDialogProperties.ConeHalfWidth;

            SpinEditControl_ResultsOffsetX.Value = TankDialogProperties.ResultsOffsetX;
            SpinEditControl_ResultsOffsetY.Value = TankDialogProperties.ResultsOffsetY;
            SpinEditControl_ResultsOffsetZ.Value = TankDialogProperties.ResultsOffsetZ;

            comboEdit_Pipestyle.EditValue = TankDialogProperties.ComboPipeStyle;
            comboEdit_Pipeface.EditValue = TankDialogProperties.ComboPipeFaces;

            checkEdit_Simplify.Checked = TankDialogProperties.SimplifyPipes;
            checkEdit_EndCaps.Checked = TankDialogProperties.EndCaps;
            checkEdit_HeightIndependent.Checked = TankDialogProperties.PipesHeightIndependent;
            checkEdit_CutBack.Checked = TankDialogProperties.ApplyCutBacks;

            // TankTypeId is used directly as the radio position, so stored ids and the order of
            // the radio items must agree.
            radioGroup_TankType.SelectedIndex = TankDialogProperties.TankTypeId;

            spinEditControl_Displacement.Value = TankDialogProperties.Displacement;
            spinEditControl_ConformanceFactor.Value = TankDialogProperties.ConformanceFactor;
            spinEditControl_ConeInstanceLength.Value = TankDialogProperties.ConeInstanceLength;

            SpinEditControl_OffsetX.Value = TankDialogProperties.OffsetX;
            SpinEditControl_OffsetY.Value = TankDialogProperties.OffsetY;
            SpinEditControl_OffsetZ.Value = TankDialogProperties.OffsetZ;

            spinEditControl_SurfaceAdjustX.Value = TankDialogProperties.SurfaceAdjustX;
            spinEditControl_SurfaceAdjustY.Value = TankDialogProperties.SurfaceAdjustY;
            spinEditControl_SurfaceAdjustZ.Value = TankDialogProperties.SurfaceAdjustZ;

            // Setting this may fire CheckEdit_SurfaceCheckVis_CheckedChanged, which then enables
            // or disables the results offset controls to match.
            checkedEdit_SurfaceCheckVis.Checked = TankDialogProperties.TankResultsVisualisation;

            rdoGroup_BowtieDownstay.SelectedIndex = TankDialogProperties.BowTieDownstayFaceID;
            // The switch keys off the tank defaults group. It maps 0 to global, 2 to isometric and
            // anything else to location, the same mapping used in LoadLocationData.
            switch (rdoGroup_TankDefaults.SelectedIndex)
            {
                case 0:
                    DataInitialiseGlobal();
                    break;
                case 2:
                    DataInitialiseLocationIso();
                    break;
                default:
                    DataInitialiseLocation();
                    break;
            }
        }

        #region Parse Global Data

        /// <summary>
        /// Writes the global tank defaults into the controls after selecting index 0 and masking.
        /// Pipe details, displacement, the results offsets and the bowtie downstay selection are
        /// not written and keep their current values. The diameter is written last, after the
        /// visualisation check box.
        /// </summary>
        private void DataInitialiseGlobal()
        {
            // change radio selection
            rdoGroup_TankDefaults.SelectedIndex = 0;

            // mask visual control to keep user in line
            ApplyMask();

            // grab data from the global dialog 
            EditTankProperties d = TankDialogProperties.Default;

            // input data from settings data member into visual controls
            spinEditControl_TankLength.EditValue = d.TankLength;
            spinEditControl_TankHeight.EditValue = d.TankHeight;
            spinEditControl_CutBackDepth.EditValue = d.CutBackDepth;
            spinEditControl_CutBackWidth.EditValue = d.CutBackWidth;
            spinEditControl_ThreeFourds.EditValue = d.ThreeFourds;
            spinEditControl_WaterDepth.EditValue = d.WaterDepth;
            spinEditControl_ConeInstanceLength.EditValue = d.ConeInstanceLength;

            spinEditControl_ConeHalfLength.EditValue = d.ConeHalfLength;
            spinEditControl_ConeHalfWidth.EditValue = d.ConeHalfWidth;
            spinEditControl_ConformanceFactor.EditValue = d.ConformanceFactor;

            textEdit_PipeType.EditValue = d.PipeType;
            comboEdit_Pipestyle.EditValue = d.PipeStyle;
            comboEdit_Pipeface.EditValue = d.PipeFaces;
            checkEdit_Simplify.EditValue = d.SimplifyPipes;
            checkEdit_EndCaps.Checked = d.EndCaps;
            checkEdit_HeightIndependent.EditValue = d.PipesHeightIndependent;
            checkEdit_CutBack.EditValue = d.ApplyCutBacks;
            radioGroup_TankType.SelectedIndex = d.TankTypeId;

            SpinEditControl_OffsetX.EditValue = d.OffsetX;
            SpinEditControl_OffsetY.EditValue = d.OffsetY;
            SpinEditControl_OffsetZ.EditValue = d.OffsetZ;
            spinEditControl_SurfaceAdjustX.EditValue = d.SurfaceAdjustX;
            spinEditControl_SurfaceAdjustY.EditValue = d.SurfaceAdjustY;
            spinEditControl_SurfaceAdjustZ.EditValue = d.SurfaceAdjustZ;

            checkedEdit_SurfaceCheckVis.Checked = d.TankResultsVisualisation;
            spinEditControl_TankDiameter.EditValue = d.TankDiameter;
        }

        #endregion

        #region Parse location data 
        /// <summary>
        /// Loads the isometric settings and selects index 2 in the tank defaults group. Apart from
        /// that radio index, it writes the same values as DataInitialiseLocation.
        /// </summary>
        private void DataInitialiseLocationIso()
        {
            // change selected radio option
            rdoGroup_TankDefaults.SelectedIndex = 2;

            // mask visual controls to keep user in line
            ApplyMask();

            // grab data from the iso dialog 
            IsometricDialogSettings d = IsometricProperties.Default;

            // input data from settings data member into visual spin edit controls
            spinEditControl_TankDiameter.Value = d.PipeDefaultDiam;
            spinEditControl_TankLength.Value = d.TankLength;
            spinEditControl_TankHeight.Value = d.TankHeight;
            spinEditControl_CutBackDepth.Value = d.TankCutbackDepth;
            spinEditControl_WaterDepth.Value = d.WaterDepth;
            spinEditControl_CutBackWidth.Value = d.TankCutbackWidth;
            spinEditControl_ThreeFourds.Value = d.ThreeFourData;
            spinEditControl_ConeHalfLength.Value = d.ConeHalfLength;
            spinEditControl_ConeHalfWidth.Value = d.ConeHalfWidth;
            spinEditControl_ConeInstanceLength.Value = d.ConeInstanceLength;
            spinEditControl_ConformanceFactor.Value = d.ConformanceFactor;

            textEdit_PipeType.EditValue = d.PipeType;

            comboEdit_Pipestyle.SelectedIndex = d.PipeStyleID;
            checkEdit_Simplify.Checked = d.SimplifyPipes;

            comboEdit_Pipeface.SelectedIndex = d.PipeFacesID;
            checkEdit_EndCaps.Checked = d.PipeEndCaps;
            checkEdit_HeightIndependent.Checked = d.PipeHeightIndependent;
            checkEdit_CutBack.Checked = d.TankCutback;
            radioGroup_TankType.SelectedIndex = d.TankTypeID;

            spinEditControl_SurfaceAdjustX.Value = d.SurfaceOffsetX;
            spinEditControl_SurfaceAdjustY.Value = d.SurfaceOffsetY;
            spinEditControl_SurfaceAdjustZ.Value = d.SurfaceOffsetZ;

            // The position offsets are zeroed rather than read from the settings, so loading these
            // defaults discards any offsets bound earlier.
            SpinEditControl_OffsetY.Value = 0;
            SpinEditControl_OffsetZ.Value = 0;
            SpinEditControl_OffsetX.Value = 0;
            checkedEdit_SurfaceCheckVis.Checked = d.TankResultsVisualisationStatus;
            // Replaces the diameter written from PipeDefaultDiam at the start, so it ends at 1.5
            // whatever the settings hold.
            spinEditControl_TankDiameter.Value = 1.5M;
        }

        /// <summary>
        /// Loads the isometric settings with index 1 selected in the tank defaults group.
        /// LoadLocationData and FormDataBind take this branch for any index other than 0 and 2, and
        /// Button_LoadLocation_Click calls it after ParseLocationData.
        /// </summary>
        private void DataInitialiseLocation()
        {
            // change selected radio option
            rdoGroup_TankDefaults.SelectedIndex = 1;

            // mask visual controls to keep user in line
            ApplyMask();

            // grab data from the iso dialog 
            IsometricDialogSettings d = IsometricProperties.Default;

            // input data from settings data member into visual spin edit controls
            spinEditControl_TankDiameter.Value = d.PipeDefaultDiam;
            spinEditControl_TankLength.Value = d.TankLength;
            spinEditControl_TankHeight.Value = d.TankHeight;
            spinEditControl_CutBackDepth.Value = d.TankCutbackDepth;
            spinEditControl_WaterDepth.Value = d.WaterDepth;
            spinEditControl_CutBackWidth.Value = d.TankCutbackWidth;
            spinEditControl_ThreeFourds.Value = d.ThreeFourData;
            spinEditControl_ConeHalfLength.Value = d.ConeHalfLength;
            spinEditControl_ConeHalfWidth.Value = d.ConeHalfWidth;
            spinEditControl_ConeInstanceLength.Value = d.ConeInstanceLength;
            spinEditControl_ConformanceFactor.Value = d.ConformanceFactor;

            textEdit_PipeType.EditValue = d.PipeType;

            // Style and faces are set by position, not by value. Given the lists LoadCombos
            // builds, a PipeStyleID of 1 selects Textured and a PipeFacesID of 2 selects 8 faces.
            comboEdit_Pipestyle.SelectedIndex = d.PipeStyleID;
            checkEdit_Simplify.Checked = d.SimplifyPipes;

            comboEdit_Pipeface.SelectedIndex = d.PipeFacesID;
            checkEdit_EndCaps.Checked = d.PipeEndCaps;
            checkEdit_HeightIndependent.Checked = d.PipeHeightIndependent;
            checkEdit_CutBack.Checked = d.TankCutback;
            radioGroup_TankType.SelectedIndex = d.TankTypeID;

            spinEditControl_SurfaceAdjustX.Value = d.SurfaceOffsetX;
            spinEditControl_SurfaceAdjustY.Value = d.SurfaceOffsetY;
            spinEditControl_SurfaceAdjustZ.Value = d.SurfaceOffsetZ;

            SpinEditControl_OffsetY.Value = 0;
            SpinEditControl_OffsetZ.Value = 0;
            SpinEditControl_OffsetX.Value = 0;
            checkedEdit_SurfaceCheckVis.Checked = d.TankResultsVisualisationStatus;
            spinEditControl_TankDiameter.Value = 1.5M;
        }
        #endregion
        #endregion

        #region Interface
        /// <summary>
        /// Commits a changed spin edit and raises the form's dirty flag. A clean control leaves
        /// both as they were.
        /// </summary>
        protected void UpdateSpinEditControlIfDirty(SpinEditControl spinEditControl)
            // provide consistent button press functionality across different controls
        {
            // The dirty flag raised here lasts only while ApplyChanges runs, because that method
            // ends by calling SetIsDirty(false). Controls whose IsDirty is false are not committed
            // at all.
            if (spinEditControl.IsDirty)
            {
                spinEditControl.ApplyChanges();
                SetIsDirty(true);
            }
        }

        protected override void ApplyChanges()
        {
            // Raised so that Changed events fired while controls commit do not mark the form dirty
            // through MarkDirtyIfUserEdit. It must be cleared again at the end, or every later
            // user edit would be ignored.
            m_isApplying = true;

            // pipe details
            txtBox_PipeDetails.ApplyChanges();

            // tank dimensions
            UpdateSpinEditControlIfDirty(spinEditControl_TankDiameter);
            UpdateSpinEditControlIfDirty(spinEditControl_TankLength);
            UpdateSpinEditControlIfDirty(spinEditControl_TankHeight);
            UpdateSpinEditControlIfDirty(spinEditControl_CutBackDepth);
            UpdateSpinEditControlIfDirty(spinEditControl_CutBackWidth);
            UpdateSpinEditControlIfDirty(spinEditControl_ThreeFourds);

            // water, cone dimensions
            UpdateSpinEditControlIfDirty(spinEditControl_WaterDepth);
            UpdateSpinEditControlIfDirty(spinEditControl_ConeHalfLength);
            UpdateSpinEditControlIfDirty(spinEditControl_ConeHalfWidth);

            // results offset positions
            UpdateSpinEditControlIfDirty(SpinEditControl_ResultsOffsetX);
            UpdateSpinEditControlIfDirty(SpinEditControl_ResultsOffsetY);
            UpdateSpinEditControlIfDirty(SpinEditControl_ResultsOffsetZ);

            // pipe details and faces
            comboEdit_Pipestyle.ApplyChanges();
            // Like the pipe style combo above, these controls and the tank type group commit
            // without an IsDirty check; only spin edits go through UpdateSpinEditControlIfDirty.
            comboEdit_Pipeface.ApplyChanges();
            checkEdit_Simplify.ApplyChanges();
            checkEdit_EndCaps.ApplyChanges();
            checkEdit_HeightIndependent.ApplyChanges();
            checkEdit_CutBack.ApplyChanges();

            // tank type
            radioGroup_TankType.ApplyChanges();

            // displacement, conformance factor, cone instance length
            UpdateSpinEditControlIfDirty(spinEditControl_Displacement);
            UpdateSpinEditControlIfDirty(spinEditControl_ConformanceFactor);
            UpdateSpinEditControlIfDirty(spinEditControl_ConeInstanceLength);

            // offsets
            UpdateSpinEditControlIfDirty(SpinEditControl_OffsetX);
            UpdateSpinEditControlIfDirty(SpinEditControl_OffsetY);
            UpdateSpinEditControlIfDirty(SpinEditControl_OffsetZ);

            // adjust offsets
            UpdateSpinEditControlIfDirty(spinEditControl_SurfaceAdjustX);
            UpdateSpinEditControlIfDirty(spinEditControl_SurfaceAdjustY);
            UpdateSpinEditControlIfDirty(spinEditControl_SurfaceAdjustZ);

            // Runs after the surface adjust spin edits are committed, so the stored values are
            // those now shown in the controls, whether or not they changed.
            KMLOutputCheck_Pipesim(spinEditControl_SurfaceAdjustX.Value, spinEditControl_SurfaceAdjustY.Value, spinEditControl_SurfaceAdjustZ.Value);

            // The layout follows the height independent check box. Checked moves PreHalf and RADio
            // to the first position of their panels and titles PreHalf " Half Tank"; unchecked
            // moves both to the second position and titles it " Tank Height". The load buttons
            // arrange PreHalf in the same way for each state.
            if (checkEdit_HeightIndependent.Checked == true)
            {
                tableLayoutPanel2.Controls.SetChildIndex(PreHalf, 0);
                tableLayoutPanel3.Controls.SetChildIndex(RADio, 0);
                PreHalf.Title = " Half Tank";
            }
            else
            {
                tableLayoutPanel2.Controls.SetChildIndex(PreHalf, 1);
                tableLayoutPanel3.Controls.SetChildIndex(RADio, 1);
                PreHalf.Title = " Tank Height";
            }

            // results visualisation status
            TankDialogProperties.TankResultsVisualisation = checkedEdit_SurfaceCheckVis.Checked;

            m_isApplying = false;
            // Cleared last, after m_isApplying, so the form ends clean even though
            // UpdateSpinEditControlIfDirty raised the flag for each dirty spin edit.
            SetIsDirty(false);
        }
        #endregion
        #region Location setup controls

        private void ParseLocationData(IsometricDialogSettings data)
        // Start of parsing location data from the isometric menu item
        // This code will (upon activation of the "load" radio button) pull data 
        // from the isometric setup into the edit tank controls
        {
            // Enables the sync control that the Load Global button disables.
            syncronize_sDataType.Enabled = true;

            spinEditControl_TankDiameter.EditValue = data.PipeDefaultDiam;
            spinEditControl_TankLength.Value = data.TankLength;
            spinEditControl_TankHeight.Value = data.TankHeight;
            spinEditControl_CutBackDepth.Value = data.TankCutbackDepth;
            spinEditControl_WaterDepth.Value = data.WaterDepth;
            spinEditControl_CutBackWidth.Value = data.TankCutbackWidth;
            spinEditControl_ThreeFourds.Value = data.ThreeFourData;
            spinEditControl_ConeHalfLength.Value = data.ConeHalfLength;
            spinEditControl_ConeHalfWidth.Value = data.ConeHalfWidth;
            spinEditControl_ConeInstanceLength.Value = data.ConeInstanceLength;
            spinEditControl_ConformanceFactor.Value = data.ConformanceFactor;

            textEdit_PipeType.EditValue = data.PipeType;

            comboEdit_Pipestyle.SelectedIndex = data.PipeStyleID;
            checkEdit_Simplify.Checked = data.SimplifyPipes;

            comboEdit_Pipeface.SelectedIndex = data.PipeFacesID;
            checkEdit_EndCaps.Checked = data.PipeEndCaps;
            checkEdit_HeightIndependent.Checked = data.PipeHeightIndependent;
            checkEdit_CutBack.Checked = data.TankCutback;
            radioGroup_TankType.SelectedIndex = data.TankTypeID;

            spinEditControl_SurfaceAdjustX.Value = data.SurfaceOffsetX;
            spinEditControl_SurfaceAdjustY.Value = data.SurfaceOffsetY;
            spinEditControl_SurfaceAdjustZ.Value = data.SurfaceOffsetZ;

            SpinEditControl_OffsetY.Value = 0;
            SpinEditControl_OffsetZ.Value = 0;
            SpinEditControl_OffsetX.Value = 0;

            checkedEdit_SurfaceCheckVis.Checked = data.TankResultsVisualisationStatus;

            // The cone settings tab can be used only when UnTangleStatus is false. This is the one
            // path that changes the tab's Enabled state; the load buttons change its Visible
            // state.
            TabTankConeSettings.Enabled = !data.UnTangleStatus;
            // Results offsets are written only by this parse and by FormDataBind.
            // DataInitialiseLocation, which runs after this on Load Location, leaves them alone.
            SpinEditControl_ResultsOffsetX.Value = data.ResultsOffsetXData;
            SpinEditControl_ResultsOffsetY.Value = data.ResultsOffsetYData;
            SpinEditControl_ResultsOffsetZ.Value = data.ResultsOffsetZData;

            // set spin control diameter to one-half
            spinEditControl_TankDiameter.Value = Convert.ToDecimal(data.PipeDefaultDiam * .5);

            // end of parsing location data from the isometric menu item
        }
        #endregion
        #region Event handlers

        /// <summary>
        /// ParseLocationData runs first. DataInitialiseLocation then overwrites most of its
        /// values, including the diameter, which ends at 1.5. Only the results offsets, the tab
        /// enabled state and the sync flag set by the parse remain.
        /// </summary>
        private void Button_LoadLocation_Click(object sender, EventArgs e)
        // Start of event handler for the "Load Location" button (iso version)
        {
            ParseLocationData(IsometricProperties.Default);
            DataInitialiseLocation();
            // All three pillar lists take the same stored index. LoadCombos gives each list three
            // items, so 0, 1 or 2 selects Pillar 1, 2 or 3.
            locationPillar1.SelectedIndex = IsometricProperties.Default.LocationPillarSelected;
            locationPillar2.SelectedIndex = IsometricProperties.Default.LocationPillarSelected;
            locationPillar3.SelectedIndex = IsometricProperties.Default.LocationPillarSelected;

            // Sets the tank height layout: PreHalf moves to the second position with the " Tank
            // Height" title. This matches ApplyChanges when height independence is off, which is
            // the state the check box is set to just below.
            tableLayoutPanel2.Controls.SetChildIndex(PreHalf, 1);
            preSharp.Checked = true;
            preHeaded.Checked = false;
            PreHalf.Title = " Tank Height";
            // turnOffOverRide brackets only this check change, so its CheckedChanged handler
            // cannot mark the form dirty. The other writes in this handler are left to the
            // remaining tests in MarkDirtyIfUserEdit.
            turnOffOverRide = true;
            checkEdit_HeightIndependent.Checked = false;
            turnOffOverRide = false;
            // Shows the cone settings tab that Load Global hides.
            TabTankConeSettings.Visible = true;
            // End of event handler for the "Load Location" button (iso version)
        }

        private void Button_LoadGlobal_Click(object sender, EventArgs e)
            // Event handler for the "Load Global" button
        {
            // code for re-setting default data to ventsim controls 
            EditTankProperties data = TankDialogProperties.Default;

            // Unlike DataInitialiseGlobal, this path neither selects an index in the tank defaults
            // group nor calls ApplyMask. The group keeps its current selection and the spin edit
            // minimums stay as last set.
            spinEditControl_TankDiameter.EditValue = data.TankDiameter;
            spinEditControl_TankLength.EditValue = data.TankLength;
            spinEditControl_TankHeight.EditValue = data.TankHeight;
            spinEditControl_CutBackDepth.EditValue = data.CutBackDepth;
            spinEditControl_CutBackWidth.EditValue = data.CutBackWidth;
            spinEditControl_ThreeFourds.EditValue = data.ThreeFourds;
            spinEditControl_WaterDepth.EditValue = data.WaterDepth;
            spinEditControl_ConeHalfLength.EditValue = data.ConeHalfLength;
            spinEditControl_ConeHalfWidth.EditValue = data.ConeHalfWidth;
            spinEditControl_ConformanceFactor.EditValue = data.ConformanceFactor;
            spinEditControl_ConeInstanceLength.EditValue = data.ConeInstanceLength;

            textEdit_PipeType.EditValue = data.PipeType;
            comboEdit_Pipestyle.EditValue = data.PipeStyle;
            comboEdit_Pipeface.EditValue = data.PipeFaces;
            checkEdit_Simplify.EditValue = data.SimplifyPipes;
            checkEdit_EndCaps.Checked = data.EndCaps;
            // Written from the defaults here but forced to checked further down, so the stored
            // PipesHeightIndependent value does not survive this button.
            checkEdit_HeightIndependent.EditValue = data.PipesHeightIndependent;
            checkEdit_CutBack.EditValue = data.ApplyCutBacks;
            radioGroup_TankType.SelectedIndex = data.TankTypeId;

            SpinEditControl_OffsetX.EditValue = data.OffsetX;
            SpinEditControl_OffsetY.EditValue = data.OffsetY;
            SpinEditControl_OffsetZ.EditValue = data.OffsetZ;
            spinEditControl_SurfaceAdjustX.EditValue = data.SurfaceAdjustX;
            spinEditControl_SurfaceAdjustY.EditValue = data.SurfaceAdjustY;
            spinEditControl_SurfaceAdjustZ.EditValue = data.SurfaceAdjustZ;

            checkedEdit_SurfaceCheckVis.Checked = data.TankResultsVisualisation;

            // Disables the sync control that ParseLocationData enables.
            syncronize_sDataType.Enabled = false;

            // Arranges the half tank layout, the same as ApplyChanges when height independence is
            // on: PreHalf and RADio go first and the title becomes " Half Tank". The cone settings
            // tab is then hidden.
            tableLayoutPanel2.Controls.SetChildIndex(PreHalf, 0);
            turnOffOverRide = true;

            preHeaded.Checked = true;
            preSharp.Checked = false;
            checkEdit_HeightIndependent.Checked = true;
            turnOffOverRide = false;
            preHeaded.Enabled = true;
            preSharp.Enabled = true;
            PreHalf.Title = " Half Tank";
            TabTankConeSettings.Visible = false;
            tableLayoutPanel3.Controls.SetChildIndex(RADio, 0);
        }

        /// <summary>
        /// Has the event handler signature but does the same work as DataInitialiseGlobal.
        /// It selects index 0, masks the controls and writes the global defaults, with the diameter
        /// written both first and last.
        /// </summary>
        private void DataInitialiseGlobalFromEvent(object sender, EventArgs e)
            // Method for parsing data back into standard edit tank settings
        {
            // change radio selection
            rdoGroup_TankDefaults.SelectedIndex = 0;

            // mask visual control to keep user in line
            ApplyMask();

            // grab data from the global dialog 
            EditTankProperties d = TankDialogProperties.Default;

            // input data from settings data member into visual controls
            spinEditControl_TankDiameter.EditValue = d.TankDiameter;
            spinEditControl_TankLength.EditValue = d.TankLength;
            spinEditControl_TankHeight.EditValue = d.TankHeight;
            spinEditControl_CutBackDepth.EditValue = d.CutBackDepth;
            spinEditControl_CutBackWidth.EditValue = d.CutBackWidth;
            spinEditControl_ThreeFourds.EditValue = d.ThreeFourds;
            spinEditControl_WaterDepth.EditValue = d.WaterDepth;
            spinEditControl_ConeInstanceLength.EditValue = d.ConeInstanceLength;

            spinEditControl_ConeHalfLength.EditValue = d.ConeHalfLength;
            spinEditControl_ConeHalfWidth.EditValue = d.ConeHalfWidth;
            spinEditControl_ConformanceFactor.EditValue = d.ConformanceFactor;

            textEdit_PipeType.EditValue = d.PipeType;
            comboEdit_Pipestyle.EditValue = d.PipeStyle;
            comboEdit_Pipeface.EditValue = d.PipeFaces;
            checkEdit_Simplify.EditValue = d.SimplifyPipes;
            checkEdit_EndCaps.Checked = d.EndCaps;
            checkEdit_HeightIndependent.EditValue = d.PipesHeightIndependent;
            checkEdit_CutBack.EditValue = d.ApplyCutBacks;
            radioGroup_TankType.SelectedIndex = d.TankTypeId;

            SpinEditControl_OffsetX.EditValue = d.OffsetX;
            SpinEditControl_OffsetY.EditValue = d.OffsetY;
            SpinEditControl_OffsetZ.EditValue = d.OffsetZ;
            spinEditControl_SurfaceAdjustX.EditValue = d.SurfaceAdjustX;
            spinEditControl_SurfaceAdjustY.EditValue = d.SurfaceAdjustY;
            spinEditControl_SurfaceAdjustZ.EditValue = d.SurfaceAdjustZ;

            checkedEdit_SurfaceCheckVis.Checked = d.TankResultsVisualisation;
            spinEditControl_TankDiameter.EditValue = d.TankDiameter;
        }
        private void SetParamDefaults()
        // Reset the tank parameters to their default values
        {
            turnOffOverRide = true;

            preHeaded.Checked = true;
            preSharp.Checked = false;
            checkEdit_HeightIndependent.Checked = true;
            turnOffOverRide = false;
            preHeaded.Enabled = true;
            preSharp.Enabled = true;
            PreHalf.Title = " Half Tank";
            TabTankConeSettings.Visible = false;
            tableLayoutPanel3.Controls.SetChildIndex(RADio, 0);

            checkEdit_CutBack.Checked = true;
            spinEditControl_CutBackDepth.Value = 4;
            spinEditControl_CutBackWidth.Value = 1.5M;
            spinEditControl_ThreeFourds.Value = 1.5M;

            comboEdit_Pipestyle.SelectedIndex = 0;
            comboEdit_Pipeface.SelectedIndex = 3;
            checkEdit_Simplify.Checked = false;

            comboEdit_Pipeface.SelectedIndex = 3;
            checkEdit_EndCaps.Checked = true;
            checkEdit_HeightIndependent.Checked = true;

            radioGroup_TankType.SelectedIndex = 0;
            spinEditControl_TankDiameter.Value = 1.5M;

            SpinEditControl_OffsetY.Value = 0;
            SpinEditControl_OffsetZ.Value = 0;
            SpinEditControl_OffsetX.Value = 0;
        }
        #endregion
        #region Lists, mask and change handlers

        // true while code changes a control that the change handlers would otherwise take as an edit
        private bool turnOffOverRide;

        // true while ApplyChanges runs
        private bool m_isApplying;

        /// <summary>
        /// Fills the pipe style and pipe face lists and the location choices.
        /// </summary>
        private void LoadCombos()
        {
            // Each list is cleared before it is filled, so DataInitialise can run many times
            // without duplicating items.
            comboEdit_Pipestyle.Items.Clear();
            comboEdit_Pipestyle.Items.AddRange(new object[] { "Solid", "Textured", "Wireframe" });
            comboEdit_Pipeface.Items.Clear();
            // Faces are stored as integers, not strings. By position, index 0 is 4 faces and index
            // 3 is 12.
            comboEdit_Pipeface.Items.AddRange(new object[] { 4, 6, 8, 12, 16, 24 });
            foreach (ComboBox location in new[] { locationPillar1, locationPillar2, locationPillar3 })
            {
                location.Items.Clear();
                location.Items.AddRange(new object[] { "Pillar 1", "Pillar 2", "Pillar 3" });
            }
        }

        /// <summary>
        /// Keeps the user in line: sizes, depths and factors cannot go below zero. Offsets may.
        /// </summary>
        private void ApplyMask()
        {
            // Sets a zero minimum on the twelve size, depth, factor and displacement spin edits.
            // The position offsets, surface adjusts and results offsets are left out. Only the
            // defaults methods call this: DataInitialiseGlobal, the two location variants and
            // DataInitialiseGlobalFromEvent. The Load Global button therefore relies on it having
            // run earlier, as it does during DataInitialise through the defaults branch.
            foreach (SpinEditControl spinEdit in new[] { spinEditControl_TankDiameter, spinEditControl_TankLength, spinEditControl_TankHeight, spinEditControl_CutBackDepth, spinEditControl_CutBackWidth, spinEditControl_ThreeFourds, spinEditControl_WaterDepth, spinEditControl_ConeHalfLength, spinEditControl_ConeHalfWidth, spinEditControl_ConeInstanceLength, spinEditControl_ConformanceFactor, spinEditControl_Displacement })
            {
                spinEdit.Minimum = 0;
            }
        }

        /// <summary>
        /// Marks the form as having changes not applied, or as clean.
        /// </summary>
        private void SetIsDirty(bool dirty)
        {
            // SelectedObjectIsDirty is the base form's flag, and all dirty marking in this class
            // goes through here.
            SelectedObjectIsDirty = dirty;
        }

        /// <summary>
        /// Keeps the surface adjust values in the dialog properties for the KML output.
        /// </summary>
        private void KMLOutputCheck_Pipesim(decimal x, decimal y, decimal z)
        {
            // Copies the three values into the dialog properties on every apply, whether or not
            // the spin edits were dirty.
            TankDialogProperties.SurfaceAdjustX = x;
            TankDialogProperties.SurfaceAdjustY = y;
            TankDialogProperties.SurfaceAdjustZ = z;
        }

        /// <summary>
        /// Marks the form dirty when the user changed the control: it has the focus, and neither
        /// code (turnOffOverRide) nor an apply is changing it.
        /// </summary>
        private void MarkDirtyIfUserEdit(object sender)
        {
            // All three tests must pass. A user typing in the tank length spin edit gives it focus
            // while both flags are false, so the form becomes dirty. A value written by code fails
            // the focus test unless that control holds focus; turnOffOverRide covers that case for
            // the height independent check box. ContainsFocus is also true when a child of the
            // sender has focus.
            if (!turnOffOverRide && !m_isApplying && ((Control)sender).ContainsFocus)
            {
                SetIsDirty(true);
            }
        }

        /// <summary>
        /// Each handler below only forwards its sender, so the rules for marking the form dirty
        /// live in MarkDirtyIfUserEdit alone.
        /// </summary>
        private void NumControl_Changed(object sender, EventArgs e) => MarkDirtyIfUserEdit(sender);

        private void NumComboControl_Changed(object sender, EventArgs e) => MarkDirtyIfUserEdit(sender);

        private void CheckEdit_Simplify_CheckedChanged(object sender, EventArgs e) => MarkDirtyIfUserEdit(sender);

        private void CheckEdit_EndCaps_CheckedChanged(object sender, EventArgs e) => MarkDirtyIfUserEdit(sender);

        private void CheckEdit_HeightIndependent_CheckedChanged(object sender, EventArgs e) => MarkDirtyIfUserEdit(sender);

        private void CheckEdit_CutBack_CheckedChanged(object sender, EventArgs e) => MarkDirtyIfUserEdit(sender);

        private void RadioGroup_TankType_SelectedIndexChanged(object sender, EventArgs e) => MarkDirtyIfUserEdit(sender);

        /// <summary>
        /// Commits through ApplyChanges directly, which ends by marking the form clean.
        /// </summary>
        private void Button_Apply_Click(object sender, EventArgs e)
        {
            ApplyChanges();
        }
        #endregion
    }
}
