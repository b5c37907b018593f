using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

using VuiUtils;

using VentsimObjects;

namespace Pumpsim
{
    /// <summary>
    /// This form shows graphs of power and efficiency against flow rate.
    /// We need it as a separated form because although we may be editing pipes,
    /// we also have the option of showing the pump graphs for the pump selected in the
    /// accessories dialog.
    /// </summary>
    public partial class PumpCurve : VentsimForm
    {
        /// <summary>
        /// Parameterless constructor kept in only to stop the designer from
        /// complaining.
        /// </summary>
        public PumpCurve()
            : base()
        {
            // This constructor leaves the form without a toolkit, so it cannot plot anything on
            // its own.
            InitializeComponent();
        }

        /// <summary>
        /// The parameter constructor, which takes an IVentsimToolkit pointer as its
        /// input object.
        /// </summary>
        /// <param name="toolkit">VS toolkit pointer</param>
        public PumpCurve(IVentsimToolkit toolkit) : base(toolkit)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Change pump being plotted
        /// </summary>
        /// <param name="selectedPump">Newly selected pump</param>
        public void SetPump(Pump selectedPump)
        {
            PlotCurves(selectedPump.Name, selectedPump.Curve);
        }

        /// <summary>
        /// Change pump preset
        /// </summary>
        /// <param name="pumpPreset"></param>
        public void SetPumpPreset(PumpPreset pumpPreset)
        {
            PlotCurves(pumpPreset.Name, pumpPreset.Curve);
        }

        /// <summary>
        /// Plot power and efficiency against flow
        /// </summary>
        /// <param name="name">Name of the pump or preset</param>
        /// <param name="curve">Its curve points</param>
        private void PlotCurves(string name, System.Collections.Generic.List<PumpCurvePoint> curve)
        {
            ClearGraph();
            Text = "Pump Curve - " + name;
            Series power = new Series("Power (kW)");
            Series efficiency = new Series("Efficiency (%)");
            foreach (PumpCurvePoint point in curve)
            {
                power.Points.Add(new SeriesPoint(point.Flow, point.Power));
                efficiency.Points.Add(new SeriesPoint(point.Flow, point.Efficiency));
            }
            chartControl.Series.Add(power);
            chartControl.Series.Add(efficiency);
        }

        /// <summary>
        /// Set by ForceClose, so the closing handler lets the window close
        /// </summary>
        private bool forceClose;

        /// <summary>
        /// Force the Curves Window to close.
        /// </summary>
        public void ForceClose()
        {
            forceClose = true;
            Close();
        }

        /// <summary>
        /// Closing event handler
        /// </summary>
        private void PumpCurve_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A plain close only hides the window, so the editor can show it again; ForceClose
            // and the owner's closing close it, and disposing it ends it.
            if (!forceClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Chart menu event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChartMenu_Popup(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Visibility of the graph form
        /// </summary>
        internal bool GraphVisible
        {
            // This reads and sets the base form's Visible directly, which bypasses any Visible
            // override in this class.
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        /// <summary>
        /// Chart menu item click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChartMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed designer components are released only on an explicit dispose, and
            // base.Dispose then handles the form itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Clear the graph
        /// </summary>
        private void ClearGraph()
        {
            chartControl.Series.Clear();
            chartControl.Invalidate();
        }
    }
}
