// Stand-in for the host's pump preset (VentsimObjects): a pump model's make, kind, duty and curve.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VentsimObjects;

/// <summary>
/// A pump preset: the make, kind, duty point and curve of a pump model.
/// </summary>
public partial class PumpPreset
{
    /// <summary>
    /// Gets or sets the index of the preset in the model's list.
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the preset is offered.
    /// </summary>
    public bool Active { get; set; } = true;

    /// <summary>
    /// Gets or sets the kind of pump.
    /// </summary>
    public PumpType PumpType { get; set; }

    /// <summary>
    /// Gets or sets the maker.
    /// </summary>
    public PumpManufacturer Manufacturer { get; set; }

    /// <summary>
    /// Gets or sets the duty flow, in m³/s.
    /// </summary>
    public float Flow { get; set; }

    /// <summary>
    /// Gets or sets the duty head, in m.
    /// </summary>
    public float Head { get; set; }

    /// <summary>
    /// Gets or sets the duty power, in kW.
    /// </summary>
    public float Power { get; set; }

    /// <summary>
    /// Gets or sets the curve at full speed, by rising flow.
    /// </summary>
    public List<PumpCurvePoint> Curve { get; set; } = new();

    /// <inheritdoc/>
    public override string ToString() => this.Name;
}

/// <summary>
/// One point of a pump curve.
/// </summary>
public class PumpCurvePoint
{
    /// <summary>
    /// Gets or sets the flow, in m³/s.
    /// </summary>
    [XmlAttribute]
    public float Flow { get; set; }

    /// <summary>
    /// Gets or sets the head, in m.
    /// </summary>
    [XmlAttribute]
    public float Head { get; set; }

    /// <summary>
    /// Gets or sets the power, in kW.
    /// </summary>
    [XmlAttribute]
    public float Power { get; set; }

    /// <summary>
    /// Gets or sets the efficiency, in percent.
    /// </summary>
    [XmlAttribute]
    public float Efficiency { get; set; }
}
