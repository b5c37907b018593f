// Stand-in for the host's toolkit interface (VuiUtils): the selected conduit and picking one.
using System;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// The host's toolkit: conduits of the selection.
/// </summary>
public partial interface IVentsimToolkit
{
    /// <summary>
    /// Gets the selected conduit.
    /// </summary>
    /// <returns>The first selected conduit, or null.</returns>
    IVentilationObject SelectedConduit();

    /// <summary>
    /// Lets the user pick one conduit of the model that passes the filter.
    /// </summary>
    /// <param name="filter">Which conduits are offered.</param>
    /// <param name="title">The title of the picker.</param>
    /// <param name="prompt">The prompt of the picker.</param>
    /// <returns>The picked conduit, or null when cancelled.</returns>
    VentsimObject SelectConduit(Func<VentsimObject, bool> filter, string title, string prompt);
}
