// Stand-in for Stimulsoft.Base.Drawing.StiTextHorAlignment: the horizontal alignment of a text.
namespace Stimulsoft.Base.Drawing
{
    public enum StiTextHorAlignment
    {
        Center
    }
}
