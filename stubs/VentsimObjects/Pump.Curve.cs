// Stand-in for the host's pump conduit (VentsimObjects): the preset it uses and its curve.
using System.Collections.Generic;

namespace VentsimObjects;

/// <summary>
/// A pump: the preset it uses and its curve.
/// </summary>
public partial class Pump
{
    /// <summary>
    /// Gets or sets the <see cref="PumpPreset.Index"/> of the preset the pump uses; -1 for none.
    /// </summary>
    public int PresetIndex { get; set; } = -1;

    /// <summary>
    /// Gets or sets the pump's curve, by rising flow.
    /// </summary>
    public List<PumpCurvePoint> Curve { get; set; } = new();

    /// <summary>
    /// Gets a value indicating whether the pump has curve points.
    /// </summary>
    public bool HasCurves => this.Curve.Count > 0;
}
