// Stand-in for an entry of the host's pumps-and-fans configuration (VentsimObjects).
namespace VentsimObjects;

/// <summary>
/// An entry of the pumps-and-fans configuration: the curve a pump is set to.
/// </summary>
public class ConfigPumpsandFans
{
    /// <summary>
    /// Gets or sets the name of the pump (and of its preset).
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the name of the pump's curve in use: Head, Power or Efficiency.
    /// </summary>
    public string Curve { get; set; }
}
