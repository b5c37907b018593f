// Stand-in for the host's pump conduit (VentsimObjects).
namespace VentsimObjects;

/// <summary>
/// A pump of the network.
/// </summary>
public partial class Pump : VentsimObject
{
    /// <inheritdoc/>
    public override bool IsConduit => true;
}
