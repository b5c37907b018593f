// Stand-in for the host's check box editor (VuiUtils.Controls.CheckEditControl).
using System;
using System.Windows.Forms;

namespace VuiUtils.Controls;

/// <summary>
/// A check box whose value is its checked state.
/// </summary>
public class CheckEditControl : CheckBox
{
    /// <summary>
    /// Gets a value indicating whether the user changed the box since it was last applied.
    /// </summary>
    public bool IsDirty { get; private set; }

    /// <summary>
    /// Gets or sets the checked state as an object.
    /// </summary>
    public object EditValue
    {
        get => this.Checked;
        set => this.Checked = Convert.ToBoolean(value);
    }

    /// <summary>
    /// Commits the state: clears the dirty mark.
    /// </summary>
    public void ApplyChanges()
    {
        this.IsDirty = false;
    }

    /// <inheritdoc/>
    protected override void OnCheckedChanged(EventArgs e)
    {
        this.IsDirty |= this.ContainsFocus;
        base.OnCheckedChanged(e);
    }
}
