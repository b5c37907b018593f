using System.Drawing;
using System.Windows.Forms;

namespace Pumpsim
{
    partial class EditValve
    {
        private Label lblPreset;
        private Button btnAddNew;
        private Button btnRemove;
        private Button btnClose;
        private Label lblMinLossCoeff;
        private TextBox txtMinLossCoeff;
        private Label lblMaxLossCoeff;
        private TextBox txtMaxLossCoeff;
        private Label lblFullyOpenFraction;
        private TextBox txtFullyOpenFraction;
        private Label lblFullyShutFraction;
        private TextBox txtFullyShutFraction;
        private Label lblArea;
        private TextBox txtArea;
        private Label lblDiameter;
        private TextBox txtDiameter;
        private Label lblDynamicTime;
        private TextBox txtDynamicTime;
        private Label lblOpenShutFunc;
        private ComboBox cbxOpenShutFunc;
        private DevExpress.XtraGrid.GridControl grdSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSettings;
        private ChasmCommon.BinaryGraphicsViewColumn colComponent;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox presetValveColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView plotView;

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
            this.btnAddNew = new Button();
            this.btnRemove = new Button();
            this.btnClose = new Button();
            this.lblMinLossCoeff = new Label();
            this.txtMinLossCoeff = new TextBox();
            this.lblMaxLossCoeff = new Label();
            this.txtMaxLossCoeff = new TextBox();
            this.lblFullyOpenFraction = new Label();
            this.txtFullyOpenFraction = new TextBox();
            this.lblFullyShutFraction = new Label();
            this.txtFullyShutFraction = new TextBox();
            this.lblArea = new Label();
            this.txtArea = new TextBox();
            this.lblDiameter = new Label();
            this.txtDiameter = new TextBox();
            this.lblDynamicTime = new Label();
            this.txtDynamicTime = new TextBox();
            this.lblOpenShutFunc = new Label();
            this.cbxOpenShutFunc = new ComboBox();
            this.grdSettings = new DevExpress.XtraGrid.GridControl();
            this.gridSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComponent = new ChasmCommon.BinaryGraphicsViewColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.presetValveColumn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.SuspendLayout();
            // 
            // lblPreset
            // 
            this.lblPreset.AutoSize = true;
            this.lblPreset.Location = new Point(12, 15);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Text = "Preset";
            // 
            // cbxPreset
            // 
            this.cbxPreset.Location = new Point(150, 12);
            this.cbxPreset.Name = "cbxPreset";
            this.cbxPreset.Size = new Size(180, 21);
            this.cbxPreset.SelectionChangeCommitted += new System.EventHandler(this.ApplyPreset);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new Point(336, 11);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.Click += new System.EventHandler(this.OnAddNewClick);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(417, 11);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.Removing);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(498, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.OnButtonClose);
            // 
            // lblMinLossCoeff
            // 
            this.lblMinLossCoeff.AutoSize = true;
            this.lblMinLossCoeff.Location = new Point(12, 48);
            this.lblMinLossCoeff.Name = "lblMinLossCoeff";
            this.lblMinLossCoeff.Text = "Min loss coefficient";
            // 
            // txtMinLossCoeff
            // 
            this.txtMinLossCoeff.Location = new Point(150, 45);
            this.txtMinLossCoeff.Name = "txtMinLossCoeff";
            // 
            // lblMaxLossCoeff
            // 
            this.lblMaxLossCoeff.AutoSize = true;
            this.lblMaxLossCoeff.Location = new Point(12, 75);
            this.lblMaxLossCoeff.Name = "lblMaxLossCoeff";
            this.lblMaxLossCoeff.Text = "Max loss coefficient";
            // 
            // txtMaxLossCoeff
            // 
            this.txtMaxLossCoeff.Location = new Point(150, 72);
            this.txtMaxLossCoeff.Name = "txtMaxLossCoeff";
            // 
            // lblFullyOpenFraction
            // 
            this.lblFullyOpenFraction.AutoSize = true;
            this.lblFullyOpenFraction.Location = new Point(12, 102);
            this.lblFullyOpenFraction.Name = "lblFullyOpenFraction";
            this.lblFullyOpenFraction.Text = "Fully open fraction";
            // 
            // txtFullyOpenFraction
            // 
            this.txtFullyOpenFraction.Location = new Point(150, 99);
            this.txtFullyOpenFraction.Name = "txtFullyOpenFraction";
            // 
            // lblFullyShutFraction
            // 
            this.lblFullyShutFraction.AutoSize = true;
            this.lblFullyShutFraction.Location = new Point(12, 129);
            this.lblFullyShutFraction.Name = "lblFullyShutFraction";
            this.lblFullyShutFraction.Text = "Fully shut fraction";
            // 
            // txtFullyShutFraction
            // 
            this.txtFullyShutFraction.Location = new Point(150, 126);
            this.txtFullyShutFraction.Name = "txtFullyShutFraction";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new Point(12, 156);
            this.lblArea.Name = "lblArea";
            this.lblArea.Text = "Area (m²)";
            // 
            // txtArea
            // 
            this.txtArea.Location = new Point(150, 153);
            this.txtArea.Name = "txtArea";
            // 
            // lblDiameter
            // 
            this.lblDiameter.AutoSize = true;
            this.lblDiameter.Location = new Point(12, 183);
            this.lblDiameter.Name = "lblDiameter";
            this.lblDiameter.Text = "Diameter (m)";
            // 
            // txtDiameter
            // 
            this.txtDiameter.Location = new Point(150, 180);
            this.txtDiameter.Name = "txtDiameter";
            // 
            // lblDynamicTime
            // 
            this.lblDynamicTime.AutoSize = true;
            this.lblDynamicTime.Location = new Point(12, 210);
            this.lblDynamicTime.Name = "lblDynamicTime";
            this.lblDynamicTime.Text = "Dynamic time (s)";
            // 
            // txtDynamicTime
            // 
            this.txtDynamicTime.Location = new Point(150, 207);
            this.txtDynamicTime.Name = "txtDynamicTime";
            // 
            // lblOpenShutFunc
            // 
            this.lblOpenShutFunc.AutoSize = true;
            this.lblOpenShutFunc.Location = new Point(12, 237);
            this.lblOpenShutFunc.Name = "lblOpenShutFunc";
            this.lblOpenShutFunc.Text = "Open/shut function";
            // 
            // cbxOpenShutFunc
            // 
            this.cbxOpenShutFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOpenShutFunc.Items.AddRange(new object[] { "Linear", "Quick opening", "Equal percentage" });
            this.cbxOpenShutFunc.Location = new Point(150, 234);
            this.cbxOpenShutFunc.Name = "cbxOpenShutFunc";
            this.cbxOpenShutFunc.Size = new Size(100, 21);
            // 
            // grdSettings
            // 
            this.grdSettings.AllowUserToAddRows = true;
            this.grdSettings.Location = new Point(300, 45);
            this.grdSettings.MainView = this.gridSettings;
            this.grdSettings.Name = "grdSettings";
            this.grdSettings.Size = new Size(273, 210);
            this.grdSettings.CellValueChanged += new DataGridViewCellEventHandler(this.ApplyingSetting);
            this.grdSettings.UserAddedRow += new DataGridViewRowEventHandler(this.OnElementAdded);
            this.grdSettings.UserDeletedRow += new DataGridViewRowEventHandler(this.OnElementRemoved);
            // 
            // gridSettings
            // 
            this.gridSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colComponent, this.colValue });
            // 
            // colComponent
            // 
            this.colComponent.Caption = "Component";
            this.colComponent.ColumnEdit = this.presetValveColumn;
            this.colComponent.FieldName = "Component";
            this.colComponent.Name = "presetValveColumn";
            // 
            // colValue
            // 
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            // 
            // plotView: the settings grid's view, under the name the preset code plots through
            // 
            this.plotView = this.gridSettings;
            // 
            // EditValve
            // 
            this.ClientSize = new Size(590, 310);
            this.Controls.AddRange(new Control[] { this.lblPreset, this.cbxPreset, this.btnAddNew, this.btnRemove, this.btnClose, this.lblMinLossCoeff, this.txtMinLossCoeff, this.lblMaxLossCoeff, this.txtMaxLossCoeff, this.lblFullyOpenFraction, this.txtFullyOpenFraction, this.lblFullyShutFraction, this.txtFullyShutFraction, this.lblArea, this.txtArea, this.lblDiameter, this.txtDiameter, this.lblDynamicTime, this.txtDynamicTime, this.lblOpenShutFunc, this.cbxOpenShutFunc, this.grdSettings });
            this.Name = "EditValve";
            this.Text = "Edit Valve";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
