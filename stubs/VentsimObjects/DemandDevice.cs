// Stand-in for the host's pipe-network demand devices (VentsimObjects.PipeSim): the devices that
// draw water and air from the network, the model's list of them, and the demand recalculation.
using System.ComponentModel;

namespace VentsimObjects.PipeSim;

/// <summary>
/// A demand device: its discharge, its orifices and their debris filters.
/// </summary>
public class DemandDevice : VentsimObject, ISelectableObject
{
    /// <summary>
    /// Gets or sets the position of the device in the model's list; -1 until it is stored.
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// Gets or sets the coefficient of discharge.
    /// </summary>
    public float CofficientOfDischarge { get; set; }

    /// <summary>
    /// Gets or sets the largest flow, in m³/s.
    /// </summary>
    public float MaxFlow { get; set; }

    /// <summary>
    /// Gets or sets the diameter of the air orifice.
    /// </summary>
    public float AirOrificeDiameter { get; set; }

    /// <summary>
    /// Gets or sets the diameter of the water orifice.
    /// </summary>
    public float WaterOrificeDiameter { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the air orifice has a debris filter.
    /// </summary>
    public bool DebrisFilterAirOn { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the water orifice has a debris filter.
    /// </summary>
    public bool DebrisFilterWaterOn { get; set; }

    /// <summary>
    /// Gets or sets the area of the air debris filter, in m².
    /// </summary>
    public float DebrisFilterAreaAir { get; set; }

    /// <summary>
    /// Gets or sets the area of the water debris filter, in m².
    /// </summary>
    public float DebrisFilterAreaWater { get; set; }

    /// <summary>
    /// Makes a copy of the device.
    /// </summary>
    /// <returns>The copy.</returns>
    public DemandDevice Clone() => (DemandDevice)this.MemberwiseClone();

    /// <summary>
    /// Puts back the values last applied: none, as edits reach the device only when applied.
    /// </summary>
    public void ApplyRollback()
    {
    }
}

/// <summary>
/// The model's demand devices, in order.
/// </summary>
public class DemandDeviceCollection : BindingList<DemandDevice>
{
    /// <summary>
    /// Gets or sets the model the devices belong to.
    /// </summary>
    internal VentsimModel Model { get; set; }

    /// <summary>
    /// Adds a device, with an id new in the model.
    /// </summary>
    /// <param name="device">The device.</param>
    public void AddDevice(DemandDevice device)
    {
        device.ID = this.Model.NewId();
        this.Add(device);
    }

    /// <summary>
    /// Stores the list in the model: each device gets its position as its index.
    /// </summary>
    public void SaveDevices()
    {
        for (var i = 0; i < this.Count; i++)
        {
            this[i].Index = i;
        }
    }

    /// <summary>
    /// Deletes the device at a position, then stores the list.
    /// </summary>
    /// <param name="index">The position.</param>
    public void DeleteDevice(int index)
    {
        this.RemoveAt(index);
        this.SaveDevices();
    }
}

/// <summary>
/// The model's demand calculation.
/// </summary>
public class DemandModel
{
    /// <summary>
    /// Reruns the host's demand calculation; the stand-in host has none.
    /// </summary>
    public void ApplyCalculations()
    {
    }
}
