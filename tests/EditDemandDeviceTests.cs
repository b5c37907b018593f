/*
 * Tests the demand-device editor opened from the host menu on the example model with one object
 * selected. The tests cover showing a preset's values, applying an edit, adding and removing
 * presets, opening nothing for object 310, and debris-filter check boxes that enable their area
 * boxes. Open returns the toolkit as well, so tests can inspect the model's preset list after each
 * button.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main.tools;
using Pumpsim;
using VentsimObjects.PipeSim;
using VuiUtils;
using Xunit;
using static TestHost;

public class EditDemandDeviceTests
{
    /// <summary>
    /// Selects the id before the menu click so the editor opens on it; the main window is not
    /// disposed here, so each test closes MainForm.Instance itself.
    /// </summary>
    internal static (VentsimToolkit Toolkit, T Form) Open<T>(string item, int id) where T : Form
    {
        var toolkit = ExampleToolkit();
        var main = MainWindow(toolkit);
        toolkit.Selection.Add(id);
        return (toolkit, OpenFromMenu<T>(main, item));
    }

    /// <summary>
    /// The edit-window base's Apply, OK and Cancel buttons are created without a Name, so
    /// Controls.Find misses them and the base's non-public field of that name is read instead. A
    /// name found by neither way makes GetField give null, and GetValue then throws.
    /// </summary>
    internal static T Get<T>(Form form, string name) where T : Control =>
        (T)(form.Controls.Find(name, true).FirstOrDefault() ?? typeof(VentsimEditForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));

    [Fact]
    public void ShowsEditsAddsAndRemovesDevices()
    {
        // Object 301 shows "Drill rig", the second of three presets, so the edit lands in
        // devices[1].
        var (toolkit, form) = Open<EditDemandDevice>("Edit demand device", 301);
        var devices = toolkit.Model.DemandDevices;
        var combo = Get<ComboBox>(form, "cbxPreset");
        Assert.Equal(new[] { "Spray nozzle", "Drill rig", "Dust suppression" }, combo.Items.Cast<DemandDevice>().Select(d => d.Name));
        Assert.Equal("Drill rig", combo.Text);
        Assert.Equal(0.8f, float.Parse(Get<TextBox>(form, "txtCoefficientOfDischarge").Text));
        Assert.True(Get<CheckBox>(form, "chkDebrisFilterAir").Checked);
        Assert.Equal("m", Get<Label>(form, "txtAirOrificeDiameterLabel0").Text);

        Get<TextBox>(form, "txtMaxFlow").Text = "0.03";
        Get<Button>(form, "btnApply").PerformClick();
        Assert.Equal(0.03f, devices[1].MaxFlow);

        // Add appends a new preset named from the combo text at index 3, carrying the applied 0.03
        // and findable by its ID. The combo then shows "Drill rig" again.
        combo.Text = "Drill rig 2";
        Get<Button>(form, "btnAdd").PerformClick();
        Assert.Equal(4, devices.Count);
        Assert.Equal(("Drill rig 2", 3, 0.03f), (devices[3].Name, devices[3].Index, devices[3].MaxFlow));
        Assert.Same(devices[3], toolkit.Model.Find(devices[3].ID));
        Assert.Equal("Drill rig", combo.Text);

        // Remove deletes the shown "Drill rig" and renumbers the rest 0, 1, 2. The combo moves to
        // the first preset, whose coefficient is 0.62.
        Get<Button>(form, "btnRemove").PerformClick();
        Assert.Equal(new[] { "Spray nozzle", "Dust suppression", "Drill rig 2" }, devices.Select(d => d.Name));
        Assert.Equal(new[] { 0, 1, 2 }, devices.Select(d => d.Index));
        Assert.Equal("Spray nozzle", combo.Text);
        Assert.Equal(0.62f, float.Parse(Get<TextBox>(form, "txtCoefficientOfDischarge").Text));
        form.Close();
        MainForm.Instance.Close();
    }

    [Fact]
    public void OpensNothingOnAValve()
    {
        var toolkit = ExampleToolkit();
        using var main = MainWindow(toolkit);
        toolkit.Selection.Add(310);
        // These copies are compared item by item with the lists after the click, so any added,
        // removed or reordered preset fails the test.
        var devices = toolkit.Model.DemandDevices.ToList();
        var presets = toolkit.Model.ValvePresets.ToList();
        ClickMenu(main, "Edit demand device");
        Assert.DoesNotContain(Application.OpenForms.OfType<EditDemandDevice>(), f => f.Visible);
        Assert.Equal(devices, toolkit.Model.DemandDevices);
        Assert.Equal(presets, toolkit.Model.ValvePresets);
    }

    [Fact]
    public void DebrisFilterBoxEnablesItsAreaBox()
    {
        // Object 300 opens with the air filter off and the water filter on; each box enables only
        // its own area box.
        var (_, form) = Open<EditDemandDevice>("Edit demand device", 300);
        Assert.False(Get<TextBox>(form, "txtDebrisFilterAreaAir").Enabled);
        Assert.True(Get<TextBox>(form, "txtDebrisFilterAreaWater").Enabled);
        Get<CheckBox>(form, "chkDebrisFilterAir").Checked = true;
        Assert.True(Get<TextBox>(form, "txtDebrisFilterAreaAir").Enabled);
        Get<CheckBox>(form, "chkDebrisFilterWater").Checked = false;
        Assert.False(Get<TextBox>(form, "txtDebrisFilterAreaWater").Enabled);
        form.Close();
        MainForm.Instance.Close();
    }
}
