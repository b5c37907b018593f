// Stand-in for enums of the host's data model (VentsimObjects).
namespace VentsimObjects;

/// <summary>
/// The shapes the tank diagram draws.
/// </summary>
public enum TankSize
{
    MaximumTall,
    MaximumWide,
}

/// <summary>
/// How a fixed flow's density is taken.
/// </summary>
public enum FixFlowDensityType
{
    Fixed,
    Natural,
}

/// <summary>
/// The kinds of object that have presets.
/// </summary>
public enum PresetType
{
    Pump,
    DemandDevice,
    Valve,
}

/// <summary>
/// The kinds of pump.
/// </summary>
public enum PumpType
{
    Exhaust,
    Booster,
    Submersible,
}

/// <summary>
/// The makers of pumps.
/// </summary>
public enum PumpManufacturer
{
    Unspecified,
    Northfield,
    Westbrook,
    Eastgate,
}
