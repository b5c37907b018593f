// Stand-in for the host application's main window (Main.tools.MainForm): the preset names and
// the preset store that the pump editor asks of it.
using System.Linq;
using VentsimObjects;

namespace Main.tools;

/// <summary>
/// The host's main window: preset names and the preset store.
/// </summary>
public partial class MainForm
{
    /// <summary>
    /// The characters the host's store reserves.
    /// </summary>
    public static readonly char[] ReservedNameCharacters = { '\'', '"', ';', '|', '\\' };

    /// <summary>
    /// Checks that a name is not blank and holds none of the characters the host's store reserves.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <returns>True when the store can take the name.</returns>
    public bool ValidateNameForDatabase(string name) => !string.IsNullOrWhiteSpace(name) && name.IndexOfAny(ReservedNameCharacters) < 0;

    /// <summary>
    /// Takes the new name of a preset: the status bar tells it.
    /// </summary>
    /// <param name="name">The new name.</param>
    /// <param name="presetType">The kind of preset.</param>
    public void ProcessChangeInName(string name, PresetType presetType)
    {
        this.StatusText = $"{presetType} preset renamed to {name}";
    }

    /// <summary>
    /// Stores the model's presets of a kind in the mine's configuration; the stand-in stores pump
    /// presets.
    /// </summary>
    /// <param name="presetType">The kind of preset.</param>
    public void SavePresetsToMineConfig(PresetType presetType)
    {
        if (presetType == PresetType.Pump)
        {
            this.Toolkit.Model.MineConfigPumpPresets = this.Toolkit.Model.PumpPresets.ToList();
        }
    }
}
