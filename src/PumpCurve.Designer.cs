#nullable disable

using System;

namespace Pumpsim;

partial class PumpCurve
{
    private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // PumpCurve
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Name = "PumpCurve";
            this.Text = "Pump Curve";
            this.ResumeLayout(false);

    }

    #endregion
}
