using System.Drawing;
using System.Windows.Forms;

namespace Pumpsim;

public partial class TankDiagram
{
    private System.ComponentModel.IContainer components;

    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = Color.FromArgb(176, 237, 255);
    }

    private class TankLabel
    {
        Point position;
        Point anchor;
        string text;

        public Point Position { get => position; set => position = value; }
        public Point Anchor { get => anchor; set => anchor = value; }
        public string Text { get => text; set => text = value; }
    }

}
