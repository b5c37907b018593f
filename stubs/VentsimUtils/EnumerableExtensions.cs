// Stand-in for the host's list helpers (VentsimUtils).
using System.Collections.Generic;

namespace VentsimUtils;

/// <summary>
/// Helpers for sequences.
/// </summary>
public static class EnumerableExtensions
{
    /// <summary>
    /// Joins the items into one text, separated by commas.
    /// </summary>
    /// <typeparam name="T">The type of the items.</typeparam>
    /// <param name="items">The items.</param>
    /// <returns>The text.</returns>
    public static string ToDelimitedString<T>(this IEnumerable<T> items) => string.Join(", ", items);
}
