// Stand-in for the host's brief-plot parameters (VentsimObjects): what the host's renderer draws
// of an object's curve, and TransWithNode, which gives them for a selected object.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace VentsimObjects;

/// <summary>
/// The parameters of a brief plot: a titled curve in one unit.
/// </summary>
public class PlotParameters
{
    /// <summary>
    /// Gets or sets the title.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Gets or sets the unit of the curve's values; null for raw (model) units.
    /// </summary>
    public string Unit { get; set; }

    /// <summary>
    /// Gets or sets the points of the curve.
    /// </summary>
    public List<PointF> Points { get; set; } = new();
}

/// <summary>
/// Plot parameters of selectable objects.
/// </summary>
public static class SelectableObjectPlotExtensions
{
    /// <summary>
    /// Gets the plot parameters of an aquifer's curve, in model units.
    /// </summary>
    /// <typeparam name="T">The type the parameters are wanted as.</typeparam>
    /// <param name="selectable">The aquifer.</param>
    /// <returns>The <see cref="PlotParameters"/>.</returns>
    public static T TransWithNode<T>(this ISelectableObject selectable)
    {
        var aquifer = (WaterSource)selectable;
        return (T)(object)new PlotParameters
        {
            Title = aquifer.Name,
            Points = aquifer.Curves.Select(c => new PointF((float)c.X, (float)c.Y)).ToList(),
        };
    }
}
