// Stand-in for the host's drop-down list editor (VuiUtils.Controls.ComboEditControl).
using System;
using System.Windows.Forms;

namespace VuiUtils.Controls;

/// <summary>
/// A drop-down list whose value is the selected item.
/// </summary>
public class ComboEditControl : ComboBox
{
    /// <summary>
    /// Initialises a new instance of the <see cref="ComboEditControl"/> class.
    /// </summary>
    public ComboEditControl()
    {
        this.DropDownStyle = ComboBoxStyle.DropDownList;
    }

    /// <summary>
    /// Gets a value indicating whether the user changed the selection since it was last applied.
    /// </summary>
    public bool IsDirty { get; private set; }

    /// <summary>
    /// Gets or sets the selected item.
    /// </summary>
    public object EditValue
    {
        get => this.SelectedItem;
        set => this.SelectedItem = value;
    }

    /// <summary>
    /// Commits the selection: clears the dirty mark.
    /// </summary>
    public void ApplyChanges()
    {
        this.IsDirty = false;
    }

    /// <inheritdoc/>
    protected override void OnSelectedIndexChanged(EventArgs e)
    {
        this.IsDirty |= this.ContainsFocus;
        base.OnSelectedIndexChanged(e);
    }
}
