// Stand-in for the host's model points (VentsimObjects): positions with data values.
using System.Collections.Generic;

namespace VentsimObjects;

/// <summary>
/// A point of the model at a local position, carrying named data values.
/// </summary>
public class ModelPoint : VentsimObject
{
    /// <summary>
    /// Gets or sets the east position in metres.
    /// </summary>
    public double X { get; set; }

    /// <summary>
    /// Gets or sets the north position in metres.
    /// </summary>
    public double Y { get; set; }

    /// <summary>
    /// Gets or sets the elevation in metres.
    /// </summary>
    public double Z { get; set; }

    /// <summary>
    /// Gets or sets the point's data values.
    /// </summary>
    public List<ModelPointValue> Values { get; set; } = new();
}

/// <summary>
/// A named data value of a <see cref="ModelPoint"/>.
/// </summary>
public class ModelPointValue
{
    /// <summary>
    /// Gets or sets the value's name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    public string Value { get; set; }
}
