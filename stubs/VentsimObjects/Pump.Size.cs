// Stand-in for the host's pump conduit (VentsimObjects): its diameter, area and resistance.
using System;

namespace VentsimObjects;

/// <summary>
/// A pump of the network, as a conduit with a size and a resistance.
/// </summary>
public partial class Pump : IVentilationObject
{
    /// <inheritdoc/>
    public float Diameter { get; set; }

    /// <inheritdoc/>
    public float Resistance { get; set; }

    /// <summary>
    /// Gets the cross-section area of a round conduit of <see cref="Diameter"/>.
    /// </summary>
    public float Area => (float)(Math.PI * this.Diameter * this.Diameter / 4);
}
