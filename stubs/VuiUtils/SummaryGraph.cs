// Stand-in for the host's summary graph (VuiUtils.Controls): a plain control that shows the
// outputs of one scenario as labelled bars.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VentsimObjects;

namespace VuiUtils.Controls;

/// <summary>
/// A graph of one scenario's outputs.
/// </summary>
public class SummaryGraph : UserControl
{
    private IVentsimToolkit toolkit;
    private ModelOutputs outputs;
    private int scenario = -1;
    private string title = string.Empty;
    private List<ScenarioResult> results = new();

    /// <summary>
    /// Sets the model and the outputs the graph shows.
    /// </summary>
    /// <param name="toolkit">The toolkit.</param>
    /// <param name="outputs">The outputs.</param>
    /// <param name="flag">A host drawing option; the stand-in draws the same either way.</param>
    public void Initialise(IVentsimToolkit toolkit, ModelOutputs outputs, bool flag)
    {
        this.toolkit = toolkit;
        this.outputs = outputs;
    }

    /// <summary>
    /// Sets the scenario the graph shows.
    /// </summary>
    /// <param name="scenario">The scenario: scenario n is the one after the base case by n + 1.</param>
    /// <param name="flag">A host drawing option; the stand-in draws the same either way.</param>
    public void UpdateToScenario(int scenario, bool flag)
    {
        this.scenario = scenario;
    }

    /// <summary>
    /// Shows the outputs of the scenario: a title line, then one labelled bar per output. The
    /// text of the control holds the same lines. Before it is initialised the graph shows nothing.
    /// </summary>
    public void UpdateGraph()
    {
        var index = this.scenario + 1;
        var scenarios = this.toolkit?.Model.Scenarios;
        var shown = scenarios != null && this.scenario >= 0 && index < scenarios.Count;
        this.title = shown ? $"Scenario {this.scenario} ({scenarios[index].ScenarioName})" : string.Empty;
        this.results = shown ? this.outputs.For(index) : new List<ScenarioResult>();
        this.Text = string.Join("\n", new[] { this.title }.Concat(this.results.Select(r => $"{r.Name}: {r.Value}")));
        this.Invalidate();
    }

    /// <inheritdoc/>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var lineHeight = this.Font.Height + 8;
        var max = this.results.Select(r => r.Value).DefaultIfEmpty(0).Max();
        e.Graphics.DrawString(this.title, this.Font, Brushes.Black, 4, 4);
        for (var i = 0; i < this.results.Count; i++)
        {
            var top = 4 + ((i + 1) * lineHeight);
            e.Graphics.DrawString($"{this.results[i].Name}: {this.results[i].Value}", this.Font, Brushes.Black, 4, top);
            if (max > 0)
            {
                var width = (int)((this.Width - 208) * this.results[i].Value / max);
                e.Graphics.FillRectangle(Brushes.SteelBlue, 200, top, width, this.Font.Height);
            }
        }
    }
}
