// Stand-in for host calls (VentsimObjects.VentsimInterface): plain, they change nothing here.
namespace VentsimObjects;

/// <summary>
/// Calls into the host's display.
/// </summary>
public static class VentsimInterface
{
    /// <summary>
    /// Asks the host to show its pump display; the stand-in has none.
    /// </summary>
    public static void SetPumpDisplay()
    {
    }

    /// <summary>
    /// Gets the reduced level of the dump site in feet, when the host has one.
    /// </summary>
    /// <returns>Null: the stand-in has no dump site.</returns>
    public static float? RLForDumpSiteFT() => null;
}
