// Stand-in for the host's UI helpers (VentsimUI.Utils.VuiUtils).
namespace VentsimUI.Utils;

/// <summary>
/// Helpers of the host's user interface.
/// </summary>
public static class VuiUtils
{
    /// <summary>
    /// Gets the folder of the installed host's resources.
    /// </summary>
    /// <returns>Null: no host is installed here.</returns>
    public static string GetVuiResourcesPath() => null;
}
