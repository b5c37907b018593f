/*
 * Checks the tank diagram's geometry and painting by reading its outline points and label lists by
 * field name. Each shape has its own outline and label count, the outline follows the control
 * size, and painting leaves the label positions unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Pumpsim;
using VentsimObjects;
using Xunit;
using static TestHost;

public class TankDiagramTests
{
    [Fact]
    public void EachShapeHasItsOutlineAndLabels()
    {
        using var diagram = new TankDiagram { Size = new Size(300, 400) };
        var tall = Field<List<PointF>>(diagram, "outlinePoints");
        Assert.Equal(4, tall.Count);
        // The right edge sits 12 px in from the width, at 288 for a width of 300 and 188 for 200.
        Assert.Equal(new PointF(258, 8), tall[2]);
        Assert.Equal(new PointF(288, 38), tall[3]);
        Assert.Equal(9, Field<IList>(diagram, "volumeLabels").Count);

        // The maximum wide shape has a three-point outline, ten volume labels and no overlay
        // labels.
        diagram.SetTankDamShape(TankSize.MaximumWide);
        var wide = Field<List<PointF>>(diagram, "outlinePoints");
        Assert.Equal(3, wide.Count);
        Assert.Equal(new PointF(288, 8), wide[2]);
        Assert.Equal(10, Field<IList>(diagram, "volumeLabels").Count);
        Assert.Empty(Field<IList>(diagram, "overlayLabels"));

        // Resizing on its own recomputes the outline.
        diagram.Size = new Size(200, 400);
        Assert.Equal(new PointF(188, 8), Field<List<PointF>>(diagram, "outlinePoints")[2]);
    }

    [Fact]
    public void PaintDrawsTheOutlineAndNameAtAFractionalFontFactorAndLeavesEachLabelInItsPlace()
    {
        using var diagram = new TankDiagram { Size = new Size(300, 400), FontFactor = 0.8f };
        // The labels are read as plain objects, so each Position is fetched by reflection.
        Point[] Places() => Field<IList>(diagram, "volumeLabels").Cast<object>().Select(l => (Point)l.GetType().GetProperty("Position").GetValue(l)).ToArray();
        var places = Places();
        Assert.Equal(9, places.Distinct().Count());

        using var bitmap = new Bitmap(300, 400);
        diagram.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 400));
        Assert.Equal(places, Places());
        // A dark pixel at (10, 200) shows that the outline was drawn, and a dark pixel somewhere
        // in x 100 to 199, y 376 to 395 shows the name.
        Assert.True(bitmap.GetPixel(10, 200).R < 128);
        Assert.Contains(Enumerable.Range(100, 100), x => Enumerable.Range(376, 20).Any(y => bitmap.GetPixel(x, y).R < 128));
    }
}
