// Stand-in for the host's pipe-size optimisation results (VentsimObjects).
namespace VentsimObjects;

/// <summary>
/// The results of a pipe-size optimisation.
/// </summary>
public class PipeOptimise
{
}
