/*
 * Draws a tank or dam outline with rotated volume labels for the two TankSize shapes. On each
 * resize, CalculateOutline rebuilds the outline points and picks which labels go into the volume
 * and overlay lists, and PositionLabels then spreads the volume labels across the width. Paint
 * draws the volume labels, the outline over them, any overlay labels, an optional title and the
 * shape name. The size and margin fields are shared by these steps, so the outline must be
 * calculated before labels are positioned or painted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using VentsimObjects;

namespace Pumpsim;

public partial class TankDiagram : UserControl
{   

    /// <summary>
    /// Drawn after the outline, so these labels sit on top of it; the tall shape puts only
    /// blankLabel here, and the wide shape leaves the list empty.
    /// </summary>
    readonly List<TankLabel> overlayLabels;
    /// <summary>
    /// Open polyline for the tank edge, rebuilt by CalculateOutline and null until that first runs.
    /// </summary>
    List<PointF> outlinePoints;
    /// <summary>
    /// Drawn before the outline and laid out from left to right in list order by PositionLabels.
    /// </summary>
    readonly List<TankLabel> volumeLabels;
    /// <summary>
    /// Set by CalculateOutline; the width and height are the control size minus 2.
    /// </summary>
    int diagramWidth, diagramHeight, marginLeft, marginTop;

    /// <summary>
    /// One label per volume step with fixed text; blankLabel has empty text, and reaching it ends
    /// DrawViewTank's loop.
    /// </summary>
    readonly TankLabel label200, label800, label2000, label8000, label20000, blankLabel, label1_8, label4, label12, label50;
    TankSize tankShape;
    TankSize previousTankShape;

    readonly bool useImperialUnits;

    float pumpingLevel;
    string diagramTitle;
    /// <summary>
    /// When true, a label's background starts at its Y and no leader line is drawn.
    /// </summary>
    bool compactLabels;

    /// <summary>
    /// Created in the constructor and owned by this control.
    /// </summary>
    readonly Pen outlinePen, leaderPen;

    /// <summary>
    /// The pens are disposed together with the designer container, and only when disposing is true.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
            outlinePen.Dispose();
            leaderPen.Dispose();
        }
        base.Dispose(disposing);
    }


    /// <summary>
    /// Multiplies every font pixel size used in painting; at 1, labels are 6px and the title 5px.
    /// </summary>
    [Browsable(true)]
    public float FontFactor { set; get; }

    public TankDiagram()
    {
        InitializeComponent();

        volumeLabels = new List<TankLabel>();
        overlayLabels = new List<TankLabel>();

        blankLabel = new TankLabel();
        blankLabel.Anchor = new Point(42, 42);
        blankLabel.Text = "";
        blankLabel.Position = new Point(58, 54);

        label1_8 = new TankLabel();
        label1_8.Anchor = new Point(0, 0);
        label1_8.Text = "1.8m³";
        label1_8.Position = new Point(58, 54);

        label4 = new TankLabel();
        label4.Anchor = new Point(0, 0);
        label4.Text = "4m³";
        label4.Position = new Point(58, 54);

        label12 = new TankLabel();
        label12.Anchor = new Point(0, 0);
        label12.Text = "12m³";
        label12.Position = new Point(58, 54);

        label50 = new TankLabel();
        label50.Anchor = new Point(0, 0);
        label50.Text = "50m³";
        label50.Position = new Point(58, 54);

        label200 = new TankLabel();
        label200.Anchor = new Point(0, 0);
        label200.Text = "200m³";
        label200.Position = new Point(58, 54);

        label800 = new TankLabel();
        label800.Anchor = new Point(0, 0);
        label800.Text = "800m³";
        label800.Position = new Point(58, 54);

        label2000 = new TankLabel();
        label2000.Anchor = new Point(0, 0);
        label2000.Text = "2000m³";
        label2000.Position = new Point(58, 54);

        label8000 = new TankLabel();
        label8000.Anchor = new Point(0, 0);
        label8000.Text = "8000m³";
        label8000.Position = new Point(58, 54);

        label20000 = new TankLabel();
        label20000.Anchor = new Point(0, 0);
        label20000.Text = "20000m³";
        label20000.Position = new Point(58, 54);
        tankShape = TankSize.MaximumTall;
        useImperialUnits = false;
        diagramTitle = "Physically Scaled Diagram";
        // The arrow cap sits on the outline's first point, the bottom of the left side.
        outlinePen = new Pen(Color.Black, 3f)
        {
            CustomStartCap = new AdjustableArrowCap(15f, 30f, true)
        };
        leaderPen = new Pen(Color.Black, 1f);
        FontFactor = 1f;
        // tankShape already equals MaximumTall here, so this returns at once and the outline is
        // first built by a resize.
        SetTankDamShape(TankSize.MaximumTall);
        // Layout depends on the control size, so outline and label positions are rebuilt, and the
        // whole control redrawn, on every resize.
        ResizeRedraw = true;
        Resize += (sender, e) => UpdateLayout();
        Paint += TankDiagram_Paint;
        Load += TankDiagram_Load;
    }

    /// <summary>
    /// Acts only when the shape changes: it recalculates the outline and anchors every volume label
    /// at (diagramWidth - 10, marginTop + 10). It neither repositions labels nor repaints, and
    /// PositionLabels replaces these anchors on the next resize.
    /// </summary>
    public void SetTankDamShape(TankSize setShape)
    {
        if (tankShape == setShape)
        {
            return;
        }
        tankShape = setShape;
        CalculateOutline();
        label20000.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label8000.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label2000.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label800.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label200.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label50.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label12.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label4.Anchor = new Point(diagramWidth - 10, marginTop + 10);
        label1_8.Anchor = new Point(diagramWidth - 10, marginTop + 10);
    }

    void TankDiagram_Load(object sender, EventArgs e)
    {
        // Waits 500 ms without holding up the Load handler, then calls SetPumpDisplay from the
        // continuation.
        Task.Delay(500).ContinueWith(delegate
        {
            VentsimInterface.SetPumpDisplay();
        });
    }

    void UpdateLayout()
    {
        // Runs first because it refills volumeLabels and the size fields that PositionLabels
        // reads.
        CalculateOutline();
        PositionLabels();
    }

    void CalculateOutline()
    {
        // For example, a 302x202 control gives diagramWidth 300 and diagramHeight 200.
        diagramWidth = base.Size.Width - 2;
        diagramHeight = base.Size.Height - 2;
        marginLeft = 10;
        marginTop = 8;
        switch (tankShape)
        {
            case TankSize.MaximumTall:
                // The tall shape runs up the left side, along the top, then down a 30px diagonal;
                // at width 300 and height 200 the points are (10,192), (10,8), (260,8) and
                // (290,38).
                outlinePoints = new List<PointF>
                {
                    new PointF(marginLeft, diagramHeight - marginTop),
                    new PointF(marginLeft, marginTop),
                    new PointF(diagramWidth - 10 - 30, marginTop),
                    new PointF(diagramWidth - 10, marginTop + 30)
                };
                // Largest to smallest, so 20000m³ is placed leftmost.
                volumeLabels.Clear();
                volumeLabels.Add(label20000);
                volumeLabels.Add(label8000);
                volumeLabels.Add(label2000);
                volumeLabels.Add(label800);
                volumeLabels.Add(label200);
                volumeLabels.Add(label50);
                volumeLabels.Add(label12);
                volumeLabels.Add(label4);
                volumeLabels.Add(label1_8);
                overlayLabels.Clear();
                overlayLabels.Add(blankLabel);
                return;
            case TankSize.MaximumWide:
                // The wide shape has no diagonal and ends at (diagramWidth - 10, marginTop).
                outlinePoints = new List<PointF>
                {
                    new PointF(marginLeft, diagramHeight - marginTop),
                    new PointF(marginLeft, marginTop),
                    new PointF(diagramWidth - 10, marginTop)
                };
                // A different order from the tall shape, with blankLabel last, so drawing stops
                // after the nine real labels.
                volumeLabels.Clear();
                volumeLabels.Add(label1_8);
                volumeLabels.Add(label200);
                volumeLabels.Add(label50);
                volumeLabels.Add(label12);
                volumeLabels.Add(label4);
                volumeLabels.Add(label8000);
                volumeLabels.Add(label800);
                volumeLabels.Add(label2000);
                volumeLabels.Add(label20000);
                volumeLabels.Add(blankLabel);
                overlayLabels.Clear();
                return;
            // Other shapes keep the previous outline and label lists.
            default:
                return;
        }
    }

    void PositionLabels()
    {
        try
        {
            // Usable width inside the margins; labelWidth keeps 30px clear for the tall layout's
            // diagonal.
            int usableWidth = diagramWidth - 10 - marginLeft;
            // With diagramWidth 300 and diagramHeight 200, usableWidth is 280, usableHeight 164
            // and labelWidth 250.
            int usableHeight = diagramHeight - 10 - (marginTop + 18);
            int labelWidth = usableWidth - 30;
            if (volumeLabels.Count > 0) { 
                // For nine labels with labelWidth 250, X = 10 + 250 * i / 9 in integer maths (10,
                // 37, 65 … 232), and Y = 164 - 54 = 110.
                for (int i = 0; i < volumeLabels.Count; i++)
                {
                        // Each volume label takes its own place, in list order across the usable width.
                        volumeLabels[i].Position = new Point(marginLeft + labelWidth * i / volumeLabels.Count, usableHeight - 54);
                        // The anchor is relative to the label: for (37,110) it is (10 + 10 - 37 -
                        // 10, 32 + 8 - 110) = (-27, -70).
                        volumeLabels[i].Anchor = new Point(10 + marginLeft - volumeLabels[i].Position.X - 10, 32 + marginTop - volumeLabels[i].Position.Y);
                    }
                
            } else { 
                // Used only when volumeLabels is empty, and built from blankLabel's current
                // position: from (58,54), with labelWidth 250 and usableHeight 164, it becomes
                // (220,110).
                blankLabel.Position = new Point(labelWidth + 28 - blankLabel.Position.X, usableHeight + 0 - blankLabel.Position.Y);
                blankLabel.Anchor = new Point(10 + marginLeft - blankLabel.Position.X - 10, 32 + marginTop - blankLabel.Position.Y);
            }
            if (pumpingLevel > 0f)
            {
                // Only with imperial units does the title change: the metric pumping-level caption
                // becomes feet and the RLForDumpSiteFT value is appended in brackets; otherwise
                // the title is kept.
                this.diagramTitle = ((this.useImperialUnits ? (this.diagramTitle.Replace("Pumping Level (m)", "Pumping Level (ft)").Replace("Pipe Length", "Pipe Length") + "(" + VentsimInterface.RLForDumpSiteFT().Value.ToString() + ")") : this.diagramTitle));
            }
        }
        catch (Exception ex)
        {
            
        }
    }

    void TankDiagram_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            Graphics graphics = e.Graphics;
            // A white 60x20 box in the top-right corner, painted first.
            graphics.FillRectangle(Brushes.White, new Rectangle(diagramWidth - 60, 0, 60, 20));
            using StringFormat centred = new StringFormat { Alignment = StringAlignment.Center };
            // Both shapes draw in the same order: volume labels, then the outline over them, then
            // overlay labels, the title and the shape name.
            switch (tankShape)
            {
                case TankSize.MaximumTall:

                    DrawViewTank(graphics, volumeLabels, leaderPen, 90, true);
                    graphics.DrawLines(outlinePen, outlinePoints.ToArray());
                    if (overlayLabels.Count > 0)
                    {
                        DrawViewTank(graphics, overlayLabels, leaderPen, 90, true);
                    }
                    // The title appears only when a pumping level is set, centred horizontally in
                    // a box starting 10px from the top.
                    if (this.pumpingLevel > 0f)
                    {
                        using Font titleFont = new Font("Century Gothic", 5 * this.FontFactor, FontStyle.Bold, GraphicsUnit.Pixel);
                        graphics.DrawString(this.diagramTitle, titleFont, Brushes.Black, new RectangleF(4f, 10f, this.diagramWidth - 6, this.diagramHeight - 20), centred);
                    }
                    // The shape's enum name, centred horizontally 22px above the bottom edge.
                    using (Font shapeFont = new Font("Century Gothic", 6 * this.FontFactor, FontStyle.Bold, GraphicsUnit.Pixel))
                        graphics.DrawString(this.tankShape.ToString(), shapeFont, Brushes.Black, new RectangleF(4f, base.Size.Height - 22, base.Size.Width - 6, base.Size.Height - 20), centred);
                    return;
                case TankSize.MaximumWide:

                    DrawViewTank(graphics, volumeLabels, leaderPen, 90, true);
                    graphics.DrawLines(outlinePen, outlinePoints.ToArray());
                    if (overlayLabels.Count > 0)
                    {
                        DrawViewTank(graphics, overlayLabels, leaderPen, 90, true);
                    }
                    if (this.pumpingLevel > 0f)
                    {
                        using Font titleFont = new Font("Century Gothic", 5 * this.FontFactor, FontStyle.Bold, GraphicsUnit.Pixel);
                        graphics.DrawString(this.diagramTitle, titleFont, Brushes.Black, new RectangleF(4f, 10f, this.diagramWidth - 6, this.diagramHeight - 20), centred);
                    }
                    using (Font shapeFont = new Font("Century Gothic", 6 * this.FontFactor, FontStyle.Bold, GraphicsUnit.Pixel))
                        graphics.DrawString(this.tankShape.ToString(), shapeFont, Brushes.Black, new RectangleF(4f, base.Size.Height - 22, base.Size.Width - 6, base.Size.Height - 20), centred);
                    break;
                default:
                    return;
            }
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Draws each label as text turned 90 degrees so it reads downward, over a white background,
    /// with a leader line unless compactLabels is set. An empty label text ends the whole loop, not
    /// just that label.
    /// </summary>
    void DrawViewTank(Graphics graphics, List<TankLabel> labels, Pen pen, int offset, bool alignStart = false)
    {
        try { 
            foreach (TankLabel label in labels)
            {
                if (label.Text == "")
                {
                    return;
                }
                using Font font = new Font("Century Gothic", 6 * this.FontFactor, FontStyle.Bold, GraphicsUnit.Pixel);
                SizeF textSize = graphics.MeasureString(label.Text, font);

                // The background is textSize.Height wide and textSize.Width tall because the text
                // is turned; without compactLabels, its top moves up by the text length and down
                // by twice the offset.
                graphics.FillRectangle(Brushes.White, new RectangleF(label.Position.X, this.compactLabels ? label.Position.Y : label.Position.Y - textSize.Width + 2 * offset, textSize.Height, textSize.Width));
                GraphicsState gstate = graphics.Save();
                // After this translate and a 90-degree turn, drawing at (Position.Y, 0) lands at
                // screen Y = Position.Y, with the text column centred on X + offset.
                graphics.TranslateTransform(label.Position.X + (int)(textSize.Height / 2f) + offset, 0f);
                graphics.RotateTransform(90f);
                graphics.DrawString(label.Text, font, Brushes.Black, label.Position.Y, 0f);
                // Restoring the saved state keeps the turn from affecting the leader line and the
                // next label.
                graphics.Restore(gstate);
                if (!this.compactLabels)
                {
                    // Every call here passes alignStart as true, so the leader is a vertical line
                    // from (X, Y - offset) to (X, Y); with offset 90 it is 90px long.
                    graphics.DrawLine(pen, alignStart ? ((float)label.Position.X) : ((float)(label.Position.X - offset)), alignStart ? ((float)(label.Position.Y - offset)) : ((float)label.Position.Y), alignStart ? ((float)label.Position.X) : ((float)label.Position.X - offset), (float)label.Position.Y);
                }
            }
        }
        catch (Exception ex)
        {
        }   
    }

    /// <summary>
    /// Refresh invalidates the control and repaints it at once.
    /// </summary>
    public void Redraw()
    {
        base.Refresh();
    }

    /// <summary>
    /// The same repaint as Redraw, with an event-handler signature so it can be attached to an
    /// event.
    /// </summary>
    void RefreshDiagram(object sender, EventArgs e)
    {
        base.Refresh();
    }
}
