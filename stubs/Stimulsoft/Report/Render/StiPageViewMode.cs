// Stand-in for Stimulsoft.Report.Render.StiPageViewMode: how the preview shows the pages (the
// stand-in's preview shows one page at a time).
namespace Stimulsoft.Report.Render
{
    public enum StiPageViewMode
    {
        SinglePage
    }
}
