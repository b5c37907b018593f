using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Pumpsim;
using VentsimObjects;
using Xunit;

public class TankDiagramTests
{
    static object Field(TankDiagram diagram, string name) =>
        typeof(TankDiagram).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(diagram);

    [Fact]
    public void EachShapeHasItsOutlineAndLabels()
    {
        using var diagram = new TankDiagram { Size = new Size(300, 400) };
        var tall = (List<PointF>)Field(diagram, "outlinePoints");
        Assert.Equal(4, tall.Count);
        Assert.Equal(new PointF(258, 8), tall[2]);
        Assert.Equal(new PointF(288, 38), tall[3]);
        Assert.Equal(9, ((IList)Field(diagram, "volumeLabels")).Count);

        diagram.SetTankDamShape(TankSize.MaximumWide);
        var wide = (List<PointF>)Field(diagram, "outlinePoints");
        Assert.Equal(3, wide.Count);
        Assert.Equal(new PointF(288, 8), wide[2]);
        Assert.Equal(10, ((IList)Field(diagram, "volumeLabels")).Count);
        Assert.Empty((IList)Field(diagram, "overlayLabels"));

        diagram.Size = new Size(200, 400);
        Assert.Equal(new PointF(188, 8), ((List<PointF>)Field(diagram, "outlinePoints"))[2]);
    }
}
