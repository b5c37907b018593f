// Stand-in for the UI suite's chart namespace (DevExpress.XtraCharts), which Dynamics and
// GraphPipeOptimizer import and take nothing from.
namespace DevExpress.XtraCharts { internal static class DynamicsNamespaceMarker { } }
