// Stand-in for Stimulsoft.Base.Drawing.StiBrush: the base of the report brushes.
namespace Stimulsoft.Base.Drawing
{
    public abstract class StiBrush
    {
    }
}
