// Stand-in for the host's units library (VUI.UnitsSystems): the model's unit of length.
namespace VUI.UnitsSystems;

/// <summary>
/// The units the model shows its values in.
/// </summary>
public class UnitsSystem
{
    /// <summary>
    /// Gets or sets the unit of length.
    /// </summary>
    public LengthUnit LengthUnit { get; set; } = new();
}

/// <summary>
/// A unit of length.
/// </summary>
public class LengthUnit
{
    /// <summary>
    /// Gets or sets the base unit, whose name is the symbol shown.
    /// </summary>
    public LengthBaseUnit LengthBaseUnit { get; set; }
}

/// <summary>
/// The base units of length, named by their symbols.
/// </summary>
public enum LengthBaseUnit
{
    m,
    ft,
}
