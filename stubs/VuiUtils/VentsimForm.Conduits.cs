// Stand-in for the host's window base class (VuiUtils.VentsimForm): the host's conduit selection.
using System;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// The base of the host's windows: conduits of the host's selection.
/// </summary>
public partial class VentsimForm
{
    /// <summary>
    /// Gets the host's selected conduit.
    /// </summary>
    /// <returns>The selected conduit, or null when none is (or there is no toolkit).</returns>
    protected IVentilationObject SelectedConduit() => this.Toolkit?.SelectedConduit();

    /// <summary>
    /// Lets the user pick one conduit of the model that passes the filter.
    /// </summary>
    /// <param name="filter">Which conduits are offered.</param>
    /// <param name="title">The title of the picker.</param>
    /// <param name="prompt">The prompt of the picker.</param>
    /// <returns>The picked conduit, or null when cancelled.</returns>
    protected VentsimObject SelectConduit(Func<VentsimObject, bool> filter, string title, string prompt) =>
        this.Toolkit.SelectConduit(filter, title, prompt);
}
