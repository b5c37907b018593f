namespace Pumpsim
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using ChasmCommon;

    using DevExpress.XtraGrid.Columns;

    using VentsimObjects;
    using VentsimObjects.PipeSim;
    using VentsimObjects.PipeSim.Extensions;

    using VUI.UnitsSystems;

    using VuiUtils;

    using VentsimUI.Utils;

    /// <summary>
    /// The edit valve form.
    /// </summary>
    public partial class EditValve : VentsimEditForm
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="EditValve"/> class.
        /// </summary>
        public EditValve()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="EditValve"/> class.
        /// </summary>
        /// <param name="toolkit">The toolkit.</param>
        /// <param name="ownerHandle">The owner handle.</param>
        public EditValve(IVentsimToolkit toolkit, IntPtr ownerHandle)
        {
            this.InitializeComponent();
            this.Initialise(toolkit);
            this.Initialize(ownerHandle);
        }

        /// <summary>
        /// Gets the preset according to the preset index.
        /// </summary>
        private ValvePreset SelectedPreset =>
            this.Toolkit.Model.Valves.Presets.FirstOrDefault(p => p.Index == this.cbxPreset.SelectedIndex);

        /// <summary>
        /// Gets the numbers of the preset components: the choices of the component column.
        /// </summary>
        private object[] ComponentNumbers { get; } = Enumerable.Range(0, ValvePreset.Components.Length).Cast<object>().ToArray();

        /// <summary>
        /// Gets the preset components, each its number and name, that the component column shows.
        /// </summary>
        private System.Collections.IList ComponentList { get; } =
            ValvePreset.Components.Select((name, number) => new KeyValuePair<int, string>(number, name)).ToList();

        /// <summary>
        /// Setup presets.
        /// </summary>
        protected sealed override void SetupPresetSelectors()
        {
            base.SetupPresetSelectors();

            var valve = this.SelectedObject as Valve;

            if (valve == null)
            {
                return;
            }

            this.presetValveColumn.Items.Clear();
            // The preset column items are rebuilt only when a valve is selected.
            this.presetValveColumn.Items.AddRange(this.ComponentNumbers);

            // The cast yields null when the column is not a BinaryGraphicsViewColumn, and the list
            // is then skipped.
            var styleColumn = this.plotView.Columns["presetValveColumn"] as BinaryGraphicsViewColumn;

            if (styleColumn != null)
            {
                styleColumn.List = this.ComponentList;
            }

            // The combo position is set from PresetIndex, while SelectedPreset matches presets by
            // their Index property.
            this.cbxPreset.SelectedIndex = valve.PresetIndex;

            this.UpdatePresetPresentation();
        }

        /// <summary>
        /// On Initialise pipesim.
        /// </summary>
        /// <param name="selection">A List of Pipesim selections.</param>
        /// <param name="updateSelection">A boolean logic operator.</param>
        /// <param name="applyIfDirty">A boolean logic operator.</param>
        public override void DataInitialise(List<int> selection, bool updateSelection = false, bool applyIfDirty = true)
        {
            // applyIfDirty is always forced to false here as well.
            base.DataInitialise(selection, updateSelection, false);
        }

        /// <summary>
        /// Bind pipesim data to form.
        /// </summary>
        protected override void FormDataBind()
        {
            this.SetupPresetSelectors();

            var valve = this.SelectedObject as Valve;

            if (valve == null)
            {
                return;
            }

            this.cbxPreset.Text = valve.Name;

            // SelectedPreset is null when no preset carries the combo's index, and BindPreset then
            // shows no settings.
            var preset = this.SelectedPreset;
            this.BindPreset(preset);

            this.BindCommonFields(valve);

            this.txtMinLossCoeff.Bind(valve, v => v.MinLossCoeff);
            this.txtMaxLossCoeff.Bind(valve, v => v.MaxLossCoeff);
            this.txtFullyOpenFraction.Bind(valve, v => v.FullyOpenFraction);
            this.txtFullyShutFraction.Bind(valve, v => v.FullyShutFraction);
            this.txtArea.Bind(valve, v => v.Area);
            this.txtDiameter.Bind(valve, v => v.Diameter);
            this.txtDynamicTime.Bind(valve, v => v.DynamicTime);

            this.cbxOpenShutFunc.Bind(valve, v => v.OpenShutFunc);

            this.SelectedObjectIsDirty = false;
        }

        /// <summary>
        /// Bind the settings of the given valve preset; none without a preset.
        /// </summary>
        /// <param name="preset">ValvePreset to bind.</param>
        private void BindPreset(ValvePreset preset)
        {
            // Grid refresh is suspended while the settings list is rebound.
            this.plotView.BeginUpdate();
            this.gridSettings.BindList(preset?.Settings);
            this.plotView.EndUpdate();
        }

        /// <summary>
        /// Apply any changes to object.
        /// </summary>
        protected override void ApplyChanges()
        {
            base.ApplyChanges();

            // The preset, if any, is applied first, and then its calculations are rerun.
            var preset = this.SelectedPreset;
            preset?.Apply();
            preset?.ApplyCalculations();
        }

        /// <summary>
        /// Set graphs using selected preset.
        /// </summary>
        private void UpdatePresetPresentation()
        {
            this.gridSettings.Columns["presetValveColumn"].ColumnEdit.Show();

            this.txtFullyOpenFraction.SetLabel(0, this.Toolkit.Model.Units.LengthUnit.LengthBaseUnit.ToString());
            this.txtFullyShutFraction.SetLabel(0, this.Toolkit.Model.Units.LengthUnit.LengthBaseUnit.ToString());
        }

        /// <summary>
        /// Set index according to new given preset.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ApplyPreset(object sender, EventArgs e)
        {
            var valve = this.SelectedObject as Valve;

            if (valve == null)
            {
                return;
            }

            // Both indexes are captured before the lock so that combo changes during the update
            // cannot move them.
            var selected = valve.Index;
            var index = this.cbxPreset.SelectedIndex;
            var preset = this.SelectedPreset;

            lock (this.Toolkit.Model.LockObject)
            {
                // The order is: apply the preset to the valve, store the valve, rebind the grid,
                // then recalculate, all under the model lock.
                this.Toolkit.Model.Valves.ApplyValvePreset(index, selected);
                this.Toolkit.Model.Valves.AddOrUpdate(selected);
                this.BindPreset(preset);
                valve.ApplyCalculations();
            }

            // The refresh runs outside the lock.
            this.ApplyAndRefresh();
        }

        /// <summary>
        /// Add new preset with before current changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void AddNewPresetWithBeforeChanges(object sender, EventArgs e)
        {
            var valve = this.SelectedObject as Valve;
            if (valve == null)
            {
                return;
            }

            lock (this.Toolkit.Model.LockObject)
            {
                var currentValve = valve.Clone();
                currentValve.Name = this.cbxPreset.Text;
                // An Index of -1 marks the clone as a new valve for AddOrUpdate.
                currentValve.Index = -1;
                this.Toolkit.Model.Valves.AddOrUpdate(currentValve);
                this.BindPreset(currentValve.ValvePreset);
            }

            // The combo is pointed at the Index of the last preset, assumed to be the one just
            // added.
            this.cbxPreset.SelectedIndex = this.Toolkit.Model.Valves.Presets.Last().Index;

            // The new preset is applied to the current valve before the selectors are rebuilt.
            this.ApplyPreset(sender, e);

            this.SetupPresetSelectors();
        }

        /// <summary>
        /// On Removing preset.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void Removing(object sender, EventArgs e)
        {
            this.Toolkit.Model.Valves.RemovePreset(this.cbxPreset.SelectedIndex);
            // After removal, the selection falls back to valve 0.
            this.DataInitialise(new List<int> { this.Toolkit.Model.Valves[0].ID }, true);
            this.Toolkit.Model.Selections.Clear();
            this.ApplyAndRefresh();
        }

        /// <summary>
        /// On applying setting.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ApplyingSetting(object sender, EventArgs e)
        {
            this.SetupPresetSelectors();
            this.BindPreset(this.SelectedPreset);
            // Only the fraction, size, time and function fields are rebound here. The loss
            // coefficients and common fields are not.
            this.txtFullyShutFraction.Bind(this.SelectedObject as Valve, v => v.FullyShutFraction);
            this.txtFullyOpenFraction.Bind(this.SelectedObject as Valve, v => v.FullyOpenFraction);
            this.txtArea.Bind(this.SelectedObject as Valve, v => v.Area);
            this.txtDiameter.Bind(this.SelectedObject as Valve, v => v.Diameter);
            this.txtDynamicTime.Bind(this.SelectedObject as Valve, v => v.DynamicTime);

            this.cbxOpenShutFunc.Bind(this.SelectedObject as Valve, v => v.OpenShutFunc);
        }

        /// <summary>
        /// On element removed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnElementRemoved(object sender, EventArgs e)
        {
            var preset = this.SelectedPreset;

            if (preset == null)
            {
                return;
            }

            this.BindPreset(preset);
            this.UpdatePresetPresentation();
        }

        /// <summary>
        /// On element added.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnElementAdded(object sender, EventArgs e)
        {
            var preset = this.SelectedPreset;

            if (preset == null)
            {
                return;
            }

            this.BindPreset(preset);
            this.UpdatePresetPresentation();
        }

        /// <summary>
        /// On button close.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnButtonClose(object sender, EventArgs e)
        {
            var valve = this.SelectedObject as Valve;

            if (valve == null)
            {
                return;
            }

            // Here the valve's Preset value is used as a list position, not matched against the
            // preset Index; a position out of the list gives no preset.
            var preset = this.Toolkit.Model.Valves.Presets.ElementAtOrDefault(valve.Preset);
            this.BindPreset(preset);
            this.Close();
        }

        /// <summary>
        /// On add new clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnAddNewClick(object sender, EventArgs e)
        {
            this.AddNewPresetWithBeforeChanges(sender, e);
        }

        /// <summary>
        /// Set the presets.
        /// </summary>
        /// <param name="presetType">The updated preset type.</param>
        public override void PresetsUpdated(PresetType presetType)
        {
            base.PresetsUpdated(presetType);

            if (presetType == PresetType.Valve && this.Visible)
            {
                this.SetupPresetSelectors();
            }
        }

        /// <summary>
        /// Checks whether the selected preset has an empty row.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns><c>true</c> if an empty row is found.</returns>
        private bool HasEmptyRow(int column)
        {
            // FindEmptyRow returns -1 when the preset has no empty row. The column argument is not
            // used.
            return this.SelectedPreset.FindEmptyRow() != -1;
        }
    }
}
