// Stand-in for the host's OK/Cancel dialog base (VuiUtils.VentsimEditDialog).
using System;
using System.Windows.Forms;

namespace VuiUtils;

/// <summary>
/// A dialog with OK and Cancel buttons wired to virtual handlers.
/// </summary>
public partial class VentsimEditDialog : VentsimForm
{
    /// <summary>
    /// The OK button.
    /// </summary>
    protected Button btnOK;

    /// <summary>
    /// The Cancel button.
    /// </summary>
    protected Button btnCancel;

    /// <summary>
    /// Initialises a new instance of the <see cref="VentsimEditDialog"/> class.
    /// </summary>
    public VentsimEditDialog()
    {
        this.btnOK = new Button { Text = "OK", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        this.btnCancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        buttons.Controls.Add(this.btnCancel);
        buttons.Controls.Add(this.btnOK);
        this.Controls.Add(buttons);
        this.btnOK.Click += (sender, e) => this.btnOK_Click(sender, e);
        this.btnCancel.Click += (sender, e) => this.btnCancel_Click(sender, e);
        this.AcceptButton = this.btnOK;
        this.CancelButton = this.btnCancel;
    }

    /// <summary>
    /// Initialises a new instance of the <see cref="VentsimEditDialog"/> class.
    /// </summary>
    /// <param name="toolkit">The toolkit.</param>
    public VentsimEditDialog(IVentsimToolkit toolkit)
        : this()
    {
        this.Toolkit = toolkit;
    }

    /// <summary>
    /// Closes the dialog with OK.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    protected virtual void btnOK_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Closes the dialog with Cancel.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    protected virtual void btnCancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }
}
