// Stand-in for Stimulsoft.Base.Drawing.StiBorderSides: which sides of a component have a border.
namespace Stimulsoft.Base.Drawing
{
    public enum StiBorderSides
    {
        All
    }
}
