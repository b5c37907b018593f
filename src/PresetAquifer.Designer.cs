namespace Pumpsim
{
    using System.Windows.Forms;

    partial class PresetAquifer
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
            this.lbxPresetList = new System.Windows.Forms.ListBox();
            this.dgvStats = new System.Windows.Forms.DataGridView();
            this.clmX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rgbxGraph = new System.Windows.Forms.Panel();
            this.btnPark = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStats)).BeginInit();
            this.SuspendLayout();
            // 
            // lbxPresetList
            // 
            this.lbxPresetList.DisplayMember = "Name";
            this.lbxPresetList.ValueMember = "Index";
            this.lbxPresetList.Location = new System.Drawing.Point(12, 12);
            this.lbxPresetList.Name = "lbxPresetList";
            this.lbxPresetList.Size = new System.Drawing.Size(150, 316);
            this.lbxPresetList.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // dgvStats
            // 
            this.dgvStats.AllowUserToAddRows = false;
            this.dgvStats.AllowUserToDeleteRows = false;
            this.dgvStats.AutoGenerateColumns = false;
            this.dgvStats.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clmX, this.clmY, this.clmUnit });
            this.dgvStats.Location = new System.Drawing.Point(170, 12);
            this.dgvStats.Name = "dgvStats";
            this.dgvStats.RowHeadersVisible = false;
            this.dgvStats.Size = new System.Drawing.Size(260, 280);
            this.dgvStats.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnCellValidation);
            this.dgvStats.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellEnter);
            // 
            // clmX
            // 
            this.clmX.DataPropertyName = "X";
            this.clmX.HeaderText = "Flow (L/s)";
            this.clmX.Name = "clmX";
            this.clmX.Width = 80;
            // 
            // clmY
            // 
            this.clmY.DataPropertyName = "Y";
            this.clmY.HeaderText = "Level (m)";
            this.clmY.Name = "clmY";
            this.clmY.Width = 80;
            // 
            // clmUnit
            // 
            this.clmUnit.HeaderText = "Level (display)";
            this.clmUnit.Name = "clmUnit";
            this.clmUnit.Width = 90;
            // 
            // rgbxGraph
            // 
            this.rgbxGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rgbxGraph.Location = new System.Drawing.Point(438, 12);
            this.rgbxGraph.Name = "rgbxGraph";
            this.rgbxGraph.Size = new System.Drawing.Size(320, 316);
            // 
            // btnPark
            // 
            this.btnPark.Location = new System.Drawing.Point(170, 300);
            this.btnPark.Name = "btnPark";
            this.btnPark.Size = new System.Drawing.Size(75, 28);
            this.btnPark.Text = "Park";
            this.btnPark.Click += new System.EventHandler(this.OnParkClick);
            // 
            // PresetAquifer
            // 
            this.ClientSize = new System.Drawing.Size(770, 376);
            this.Controls.Add(this.btnPark);
            this.Controls.Add(this.rgbxGraph);
            this.Controls.Add(this.dgvStats);
            this.Controls.Add(this.lbxPresetList);
            this.Name = "PresetAquifer";
            this.Text = "Aquifer Presets";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStats)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ListBox lbxPresetList;
        private DataGridView dgvStats;
        private DataGridViewTextBoxColumn clmX;
        private DataGridViewTextBoxColumn clmY;
        private DataGridViewTextBoxColumn clmUnit;
        private Panel rgbxGraph;
        private Button btnPark;
    }
}
