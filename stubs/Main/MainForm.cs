// Stand-in for the host application's main window (Main.tools.MainForm): a menu with one item
// per window of the program, and the list of the model's objects, whose selection is the
// toolkit's selection.
using System;
using System.Linq;
using System.Windows.Forms;
using VentsimObjects;
using VuiUtils;

namespace Main.tools;

/// <summary>
/// The host's main window.
/// </summary>
public partial class MainForm : Form, IVentsimApp
{
    private readonly MenuStrip menu = new();
    private readonly ToolStripMenuItem windowsMenu = new("Windows");
    private readonly ListBox objectList = new() { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
    private readonly StatusStrip status = new();
    private readonly ToolStripStatusLabel statusLabel = new();

    /// <summary>
    /// Initialises a new instance of the <see cref="MainForm"/> class.
    /// </summary>
    /// <param name="toolkit">The toolkit whose model is shown.</param>
    public MainForm(VentsimToolkit toolkit)
    {
        Instance = this;
        this.Toolkit = toolkit;
        this.Text = "Pumpsim";
        this.Width = 640;
        this.Height = 480;
        this.menu.Items.Add(this.windowsMenu);
        this.status.Items.Add(this.statusLabel);
        this.Controls.Add(this.objectList);
        this.Controls.Add(this.menu);
        this.Controls.Add(this.status);
        this.MainMenuStrip = this.menu;
        this.objectList.SelectedIndexChanged += (sender, e) =>
        {
            this.Toolkit.Selection.Clear();
            this.Toolkit.Selection.AddRange(this.objectList.SelectedItems.Cast<VentsimObject>().Select(o => o.ID));
        };
        this.RefreshObjects();
    }

    /// <summary>
    /// Gets the host's main window.
    /// </summary>
    public static MainForm Instance { get; private set; }

    /// <summary>
    /// Gets the toolkit.
    /// </summary>
    public VentsimToolkit Toolkit { get; }

    /// <summary>
    /// Gets the objects the list shows.
    /// </summary>
    public ListBox ObjectList => this.objectList;

    /// <summary>
    /// Sets the text of the status bar.
    /// </summary>
    public string StatusText
    {
        set => this.statusLabel.Text = value;
    }

    /// <summary>
    /// Gets the window that lists the model's objects: this one.
    /// </summary>
    public Form ProjectDockForm => this;

    /// <summary>
    /// Handles a key pressed in a window; the stand-in host has no shortcut keys.
    /// </summary>
    /// <param name="keyCode">The key.</param>
    public void Keydown(int keyCode)
    {
    }

    /// <summary>
    /// Lists the model's objects again and redraws.
    /// </summary>
    public override void Refresh()
    {
        this.RefreshObjects();
        base.Refresh();
    }

    /// <summary>
    /// Adds a menu item that opens a window.
    /// </summary>
    /// <param name="text">The item's text.</param>
    /// <param name="open">Opens the window.</param>
    /// <returns>The menu item.</returns>
    public ToolStripMenuItem AddWindow(string text, Action open)
    {
        var item = new ToolStripMenuItem(text, null, (sender, e) => open());
        this.windowsMenu.DropDownItems.Add(item);
        return item;
    }

    /// <summary>
    /// Lists the model's objects again.
    /// </summary>
    public void RefreshObjects()
    {
        this.objectList.Items.Clear();
        this.objectList.Items.AddRange(this.Toolkit.Model?.AllObjects().ToArray<object>() ?? new object[0]);
    }
}
