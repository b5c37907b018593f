// Stand-in for the host's water source type editor (VuiUtils.Controls): a drop-down list of the
// offered kinds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VentsimObjects;

namespace VuiUtils.Controls;

/// <summary>
/// Picks a <see cref="WaterSourceType"/> from the offered kinds.
/// </summary>
public class WaterSourceTypeSwitch : ComboBox
{
    private WaterSourceType value;

    /// <summary>
    /// Initialises a new instance of the <see cref="WaterSourceTypeSwitch"/> class.
    /// </summary>
    public WaterSourceTypeSwitch()
    {
        this.DropDownStyle = ComboBoxStyle.DropDownList;
    }

    /// <summary>
    /// Sets the kinds offered; the value is kept.
    /// </summary>
    public List<WaterSourceType> Keys
    {
        set
        {
            this.Items.Clear();
            this.Items.AddRange(value.Cast<object>().ToArray());
            this.SelectedItem = this.value;
        }
    }

    /// <summary>
    /// Gets or sets the kind shown.
    /// </summary>
    public WaterSourceType Value
    {
        get => this.value;
        set
        {
            this.value = value;
            this.SelectedItem = value;
        }
    }

    /// <inheritdoc/>
    protected override void OnSelectedIndexChanged(EventArgs e)
    {
        if (this.SelectedItem is WaterSourceType picked)
        {
            this.value = picked;
        }

        base.OnSelectedIndexChanged(e);
    }
}
