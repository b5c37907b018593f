// Stand-in for the host's data model (VentsimObjects): the preset notices, the
// pumps-and-fans configuration and the pump presets' store.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace VentsimObjects;

/// <summary>
/// The host's model: the pump presets and the pumps-and-fans configuration.
/// </summary>
public partial class VentsimModel
{
    /// <summary>
    /// Occurs when presets of a kind are added, removed or renamed.
    /// </summary>
    public event Action<PresetType> PresetsUpdated;

    /// <summary>
    /// Gets or sets the pumps-and-fans configuration.
    /// </summary>
    public BindingList<ConfigPumpsandFans> ConfigPumpsAndFans { get; set; } = new();

    /// <summary>
    /// Gets or sets the pump presets stored in the mine's configuration.
    /// </summary>
    public List<PumpPreset> MineConfigPumpPresets { get; set; } = new();

    /// <summary>
    /// Gets the pumps as the user sees them.
    /// </summary>
    public List<Pump> PumpsLocalised => this.Pumps.ToList();

    /// <summary>
    /// Removes a pump preset unless a pump uses it.
    /// </summary>
    /// <param name="preset">The preset.</param>
    /// <returns>False when a pump uses the preset.</returns>
    public bool DeletePump(PumpPreset preset)
    {
        if (this.Pumps.Any(p => p.PresetIndex == preset.Index))
        {
            return false;
        }

        this.PumpPresets.Remove(preset);
        this.PresetsUpdated?.Invoke(PresetType.Pump);
        return true;
    }
}
