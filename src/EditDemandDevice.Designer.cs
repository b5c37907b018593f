using System.Drawing;
using System.Windows.Forms;

namespace Pumpsim
{
    partial class EditDemandDevice
    {
        private Label lblPreset;
        private Button btnAdd;
        private Button btnRemove;
        private Label lblCoefficientOfDischarge;
        private TextBox txtCoefficientOfDischarge;
        private Label lblMaxFlow;
        private TextBox txtMaxFlow;
        private Label lblAirOrificeDiameter;
        private TextBox txtAirOrificeDiameter;
        private Label lblWaterOrificeDiameter;
        private TextBox txtWaterOrificeDiameter;
        private CheckBox chkDebrisFilterAir;
        private TextBox txtDebrisFilterAreaAir;
        private CheckBox chkDebrisFilterWater;
        private TextBox txtDebrisFilterAreaWater;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPreset = new Label();
            this.cbxPreset = new ComboBox();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.lblCoefficientOfDischarge = new Label();
            this.txtCoefficientOfDischarge = new TextBox();
            this.lblMaxFlow = new Label();
            this.txtMaxFlow = new TextBox();
            this.lblAirOrificeDiameter = new Label();
            this.txtAirOrificeDiameter = new TextBox();
            this.lblWaterOrificeDiameter = new Label();
            this.txtWaterOrificeDiameter = new TextBox();
            this.chkDebrisFilterAir = new CheckBox();
            this.txtDebrisFilterAreaAir = new TextBox();
            this.chkDebrisFilterWater = new CheckBox();
            this.txtDebrisFilterAreaWater = new TextBox();
            this.SuspendLayout();
            // 
            // lblPreset
            // 
            this.lblPreset.AutoSize = true;
            this.lblPreset.Location = new Point(12, 15);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Text = "Device";
            // 
            // cbxPreset
            // 
            this.cbxPreset.Location = new Point(170, 12);
            this.cbxPreset.Name = "cbxPreset";
            this.cbxPreset.Size = new Size(150, 21);
            this.cbxPreset.SelectedIndexChanged += new System.EventHandler(this.OnComboChange);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(326, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.NewAdding);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(407, 11);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.Removing);
            // 
            // lblCoefficientOfDischarge
            // 
            this.lblCoefficientOfDischarge.AutoSize = true;
            this.lblCoefficientOfDischarge.Location = new Point(12, 48);
            this.lblCoefficientOfDischarge.Name = "lblCoefficientOfDischarge";
            this.lblCoefficientOfDischarge.Text = "Coefficient of discharge";
            // 
            // txtCoefficientOfDischarge
            // 
            this.txtCoefficientOfDischarge.Location = new Point(170, 45);
            this.txtCoefficientOfDischarge.Name = "txtCoefficientOfDischarge";
            // 
            // lblMaxFlow
            // 
            this.lblMaxFlow.AutoSize = true;
            this.lblMaxFlow.Location = new Point(12, 75);
            this.lblMaxFlow.Name = "lblMaxFlow";
            this.lblMaxFlow.Text = "Max flow (m³/s)";
            // 
            // txtMaxFlow
            // 
            this.txtMaxFlow.Location = new Point(170, 72);
            this.txtMaxFlow.Name = "txtMaxFlow";
            // 
            // lblAirOrificeDiameter
            // 
            this.lblAirOrificeDiameter.AutoSize = true;
            this.lblAirOrificeDiameter.Location = new Point(12, 102);
            this.lblAirOrificeDiameter.Name = "lblAirOrificeDiameter";
            this.lblAirOrificeDiameter.Text = "Air orifice diameter";
            // 
            // txtAirOrificeDiameter
            // 
            this.txtAirOrificeDiameter.Location = new Point(170, 99);
            this.txtAirOrificeDiameter.Name = "txtAirOrificeDiameter";
            // 
            // lblWaterOrificeDiameter
            // 
            this.lblWaterOrificeDiameter.AutoSize = true;
            this.lblWaterOrificeDiameter.Location = new Point(12, 129);
            this.lblWaterOrificeDiameter.Name = "lblWaterOrificeDiameter";
            this.lblWaterOrificeDiameter.Text = "Water orifice diameter";
            // 
            // txtWaterOrificeDiameter
            // 
            this.txtWaterOrificeDiameter.Location = new Point(170, 126);
            this.txtWaterOrificeDiameter.Name = "txtWaterOrificeDiameter";
            // 
            // chkDebrisFilterAir
            // 
            this.chkDebrisFilterAir.AutoSize = true;
            this.chkDebrisFilterAir.Location = new Point(12, 155);
            this.chkDebrisFilterAir.Name = "chkDebrisFilterAir";
            this.chkDebrisFilterAir.Text = "Air filter (m²)";
            this.chkDebrisFilterAir.CheckedChanged += new System.EventHandler(this.OnDebrisFilterCheckChange);
            // 
            // txtDebrisFilterAreaAir
            // 
            this.txtDebrisFilterAreaAir.Location = new Point(170, 153);
            this.txtDebrisFilterAreaAir.Name = "txtDebrisFilterAreaAir";
            this.txtDebrisFilterAreaAir.Enabled = false;
            // 
            // chkDebrisFilterWater
            // 
            this.chkDebrisFilterWater.AutoSize = true;
            this.chkDebrisFilterWater.Location = new Point(12, 182);
            this.chkDebrisFilterWater.Name = "chkDebrisFilterWater";
            this.chkDebrisFilterWater.Text = "Water filter (m²)";
            this.chkDebrisFilterWater.CheckedChanged += new System.EventHandler(this.OnDebrisFilterCheckChange);
            // 
            // txtDebrisFilterAreaWater
            // 
            this.txtDebrisFilterAreaWater.Location = new Point(170, 180);
            this.txtDebrisFilterAreaWater.Name = "txtDebrisFilterAreaWater";
            this.txtDebrisFilterAreaWater.Enabled = false;
            // 
            // EditDemandDevice
            // 
            this.ClientSize = new Size(500, 250);
            this.Controls.AddRange(new Control[] { this.lblPreset, this.cbxPreset, this.btnAdd, this.btnRemove, this.lblCoefficientOfDischarge, this.txtCoefficientOfDischarge, this.lblMaxFlow, this.txtMaxFlow, this.lblAirOrificeDiameter, this.txtAirOrificeDiameter, this.lblWaterOrificeDiameter, this.txtWaterOrificeDiameter, this.chkDebrisFilterAir, this.txtDebrisFilterAreaAir, this.chkDebrisFilterWater, this.txtDebrisFilterAreaWater });
            this.Name = "EditDemandDevice";
            this.Text = "Edit Demand Device";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
