// Stand-in for Microsoft.VisualBasic.PowerPacks (not on this machine, not on NuGet): the line shape
// and its container with the members the designers set. The container is a transparent control
// that draws its lines.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }

        internal abstract void Draw(Graphics graphics);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics graphics)
        {
            graphics.DrawLine(Pens.Black, X1, Y1, X2, Y2);
        }
    }

    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public List<Shape> Shapes { get; } = new List<Shape>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
            {
                shape.Draw(e.Graphics);
            }
        }
    }
}
