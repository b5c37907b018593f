// Stand-in for the host's water source (VentsimObjects): a tank or aquifer of the model.
namespace VentsimObjects;

/// <summary>
/// A water source of the model: a tank or an aquifer.
/// </summary>
public partial class WaterSource : VentsimObject
{
}
