// Stand-in for the host's unit conversions (VuiUtils.RawUnits): the model keeps raw values
// (levels in metres); the host shows them in the model's display units.
using System.Drawing;
using System.Linq;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// Converts raw model values to display units.
/// </summary>
public static class RawUnits
{
    /// <summary>
    /// Gets the display units per metre of a level in a model: feet where the model shows
    /// imperial units.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <returns>The factor.</returns>
    public static double LengthFactor(VentsimModel model) => model.ImperialUnits ? 3.28084 : 1;

    /// <summary>
    /// Converts plot parameters in model units into display units.
    /// </summary>
    /// <param name="model">The model whose display units are used.</param>
    /// <param name="rawPlotParameters">The <see cref="PlotParameters"/> in model units.</param>
    /// <returns>New <see cref="PlotParameters"/> in display units.</returns>
    public static object ConvertPlotParameters(VentsimModel model, object rawPlotParameters)
    {
        var raw = (PlotParameters)rawPlotParameters;
        var factor = (float)LengthFactor(model);
        return new PlotParameters
        {
            Title = raw.Title,
            Unit = model.ImperialUnits ? "ft" : "m",
            Points = raw.Points.Select(p => new PointF(p.X, p.Y * factor)).ToList(),
        };
    }
}
