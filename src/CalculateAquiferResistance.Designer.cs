namespace Pumpsim
{
	partial class CalculateAquiferResistance
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TextBox textBoxDiameter;
		private System.Windows.Forms.TextBox textBoxResistance;

		private float Area;
		private float inputDiameter;
		private double inputResistance;
		private double outputResistance;
		private float outputDiameter;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxDiameter = new System.Windows.Forms.TextBox();
			this.textBoxResistance = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBoxDiameter
			// 
			this.textBoxDiameter.Location = new System.Drawing.Point(12, 40);
			this.textBoxDiameter.Name = "textBoxDiameter";
			this.textBoxDiameter.Size = new System.Drawing.Size(120, 20);
			// 
			// textBoxResistance
			// 
			this.textBoxResistance.Location = new System.Drawing.Point(12, 12);
			this.textBoxResistance.Name = "textBoxResistance";
			this.textBoxResistance.Size = new System.Drawing.Size(120, 20);
			this.textBoxResistance.TextChanged += new System.EventHandler(this.textBoxResistance_TextChanged);
			// 
			// CalculateAquiferResistance
			// 
			this.ClientSize = new System.Drawing.Size(240, 110);
			this.Controls.Add(this.textBoxResistance);
			this.Controls.Add(this.textBoxDiameter);
			this.Name = "CalculateAquiferResistance";
			this.Text = "Calculate Aquifer Resistance";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
