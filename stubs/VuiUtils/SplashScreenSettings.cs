// Stand-in for the host's splash screen settings (VuiUtils).
namespace VuiUtils;

/// <summary>
/// What the host's splash screen shows.
/// </summary>
public class SplashScreenSettings
{
    /// <summary>
    /// Gets or sets the folder of the splash screen's resources.
    /// </summary>
    public string VentsimResourcesPath { get; set; }
}
