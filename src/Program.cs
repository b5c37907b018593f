using System;
using System.Linq;
using System.Windows.Forms;
using Main.tools;
using Pumpsim.Startup;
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
        mainForm.AddWindow("Pump editor", () =>
        {
            var pumps = toolkit.Selection.Where(id => toolkit.Model.Find(id) is VentsimObjects.Pump).ToList();
            if (pumps.Count == 0)
            {
                mainForm.StatusText = "Select one or more pumps to edit";
                return;
            }

            using var form = new EditWithPumpCurve(toolkit, mainForm.Handle);
            form.DataInitialise(pumps);
            form.ShowDialog(mainForm);
        });
    }
}
