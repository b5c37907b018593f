/*
 * Pairs a FixFlowDensityType value with a display name; both are fixed when the object is built
 * and are then read-only.
 */
using VentsimObjects;

namespace Pumpsim.Options;

internal class FixFlowDensityOption
{
    readonly FixFlowDensityType densityType;
    readonly string name;

    public FixFlowDensityOption(FixFlowDensityType type, string name)
    {
        densityType = type;
        this.name = name;
    }

    public FixFlowDensityType FixFlowDensityType => densityType;
    public string Name => name;
}
