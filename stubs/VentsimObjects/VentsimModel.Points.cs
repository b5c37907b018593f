// Stand-in for the host's data model (VentsimObjects): its points.
using System.Collections.Generic;

namespace VentsimObjects;

/// <summary>
/// The model's points.
/// </summary>
public partial class VentsimModel
{
    /// <summary>
    /// Gets or sets the points of the model.
    /// </summary>
    public List<ModelPoint> Points { get; set; } = new();
}
