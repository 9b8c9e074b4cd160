// Stand-in for DevExpress.Utils.Drawing: the graphics cache and painter types that custom-draw handlers receive.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        public Brush GetGradientBrush(Rectangle rect, Color color1, Color color2, LinearGradientMode mode)
        {
            if (rect.Width <= 0 || rect.Height <= 0 || color2.IsEmpty)
            {
                return new SolidBrush(color1);
            }
            return new LinearGradientBrush(rect, color1, color2, mode);
        }
    }

    public class ObjectInfoArgs
    {
    }

    public class ObjectPainter
    {
        /// <summary>
        /// Draws nothing in this stub, unlike DevExpress, where the painter draws the element
        /// described by the info args onto the cache's graphics.
        /// </summary>
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
        {
        }
    }

    public class DrawElementInfo
    {
        public bool Visible { get; set; }
        public ObjectPainter ElementPainter { get; set; }
        public ObjectInfoArgs ElementInfo { get; set; }
    }
}
