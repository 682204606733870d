// Stand-in for Stimulsoft.Base.Drawing.StiVertAlignment: the vertical alignment of a text.
namespace Stimulsoft.Base.Drawing
{
    public enum StiVertAlignment
    {
        Center
    }
}
