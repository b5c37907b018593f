// Stand-in for the DevExpress chart (DevExpress.XtraCharts): a control that draws each series'
// points as lines against labelled axes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts;

/// <summary>
/// A chart of line series.
/// </summary>
public partial class ChartControl : Control
{
    private static readonly Color[] Colors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple };

    /// <summary>
    /// Initialises a new instance of the <see cref="ChartControl"/> class.
    /// </summary>
    public ChartControl()
    {
        this.BackColor = Color.White;
        this.DoubleBuffered = true;
        this.ResizeRedraw = true;
    }

    /// <summary>
    /// Gets the series drawn.
    /// </summary>
    public List<Series> Series { get; } = new();

    /// <summary>
    /// Gets or sets the title of the horizontal axis.
    /// </summary>
    public string AxisXTitle { get; set; }

    /// <summary>
    /// Gets or sets the title of the vertical axis.
    /// </summary>
    public string AxisYTitle { get; set; }

    /// <inheritdoc/>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var points = this.Series.SelectMany(s => s.Points.Cast<SeriesPoint>()).Where(p => !p.Empty).ToList();
        var plot = new Rectangle(60, 30, this.Width - 90, this.Height - 80);
        if (plot.Width <= 0 || plot.Height <= 0)
        {
            return;
        }

        var g = e.Graphics;
        g.DrawRectangle(Pens.Black, plot);
        g.DrawString(this.AxisXTitle, this.Font, Brushes.Black, plot.Left + (plot.Width / 2) - 40, plot.Bottom + 22);
        g.DrawString(this.AxisYTitle, this.Font, Brushes.Black, 4, 6);
        if (points.Count == 0)
        {
            return;
        }

        double minX = points.Min(p => p.Argument), maxX = points.Max(p => p.Argument);
        double minY = Math.Min(0, points.Min(p => p.Value)), maxY = points.Max(p => p.Value);
        maxX = maxX > minX ? maxX : minX + 1;
        maxY = maxY > minY ? maxY : minY + 1;
        g.DrawString(minX.ToString("G4"), this.Font, Brushes.Black, plot.Left, plot.Bottom + 4);
        g.DrawString(maxX.ToString("G4"), this.Font, Brushes.Black, plot.Right - 30, plot.Bottom + 4);
        g.DrawString(minY.ToString("G4"), this.Font, Brushes.Black, 4, plot.Bottom - 12);
        g.DrawString(maxY.ToString("G4"), this.Font, Brushes.Black, 4, plot.Top);
        for (int i = 0; i < this.Series.Count; i++)
        {
            var color = Colors[i % Colors.Length];
            var line = this.Series[i].Points.Cast<SeriesPoint>().Where(p => !p.Empty)
                .Select(p => new PointF(
                    plot.Left + (float)((p.Argument - minX) / (maxX - minX) * plot.Width),
                    plot.Bottom - (float)((p.Value - minY) / (maxY - minY) * plot.Height)))
                .ToArray();
            using var pen = new Pen(color, 2);
            if (line.Length > 1)
            {
                g.DrawLines(pen, line);
            }

            using var brush = new SolidBrush(color);
            g.DrawString(this.Series[i].Name, this.Font, brush, plot.Right - 120, plot.Top + 4 + (i * 14));
        }
    }
}

/// <summary>
/// A named line of points.
/// </summary>
public partial class Series
{
    /// <summary>
    /// Initialises a new instance of the <see cref="Series"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    public Series(string name)
    {
        this.Name = name;
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets the points.
    /// </summary>
    public SeriesPointCollection Points { get; } = new();
}

/// <summary>
/// The points of a series.
/// </summary>
public partial class SeriesPointCollection : IEnumerable
{
    private readonly List<SeriesPoint> points = new();

    /// <summary>
    /// Gets the number of points.
    /// </summary>
    public int Count => this.points.Count;

    /// <summary>
    /// Adds a point.
    /// </summary>
    /// <param name="point">The point.</param>
    public void Add(SeriesPoint point) => this.points.Add(point);

    /// <summary>
    /// Removes every point.
    /// </summary>
    public void Clear() => this.points.Clear();

    /// <inheritdoc/>
    public IEnumerator GetEnumerator() => this.points.GetEnumerator();
}

/// <summary>
/// A point of a series.
/// </summary>
public partial class SeriesPoint
{
    /// <summary>
    /// Initialises a new instance of the <see cref="SeriesPoint"/> class.
    /// </summary>
    /// <param name="argument">The horizontal value.</param>
    /// <param name="value">The vertical value.</param>
    public SeriesPoint(double argument, double value)
    {
        this.Argument = argument;
        this.Value = value;
    }

    /// <summary>
    /// Gets the horizontal value.
    /// </summary>
    public double Argument { get; }

    /// <summary>
    /// Gets the vertical value.
    /// </summary>
    public double Value { get; }

    /// <summary>
    /// Gets or sets what the point stands for.
    /// </summary>
    public object Tag { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the point is left out of the drawing.
    /// </summary>
    public bool Empty { get; set; }
}
