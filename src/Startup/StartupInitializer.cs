/*
 * Runs startup in a fixed order, splash-screen settings first and then service setup, through the
 * single Initialize entry point.
 */
using System.IO;
using System.Reflection;
using NLog;
using VentsimUI.Utils;

namespace Pumpsim.Startup;

internal static class StartupInitializer
{
    /// <summary>
    /// Shared by the whole class.
    /// </summary>
    internal static Logger log = LogManager.GetCurrentClassLogger();

    public static void Initialize()
    {
        InitializeSplashScreen();
        InitializeServices();
    }

    /// <summary>
    /// Builds the splash-screen settings, whose resources path falls back to the folder of the
    /// running assembly.
    /// </summary>
    static void InitializeSplashScreen()
    {
        CreateSplashScreenSettings();
    }

    static void InitializeServices()
    {
    }

    /// <summary>
    /// Splash screen
    /// </summary>
    static VuiUtils.SplashScreenSettings CreateSplashScreenSettings() => new()
    {
        // use VSI path, if not available then use dll directory
        VentsimResourcesPath = VentsimUI.Utils.VuiUtils.GetVuiResourcesPath() ?? Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
    };
}
