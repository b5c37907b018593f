// Stand-in for the host's string helpers (VuiUtils): reading numbers the user typed.
using System.Globalization;

namespace VuiUtils;

/// <summary>
/// Helpers for strings.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Reads a number, or gives the fallback when the text is not one.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="fallback">The value for text that is not a number.</param>
    /// <returns>The number.</returns>
    public static float ToFloatSafe(this string text, float fallback) =>
        float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out float value) ? value : fallback;
}
