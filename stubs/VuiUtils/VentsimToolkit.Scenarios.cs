// Stand-in for the host application's toolkit: the scenarios it shows, from the model's
// reporting settings.
namespace VuiUtils;

/// <summary>
/// The host's toolkit: the scenarios it shows.
/// </summary>
public partial class VentsimToolkit
{
    /// <summary>
    /// Gets the scenario the host shows for nodes: the one reported by node.
    /// </summary>
    public int NodeScenario => this.Model.SettingsReporting.SelectedScenarioByNode;

    /// <summary>
    /// Gets the scenario the host shows for the facility: the one reported for the entire network.
    /// </summary>
    public int AquiferScenario => this.Model.SettingsReporting.SelectedScenarioEntireNetwork;
}
