// Stand-in for the host's toolkit interface (VuiUtils): the scenarios the host shows.
namespace VuiUtils;

/// <summary>
/// The host's toolkit: the scenarios it shows.
/// </summary>
public partial interface IVentsimToolkit
{
    /// <summary>
    /// Gets the scenario the host shows for nodes.
    /// </summary>
    int NodeScenario { get; }

    /// <summary>
    /// Gets the scenario the host shows for the facility (its aquifers and tanks).
    /// </summary>
    int AquiferScenario { get; }
}
