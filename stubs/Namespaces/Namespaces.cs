// Stand-ins for namespaces of outside libraries that the windows import and take nothing from.
namespace VuiUtils.Commands { internal static class NamespaceMarker { } }
namespace VentsimUI.Controls { internal static class NamespaceMarker { } }
namespace VentsimGraphics { internal static class NamespaceMarker { } }
namespace VentsimSettings { internal static class NamespaceMarker { } }
namespace Super2d3dGraphLibrary { internal static class NamespaceMarker { } }
namespace Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace ceometric.ComputationalGeometry { internal static class NamespaceMarker { } }
namespace ceometric.VectorGeometry { internal static class NamespaceMarker { } }
