// Stand-in for the Janus UITab control: the enumerations its callers name.
namespace Janus.Windows.UI.Tab
{
    /// <summary>Look of the tab control; kept as set.</summary>
    public enum TabVisualStyle { Office2003 }

    /// <summary>Side of the tab control the tabs stand on.</summary>
    public enum TabStripAlignment { Top, Left, Right }
}
