namespace Pumpsim
{
    partial class Calculator
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txtDiameter;
        private System.Windows.Forms.TextBox txtResistance;
        private System.Windows.Forms.Label lblDiameterResult;
        private System.Windows.Forms.Label lblResistanceResult;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnConvert;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDiameter = new System.Windows.Forms.TextBox();
            this.txtResistance = new System.Windows.Forms.TextBox();
            this.lblDiameterResult = new System.Windows.Forms.Label();
            this.lblResistanceResult = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtDiameter
            // 
            this.txtDiameter.Location = new System.Drawing.Point(12, 12);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(100, 20);
            // 
            // txtResistance
            // 
            this.txtResistance.Location = new System.Drawing.Point(12, 40);
            this.txtResistance.Name = "txtResistance";
            this.txtResistance.Size = new System.Drawing.Size(100, 20);
            // 
            // lblDiameterResult
            // 
            this.lblDiameterResult.Location = new System.Drawing.Point(124, 15);
            this.lblDiameterResult.Name = "lblDiameterResult";
            this.lblDiameterResult.Size = new System.Drawing.Size(100, 17);
            this.lblDiameterResult.Text = "";
            // 
            // lblResistanceResult
            // 
            this.lblResistanceResult.Location = new System.Drawing.Point(124, 43);
            this.lblResistanceResult.Name = "lblResistanceResult";
            this.lblResistanceResult.Size = new System.Drawing.Size(100, 17);
            this.lblResistanceResult.Text = "";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(12, 72);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 26);
            this.btnSelect.Text = "Select Conduit";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(124, 72);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(100, 26);
            this.btnConvert.Text = "Convert";
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // Calculator
            // 
            this.ClientSize = new System.Drawing.Size(240, 110);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblResistanceResult);
            this.Controls.Add(this.lblDiameterResult);
            this.Controls.Add(this.txtResistance);
            this.Controls.Add(this.txtDiameter);
            this.Name = "Calculator";
            this.Text = "Calculator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
