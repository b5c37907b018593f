// Stand-in for the host's conduit types (VentsimObjects): conduits, their barrier face and node,
// their scenario, and the model's conduit collection.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace VentsimObjects;

/// <summary>
/// The kinds of conduit.
/// </summary>
public enum ConduitType
{
    Pumps,
    VariablePumps,
}

/// <summary>
/// What a pump holds to.
/// </summary>
public enum BehaviourType
{
    Flows,
    Pressures,
}

/// <summary>
/// A conduit of the network: a pipe, pump or valve between two nodes.
/// </summary>
public interface IConduit
{
    /// <summary>
    /// Gets the face of the conduit at its node.
    /// </summary>
    BarrierFace BarrierFace { get; }

    /// <summary>
    /// Gets the kind of conduit.
    /// </summary>
    ConduitType Type { get; }

    /// <summary>
    /// Gets the id.
    /// </summary>
    int ID { get; }

    /// <summary>
    /// Gets the name.
    /// </summary>
    string Name { get; }
}

/// <summary>
/// A conduit that moves water as a pump does, with a scenario of its own.
/// </summary>
public interface IPumpLikeConduit
{
    /// <summary>
    /// Gets the conduit's scenario volume and events.
    /// </summary>
    ScenarioVolumeAndEvents ScenarioVolumeAndEvents { get; }
}

/// <summary>
/// The face of a conduit at its node.
/// </summary>
public class BarrierFace
{
    /// <summary>
    /// Gets or sets the node.
    /// </summary>
    public Node Node { get; set; } = new();
}

/// <summary>
/// A node of the network, where conduits meet.
/// </summary>
public class Node
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    public int ID { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the node is checked for reporting.
    /// </summary>
    public bool Checked { get; set; }

    /// <summary>
    /// Gets the conduits that meet at the node, joined by <see cref="ConduitCollection"/>.
    /// </summary>
    [XmlIgnore]
    public IEnumerable<IConduit> Conduits { get; internal set; } = new List<IConduit>();
}

/// <summary>
/// The scenario a pump-like conduit runs in.
/// </summary>
public class ScenarioVolumeAndEvents
{
    /// <summary>
    /// Gets or sets the scenario.
    /// </summary>
    public int Scenario { get; set; }
}

/// <summary>
/// The conduits of the model.
/// </summary>
public class ConduitCollection
{
    /// <summary>
    /// Initialises a new instance of the <see cref="ConduitCollection"/> class, and joins the
    /// conduits whose nodes have the same id.
    /// </summary>
    /// <param name="conduits">The conduits.</param>
    public ConduitCollection(IEnumerable<IConduit> conduits)
    {
        this.Conduits = conduits.ToList();
        foreach (var node in this.Conduits.GroupBy(c => c.BarrierFace.Node.ID))
        {
            foreach (var conduit in node)
            {
                conduit.BarrierFace.Node.Conduits = node.ToList();
            }
        }
    }

    /// <summary>
    /// Gets the conduits.
    /// </summary>
    public List<IConduit> Conduits { get; }
}
