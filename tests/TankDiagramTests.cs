using System.Collections;
using System.Collections.Generic;
using System.Drawing;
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
        Assert.Equal(new PointF(258, 8), tall[2]);
        Assert.Equal(new PointF(288, 38), tall[3]);
        Assert.Equal(9, Field<IList>(diagram, "volumeLabels").Count);

        diagram.SetTankDamShape(TankSize.MaximumWide);
        var wide = Field<List<PointF>>(diagram, "outlinePoints");
        Assert.Equal(3, wide.Count);
        Assert.Equal(new PointF(288, 8), wide[2]);
        Assert.Equal(10, Field<IList>(diagram, "volumeLabels").Count);
        Assert.Empty(Field<IList>(diagram, "overlayLabels"));

        diagram.Size = new Size(200, 400);
        Assert.Equal(new PointF(188, 8), Field<List<PointF>>(diagram, "outlinePoints")[2]);
    }
}
