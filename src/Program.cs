using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Main.tools;
using Pumpsim.Startup;
using VentsimObjects;
using VentsimObjects.PipeSim;
using VuiUtils;

namespace Pumpsim;

/// <summary>
/// The start of the program: the welcome window, then the host's main window with the model.
/// </summary>
internal static class Program
{
    [STAThread]
    static void Main()
    {
        StartupInitializer.Initialize();
        Application.EnableVisualStyles();
        var toolkit = new VentsimToolkit();
        var welcome = new Welcome(toolkit);
        var context = new ApplicationContext(welcome);
        AttachHost(welcome, toolkit, context);
        Application.Run(context);
    }

    /// <summary>
    /// Does the host's part for the welcome window's events: each gives the toolkit a model, then
    /// shows the host main window in place of the welcome window.
    /// </summary>
    internal static void AttachHost(Welcome welcome, VentsimToolkit toolkit, ApplicationContext context)
    {
        welcome.CreateNewModel += () =>
        {
            toolkit.NewModel();
            ShowMainForm(welcome, toolkit, context);
        };
        welcome.OpenExistingModel += () =>
        {
            using var dialog = new OpenFileDialog { Filter = "Model files (*.xml)|*.xml" };
            if (dialog.ShowDialog(welcome) == DialogResult.OK)
            {
                toolkit.LoadModel(dialog.FileName);
                ShowMainForm(welcome, toolkit, context);
            }
        };
        welcome.OpenExampleModel += path =>
        {
            toolkit.LoadModel(path);
            ShowMainForm(welcome, toolkit, context);
        };
    }

    static void ShowMainForm(Welcome welcome, VentsimToolkit toolkit, ApplicationContext context)
    {
        var mainForm = new MainForm(toolkit);
        AddWindows(mainForm, toolkit);
        context.MainForm = mainForm;
        mainForm.Show();
        welcome.Hide();
    }

    /// <summary>
    /// Adds one menu item per window of the program, each opening its window as the host does.
    /// </summary>
    internal static void AddWindows(MainForm mainForm, VentsimToolkit toolkit)
    {
        mainForm.AddWindow("Tank diagram", () => new Form { Text = "Tank diagram", Width = 500, Height = 600, Controls = { new TankDiagram { Dock = DockStyle.Fill } } }.Show());
        mainForm.AddWindow("Aquifer presets", () => new PresetAquifer(toolkit, toolkit.Model.Aquifers.Aquifers.Find(a => toolkit.Selection.Contains(a.ID))).ShowDialog(mainForm));
        mainForm.AddWindow("Recommend pump", () =>
        {
            var pump = toolkit.Selection.Count > 0 ? toolkit.Model.Find(toolkit.Selection[0]) as Pump : null;
            using var dialog = new RecommendPump(toolkit, pump?.DutyFlow ?? 0, pump?.DutyHead ?? 0);
            if (dialog.ShowDialog(mainForm) == DialogResult.OK)
            {
                mainForm.StatusText = $"Recommended pump: {dialog.SelectedPump.PumpPreset}";
            }
        });
        mainForm.AddWindow("Edit scenarios", () =>
        {
            var dialog = new EditScenario(toolkit, toolkit.Model.Conduits.Conduits.Find(c => toolkit.Selection.Contains(c.ID)));
            toolkit.Model.SettingsReporting.Apply();
            dialog.DataInitialise(toolkit.Model.SettingsReporting);
            dialog.Show(mainForm);
        });
        mainForm.AddWindow("Import KML", () =>
        {
            using var dialog = new OpenFileDialog { Filter = "KML files (*.kml)|*.kml" };
            if (dialog.ShowDialog(mainForm) == DialogResult.OK)
            {
                using var import = new ImportKmlType(toolkit, dialog.FileName);
                import.ShowDialog(mainForm);
            }
        });
        mainForm.AddWindow("Edit demand device", () =>
        {
            if (TrySelected<DemandDevice>(mainForm, toolkit, "demand devices", out var devices))
                ShowEditForm(new EditDemandDevice(toolkit, mainForm.Handle), devices);
        });
        mainForm.AddWindow("Edit valve", () =>
        {
            if (TrySelected<Valve>(mainForm, toolkit, "valves", out var valves))
                ShowEditForm(new EditValve(toolkit, mainForm.Handle), valves);
        });
        mainForm.AddWindow("Edit tank", () => ShowEditForm(new EditTank(toolkit, mainForm.Handle), toolkit.Selection.ToList()));
        mainForm.AddWindow("Calculator", () => new Calculator(toolkit).Show(mainForm));
        mainForm.AddWindow("Calculate aquifer resistance", () => OpenCalculateAquiferResistance(mainForm, toolkit));
        mainForm.AddWindow("Template", () =>
        {
            var template = new Template(toolkit);
            template.DataInitialise(toolkit.Selection.ToList());
            template.Show(mainForm);
        });
        mainForm.AddWindow("Dynamics", () => new Dynamics(toolkit).Show(mainForm));
        mainForm.AddWindow("Dynamic data", () => new DynamicData(toolkit, 0).Show(mainForm));
        mainForm.AddWindow("Pipe optimiser graph", () => new GraphPipeOptimizer(toolkit, new PipeOptimise()).Show(mainForm));
        mainForm.AddWindow("Simulation", () => new Simulation(toolkit).Show(mainForm));
        mainForm.AddWindow("Reference tank", () => ShowEditForm(new ReferenceTank(toolkit, mainForm.Handle), new List<int>()));
        mainForm.AddWindow("Pump editor", () =>
        {
            if (!TrySelected<Pump>(mainForm, toolkit, "pumps", out var pumps))
                return;

            using var form = new EditWithPumpCurve(toolkit, mainForm.Handle);
            form.DataInitialise(pumps);
            form.ShowDialog(mainForm);
        });
    }

    /// <summary>
    /// Gets the selected objects of one kind, as the host hands an edit window only objects of its
    /// kind; with none, says in the status bar what to select.
    /// </summary>
    static bool TrySelected<T>(MainForm mainForm, VentsimToolkit toolkit, string kind, out List<int> ids)
    {
        ids = toolkit.Selection.Where(id => toolkit.Model.Find(id) is T).ToList();
        if (ids.Count == 0)
            mainForm.StatusText = $"Select one or more {kind} to edit";
        return ids.Count > 0;
    }

    /// <summary>
    /// Shows an edit window on the objects to edit, as the host does.
    /// </summary>
    static void ShowEditForm(VentsimEditForm form, List<int> selection)
    {
        form.DataInitialise(selection);
        form.Show();
    }

    /// <summary>
    /// Opens the aquifer resistance calculator for the selected conduit, as the host does, and
    /// after OK writes the dialog's resistance and diameter back to that conduit.
    /// </summary>
    static void OpenCalculateAquiferResistance(MainForm mainForm, VentsimToolkit toolkit)
    {
        var conduit = toolkit.SelectedConduit();
        if (conduit == null)
        {
            mainForm.StatusText = "Select a conduit to calculate its aquifer resistance";
            return;
        }

        var dialog = new CalculateAquiferResistance(toolkit, conduit.Diameter, conduit.Area, conduit.Resistance);
        dialog.FormClosed += (sender, e) =>
        {
            if (dialog.DialogResult == DialogResult.OK)
            {
                conduit.Resistance = (float)dialog.Resistance;
                conduit.Diameter = dialog.Diameter;
            }
        };
        dialog.Show(mainForm);
    }
}
