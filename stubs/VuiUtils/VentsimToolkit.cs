// Stand-in for the host application's toolkit: holds the model (read from one XML file) and the
// selection that the host main window's list sets.
using System.Collections.Generic;
using System.Linq;
using Main.tools;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// The host's toolkit: the open model and the ids of the selected objects.
/// </summary>
public partial class VentsimToolkit : IVentsimToolkit
{
    /// <summary>
    /// Gets the open model; null until one is created or loaded.
    /// </summary>
    public VentsimModel Model { get; private set; }

    /// <summary>
    /// Gets the path the model was loaded from; null for a new model.
    /// </summary>
    public string ModelPath { get; private set; }

    /// <summary>
    /// Gets the ids of the selected objects.
    /// </summary>
    public List<int> Selection { get; } = new();

    /// <summary>
    /// Gets the host application: its main window.
    /// </summary>
    public IVentsimApp Ventsim => MainForm.Instance;

    /// <summary>
    /// Starts a new, empty model.
    /// </summary>
    public void NewModel()
    {
        this.Model = new VentsimModel();
        this.ModelPath = null;
        this.Selection.Clear();
    }

    /// <summary>
    /// Loads the model from a file.
    /// </summary>
    /// <param name="path">The model file.</param>
    public void LoadModel(string path)
    {
        this.Model = VentsimModel.Load(path);
        this.ModelPath = path;
        if (this.Model.Scenarios.Any(s => s.Results.Count > 0))
        {
            // A model that holds results has scenario data.
            this.Model.VentsimModelManager.DataGraph.scenarioData = this.Model.Outputs;
        }

        this.Selection.Clear();
    }
}
