// Stand-in for the Janus Windows Forms controls: the namespaces that the callers import but
// take no type from (docking, command bars, status bar, calendar combo, grid export). A
// namespace exists for a `using` only when some type lives in it, so each gets this marker.
namespace Janus.Windows.UI.Dock { internal static class NamespaceMarker { } }
namespace Janus.Windows.UI.CommandBars { internal static class NamespaceMarker { } }
namespace Janus.Windows.UI.StatusBar { internal static class NamespaceMarker { } }
namespace Janus.Windows.CalendarCombo { internal static class NamespaceMarker { } }
namespace Janus.Windows.GridEX.Export { internal static class NamespaceMarker { } }
