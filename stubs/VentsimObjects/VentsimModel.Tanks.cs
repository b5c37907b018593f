// Stand-in for the host's data model (VentsimObjects): its tanks.
using System.Collections.Generic;

namespace VentsimObjects;

/// <summary>
/// The model's tanks.
/// </summary>
public partial class VentsimModel
{
    /// <summary>
    /// Gets or sets the tanks: the water sources that the reference tank window edits.
    /// </summary>
    public List<WaterSource> Tanks { get; set; } = new();
}
