// Stand-in for the host's UI helpers (VuiUtils.UtilityMethods).
namespace VuiUtils;

/// <summary>
/// Helpers of the host's user interface.
/// </summary>
public static class UtilityMethods
{
    /// <summary>
    /// The superscript two, for squared units.
    /// </summary>
    public const string SUPERSCRIPT_SIGN_2 = "\u00B2";
}
