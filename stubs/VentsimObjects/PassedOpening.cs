// Stand-in for the host's passed opening (VentsimObjects), named by an alias in Dynamics.
namespace VentsimObjects;

/// <summary>
/// An opening that a flow passes.
/// </summary>
public class PassedOpening
{
}
