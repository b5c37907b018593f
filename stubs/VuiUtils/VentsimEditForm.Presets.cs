// Stand-in for the host's edit-window base (VuiUtils.VentsimEditForm): the preset selectors and
// the unit labels, which the window sets when it loads.
using System;

namespace VuiUtils;

/// <summary>
/// The preset and unit part of the edit-window base.
/// </summary>
public partial class VentsimEditForm
{
    /// <summary>
    /// Fills the preset selectors; the base window has none.
    /// </summary>
    protected virtual void SetupPresetSelectors()
    {
    }

    /// <summary>
    /// Labels the controls with their units; the base window has none.
    /// </summary>
    protected virtual void SetUnits()
    {
    }

    /// <summary>
    /// Labels the units, then loads.
    /// </summary>
    /// <param name="e">The event arguments.</param>
    protected override void OnLoad(EventArgs e)
    {
        this.SetUnits();
        base.OnLoad(e);
    }
}
