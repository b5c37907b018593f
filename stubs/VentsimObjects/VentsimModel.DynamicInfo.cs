// Stand-in for the host's data model (VentsimObjects): its dynamic data.
namespace VentsimObjects;

/// <summary>
/// The host's model: its dynamic data.
/// </summary>
public partial class VentsimModel
{
    /// <summary>
    /// Gets or sets the dynamic data; null until it is saved.
    /// </summary>
    public DynamicInfo DynamicInfo { get; set; }
}
