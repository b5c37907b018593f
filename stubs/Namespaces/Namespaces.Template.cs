// Stand-in for a namespace of an outside library that Template imports and takes nothing from.
namespace ChasmCommon { internal static class NamespaceMarker { } }
