// Stand-in for the host's edit-window base (VuiUtils.VentsimEditForm): the preset combo, the
// common fields, the unit labels and the preset notices that the device and valve editors use.
using System;
using System.Collections;
using System.Windows.Forms;
using VentsimObjects;
using VentsimObjects.PipeSim;

namespace VuiUtils;

/// <summary>
/// An edit window over the host's selection, with Apply, OK and Cancel buttons.
/// </summary>
public partial class VentsimEditForm
{
    /// <summary>
    /// The combo of the presets of the edited object's kind; the deriving window creates it.
    /// </summary>
    protected ComboBox cbxPreset;

    /// <summary>
    /// Tells the window that the presets of a kind have changed; the base has nothing to update.
    /// </summary>
    /// <param name="presetType">The kind of the changed presets.</param>
    public virtual void PresetsUpdated(PresetType presetType)
    {
    }

    /// <summary>
    /// Shows the fields that every edited object has, its id, kind and name, in the title.
    /// </summary>
    /// <param name="item">The edited object.</param>
    protected void BindCommonFields(ISelectableObject item)
    {
        this.Text = item.ToString();
    }

    /// <summary>
    /// Labels the values with the model's units; the base has no values of its own.
    /// </summary>
    protected virtual void SetUnits()
    {
    }

    /// <summary>
    /// Fills <see cref="cbxPreset"/> with the presets of the edited object's kind, in order, by
    /// name. The combo follows the model's list as presets are added or removed.
    /// </summary>
    protected virtual void SetupPresetSelectors()
    {
        IList presets = this.SelectedObject switch
        {
            DemandDevice => this.Toolkit.Model.DemandDevices,
            Valve => this.Toolkit.Model.Valves.Presets,
            _ => null,
        };

        if (presets != null && this.cbxPreset.DataSource != presets)
        {
            this.cbxPreset.DisplayMember = nameof(VentsimObject.Name);
            this.cbxPreset.DataSource = presets;
        }
    }

    /// <summary>
    /// Labels the values with the model's units when the window loads.
    /// </summary>
    /// <param name="e">The event arguments.</param>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        this.SetUnits();
    }
}
