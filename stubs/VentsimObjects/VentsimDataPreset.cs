// Stand-in for the host's preset data (VentsimObjects.VentsimDataPreset): the presets held by the
// model that the host's data wrapper wraps.
using System.Collections.Generic;

namespace VentsimObjects;

/// <summary>
/// Reads the presets of the host's data.
/// </summary>
public static class VentsimDataPreset
{
    /// <summary>
    /// Gets the pump presets of the host's data.
    /// </summary>
    /// <param name="ventsimWrapper">The host's data wrapper: the model.</param>
    /// <returns>The pump presets.</returns>
    public static IEnumerable<PumpPreset> GetPumpPresetsInDataPreset(object ventsimWrapper) =>
        ((VentsimModel)ventsimWrapper).PumpPresets;
}
