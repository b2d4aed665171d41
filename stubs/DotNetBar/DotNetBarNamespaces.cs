// Stand-in for the DevComponents DotNetBar control library, which is not served here. It only
// declares the two namespaces that DockPanelOperate.cs names; nothing in them is called.
namespace DevComponents.DotNetBar.Controls
{
    internal static class NamespaceMarker { }
}

namespace DevComponents.DotNetBar.Layout
{
    internal static class NamespaceMarker { }
}
