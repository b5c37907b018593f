// Stand-in for the host's model object base (VentsimObjects).
namespace VentsimObjects;

/// <summary>
/// An object of the model with an id unique in the model.
/// </summary>
public class VentsimObject
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    public int ID { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets a value indicating whether the object is a conduit (a pipe, pump or valve).
    /// </summary>
    public virtual bool IsConduit => false;

    /// <inheritdoc/>
    public override string ToString() => $"{this.ID}: {this.GetType().Name} {this.Name}";
}
