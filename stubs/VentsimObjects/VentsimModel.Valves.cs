// Stand-in for the host's data model (VentsimObjects): the valves and valve presets.
using System.ComponentModel;
using VentsimObjects.PipeSim;

namespace VentsimObjects;

/// <summary>
/// The host's model.
/// </summary>
public partial class VentsimModel
{
    private ValveCollection valves = new();

    /// <summary>
    /// Gets or sets the valves.
    /// </summary>
    public ValveCollection Valves
    {
        get
        {
            this.valves.Model = this;
            return this.valves;
        }

        set => this.valves = value;
    }

    /// <summary>
    /// Gets or sets the valve presets.
    /// </summary>
    public BindingList<ValvePreset> ValvePresets { get; set; } = new();
}
