namespace Pumpsim
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using VentsimObjects;

    using VuiUtils;

    /// <summary>
    /// The preset aquifer form.
    /// </summary>
    public partial class PresetAquifer : VentsimEditDialog
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="PresetAquifer"/> class.
        /// </summary>
        public PresetAquifer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="PresetAquifer"/> class.
        /// </summary>
        /// <param name="toolkit">The toolkit.</param>
        public PresetAquifer(IVentsimToolkit toolkit)
        {
            // The toolkit is assigned before InitializeComponent, unlike the other dialogs that
            // call Initialise afterwards.
            this.Toolkit = toolkit;
            InitializeComponent();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="PresetAquifer"/> class.
        /// </summary>
        /// <param name="toolkit">The toolkit.</param>
        /// <param name="selectedEditAquifer">Aquifer showing presets for.</param>
        public PresetAquifer(IVentsimToolkit toolkit, WaterSource selectedEditAquifer = null)
        {
            this.Toolkit = toolkit;
            InitializeComponent();

            // Given an aquifer, the form binds to it directly. Without one, only the preset list
            // is filled.
            if (selectedEditAquifer != null)
            {
                this.SelectedObject = selectedEditAquifer;
                this.FormDataBind();
            }
            else
            {
                this.BindPresetList();
            }
        }

        /// <summary>
        /// Gets the Aquifer under Edit.
        /// </summary>
        public WaterSource SelectedAquifer => this.Toolkit.Model.Aquifers.Aquifers[(int)this.lbxPresetList.SelectedValue];

        /// <summary>
        /// On selection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            this.ApplyAndRefresh();
        }

        /// <summary>
        /// find and return selected Aquifer.
        /// </summary>
        /// <returns>Selected Aquifer.</returns>
        private WaterSource GetSelectedAquifer()
        {
            // The preset list position is used directly as the index into the model's aquifer
            // list.
            return this.Toolkit.Model.Aquifers.Aquifers[this.PresetListIndex];
        }

        /// <summary>
        /// Draw graphs.
        /// </summary>
        public void DrawGraph()
        {
            var aquifer = this.SelectedObject;
            // Plot parameters are converted into display units before plotting.
            var rawBriefPlotParams = aquifer.TransWithNode<object>();

            // The curve is drawn straight into the graph control's window handle, which is
            // narrowed to a 32-bit integer.
            this.Toolkit.Model.BriefPlot(
                RawUnits.ConvertPlotParameters(this.Toolkit.Model, rawBriefPlotParams),
                this.rgbxGraph.Handle.ToInt32(),
                false,
                false);
        }

        /// <summary>
        /// On Cell Validation.
        /// </summary>
        /// <param name="sender">Object that sent action.</param>
        /// <param name="e">Validation arguments.</param>
        private void OnCellValidation(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Negative row indexes come from header cells and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            var preset = this.SelectedObject as WaterSource;

            if (preset == null)
            {
                return;
            }

            // Text that is no number is refused: it stays in its cell, to be mended or undone.
            if (!double.TryParse(Convert.ToString(e.FormattedValue), out _))
            {
                e.Cancel = true;
                return;
            }

            // Grid row i edits curve point i, so the rows must stay in the same order as the
            // curves.
            var curve = preset.Curves[e.RowIndex];

            if (e.ColumnIndex == this.clmX.Index)
            {
                // The X value, as entered, is read from the current cell's row, not from e.RowIndex.
                curve.X = this.GetXValue();
            }
            else
            {
                // Every column other than X is written to Y after unit conversion.
                curve.Y = this.dgvStats[e.ColumnIndex, e.RowIndex].UnitValue<double>();
            }
        }

        /// <summary>
        /// On cell Edit change.
        /// </summary>
        /// <param name="sender">Object that sent action.</param>
        /// <param name="e">Occurence Arguments.</param>
        private void OnCellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.clmUnit.Index)
            {
                this.EditUnitCell(e.RowIndex);
            }
        }

        /// <summary>
        /// On park button clicked.
        /// </summary>
        /// <param name="sender">Object that sent action.</param>
        /// <param name="e">Click Arguments.</param>
        private void OnParkClick(object sender, EventArgs e)
        {
            int r = this.dgvStats.CurrentCell.RowIndex;
            // Nothing is parked until the row's unit cell holds a number: it is filled on entering it.
            if (!double.TryParse(Convert.ToString(this.dgvStats[this.clmUnit.Index, r].EditedFormattedValue), out _))
            {
                return;
            }

            // The unit column's converted value is copied into the current cell.
            this.dgvStats.CurrentCell.Value = this.dgvStats[this.clmUnit.Index, this.dgvStats.CurrentCell.RowIndex]
                                                  .UnitValue<double>();
            // The cursor moves down the unit column unless it is already on the last row.
            if (r + 1 < this.dgvStats.RowCount)
            {
                this.dgvStats.CurrentCell = this.dgvStats[this.clmUnit.Index, r + 1];
            }
        }

        /// <summary>
        /// Gets the position of the chosen aquifer in the preset list.
        /// </summary>
        private int PresetListIndex => this.lbxPresetList.SelectedIndex;

        /// <summary>
        /// Binds the aquifer chosen in the preset list, if any, else the given one: its curve
        /// points into the grid, and its graph.
        /// </summary>
        protected override void FormDataBind()
        {
            if (this.PresetListIndex >= 0)
            {
                this.SelectedObject = this.GetSelectedAquifer();
            }

            this.dgvStats.DataSource = ((WaterSource)this.SelectedObject).Curves;
            this.DrawGraph();
        }

        /// <summary>
        /// Fills the preset list with the model's aquifers; each item's value is its index.
        /// </summary>
        private void BindPresetList()
        {
            this.lbxPresetList.DataSource = this.Toolkit.Model.Aquifers.Aquifers.Select((a, i) => new { a.Name, Index = i }).ToList();
        }

        /// <summary>
        /// Puts the row's level, in display units, into its unit cell.
        /// </summary>
        /// <param name="rowIndex">The row.</param>
        private void EditUnitCell(int rowIndex)
        {
            var cell = this.dgvStats[this.clmUnit.Index, rowIndex];
            cell.Tag = RawUnits.LengthFactor(this.Toolkit.Model);
            cell.Value = ((WaterSource)this.SelectedObject).Curves[rowIndex].Y * (double)cell.Tag;
        }

        /// <summary>
        /// Get X-axis units: the value entered in the current row's X cell.
        /// </summary>
        /// <returns>X Double for unit conversions.</returns>
        private double GetXValue()
        {
            return this.dgvStats[this.clmX.Index, this.dgvStats.CurrentCell.RowIndex].UnitValue<double>();
        }
    }
}
