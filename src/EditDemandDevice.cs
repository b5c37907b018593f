namespace Pumpsim
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using VentsimObjects.PipeSim;
    using VentsimObjects.PipeSim.Extensions;

    using VUI.UnitsSystems;

    using VuiUtils;
    using VuiUtils.Commands;

    using VentsimUI.Utils;

    using VentsimObjects;

    /// <summary>
    /// The edit demand device form.
    /// </summary>
    public sealed partial class EditDemandDevice : VentsimEditForm
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="EditDemandDevice"/> class.
        /// </summary>
        public EditDemandDevice()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="EditDemandDevice"/> class.
        /// </summary>
        /// <param name="toolkit">The toolkit.</param>
        /// <param name="ownerHandle">The owner handle.</param>
        public EditDemandDevice(IVentsimToolkit toolkit, IntPtr ownerHandle)
        {
            this.InitializeComponent();
            this.Initialise(toolkit);
            this.Initialize(ownerHandle);
        }

        /// <summary>
        /// On Initialise pipsim.
        /// </summary>
        /// <param name="selection">A List of Pipesim selections.</param>
        /// <param name="updateSelection">A boolean logic operator.</param>
        /// <param name="applyIfDirty">A boolean logic operator.</param>
        public override void DataInitialise(
            List<int> selection,
            bool updateSelection = false,
            bool applyIfDirty = true)
        {
            // applyIfDirty is always forced to false, so reselecting never applies pending edits.
            base.DataInitialise(selection, updateSelection, false);
        }

        /// <summary>
        /// Bind pipesim data to form.
        /// </summary>
        protected override void FormDataBind()
        {
            // Bind Presets
            this.SetupPresetSelectors();

            // Fill Components
            var device = this.SelectedObject as DemandDevice;

            // A selection that is not a demand device leaves the fields unbound, although the
            // presets have already been refreshed.
            if (device == null)
            {
                return;
            }

            this.cbxPreset.Text = device.Name;

            this.BindCommonFields(device);

            this.txtCoefficientOfDischarge.Bind(device, d => d.CofficientOfDischarge);
            this.txtMaxFlow.Bind(device, d => d.MaxFlow);
            this.txtAirOrificeDiameter.Bind(device, d => d.AirOrificeDiameter);
            this.txtWaterOrificeDiameter.Bind(device, d => d.WaterOrificeDiameter);
            this.chkDebrisFilterAir.Bind(device, d => d.DebrisFilterAirOn);
            this.chkDebrisFilterWater.Bind(device, d => d.DebrisFilterWaterOn);
            this.txtDebrisFilterAreaAir.Bind(device, d => d.DebrisFilterAreaAir);
            this.txtDebrisFilterAreaWater.Bind(device, d => d.DebrisFilterAreaWater);

            // Binding can mark the object as changed, so the dirty flag is cleared only after
            // every field is bound.
            this.SelectedObjectIsDirty = false;
        }

        /// <summary>
        /// Set units.
        /// </summary>
        protected override void SetUnits()
        {
            base.SetUnits();

            this.txtAirOrificeDiameter.SetLabel(0, this.Toolkit.Model.Units.LengthUnit.LengthBaseUnit.ToString());
            this.txtWaterOrificeDiameter.SetLabel(0, this.Toolkit.Model.Units.LengthUnit.LengthBaseUnit.ToString());
        }

        /// <summary>
        /// Apply changes to form.
        /// </summary>
        protected override void ApplyChanges()
        {
            base.ApplyChanges();
            // Demand calculations are rerun after the base apply so that results reflect the new
            // values.
            this.Toolkit.Model.Demand.ApplyCalculations();
        }

        /// <summary>
        /// On preset combo change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnComboChange(object sender, EventArgs e)
        {
            this.ApplyAndRefresh();
        }

        /// <summary>
        /// On check change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnDebrisFilterCheckChange(object sender, EventArgs e)
        {
            this.UpdateEnabledStates();
        }

        /// <summary>
        /// Update enabled states.
        /// </summary>
        private void UpdateEnabledStates()
        {
            var device = this.SelectedObject as DemandDevice;

            // The area boxes follow their checkboxes only while a demand device is selected.
            if (device != null)
            {
                this.txtDebrisFilterAreaAir.Enabled = this.chkDebrisFilterAir.Checked;
                this.txtDebrisFilterAreaWater.Enabled = this.chkDebrisFilterWater.Checked;
            }
        }

        /// <summary>
        /// Set the presets.
        /// </summary>
        /// <param name="presetType">The updated preset type.</param>
        public override void PresetsUpdated(PresetType presetType)
        {
            base.PresetsUpdated(presetType);

            // Preset lists are rebuilt only for demand device presets, and only while the form is
            // visible.
            if (presetType == PresetType.DemandDevice && this.Visible)
            {
                this.SetupPresetSelectors();
            }
        }

        /// <summary>
        /// On New Adding.
        /// </summary>
        /// <param name="sender">Object that triggered action.</param>
        /// <param name="e">Occurence args.</param>
        private void NewAdding(object sender, EventArgs e)
        {
            var device = this.SelectedObject as DemandDevice;
            if (device == null)
            {
                return;
            }

            lock (this.Toolkit.Model.LockObject)
            {
                // The new preset is a clone named from the combo text. An Index of -1 marks it as
                // not yet stored.
                var currentDevice = device.Clone();
                currentDevice.Name = this.cbxPreset.Text;
                currentDevice.Index = -1;
                this.Toolkit.Model.DemandDevices.AddDevice(currentDevice);
                this.Toolkit.Model.DemandDevices.SaveDevices();

                // The form rebinds to the original device, not to the clone, and selections are
                // then cleared.
                this.DataInitialise(new List<int> { device.ID }, true);
                this.Toolkit.Model.Selections.Clear();
                this.ApplyAndRefresh();
            }
        }

        /// <summary>
        /// On Removing device.
        /// </summary>
        /// <param name="sender">Object that triggered action.</param>
        /// <param name="e">Occurence args.</param>
        private void Removing(object sender, EventArgs e)
        {
            if (this.SelectedObject == null)
            {
                return;
            }

            // The combo's position is passed as the device index to delete.
            this.Toolkit.Model.DemandDevices.DeleteDevice(this.cbxPreset.SelectedIndex);
            // After deletion, the selection falls back to device 0.
            this.DataInitialise(this.Toolkit.Model.DemandDevices.Select(d => d.ID).Take(1).ToList(), true);
            this.Toolkit.Model.Selections.Clear();
            this.ApplyAndRefresh();
        }
    }
}
