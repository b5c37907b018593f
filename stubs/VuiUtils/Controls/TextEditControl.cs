// Stand-in for the host's text editor (VuiUtils.Controls.TextEditControl).
using System;
using System.Windows.Forms;

namespace VuiUtils.Controls;

/// <summary>
/// A text box whose value is its text.
/// </summary>
public class TextEditControl : TextBox
{
    /// <summary>
    /// Gets a value indicating whether the user changed the text since it was last applied.
    /// </summary>
    public bool IsDirty { get; private set; }

    /// <summary>
    /// Gets or sets the text as an object.
    /// </summary>
    public object EditValue
    {
        get => this.Text;
        set => this.Text = Convert.ToString(value);
    }

    /// <summary>
    /// Commits the text: clears the dirty mark.
    /// </summary>
    public void ApplyChanges()
    {
        this.IsDirty = false;
    }

    /// <inheritdoc/>
    protected override void OnTextChanged(EventArgs e)
    {
        this.IsDirty |= this.ContainsFocus;
        base.OnTextChanged(e);
    }
}
