// Stand-in for the host's pump conduit (VentsimObjects): the duty the pump is asked for, which the
// host hands to the pump recommendation as its targets.
namespace VentsimObjects;

/// <summary>
/// A pump of the network.
/// </summary>
public partial class Pump
{
    /// <summary>
    /// Gets or sets the duty flow, in m³/s.
    /// </summary>
    public float DutyFlow { get; set; }

    /// <summary>
    /// Gets or sets the duty head, in m.
    /// </summary>
    public float DutyHead { get; set; }
}
