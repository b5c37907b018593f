// Stand-in for the host's pipe-network valves (VentsimObjects.PipeSim): valves, valve presets
// (named sets of valve values, one setting per row) and the model's list of both.
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace VentsimObjects.PipeSim;

/// <summary>
/// A valve of the network. It tells its bindings when a preset changes its values.
/// </summary>
public class Valve : VentsimObject, ISelectableObject, INotifyPropertyChanged
{
    private ValvePreset valvePreset;

    /// <inheritdoc/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Gets or sets the position of the valve in the model's list; -1 until it is stored.
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// Gets or sets the position of the valve's preset in the model's presets.
    /// </summary>
    public int Preset { get; set; }

    /// <summary>
    /// Gets the position of the valve's preset in the model's presets.
    /// </summary>
    public int PresetIndex => this.Preset;

    /// <summary>
    /// Gets or sets the smallest loss coefficient.
    /// </summary>
    public float MinLossCoeff { get; set; }

    /// <summary>
    /// Gets or sets the largest loss coefficient.
    /// </summary>
    public float MaxLossCoeff { get; set; }

    /// <summary>
    /// Gets or sets the opening at which the valve counts as fully open.
    /// </summary>
    public float FullyOpenFraction { get; set; }

    /// <summary>
    /// Gets or sets the opening at which the valve counts as fully shut.
    /// </summary>
    public float FullyShutFraction { get; set; }

    /// <summary>
    /// Gets or sets the area, in m².
    /// </summary>
    public float Area { get; set; }

    /// <summary>
    /// Gets or sets the diameter, in m.
    /// </summary>
    public float Diameter { get; set; }

    /// <summary>
    /// Gets or sets the time to open or shut, in s.
    /// </summary>
    public float DynamicTime { get; set; }

    /// <summary>
    /// Gets or sets the number of the function by which the valve opens and shuts.
    /// </summary>
    public int OpenShutFunc { get; set; }

    /// <summary>
    /// Gets the preset made of this valve's name and values, made on first use.
    /// </summary>
    [XmlIgnore]
    public ValvePreset ValvePreset => this.valvePreset ??= new ValvePreset
    {
        Index = -1,
        Name = this.Name,
        Settings = new(ValvePreset.Components
            .Select((name, component) => new ValveSetting { Component = component, Value = Convert.ToSingle(this.GetType().GetProperty(name).GetValue(this)) })
            .ToList()),
    };

    /// <summary>
    /// Makes a copy of the valve, without bindings or preset.
    /// </summary>
    /// <returns>The copy.</returns>
    public Valve Clone()
    {
        var clone = (Valve)this.MemberwiseClone();
        clone.PropertyChanged = null;
        clone.valvePreset = null;
        return clone;
    }

    /// <summary>
    /// Reruns the host's valve calculation; the stand-in host has none.
    /// </summary>
    public void ApplyCalculations()
    {
    }

    /// <summary>
    /// Puts back the values last applied: none, as edits reach the valve only when applied.
    /// </summary>
    public void ApplyRollback()
    {
    }

    /// <summary>
    /// Sets one of the values a preset holds, and tells the bindings.
    /// </summary>
    /// <param name="component">The number of the value in <see cref="ValvePreset.Components"/>.</param>
    /// <param name="value">The value.</param>
    internal void SetComponent(int component, float value)
    {
        var property = this.GetType().GetProperty(ValvePreset.Components[component]);
        property.SetValue(this, Convert.ChangeType(value, property.PropertyType));
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property.Name));
    }
}

/// <summary>
/// A valve preset: a named set of valve values, one setting per row.
/// </summary>
public class ValvePreset
{
    /// <summary>
    /// The names of the valve values a setting can hold, by number.
    /// </summary>
    public static readonly string[] Components =
    {
        nameof(Valve.MinLossCoeff), nameof(Valve.MaxLossCoeff), nameof(Valve.FullyOpenFraction), nameof(Valve.FullyShutFraction),
        nameof(Valve.Area), nameof(Valve.Diameter), nameof(Valve.DynamicTime), nameof(Valve.OpenShutFunc),
    };

