#nullable disable

using System.Windows.Forms;
using Main.tools;
using VentsimObjects;

namespace Pumpsim;

partial class EditWithPumpCurve
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label lblPreset;
    private System.Windows.Forms.ComboBox cmbPumps;
    private System.Windows.Forms.Label lblCurve;
    private System.Windows.Forms.ComboBox cmbPumpCurves;
    private System.Windows.Forms.Button btnAccessories;
    private System.Windows.Forms.Button btnSavePresets;
    private DevExpress.XtraGrid.GridControl grdPumps;
    private DevExpress.XtraGrid.Views.Grid.GridView gvPumps;
    private DevExpress.XtraGrid.Columns.GridColumn gvPumpColPreset;
    private System.Windows.Forms.CheckBox chkLabel;
    private System.Windows.Forms.CheckBox chkCost;
    private System.Windows.Forms.CheckBox chkPresetOverride;
    private System.Windows.Forms.CheckBox chkEfficiencyOverride;
    private System.Windows.Forms.Label lblK;
    private System.Windows.Forms.Label lblK95;
    private System.Windows.Forms.LinkLabel lnkLabel;
    private VuiUtils.LinkedFormHost rtbCommonParams;
    private System.Windows.Forms.Button btnInfo;
    private System.Windows.Forms.Button btnScenario;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.lblPreset = new System.Windows.Forms.Label();
            this.cmbPumps = new System.Windows.Forms.ComboBox();
            this.lblCurve = new System.Windows.Forms.Label();
            this.cmbPumpCurves = new System.Windows.Forms.ComboBox();
            this.btnAccessories = new System.Windows.Forms.Button();
            this.btnSavePresets = new System.Windows.Forms.Button();
            this.grdPumps = new DevExpress.XtraGrid.GridControl();
            this.gvPumps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvPumpColPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkLabel = new System.Windows.Forms.CheckBox();
            this.chkCost = new System.Windows.Forms.CheckBox();
            this.chkPresetOverride = new System.Windows.Forms.CheckBox();
            this.chkEfficiencyOverride = new System.Windows.Forms.CheckBox();
            this.lblK = new System.Windows.Forms.Label();
            this.lblK95 = new System.Windows.Forms.Label();
            this.lnkLabel = new System.Windows.Forms.LinkLabel();
            this.rtbCommonParams = new VuiUtils.LinkedFormHost();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnScenario = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPreset
            // 
            this.lblPreset.AutoSize = true;
            this.lblPreset.Location = new System.Drawing.Point(12, 15);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Text = "Pump preset";
            // 
            // cmbPumps
            // 
            this.cmbPumps.DisplayMember = "Name";
            this.cmbPumps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPumps.Location = new System.Drawing.Point(110, 12);
            this.cmbPumps.Name = "cmbPumps";
            this.cmbPumps.Size = new System.Drawing.Size(220, 21);
            this.cmbPumps.SelectedIndexChanged += new System.EventHandler(this.cmbPump_ValueChanged);
            // 
            // lblCurve
            // 
            this.lblCurve.AutoSize = true;
            this.lblCurve.Location = new System.Drawing.Point(12, 43);
            this.lblCurve.Name = "lblCurve";
            this.lblCurve.Text = "Curve";
            // 
            // cmbPumpCurves
            // 
            this.cmbPumpCurves.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPumpCurves.Location = new System.Drawing.Point(110, 40);
            this.cmbPumpCurves.Name = "cmbPumpCurves";
            this.cmbPumpCurves.Size = new System.Drawing.Size(220, 21);
            this.cmbPumpCurves.SelectedIndexChanged += new System.EventHandler(this.cmbPumpCurves_ValueChanged);
            // 
            // btnAccessories
            // 
            this.btnAccessories.Location = new System.Drawing.Point(340, 11);
            this.btnAccessories.Name = "btnAccessories";
            this.btnAccessories.Size = new System.Drawing.Size(110, 23);
            this.btnAccessories.Text = "Accessories...";
            this.btnAccessories.Click += new System.EventHandler(this.Accessories_Click);
            // 
            // btnSavePresets
            // 
            this.btnSavePresets.Location = new System.Drawing.Point(340, 39);
            this.btnSavePresets.Name = "btnSavePresets";
            this.btnSavePresets.Size = new System.Drawing.Size(110, 23);
            this.btnSavePresets.Text = "Save presets";
            this.btnSavePresets.Click += new System.EventHandler(this.SavePresets_Click);
            // 
            // gvPumpColPreset
            // 
            this.gvPumpColPreset.Caption = "Preset";
            this.gvPumpColPreset.Name = "gvPumpColPreset";
            // 
            // gvPumps
            // 
            this.gvPumps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gvPumpColPreset });
            // 
            // grdPumps
            // 
            this.grdPumps.AllowUserToDeleteRows = false;
            this.grdPumps.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPumps.Location = new System.Drawing.Point(12, 70);
            this.grdPumps.MainView = this.gvPumps;
            this.grdPumps.Name = "grdPumps";
            this.grdPumps.Size = new System.Drawing.Size(438, 120);
            // The preset column shows each row's preset name; a name typed in it is validated,
            // then given to the preset, which the pumps combo selects first.
            this.grdPumps.CellFormatting += (sender, e) =>
            {
                if (e.ColumnIndex == this.gvPumpColPreset.Column.Index && e.RowIndex >= 0)
                    e.Value = (this.gvPumps.GetRow(e.RowIndex) as PumpPreset)?.Name;
            };
            this.grdPumps.CellValueChanged += (sender, e) =>
            {
                if (e.ColumnIndex != this.gvPumpColPreset.Column.Index)
                    return;
                string name = this.grdPumps[e.ColumnIndex, e.RowIndex].Value as string;
                this.cmbPumps.SelectedItem = this.gvPumps.GetRow(e.RowIndex);
                this.ValidatePresetName();
                if (MainForm.Instance.ValidateNameForDatabase(name))
                    this.RenameSelectedPreset(name);
            };
            this.grdPumps.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                    this.PumpGrid_DeleteRow(this.gvPumps, e);
            };
            // 
            // chkLabel
            // 
            this.chkLabel.AutoSize = true;
            this.chkLabel.Location = new System.Drawing.Point(12, 200);
            this.chkLabel.Name = "chkLabel";
            this.chkLabel.Text = "Label";
            // 
            // chkCost
            // 
            this.chkCost.AutoSize = true;
            this.chkCost.Location = new System.Drawing.Point(110, 200);
            this.chkCost.Name = "chkCost";
            this.chkCost.Text = "Cost";
            // 
            // chkPresetOverride
            // 
            this.chkPresetOverride.AutoSize = true;
            this.chkPresetOverride.Location = new System.Drawing.Point(12, 225);
            this.chkPresetOverride.Name = "chkPresetOverride";
            this.chkPresetOverride.Text = "Preset override";
            // 
            // chkEfficiencyOverride
            // 
            this.chkEfficiencyOverride.AutoSize = true;
            this.chkEfficiencyOverride.Location = new System.Drawing.Point(160, 225);
            this.chkEfficiencyOverride.Name = "chkEfficiencyOverride";
            this.chkEfficiencyOverride.Text = "Efficiency override";
            // 
            // lblK
            // 
            this.lblK.AutoSize = true;
            this.lblK.Location = new System.Drawing.Point(12, 258);
            this.lblK.Name = "lblK";
            this.lblK.Text = "K";
            // 
            // lblK95
            // 
            this.lblK95.AutoSize = true;
            this.lblK95.Location = new System.Drawing.Point(12, 281);
            this.lblK95.Name = "lblK95";
            this.lblK95.Text = "K95";
            // 
            // lnkLabel
            // 
            this.lnkLabel.AutoSize = true;
            this.lnkLabel.Location = new System.Drawing.Point(12, 308);
            this.lnkLabel.Name = "lnkLabel";
            this.lnkLabel.Text = "Show pump curve";
            this.lnkLabel.LinkClicked += (sender, e) => this.ShowPumpGraph();
            // 
            // rtbCommonParams
            // 
            this.rtbCommonParams.Location = new System.Drawing.Point(240, 255);
            this.rtbCommonParams.Name = "rtbCommonParams";
            this.rtbCommonParams.Size = new System.Drawing.Size(210, 70);
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(12, 340);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(80, 23);
            this.btnInfo.Text = "Info";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnScenario
            // 
            this.btnScenario.Location = new System.Drawing.Point(100, 340);
            this.btnScenario.Name = "btnScenario";
            this.btnScenario.Size = new System.Drawing.Size(110, 23);
            this.btnScenario.Text = "Next scenario";
            this.btnScenario.Click += new System.EventHandler(this.btnScenario_Click);
            // 
            // EditWithPumpCurve
            // 
            this.ClientSize = new System.Drawing.Size(462, 410);
            this.Controls.Add(this.btnScenario);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.rtbCommonParams);
            this.Controls.Add(this.lnkLabel);
            this.Controls.Add(this.lblK95);
            this.Controls.Add(this.lblK);
            this.Controls.Add(this.chkEfficiencyOverride);
            this.Controls.Add(this.chkPresetOverride);
            this.Controls.Add(this.chkCost);
            this.Controls.Add(this.chkLabel);
            this.Controls.Add(this.grdPumps);
            this.Controls.Add(this.btnSavePresets);
            this.Controls.Add(this.btnAccessories);
            this.Controls.Add(this.cmbPumpCurves);
            this.Controls.Add(this.lblCurve);
            this.Controls.Add(this.cmbPumps);
            this.Controls.Add(this.lblPreset);
            this.Name = "EditWithPumpCurve";
            this.Text = "Edit Pump";
            this.Move += new System.EventHandler(this.EditForm_Move);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
}
