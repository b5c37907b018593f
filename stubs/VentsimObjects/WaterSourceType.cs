// Stand-in for the host's kinds of water source (VentsimObjects.WaterSourceType).
namespace VentsimObjects;

/// <summary>
/// How a water source takes its heat out.
/// </summary>
public enum WaterSourceType
{
    SurfaceCooling,
    HeatExchanger,
}
