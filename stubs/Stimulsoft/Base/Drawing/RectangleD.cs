// Stand-in for Stimulsoft.Base.Drawing.RectangleD: a rectangle in report units (double).
namespace Stimulsoft.Base.Drawing
{
    /// <summary>
    /// Keeps its four values without exposing them, unlike Stimulsoft's RectangleD, which exposes
    /// X, Y, Width and Height.
    /// </summary>
    public struct RectangleD
    {
        private readonly double x;
        private readonly double y;
        private readonly double width;
        private readonly double height;

        public RectangleD(double x, double y, double width, double height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }
}