    /// <summary>
    /// Gets or sets the position of the preset in the model's presets.
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the settings.
    /// </summary>
    public BindingList<ValveSetting> Settings { get; set; } = new();

    /// <summary>
    /// Applies the edited settings: rows left without a component are dropped.
    /// </summary>
    public void Apply()
    {
        for (int row; (row = this.FindEmptyRow()) != -1;)
        {
            this.Settings.RemoveAt(row);
        }
    }

    /// <summary>
    /// Reruns the host's preset calculation; the stand-in host has none.
    /// </summary>
    public void ApplyCalculations()
    {
    }

    /// <summary>
    /// Finds the first row without a component.
    /// </summary>
    /// <returns>The row, or -1.</returns>
    public int FindEmptyRow() => this.Settings.ToList().FindIndex(s => s.Component == null);
}

/// <summary>
/// One setting of a valve preset: a valve value and what it is set to.
/// </summary>
public class ValveSetting
{
    /// <summary>
    /// Gets or sets the number of the value in <see cref="ValvePreset.Components"/>; null when none is chosen.
    /// </summary>
    public int? Component { get; set; }

    /// <summary>
    /// Gets or sets what the value is set to.
    /// </summary>
    public float Value { get; set; }
}

/// <summary>
/// The model's valves, in order, with the model's valve presets.
/// </summary>
public class ValveCollection : System.Collections.Generic.List<Valve>
{
    /// <summary>
    /// Gets or sets the model the valves belong to.
    /// </summary>
    internal VentsimModel Model { get; set; }

    /// <summary>
    /// Gets the valve presets, in order.
    /// </summary>
    public BindingList<ValvePreset> Presets => this.Model.ValvePresets;

    /// <summary>
    /// Copies a preset's settings onto a valve, which then uses that preset.
    /// </summary>
    /// <param name="presetIndex">The preset's position.</param>
    /// <param name="valveIndex">The valve's position.</param>
    public void ApplyValvePreset(int presetIndex, int valveIndex)
    {
        var valve = this[valveIndex];
        foreach (var setting in this.Presets[presetIndex].Settings.Where(s => s.Component != null))
        {
            valve.SetComponent(setting.Component.Value, setting.Value);
        }

        valve.Preset = presetIndex;
    }

    /// <summary>
    /// Stores the valve at a position.
    /// </summary>
    /// <param name="valveIndex">The position.</param>
    public void AddOrUpdate(int valveIndex) => this.AddOrUpdate(this[valveIndex]);

    /// <summary>
    /// Adds a new valve (Index -1) with a new id, and its preset, which it then uses; else stores
    /// the valve at its position.
    /// </summary>
    /// <param name="valve">The valve.</param>
    public void AddOrUpdate(Valve valve)
    {
        if (valve.Index != -1)
        {
            this[valve.Index] = valve;
            return;
        }

        valve.ID = this.Model.NewId();
        valve.Index = this.Count;
        this.Add(valve);
        valve.ValvePreset.Index = valve.Preset = this.Presets.Count;
        this.Presets.Add(valve.ValvePreset);
    }

    /// <summary>
    /// Removes the preset at a position. Later presets move up one; the valves keep their presets,
    /// and those of the removed one take the preset now at its place (or the last).
    /// </summary>
    /// <param name="index">The position.</param>
    public void RemovePreset(int index)
    {
        this.Presets.RemoveAt(index);
        for (var i = index; i < this.Presets.Count; i++)
        {
            this.Presets[i].Index = i;
        }

        foreach (var valve in this.Where(v => v.Preset > index || v.Preset == this.Presets.Count))
        {
            valve.Preset--;
        }
    }
}
