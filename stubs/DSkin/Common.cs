// Stand-in for the DSkin skin library: enums, borders, brushes and the small shared types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DSkin
{
    public enum TextShowModes { None, Ordinary, OnlyText, CenterTop, BackColorGradual, Full, ImageAndText, Large, Via2D }

    public enum ResizeGridLocation { BottomRight, BottomLeft, LeftBottom, RightBottom }
}

namespace DSkin.Common
{
    public enum RoundStyle { All, Right }

    // Values are the Font Awesome code points the names stand for.
    public enum FontAwesomeChars
    {
        fa_cog = 0xf013,
        fa_desktop = 0xf108,
        fa_file_text_o = 0xf0f6,
        fa_plus_square_o = 0xf196,
        fa_question_circle = 0xf059,
        fa_user = 0xf007,
        fa_wifi = 0xf1eb,
        icon_search = 0xf002,
    }

    public class Collection<T> : System.Collections.ObjectModel.Collection<T> { }
}

namespace DSkin.Controls
{
    /// <summary>
    /// Per-side border widths and colours, drawn inside the owner's bounds. Each side is 1 pixel
    /// wide and has no colour until one is set, so setting a side's colour alone draws that side.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Borders
    {
        internal event EventHandler Changed;
        int left, top, right, bottom;
        Color leftColor, topColor, rightColor, bottomColor;

        public Borders() : this(1, Color.Empty) { }

        internal Borders(int width, Color color)
        {
            left = top = right = bottom = width;
            leftColor = topColor = rightColor = bottomColor = color;
        }

        void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(this, EventArgs.Empty); }

        public int LeftWidth { get { return left; } set { Set(ref left, value); } }
        public int TopWidth { get { return top; } set { Set(ref top, value); } }
        public int RightWidth { get { return right; } set { Set(ref right, value); } }
        public int BottomWidth { get { return bottom; } set { Set(ref bottom, value); } }
        public int AllWidth
        {
            get { return left == top && top == right && right == bottom ? left : -1; }
            set { left = top = right = value; Set(ref bottom, value); }
        }
        public Color LeftColor { get { return leftColor; } set { Set(ref leftColor, value); } }
        public Color TopColor { get { return topColor; } set { Set(ref topColor, value); } }
        public Color RightColor { get { return rightColor; } set { Set(ref rightColor, value); } }
        public Color BottomColor { get { return bottomColor; } set { Set(ref bottomColor, value); } }
        public Color AllColor
        {
            get { return leftColor; }
            set { leftColor = topColor = rightColor = value; Set(ref bottomColor, value); }
        }

        internal void Draw(Graphics g, Rectangle r)
        {
            Side(g, leftColor, left, new Rectangle(r.Left, r.Top, left, r.Height));
            Side(g, topColor, top, new Rectangle(r.Left, r.Top, r.Width, top));
            Side(g, rightColor, right, new Rectangle(r.Right - right, r.Top, right, r.Height));
            Side(g, bottomColor, bottom, new Rectangle(r.Left, r.Bottom - bottom, r.Width, bottom));
        }

        static void Side(Graphics g, Color c, int w, Rectangle r)
        {
            if (w <= 0 || c.IsEmpty || c.A == 0) return;
            using (var b = new SolidBrush(c)) g.FillRectangle(b, r);
        }
    }

    public class BlendColor
    {
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public abstract class DSkinBrush : Component
    {
        internal abstract Brush GetBrush(Rectangle bounds);
    }

    public class DSkinLinearGradientBrush : DSkinBrush
    {
        public List<BlendColor> Colors { get; } = new List<BlendColor>();
        public bool GammaCorrection { get; set; }
        public WrapMode WrapMode { get; set; } = WrapMode.Tile;

        internal override Brush GetBrush(Rectangle bounds)
        {
            if (Colors.Count == 0) return new SolidBrush(Color.Transparent);
            if (Colors.Count == 1 || bounds.Width <= 0 || bounds.Height <= 0) return new SolidBrush(Colors[0].Color);
            var sorted = new List<BlendColor>(Colors);
            sorted.Sort((a, b) => a.Position.CompareTo(b.Position));
            var brush = new LinearGradientBrush(bounds, sorted[0].Color, sorted[sorted.Count - 1].Color, LinearGradientMode.Vertical);
            var blend = new ColorBlend(sorted.Count);
            for (int i = 0; i < sorted.Count; i++)
            {
                blend.Colors[i] = sorted[i].Color;
                blend.Positions[i] = i == 0 ? 0f : i == sorted.Count - 1 ? 1f : sorted[i].Position;
            }
            brush.InterpolationColors = blend;
            brush.GammaCorrection = GammaCorrection;
            return brush;
        }
    }

    public class DSkinPen : Component
    {
        public DSkinPen(IContainer container) { container.Add(this); }
        public float[] CompoundArray { get; set; }
        public float[] DashPattern { get; set; }
        public LineCap EndCap { get; set; }
    }

    public class AcceptTaskEventArgs : EventArgs { }
}
