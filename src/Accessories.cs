using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using VuiUtils;

using VentsimObjects;

namespace Pumpsim;

/// <summary>
/// The accessories dialog: the pumps-and-fans configuration for editing, and the pumps
/// to choose from. On OK the chosen pump's name is in <see cref="SelectedPropertyName"/>.
/// </summary>
internal class Accessories : VentsimEditDialog
{
    private System.Windows.Forms.DataGridView grdConfig;
    private System.Windows.Forms.Label lblPumps;
    private System.Windows.Forms.ListBox lstPumps;

    /// <summary>
    /// A constructor that takes an IVentsimToolkit pointer and the preset type.
    /// </summary>
    /// <param name="toolkit"></param>
    /// <param name="presetType"></param>
    public Accessories(IVentsimToolkit toolkit, PresetType presetType)
        : base(toolkit)
    {
        InitializeComponent();
        this.Text = presetType + " accessories";
    }

    /// <summary>
    /// The pumps-and-fans configuration being edited: copies of the given entries
    /// </summary>
    public BindingList<ConfigPumpsandFans> ConfigPumpsAndFans
    {
        get => this.grdConfig.DataSource as BindingList<ConfigPumpsandFans>;
        set => this.grdConfig.DataSource = new BindingList<ConfigPumpsandFans>(value.Select(c => new ConfigPumpsandFans { Name = c.Name, Curve = c.Curve }).ToList());
    }

    /// <summary>
    /// The pumps to choose from
    /// </summary>
    public BindingList<Pump> Pipes
    {
        set => this.lstPumps.DataSource = value;
    }

    /// <summary>
    /// The name of the pump chosen when the dialog opens
    /// </summary>
    public string PropertyName
    {
        set => this.lstPumps.SelectedIndex = this.lstPumps.FindStringExact(value);
    }

    /// <summary>
    /// The name of the chosen pump, empty when none is chosen
    /// </summary>
    public string SelectedPropertyName => (this.lstPumps.SelectedItem as Pump)?.Name ?? "";

    private void InitializeComponent()
    {
        this.grdConfig = new System.Windows.Forms.DataGridView();
        this.lblPumps = new System.Windows.Forms.Label();
        this.lstPumps = new System.Windows.Forms.ListBox();
        this.SuspendLayout();
        // 
        // grdConfig
        // 
        this.grdConfig.AllowUserToAddRows = false;
        this.grdConfig.Location = new System.Drawing.Point(12, 12);
        this.grdConfig.Name = "grdConfig";
        this.grdConfig.Size = new System.Drawing.Size(300, 200);
        // 
        // lblPumps
        // 
        this.lblPumps.AutoSize = true;
        this.lblPumps.Location = new System.Drawing.Point(324, 12);
        this.lblPumps.Name = "lblPumps";
        this.lblPumps.Text = "Pumps";
        // 
        // lstPumps
        // 
        this.lstPumps.DisplayMember = "Name";
        this.lstPumps.Location = new System.Drawing.Point(324, 32);
        this.lstPumps.Name = "lstPumps";
        this.lstPumps.Size = new System.Drawing.Size(160, 180);
        // 
        // Accessories
        // 
        this.ClientSize = new System.Drawing.Size(496, 260);
        this.Controls.Add(this.lstPumps);
        this.Controls.Add(this.lblPumps);
        this.Controls.Add(this.grdConfig);
        this.Name = "Accessories";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
