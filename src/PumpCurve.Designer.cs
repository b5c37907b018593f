#nullable disable

using System;

namespace Pumpsim;

partial class PumpCurve
{
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraCharts.ChartControl chartControl;

    /// <summary>
    /// Moves the editor the graph is linked to
    /// </summary>
    public Action<int, int> MoveHandler { get; set; }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.SuspendLayout();
            // 
            // chartControl
            // 
            this.chartControl.AxisXTitle = "Flow (m\u00B3/s)";
            this.chartControl.AxisYTitle = "Power (kW), Efficiency (%)";
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Name = "chartControl";
            // 
            // PumpCurve
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.chartControl);
            this.Name = "PumpCurve";
            this.ShowInTaskbar = false;
            this.Text = "Pump Curve";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PumpCurve_FormClosing);
            this.ResumeLayout(false);

    }

    #endregion
}
