// Stand-in for the host's titled panel (VuiUtils.Controls.TitledPanel).
using System.Windows.Forms;

namespace VuiUtils.Controls;

/// <summary>
/// A panel with a title along its top edge.
/// </summary>
public class TitledPanel : GroupBox
{
    /// <summary>
    /// Gets or sets the title.
    /// </summary>
    public string Title
    {
        get => this.Text;
        set => this.Text = value;
    }
}
