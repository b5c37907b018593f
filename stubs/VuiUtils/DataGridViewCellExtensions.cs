// Stand-in for the host's grid-cell unit helpers (VuiUtils): a cell may show its value in
// display units, with the display units per model unit in its Tag.
using System;
using System.Windows.Forms;

namespace VuiUtils;

/// <summary>
/// Unit values of grid cells.
/// </summary>
public static class DataGridViewCellExtensions
{
    /// <summary>
    /// Gets the cell's value as shown (or as being edited), converted from the display units of
    /// the cell (the factor in its Tag; none: model units) back to model units.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    /// <param name="cell">The cell.</param>
    /// <returns>The value in model units.</returns>
    public static T UnitValue<T>(this DataGridViewCell cell)
    {
        var factor = cell.Tag is double f ? f : 1;
        return (T)Convert.ChangeType(Convert.ToDouble(cell.EditedFormattedValue) / factor, typeof(T));
    }
}
