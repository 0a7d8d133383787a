// Stand-in for the DevComponents DotNetBar control library (a commercial library that no registry
// serves): namespaces that the program's files name only in using directives (the tree, super grid,
// metro and rendering parts of the library). No type of them is called, so each holds just an
// internal marker that makes the namespace exist.
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Metro { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
