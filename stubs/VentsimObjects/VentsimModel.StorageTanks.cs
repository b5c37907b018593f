// Stand-in for the host's data model (VentsimObjects): the tanks that the edit tank window opens on.
using System.Collections.Generic;

namespace VentsimObjects;

/// <summary>
/// The host's model: its storage tanks.
/// </summary>
public partial class VentsimModel
{
    /// <summary>
    /// Gets or sets the storage tanks.
    /// </summary>
    public List<WaterSource> StorageTanks { get; set; } = new();
}
