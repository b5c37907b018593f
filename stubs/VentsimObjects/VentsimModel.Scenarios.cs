// Stand-in for the host's data model (VentsimObjects): its scenarios, reporting and conduits.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace VentsimObjects;

/// <summary>
/// The host's model: scenarios and reporting.
/// </summary>
public partial class VentsimModel
{
    private ReportingSettings settingsReporting;
    private ModelOutputs outputs;

    /// <summary>
    /// Gets or sets the scenarios; the first is the base case.
    /// </summary>
    public List<Scenario> Scenarios { get; set; } = new();

    /// <summary>
    /// Gets or sets the index of the current scenario in <see cref="Scenarios"/>.
    /// </summary>
    public int CurrentScenarioIndex { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the host shows the entire project.
    /// </summary>
    [XmlIgnore]
    public bool ShowFullProject { get; set; }

    /// <summary>
    /// Gets the reporting settings.
    /// </summary>
    [XmlIgnore]
    public ReportingSettings SettingsReporting => this.settingsReporting ??= new ReportingSettings(this);

    /// <summary>
    /// Gets the outputs of the scenarios.
    /// </summary>
    [XmlIgnore]
    public ModelOutputs Outputs => this.outputs ??= new ModelOutputs(this);

    /// <summary>
    /// Gets the manager of the model's displays.
    /// </summary>
    [XmlIgnore]
    public ModelManager VentsimModelManager { get; } = new();

    /// <summary>
    /// Gets the data graph of the host's toolbar button.
    /// </summary>
    [XmlIgnore]
    public DataGraph ButtonDataGraph { get; } = new();

    /// <summary>
    /// Gets the events of the dynamic simulation.
    /// </summary>
    [XmlIgnore]
    public List<PumpsimDynamicEvent> SimulateDynamicEvents { get; } = new();

    /// <summary>
    /// Gets the conduits of the model, joined at their nodes.
    /// </summary>
    [XmlIgnore]
    public ConduitCollection Conduits => new(this.AllObjects().OfType<IConduit>());
}
