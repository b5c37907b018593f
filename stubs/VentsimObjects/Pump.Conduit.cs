// Stand-in for the host's pump conduit (VentsimObjects): the pump as a conduit with a scenario.
namespace VentsimObjects;

/// <summary>
/// A pump of the network, as a conduit.
/// </summary>
public partial class Pump : IConduit, IPumpLikeConduit
{
    /// <summary>
    /// Gets or sets the face of the pump at its node.
    /// </summary>
    public BarrierFace BarrierFace { get; set; } = new();

    /// <summary>
    /// Gets or sets the kind of conduit.
    /// </summary>
    public ConduitType Type { get; set; }

    /// <summary>
    /// Gets or sets what the pump holds to.
    /// </summary>
    public BehaviourType BehaviourType { get; set; }

    /// <summary>
    /// Gets or sets the pump's scenario volume and events.
    /// </summary>
    public ScenarioVolumeAndEvents ScenarioVolumeAndEvents { get; set; } = new();
}
