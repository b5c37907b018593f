// Stand-in for the host's water source (VentsimObjects): an aquifer's curve, and the aquifers of
// the model (VentsimObjects.AquiferCollection).
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VentsimObjects;

/// <summary>
/// A water source of the model; an aquifer has a curve.
/// </summary>
public partial class WaterSource : ISelectableObject
{
    /// <summary>
    /// Gets or sets the points of the aquifer's curve, by rising flow.
    /// </summary>
    public List<CurvePoint> Curves { get; set; } = new();

    /// <summary>
    /// Puts back the values last applied: the curve points are changed in place as they are
    /// edited, so there is nothing unapplied to put back.
    /// </summary>
    public void ApplyRollback()
    {
    }
}

/// <summary>
/// One point of an aquifer's curve.
/// </summary>
public class CurvePoint
{
    /// <summary>
    /// Gets or sets the flow drawn from the aquifer, in L/s.
    /// </summary>
    [XmlAttribute]
    public double X { get; set; }

    /// <summary>
    /// Gets or sets the pumping level at that flow, in m.
    /// </summary>
    [XmlAttribute]
    public double Y { get; set; }
}

/// <summary>
/// The aquifers of the model.
/// </summary>
public class AquiferCollection : IEnumerable<WaterSource>
{
    /// <summary>
    /// Gets the aquifers, in order.
    /// </summary>
    public List<WaterSource> Aquifers { get; } = new();

    /// <summary>
    /// Adds an aquifer.
    /// </summary>
    /// <param name="aquifer">The aquifer.</param>
    public void Add(WaterSource aquifer) => this.Aquifers.Add(aquifer);

    /// <inheritdoc/>
    public IEnumerator<WaterSource> GetEnumerator() => this.Aquifers.GetEnumerator();

    /// <inheritdoc/>
    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
}
