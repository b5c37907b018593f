// Stand-in for the host's data model (VentsimObjects): its aquifers, its display units and the
// host's brief-plot renderer (plain: it draws the curve into the given window).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VentsimObjects;

/// <summary>
/// The model's aquifers and their plots.
/// </summary>
public partial class VentsimModel
{
    /// <summary>
    /// Gets or sets the aquifers.
    /// </summary>
    public AquiferCollection Aquifers { get; set; } = new();

    /// <summary>
    /// Gets or sets a value indicating whether levels are shown in feet rather than metres.
    /// </summary>
    public bool ImperialUnits { get; set; }

    /// <summary>
    /// Draws a curve into a window, in place of the window's background.
    /// </summary>
    /// <param name="plotParameters">The <see cref="PlotParameters"/> to draw.</param>
    /// <param name="windowHandle">The handle of the window drawn into.</param>
    /// <param name="flag1">A host drawing option; the plain stand-in draws the curve alone.</param>
    /// <param name="flag2">A host drawing option; the plain stand-in draws the curve alone.</param>
    public void BriefPlot(object plotParameters, int windowHandle, bool flag1, bool flag2)
    {
        var plot = (PlotParameters)plotParameters;
        var window = Control.FromHandle(new IntPtr(windowHandle));
        var image = new Bitmap(Math.Max(1, window.ClientSize.Width), Math.Max(1, window.ClientSize.Height));
        using (var g = Graphics.FromImage(image))
        {
            g.Clear(Color.White);
            g.DrawString($"{plot.Title} ({plot.Unit})", SystemFonts.DefaultFont, Brushes.Black, 2, 2);
            if (plot.Points.Count > 1)
            {
                float minX = plot.Points.Min(p => p.X), maxX = plot.Points.Max(p => p.X);
                float minY = plot.Points.Min(p => p.Y), maxY = plot.Points.Max(p => p.Y);
                var area = new RectangleF(10, 24, image.Width - 20, image.Height - 34);
                var points = plot.Points.Select(p => new PointF(
                    area.Left + (area.Width * (p.X - minX) / Math.Max(maxX - minX, 1e-6f)),
                    area.Bottom - (area.Height * (p.Y - minY) / Math.Max(maxY - minY, 1e-6f)))).ToArray();
                g.DrawLines(Pens.Blue, points);
            }
        }

        window.BackgroundImage?.Dispose();
        window.BackgroundImage = image;
    }
}
