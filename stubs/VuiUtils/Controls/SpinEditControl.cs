// Stand-in for the host's numeric spin editor (VuiUtils.Controls.SpinEditControl).
using System;
using System.Windows.Forms;

namespace VuiUtils.Controls;

/// <summary>
/// A numeric editor that knows whether the user changed its value.
/// </summary>
public class SpinEditControl : NumericUpDown
{
    /// <summary>
    /// Initialises a new instance of the <see cref="SpinEditControl"/> class, open to negative and
    /// decimal values until a mask narrows it.
    /// </summary>
    public SpinEditControl()
    {
        this.Minimum = -1000000;
        this.Maximum = 1000000;
        this.DecimalPlaces = 2;
    }

    /// <summary>
    /// Raised whenever the value changes.
    /// </summary>
    public event EventHandler Changed;

    /// <summary>
    /// Gets a value indicating whether the user changed the value since it was last applied.
    /// </summary>
    public bool IsDirty { get; private set; }

    /// <summary>
    /// Gets or sets the value as an object.
    /// </summary>
    public object EditValue
    {
        get => this.Value;
        set => this.Value = Convert.ToDecimal(value);
    }

    /// <summary>
    /// Commits the value: clears the dirty mark.
    /// </summary>
    public void ApplyChanges()
    {
        this.IsDirty = false;
    }

    /// <inheritdoc/>
    protected override void OnValueChanged(EventArgs e)
    {
        this.IsDirty |= this.ContainsFocus || this.UserEdit;
        base.OnValueChanged(e);
        this.Changed?.Invoke(this, e);
    }
}
