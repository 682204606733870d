// Stand-in for Stimulsoft.Base.Drawing.StiPenStyle: the line style of a border.
namespace Stimulsoft.Base.Drawing
{
    public enum StiPenStyle
    {
        Solid
    }
}
