// Stand-in for the host's data model (VentsimObjects): the demand devices, units, lock and
// selections that the device and valve editors use.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using VentsimObjects.PipeSim;
using VUI.UnitsSystems;

namespace VentsimObjects;

/// <summary>
/// The host's model.
/// </summary>
public partial class VentsimModel
{
    private DemandDeviceCollection demandDevices = new();

    /// <summary>
    /// Gets or sets the demand devices.
    /// </summary>
    public DemandDeviceCollection DemandDevices
    {
        get
        {
            this.demandDevices.Model = this;
            return this.demandDevices;
        }

        set => this.demandDevices = value;
    }

    /// <summary>
    /// Gets or sets the units the model is shown in.
    /// </summary>
    public UnitsSystem Units { get; set; } = new();

    /// <summary>
    /// Gets the demand calculation.
    /// </summary>
    [XmlIgnore]
    public DemandModel Demand { get; } = new();

    /// <summary>
    /// Gets the object that changes to the model lock on.
    /// </summary>
    [XmlIgnore]
    public object LockObject { get; } = new();

    /// <summary>
    /// Gets the ids of the objects selected in the model.
    /// </summary>
    [XmlIgnore]
    public List<int> Selections { get; } = new();

    /// <summary>
    /// Gets an id that no object of the model has.
    /// </summary>
    /// <returns>The id.</returns>
    internal int NewId() => this.AllObjects().Select(o => o.ID).DefaultIfEmpty().Max() + 1;
}
