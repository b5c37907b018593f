/*
 * Opens the pump editor for pump 1 and follows its link to the pump curve graph. The graph must
 * sit against the editor's right edge, plot the pump's curve, replot when the preset changes, and
 * be disposed when OK closes the editor.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Main.tools;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class PumpCurveTests
{
    static double[] Plotted(ChartControl chart, string series) =>
        chart.Series.Single(s => s.Name.StartsWith(series)).Points.Cast<SeriesPoint>().Select(p => p.Value).ToArray();

    [Fact]
    public void TheLinkOpensTheGraphOfThePumpsCurvesBesideTheEditor()
    {
        var toolkit = ExampleToolkit();
        using var main = new MainForm(toolkit);
        using var form = new EditWithPumpCurve(toolkit, main.Handle);
        form.DataInitialise(new() { 1 });
        form.Show();

        var link = Field<LinkLabel>(form, "lnkLabel");
        Assert.True(link.Enabled);
        // The protected OnLinkClicked is invoked with the first link, which has the same effect as
        // a click on that link.
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        var graph = Field<PumpCurve>(form, "linkedPumpCurve");
        Assert.True(graph.Visible);
        Assert.Equal(form.Right, graph.Left);
        var chart = Field<ChartControl>(graph, "chartControl");
        var pump = (Pump)toolkit.Model.Find(1);
        Assert.Equal(pump.Curve.Select(p => (double)p.Power), Plotted(chart, "Power"));
        Assert.Equal(pump.Curve.Select(p => (double)p.Efficiency), Plotted(chart, "Efficiency"));
        // The x values are read from series 0 and must equal the pump's flows.
        Assert.Equal(pump.Curve.Select(p => (double)p.Flow), chart.Series[0].Points.Cast<SeriesPoint>().Select(p => p.Argument));

        // Choosing the second preset in the editor replots the graph from that preset's curve.
        Field<ComboBox>(form, "cmbPumps").SelectedIndex = 1;
        var booster = toolkit.Model.PumpPresets[1];
        Assert.Equal(booster.Curve.Select(p => (double)p.Power), Plotted(chart, "Power"));

        Field<Button>(form, "btnOk").PerformClick();
        Assert.True(graph.IsDisposed);
    }
}
