/*
 * Shows active exhaust pump presets from the current data preset in a grid, filtered by
 * manufacturer and by typed head and flow limits, sorted by power, and hands back the pump the
 * user picks. Each change to a filter control calls SetFormFields, which rebuilds the grid's list
 * through GetPumpList and then works out every row's speed percentage at the typed flow and head.
 * The toolkit constructor must store _toolkit before the first SetFormFields call, because
 * GetPumpList reads the presets through it. SelectedPump starts as the row that matches the target
 * flow and head, is highlighted when the form is shown, and is replaced by the grid selection when
 * OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pumpsim.Properties;
using VentsimObjects;
using VuiUtils;

namespace Pumpsim
{
    public partial class RecommendPump : VentsimEditDialog
    {
        /// <summary>
        /// Stays null until the constructor finds a matching row or OK is pressed with a row
        /// selected.
        /// </summary>
        public RecommendedPump SelectedPump { get; private set; } = null;

        private IVentsimToolkit _toolkit;

        /// <summary>
        /// Gets the rows the grid now shows.
        /// </summary>
        private IEnumerable<RecommendedPump> MyDataRows => (IEnumerable<RecommendedPump>)gridView1.GridControl.DataSource;

        public RecommendPump()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The preselected pump must equal both targets exactly as floats, so a target flow of 12.5
        /// only matches a pump whose Flow_m3s is exactly 12.5 and whose Head_m equals
        /// targetPressure.
        /// </summary>
        public RecommendPump(IVentsimToolkit toolkit, float targetFlow, float targetPressure) : this()
        {
            _toolkit = toolkit;
                SetFormFields();
            foreach (RecommendedPump pump in MyDataRows)
            {
                if (pump.Flow_m3s == targetFlow && pump.Head_m == targetPressure)
                {
                    SelectedPump = pump;
                    break;
                }
            }

            // The handlers are attached only after the first fill, so every later edit,
            // manufacturer choice or radio toggle rebuilds the list from scratch.
            this.txtHead.TextChanged += txt_TextChanged;
            this.txtFlow.TextChanged += txt_TextChanged;
            this.cmbPumpManufacturer.SelectedIndexChanged += txt_TextChanged;
            this.rdbBelowPressure.CheckedChanged += txt_TextChanged;
            this.rdbAbovePressure.CheckedChanged += txt_TextChanged;
            this.rdbLessFlow.CheckedChanged += txt_TextChanged;
            this.rdbMoreFlow.CheckedChanged += txt_TextChanged;
            this.btnClear.Click += BtnClear_Click;
            this.gridView1.MouseDown += GridView1_MouseDown;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            SetFormFields();
        }

        /// <summary>
        /// When several rows are selected, the last one in GetSelectedRows order becomes
        /// SelectedPump.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (gridView1 == null || gridView1.SelectedRowsCount <= 0) return;
            int[] rows = gridView1.GetSelectedRows();
            foreach (var rowIx in rows)
            {
                var row = gridView1.GetRow(rowIx);

                if (row is RecommendedPump pump)
                {
                    SelectedPump = pump;
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            txtFlow.Text = String.Empty;
            txtHead.Text = String.Empty;
            SetFormFields();
        }

        /// <summary>
        /// Enables OK only when a row is already selected at the moment the mouse is pressed.
        /// </summary>
        private void GridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
    
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
            // Removing and then re-adding each handler leaves one subscription whether there was
            // one before or none.
            txtHead.TextChanged -= txt_TextChanged;
            txtFlow.TextChanged -= txt_TextChanged;
            txtHead.TextChanged += txt_TextChanged;
            txtFlow.TextChanged += txt_TextChanged;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void SetDataSource()
        {
            gridView1.GridControl.DataSource = GetPumpList();
        }

        private List<RecommendedPump> GetPumpList()
        {
            // Text that is not a PumpManufacturer name falls back to Unspecified, which applies no
            // manufacturer filter.
            if (!Enum.TryParse(cmbPumpManufacturer.Text, out PumpManufacturer manufacturer))
            {
                manufacturer = PumpManufacturer.Unspecified;
            }

            IEnumerable<PumpPreset> presets = VentsimDataPreset.GetPumpPresetsInDataPreset(_toolkit.VentsimWrapper);

            var options = presets.Where(p => p.Active && p.PumpType == PumpType.Exhaust);
            if (manufacturer != PumpManufacturer.Unspecified)
            {
                options = options.Where(p => p.Manufacturer == manufacturer);
            }
            IEnumerable<RecommendedPump> rPumps = options.Select(p => new RecommendedPump(p));
            float head = txtHead.Text.ToFloatSafe(0);
            // An empty box applies no limit. For a head of 30, below-pressure keeps pumps with
            // Head_m ≤ 30 and otherwise keeps those with Head_m ≥ 30. Both bounds include the
            // typed value.
            if (txtHead.Text != String.Empty)
            {
                if (rdbBelowPressure.Checked)
                {
                    rPumps = rPumps.Where(p => p.Head_m <= head);
                }
                else
                {
                    rPumps = rPumps.Where(p => p.Head_m >= head);
                }
            }
            float flow = txtFlow.Text.ToFloatSafe(0);
            if (txtFlow.Text != String.Empty)
            {
                if (rdbLessFlow.Checked)
                {
                    rPumps = rPumps.Where(p => p.Flow_m3s <= flow);
                }
                else
                {
                    rPumps = rPumps.Where(p => p.Flow_m3s >= flow);
                }
            }

            var rList = rPumps.ToList();
            // The lowest Power_kW comes first, so the least powerful pump that qualifies heads the
            // grid.
            rList.Sort((p1, p2) => p1.Power_kW.CompareTo(p2.Power_kW));
            return rList;
        }

        /// <summary>
        /// Lists the pumps that meet the current limits, each with its speed at the typed flow and head.
        /// </summary>
        private void SetFormFields()
        {
            SetDataSource();
            foreach (RecommendedPump pump in MyDataRows)
            {
                pump.CalculateRpmPercentage(txtFlow.Text.ToFloatSafe(0), txtHead.Text.ToFloatSafe(0));
            }
            // The speeds are changed on the objects the grid already holds, so the grid is
            // invalidated to repaint them.
            gridView1.GridControl.Invalidate();
        }

        /// <summary>
        /// Shows the preselected pump's row as the only selected row.
        /// </summary>
        private void RecommendPump_Shown(object sender, EventArgs e)
        {
            gridView1.ClearSelection();
            // IndexOf gives -1 when SelectedPump is null or is not in the current list.
            gridView1.SelectRow(MyDataRows.ToList().IndexOf(SelectedPump));
        }
    }
}
