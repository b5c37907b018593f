// Stand-in for the host's data model (VentsimObjects): plain lists of objects, read from and
// written to one XML file with XmlSerializer.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace VentsimObjects;

/// <summary>
/// The host's model. Every public property that lists <see cref="VentsimObject"/>s holds objects
/// that the host main window shows and selects.
/// </summary>
[XmlRoot("Model")]
public partial class VentsimModel
{
    /// <summary>
    /// Gets the pumps of the network.
    /// </summary>
    public List<Pump> Pumps { get; set; } = new();

    /// <summary>
    /// Gets the pump presets.
    /// </summary>
    public List<PumpPreset> PumpPresets { get; set; } = new();

    /// <summary>
    /// Reads a model file.
    /// </summary>
    /// <param name="path">The file.</param>
    /// <returns>The model.</returns>
    public static VentsimModel Load(string path)
    {
        using var stream = File.OpenRead(path);
        return (VentsimModel)new XmlSerializer(typeof(VentsimModel)).Deserialize(stream);
    }

    /// <summary>
    /// Writes the model to a file.
    /// </summary>
    /// <param name="path">The file.</param>
    public void Save(string path)
    {
        using var stream = File.Create(path);
        new XmlSerializer(typeof(VentsimModel)).Serialize(stream, this);
    }

    /// <summary>
    /// Gets every object of the model, from each of its object lists.
    /// </summary>
    /// <returns>The objects.</returns>
    public IEnumerable<VentsimObject> AllObjects() =>
        this.GetType().GetProperties()
            .Where(p => typeof(IEnumerable<VentsimObject>).IsAssignableFrom(p.PropertyType))
            .SelectMany(p => (IEnumerable<VentsimObject>)p.GetValue(this) ?? Enumerable.Empty<VentsimObject>())
            .Distinct();

    /// <summary>
    /// Finds an object by its id.
    /// </summary>
    /// <param name="id">The id.</param>
    /// <returns>The object, or null.</returns>
    public VentsimObject Find(int id) => this.AllObjects().FirstOrDefault(o => o.ID == id);
}
