#nullable disable

using System.Windows.Forms;

namespace Pumpsim;

partial class RecommendPump
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label lblPumpManufacturer;
    private System.Windows.Forms.ComboBox cmbPumpManufacturer;
    private System.Windows.Forms.GroupBox grpHead;
    private System.Windows.Forms.TextBox txtHead;
    private System.Windows.Forms.RadioButton rdbBelowPressure;
    private System.Windows.Forms.RadioButton rdbAbovePressure;
    private System.Windows.Forms.GroupBox grpFlow;
    private System.Windows.Forms.TextBox txtFlow;
    private System.Windows.Forms.RadioButton rdbLessFlow;
    private System.Windows.Forms.RadioButton rdbMoreFlow;
    private System.Windows.Forms.Button btnClear;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colPumpPreset;
    private DevExpress.XtraGrid.Columns.GridColumn colFlow;
    private DevExpress.XtraGrid.Columns.GridColumn colHead;
    private DevExpress.XtraGrid.Columns.GridColumn colPower;
    private DevExpress.XtraGrid.Columns.GridColumn colPercentage;
    private DevExpress.XtraGrid.Columns.GridColumn colEfficiency;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.lblPumpManufacturer = new System.Windows.Forms.Label();
            this.cmbPumpManufacturer = new System.Windows.Forms.ComboBox();
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.txtHead = new System.Windows.Forms.TextBox();
            this.rdbBelowPressure = new System.Windows.Forms.RadioButton();
            this.rdbAbovePressure = new System.Windows.Forms.RadioButton();
            this.grpFlow = new System.Windows.Forms.GroupBox();
            this.txtFlow = new System.Windows.Forms.TextBox();
            this.rdbLessFlow = new System.Windows.Forms.RadioButton();
            this.rdbMoreFlow = new System.Windows.Forms.RadioButton();
            this.btnClear = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPumpPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPower = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEfficiency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpHead.SuspendLayout();
            this.grpFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPumpManufacturer
            // 
            this.lblPumpManufacturer.AutoSize = true;
            this.lblPumpManufacturer.Location = new System.Drawing.Point(12, 15);
            this.lblPumpManufacturer.Name = "lblPumpManufacturer";
            this.lblPumpManufacturer.Text = "Manufacturer";
            // 
            // cmbPumpManufacturer
            // 
            this.cmbPumpManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPumpManufacturer.Items.AddRange(System.Enum.GetNames(typeof(VentsimObjects.PumpManufacturer)));
            this.cmbPumpManufacturer.Location = new System.Drawing.Point(100, 12);
            this.cmbPumpManufacturer.Name = "cmbPumpManufacturer";
            this.cmbPumpManufacturer.Size = new System.Drawing.Size(160, 21);
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.txtHead);
            this.grpHead.Controls.Add(this.rdbBelowPressure);
            this.grpHead.Controls.Add(this.rdbAbovePressure);
            this.grpHead.Location = new System.Drawing.Point(12, 42);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(260, 75);
            this.grpHead.Text = "Head (m)";
            // 
            // txtHead
            // 
            this.txtHead.Location = new System.Drawing.Point(10, 30);
            this.txtHead.Name = "txtHead";
            this.txtHead.Size = new System.Drawing.Size(90, 20);
            // 
            // rdbBelowPressure
            // 
            this.rdbBelowPressure.Location = new System.Drawing.Point(120, 18);
            this.rdbBelowPressure.Name = "rdbBelowPressure";
            this.rdbBelowPressure.Size = new System.Drawing.Size(130, 24);
            this.rdbBelowPressure.Text = "At or below";
            // 
            // rdbAbovePressure
            // 
            this.rdbAbovePressure.Checked = true;
            this.rdbAbovePressure.Location = new System.Drawing.Point(120, 44);
            this.rdbAbovePressure.Name = "rdbAbovePressure";
            this.rdbAbovePressure.Size = new System.Drawing.Size(130, 24);
            this.rdbAbovePressure.Text = "At or above";
            // 
            // grpFlow
            // 
            this.grpFlow.Controls.Add(this.txtFlow);
            this.grpFlow.Controls.Add(this.rdbLessFlow);
            this.grpFlow.Controls.Add(this.rdbMoreFlow);
            this.grpFlow.Location = new System.Drawing.Point(288, 42);
            this.grpFlow.Name = "grpFlow";
            this.grpFlow.Size = new System.Drawing.Size(260, 75);
            this.grpFlow.Text = "Flow (m³/s)";
            // 
            // txtFlow
            // 
            this.txtFlow.Location = new System.Drawing.Point(10, 30);
            this.txtFlow.Name = "txtFlow";
            this.txtFlow.Size = new System.Drawing.Size(90, 20);
            // 
            // rdbLessFlow
            // 
            this.rdbLessFlow.Location = new System.Drawing.Point(120, 18);
            this.rdbLessFlow.Name = "rdbLessFlow";
            this.rdbLessFlow.Size = new System.Drawing.Size(130, 24);
            this.rdbLessFlow.Text = "At or less";
            // 
            // rdbMoreFlow
            // 
            this.rdbMoreFlow.Checked = true;
            this.rdbMoreFlow.Location = new System.Drawing.Point(120, 44);
            this.rdbMoreFlow.Name = "rdbMoreFlow";
            this.rdbMoreFlow.Size = new System.Drawing.Size(130, 24);
            this.rdbMoreFlow.Text = "At or more";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 125);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Text = "Clear";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPumpPreset,
            this.colFlow,
            this.colHead,
            this.colPower,
            this.colPercentage,
            this.colEfficiency});
            // 
            // colPumpPreset
            // 
            this.colPumpPreset.Caption = "Pump";
            this.colPumpPreset.FieldName = "PumpPreset";
            this.colPumpPreset.Name = "colPumpPreset";
            // 
            // colFlow
            // 
            this.colFlow.Caption = "Flow (m³/s)";
            this.colFlow.FieldName = "Flow_m3s";
            this.colFlow.Name = "colFlow";
            // 
            // colHead
            // 
            this.colHead.Caption = "Head (m)";
            this.colHead.FieldName = "Head_m";
            this.colHead.Name = "colHead";
            // 
            // colPower
            // 
            this.colPower.Caption = "Power (kW)";
            this.colPower.FieldName = "Power_kW";
            this.colPower.Name = "colPower";
            // 
            // colPercentage
            // 
            this.colPercentage.Caption = "Speed (%)";
            this.colPercentage.FieldName = "Percentage";
            this.colPercentage.Name = "colPercentage";
            // 
            // colEfficiency
            // 
            this.colEfficiency.Caption = "Load per pump (%)";
            this.colEfficiency.FieldName = "Efficiency";
            this.colEfficiency.Name = "colEfficiency";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 155);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(536, 200);
            // 
            // RecommendPump
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.lblPumpManufacturer);
            this.Controls.Add(this.cmbPumpManufacturer);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.grpFlow);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.gridControl1);
            this.Name = "RecommendPump";
            this.Text = "Recommend Pump";
            this.Shown += new System.EventHandler(this.RecommendPump_Shown);
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.grpFlow.ResumeLayout(false);
            this.grpFlow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
    }

    #endregion
}
