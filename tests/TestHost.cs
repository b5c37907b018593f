using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main.tools;
using Pumpsim;
using VuiUtils;

/// <summary>
/// What the tests share: the example model, and the private parts of a window.
/// </summary>
static class TestHost
{
    /// <summary>
    /// Gets the path of the example model that ships beside the program.
    /// </summary>
    public static string ExampleModelPath =>
        Path.Combine(Path.GetDirectoryName(typeof(Welcome).Assembly.Location), Welcome.ExampleModelFileName);

    /// <summary>
    /// Gets a toolkit with the example model.
    /// </summary>
    public static VentsimToolkit ExampleToolkit()
    {
        var toolkit = new VentsimToolkit();
        toolkit.LoadModel(ExampleModelPath);
        return toolkit;
    }

    /// <summary>
    /// Gets the host main window over the toolkit, with the program's menu, shown.
    /// </summary>
    public static MainForm MainWindow(VentsimToolkit toolkit)
    {
        var main = new MainForm(toolkit);
        Program.AddWindows(main, toolkit);
        main.Show();
        return main;
    }

    /// <summary>
    /// Clicks an item of the host main window's menu and gets the newest window of the kind it opens.
    /// </summary>
    public static T OpenFromMenu<T>(MainForm main, string item)
        where T : Form
    {
        ClickMenu(main, item);
        return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>
    /// Clicks an item of the host main window's menu.
    /// </summary>
    public static void ClickMenu(MainForm main, string item) =>
        ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();

    /// <summary>
    /// Gets a private field of an object, declared by its class or a base class.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        for (var type = owner.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
        }

        throw new MissingFieldException(owner.GetType().Name, name);
    }
}
