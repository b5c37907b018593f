// Stand-in for the host's pump configuration (VentsimObjects.Config): how pumps are arranged.
namespace VentsimObjects;

/// <summary>
/// An arrangement of pumps: how many run side by side and how many one after another.
/// </summary>
public class Config
{
    /// <summary>
    /// Gets or sets the number of pumps in parallel, which share the flow.
    /// </summary>
    public int Parallel { get; set; } = 1;

    /// <summary>
    /// Gets or sets the number of pumps in series, which share the head.
    /// </summary>
    public int Series { get; set; } = 1;

    /// <inheritdoc/>
    public override string ToString() => $"{this.Parallel} parallel x {this.Series} series";
}
