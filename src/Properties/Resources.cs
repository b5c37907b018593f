namespace Pumpsim.Properties
{
    /// <summary>
    /// The program's resources; the windows that import this namespace take none yet.
    /// </summary>
    internal static class Resources
    {
    }
}
