// Stand-in for the host's scenarios and reporting (VentsimObjects): the model's scenarios with
// their saved results, the outputs read from them, the reporting settings, the data graphs and
// the dynamic events of a simulation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace VentsimObjects;

/// <summary>
/// A scenario of the model; the first of the model's list is the base case.
/// </summary>
public class Scenario
{
    /// <summary>
    /// Gets or sets the name; empty for none.
    /// </summary>
    public string ScenarioName { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the results of the scenario's last simulation.
    /// </summary>
    [XmlArrayItem("Result")]
    public List<ScenarioResult> Results { get; set; } = new();
}

/// <summary>
/// One named result of a scenario.
/// </summary>
public class ScenarioResult
{
    /// <summary>
    /// Gets or sets the name, with its unit.
    /// </summary>
    [XmlAttribute]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    [XmlAttribute]
    public double Value { get; set; }
}

/// <summary>
/// The outputs of the model's scenarios, read from their results and kept until cleared.
/// </summary>
public class ModelOutputs
{
    private readonly VentsimModel model;
    private readonly Dictionary<int, List<ScenarioResult>> outputs = new();

    /// <summary>
    /// Initialises a new instance of the <see cref="ModelOutputs"/> class.
    /// </summary>
    /// <param name="model">The model.</param>
    public ModelOutputs(VentsimModel model)
    {
        this.model = model;
    }

    /// <summary>
    /// Gets the outputs of a scenario.
    /// </summary>
    /// <param name="scenarioIndex">The scenario's index in the model's list.</param>
    /// <returns>The outputs.</returns>
    public List<ScenarioResult> For(int scenarioIndex)
    {
        lock (this.outputs)
        {
            if (!this.outputs.TryGetValue(scenarioIndex, out var results))
            {
                results = this.model.Scenarios[scenarioIndex].Results.ToList();
                this.outputs[scenarioIndex] = results;
            }

            return results;
        }
    }

    /// <summary>
    /// Drops the outputs kept, so that they are read again.
    /// </summary>
    public void Clear()
    {
        lock (this.outputs)
        {
            this.outputs.Clear();
        }
    }
}

/// <summary>
/// What the model reports: the entire project, a node or a conduit, and for which scenario.
/// </summary>
public class ReportingSettings : ISelectableObject
{
    private readonly VentsimModel model;
    private ReportingSettings applied;

    /// <summary>
    /// Initialises a new instance of the <see cref="ReportingSettings"/> class.
    /// </summary>
    /// <param name="model">The model.</param>
    public ReportingSettings(VentsimModel model)
    {
        this.model = model;
        this.Apply();
    }

    /// <summary>
    /// Gets or sets a value indicating whether a conduit is reported.
    /// </summary>
    public bool SelectedByConduit { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether a node is reported.
    /// </summary>
    public bool SelectedByNode { get; set; }

    /// <summary>
    /// Gets or sets the scenario reported for the entire network.
    /// </summary>
    public int SelectedScenarioEntireNetwork { get; set; }

    /// <summary>
    /// Gets or sets the scenario reported by node.
    /// </summary>
    public int SelectedScenarioByNode { get; set; }

    /// <summary>
    /// Gets or sets the scenario reported by conduit.
    /// </summary>
    public int SelectedScenarioByConduit { get; set; }

    /// <summary>
    /// Gets the scenarios reported at the node.
    /// </summary>
    public List<int> NodeScenarios { get; private set; } = new();

    /// <summary>
    /// Sets the scenarios reported at the node.
    /// </summary>
    /// <param name="first">The first scenario.</param>
    /// <param name="second">The second scenario.</param>
    public void SetNodeScenarios(int first, int second = 0)
    {
        this.NodeScenarios = new List<int> { first, second };
    }

    /// <summary>
    /// Sets the scenario of a pump-like conduit.
    /// </summary>
    /// <param name="conduitId">The conduit's id.</param>
    /// <param name="scenario">The scenario.</param>
    public void SetScenarioVolumeAndEvents(int conduitId, int scenario)
    {
        ((IPumpLikeConduit)this.model.Find(conduitId)).ScenarioVolumeAndEvents.Scenario = scenario;
    }

    /// <summary>
    /// Keeps the current values as the applied ones.
    /// </summary>
    public void Apply()
    {
        this.applied = (ReportingSettings)this.MemberwiseClone();
    }

    /// <summary>
    /// Puts back the values the settings had when they were last applied.
    /// </summary>
    public void ApplyRollback()
    {
        this.SelectedByConduit = this.applied.SelectedByConduit;
        this.SelectedByNode = this.applied.SelectedByNode;
        this.SelectedScenarioEntireNetwork = this.applied.SelectedScenarioEntireNetwork;
        this.SelectedScenarioByNode = this.applied.SelectedScenarioByNode;
        this.SelectedScenarioByConduit = this.applied.SelectedScenarioByConduit;
        this.NodeScenarios = this.applied.NodeScenarios;
    }
}

/// <summary>
/// The host's manager of the model's displays.
/// </summary>
public class ModelManager
{
    /// <summary>
    /// Gets the data graph.
    /// </summary>
    public DataGraph DataGraph { get; } = new();
}

/// <summary>
/// A graph of the host's display over the model's data.
/// </summary>
public class DataGraph
{
    /// <summary>
    /// The scenario data the graph is built from; null until the host builds it.
    /// </summary>
    public object scenarioData;

    /// <summary>
    /// Occurs when the display the graph shows has changed.
    /// </summary>
    public event EventHandler DisplayChanged;

    /// <summary>
    /// Tells the graph that its display has changed.
    /// </summary>
    public void OnDisplayChanged()
    {
        this.DisplayChanged?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>
/// An event of a scenario in a dynamic simulation.
/// </summary>
public class PumpsimDynamicEvent
{
    /// <summary>
    /// Gets or sets the position of the event in its scenario.
    /// </summary>
    public int PositionInScenario { get; set; }
}
