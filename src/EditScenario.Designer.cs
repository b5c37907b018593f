namespace Pumpsim
{
    using System.Windows.Forms;

    partial class EditScenario
    {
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
            this.tbcScenarioSelection = new System.Windows.Forms.TabControl();
            this.tbpScenarios = new System.Windows.Forms.TabPage();
            this.gbxDynamicEvents = new System.Windows.Forms.GroupBox();
            this.dgvDynamicEvents = new System.Windows.Forms.DataGridView();
            this.ScenarioColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkFiltered = new System.Windows.Forms.CheckBox();
            this.btnSelectFilters = new System.Windows.Forms.Button();
            this.tbpReporting = new System.Windows.Forms.TabPage();
            this.rdb_EntireProject = new System.Windows.Forms.RadioButton();
            this.rdb_Node = new System.Windows.Forms.RadioButton();
            this.rdb_Conduit = new System.Windows.Forms.RadioButton();
            this.lblFacilityScenario = new System.Windows.Forms.Label();
            this.cbb_FacilityScenario = new System.Windows.Forms.ComboBox();
            this.lblConduitScenario = new System.Windows.Forms.Label();
            this.cbb_ConduitScenario = new System.Windows.Forms.ComboBox();
            this.nvmrSummaryGraph1 = new VuiUtils.Controls.SummaryGraph();
            this.SuspendLayout();
            // 
            // tbcScenarioSelection
            // 
            this.tbcScenarioSelection.Controls.Add(this.tbpScenarios);
            this.tbcScenarioSelection.Controls.Add(this.tbpReporting);
            this.tbcScenarioSelection.Location = new System.Drawing.Point(8, 8);
            this.tbcScenarioSelection.Name = "tbcScenarioSelection";
            this.tbcScenarioSelection.Size = new System.Drawing.Size(628, 440);
            this.tbcScenarioSelection.SelectedIndexChanged += new System.EventHandler(this.TbcScenarioSelection_IndexChanged);
            // 
            // tbpScenarios
            // 
            this.tbpScenarios.Controls.Add(this.gbxDynamicEvents);
            this.tbpScenarios.Name = "tbpScenarios";
            this.tbpScenarios.Text = "Scenarios";
            // 
            // gbxDynamicEvents
            // 
            this.gbxDynamicEvents.Controls.Add(this.dgvDynamicEvents);
            this.gbxDynamicEvents.Controls.Add(this.chkFiltered);
            this.gbxDynamicEvents.Controls.Add(this.btnSelectFilters);
            this.gbxDynamicEvents.Location = new System.Drawing.Point(6, 6);
            this.gbxDynamicEvents.Name = "gbxDynamicEvents";
            this.gbxDynamicEvents.Size = new System.Drawing.Size(600, 396);
            this.gbxDynamicEvents.Text = "Scenarios";
            // 
            // dgvDynamicEvents
            // 
            this.dgvDynamicEvents.AllowUserToAddRows = false;
            this.dgvDynamicEvents.AllowUserToDeleteRows = false;
            this.dgvDynamicEvents.Columns.Add(this.ScenarioColumn);
            this.dgvDynamicEvents.Location = new System.Drawing.Point(6, 19);
            this.dgvDynamicEvents.Name = "dgvDynamicEvents";
            this.dgvDynamicEvents.ReadOnly = true;
            this.dgvDynamicEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDynamicEvents.Size = new System.Drawing.Size(588, 336);
            this.dgvDynamicEvents.SelectionChanged += new System.EventHandler(this.EditScenario_SelectionChanged);
            // 
            // ScenarioColumn
            // 
            this.ScenarioColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ScenarioColumn.HeaderText = "Scenario";
            this.ScenarioColumn.Name = "ScenarioColumn";
            // 
            // chkFiltered
            // 
            this.chkFiltered.AutoSize = true;
            this.chkFiltered.Location = new System.Drawing.Point(6, 364);
            this.chkFiltered.Name = "chkFiltered";
            this.chkFiltered.Size = new System.Drawing.Size(62, 17);
            this.chkFiltered.Text = "Filtered";
            this.chkFiltered.CheckedChanged += new System.EventHandler(this.Chk_Filtered_CheckedChanged);
            // 
            // btnSelectFilters
            // 
            this.btnSelectFilters.Location = new System.Drawing.Point(474, 360);
            this.btnSelectFilters.Name = "btnSelectFilters";
            this.btnSelectFilters.Size = new System.Drawing.Size(120, 26);
            this.btnSelectFilters.Text = "Select filters...";
            this.btnSelectFilters.Click += new System.EventHandler(this.BtnSelectFilters_Click);
            // 
            // tbpReporting
            // 
            this.tbpReporting.Controls.Add(this.rdb_EntireProject);
            this.tbpReporting.Controls.Add(this.rdb_Node);
            this.tbpReporting.Controls.Add(this.rdb_Conduit);
            this.tbpReporting.Controls.Add(this.lblFacilityScenario);
            this.tbpReporting.Controls.Add(this.cbb_FacilityScenario);
            this.tbpReporting.Controls.Add(this.lblConduitScenario);
            this.tbpReporting.Controls.Add(this.cbb_ConduitScenario);
            this.tbpReporting.Controls.Add(this.nvmrSummaryGraph1);
            this.tbpReporting.Name = "tbpReporting";
            this.tbpReporting.Text = "Reporting";
            // 
            // rdb_EntireProject
            // 
            this.rdb_EntireProject.AutoSize = true;
            this.rdb_EntireProject.Location = new System.Drawing.Point(10, 10);
            this.rdb_EntireProject.Name = "rdb_EntireProject";
            this.rdb_EntireProject.Size = new System.Drawing.Size(95, 17);
            this.rdb_EntireProject.Text = "Entire project";
            this.rdb_EntireProject.CheckedChanged += new System.EventHandler(this.Rdb_EntireNetwork_CheckedChanged);
            // 
            // rdb_Node
            // 
            this.rdb_Node.AutoSize = true;
            this.rdb_Node.Location = new System.Drawing.Point(140, 10);
            this.rdb_Node.Name = "rdb_Node";
            this.rdb_Node.Size = new System.Drawing.Size(55, 17);
            this.rdb_Node.Text = "Node";
            this.rdb_Node.CheckedChanged += new System.EventHandler(this.Rdb_EntireNetwork_CheckedChanged);
            // 
            // rdb_Conduit
            // 
            this.rdb_Conduit.AutoSize = true;
            this.rdb_Conduit.Location = new System.Drawing.Point(240, 10);
            this.rdb_Conduit.Name = "rdb_Conduit";
            this.rdb_Conduit.Size = new System.Drawing.Size(65, 17);
            this.rdb_Conduit.Text = "Conduit";
            this.rdb_Conduit.CheckedChanged += new System.EventHandler(this.Rdb_EntireNetwork_CheckedChanged);
            // 
            // lblFacilityScenario
            // 
            this.lblFacilityScenario.AutoSize = true;
            this.lblFacilityScenario.Location = new System.Drawing.Point(10, 44);
            this.lblFacilityScenario.Name = "lblFacilityScenario";
            this.lblFacilityScenario.Size = new System.Drawing.Size(90, 13);
            this.lblFacilityScenario.Text = "Facility scenario";
            // 
            // cbb_FacilityScenario
            // 
            this.cbb_FacilityScenario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_FacilityScenario.Location = new System.Drawing.Point(130, 40);
            this.cbb_FacilityScenario.Name = "cbb_FacilityScenario";
            this.cbb_FacilityScenario.Size = new System.Drawing.Size(150, 21);
            this.cbb_FacilityScenario.SelectionChangeCommitted += new System.EventHandler(this.Cbb_ScenarioIndexChanged);
            // 
            // lblConduitScenario
            // 
            this.lblConduitScenario.AutoSize = true;
            this.lblConduitScenario.Location = new System.Drawing.Point(300, 44);
            this.lblConduitScenario.Name = "lblConduitScenario";
            this.lblConduitScenario.Size = new System.Drawing.Size(90, 13);
            this.lblConduitScenario.Text = "Conduit scenario";
            // 
            // cbb_ConduitScenario
            // 
            this.cbb_ConduitScenario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_ConduitScenario.Location = new System.Drawing.Point(420, 40);
            this.cbb_ConduitScenario.Name = "cbb_ConduitScenario";
            this.cbb_ConduitScenario.Size = new System.Drawing.Size(150, 21);
            this.cbb_ConduitScenario.SelectionChangeCommitted += new System.EventHandler(this.Cbb_ScenarioIndexChanged);
            // 
            // nvmrSummaryGraph1
            // 
            this.nvmrSummaryGraph1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nvmrSummaryGraph1.Location = new System.Drawing.Point(10, 76);
            this.nvmrSummaryGraph1.Name = "nvmrSummaryGraph1";
            this.nvmrSummaryGraph1.Size = new System.Drawing.Size(596, 326);
            // 
            // EditScenario
            // 
            this.ClientSize = new System.Drawing.Size(644, 490);
            this.Controls.Add(this.tbcScenarioSelection);
            this.KeyPreview = true;
            this.Name = "EditScenario";
            this.Text = "Scenarios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tbcScenarioSelection;
        private System.Windows.Forms.TabPage tbpScenarios;
        private System.Windows.Forms.GroupBox gbxDynamicEvents;
        private System.Windows.Forms.DataGridView dgvDynamicEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScenarioColumn;
        private System.Windows.Forms.CheckBox chkFiltered;
        private System.Windows.Forms.Button btnSelectFilters;
        private System.Windows.Forms.TabPage tbpReporting;
        private System.Windows.Forms.RadioButton rdb_EntireProject;
        private System.Windows.Forms.RadioButton rdb_Node;
        private System.Windows.Forms.RadioButton rdb_Conduit;
        private System.Windows.Forms.Label lblFacilityScenario;
        private System.Windows.Forms.ComboBox cbb_FacilityScenario;
        private System.Windows.Forms.Label lblConduitScenario;
        private System.Windows.Forms.ComboBox cbb_ConduitScenario;
        private VuiUtils.Controls.SummaryGraph nvmrSummaryGraph1;

    }
}
