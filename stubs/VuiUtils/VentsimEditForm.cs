// Stand-in for the host's edit-window base (VuiUtils.VentsimEditForm).
using System;
using System.Windows.Forms;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// An edit window over the host's selection, with Apply, OK and Cancel buttons.
/// </summary>
public partial class VentsimEditForm : VentsimForm
{
    /// <summary>
    /// The OK button.
    /// </summary>
    protected Button btnOk;

    /// <summary>
    /// The Cancel button.
    /// </summary>
    protected Button btnCancel;

    /// <summary>
    /// The Apply button.
    /// </summary>
    protected Button btnApply;

    /// <summary>
    /// Initialises a new instance of the <see cref="VentsimEditForm"/> class.
    /// </summary>
    public VentsimEditForm()
    {
        this.btnOk = new Button { Text = "OK" };
        this.btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        this.btnApply = new Button { Text = "Apply" };
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        buttons.Controls.Add(this.btnCancel);
        buttons.Controls.Add(this.btnOk);
        buttons.Controls.Add(this.btnApply);
        this.Controls.Add(buttons);
        this.btnOk.Click += (sender, e) => this.btnOk_Click(sender, e);
        this.btnCancel.Click += (sender, e) => this.btnCancel_Click(sender, e);
        this.btnApply.Click += (sender, e) => this.ApplyChanges();
        this.FormClosing += (sender, e) => this.Form_Closing(sender, e);
    }

    /// <summary>
    /// Initialises a new instance of the <see cref="VentsimEditForm"/> class.
    /// </summary>
    /// <param name="toolkit">The toolkit.</param>
    /// <param name="ownerHandle">The host window that owns this one.</param>
    public VentsimEditForm(IVentsimToolkit toolkit, IntPtr ownerHandle)
        : this()
    {
        this.Initialise(toolkit);
        this.Initialize(ownerHandle);
    }

    /// <summary>
    /// Initialises a new instance of the <see cref="VentsimEditForm"/> class.
    /// </summary>
    /// <param name="toolkit">The toolkit.</param>
    /// <param name="presetType">The kind of object edited.</param>
    /// <param name="ownerHandle">The host window that owns this one.</param>
    public VentsimEditForm(IVentsimToolkit toolkit, PresetType presetType, IntPtr ownerHandle)
        : this(toolkit, ownerHandle)
    {
        this.PresetType = presetType;
    }

    /// <summary>
    /// Gets the kind of object edited.
    /// </summary>
    protected PresetType PresetType { get; private set; }

    /// <summary>
    /// Gets the host window that owns this one.
    /// </summary>
    protected IntPtr OwnerHandle { get; private set; }

    /// <summary>
    /// Keeps the host window that owns this one.
    /// </summary>
    /// <param name="ownerHandle">The owner's handle.</param>
    protected void Initialize(IntPtr ownerHandle)
    {
        this.OwnerHandle = ownerHandle;
    }

    /// <summary>
    /// Applies and closes.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    protected virtual void btnOk_Click(object sender, EventArgs e)
    {
        this.ApplyChanges();
        this.Close();
    }

    /// <summary>
    /// Rolls back and closes.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    protected virtual void btnCancel_Click(object sender, EventArgs e)
    {
        this.Rollback();
        this.Close();
    }

    /// <summary>
    /// Handles the form closing.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    protected virtual void Form_Closing(object sender, FormClosingEventArgs e)
    {
    }
}
