// Stand-in for the host application's info window (Main.tools.InfoDialog).
using System.Drawing;
using System.Windows.Forms;

namespace Main.tools;

/// <summary>
/// A window that tells the program's name and version.
/// </summary>
public class InfoDialog : Form
{
    /// <summary>
    /// Initialises a new instance of the <see cref="InfoDialog"/> class.
    /// </summary>
    public InfoDialog()
    {
        this.Text = "Info";
        this.ClientSize = new Size(320, 100);
        this.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = $"{Application.ProductName} {Application.ProductVersion}" });
    }
}
