// Stand-in for the host's ventilation object interface (VentsimObjects): a conduit's size and
// resistance.
namespace VentsimObjects;

/// <summary>
/// A conduit of the network with a diameter, an area and a resistance.
/// </summary>
public interface IVentilationObject
{
    /// <summary>
    /// Gets or sets the diameter.
    /// </summary>
    float Diameter { get; set; }

    /// <summary>
    /// Gets or sets the resistance.
    /// </summary>
    float Resistance { get; set; }

    /// <summary>
    /// Gets the cross-section area.
    /// </summary>
    float Area { get; }
}
