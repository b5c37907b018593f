/*
 * Runs the valve editor through one session on valve 310: it shows the valve's preset, applies a
 * diameter, switches, adds and removes presets, then closes. Open and Get come from the demand
 * device tests, so both classes use the same host setup.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main.tools;
using Pumpsim;
using VentsimObjects.PipeSim;
using Xunit;
using static EditDemandDeviceTests;

public class EditValveTests
{
    [Fact]
    public void ShowsEditsAppliesAddsAndRemovesPresets()
    {
        var (toolkit, form) = Open<EditValve>("Edit valve", 310);
        var valves = toolkit.Model.Valves;
        var valve = valves[0];
        var combo = Get<ComboBox>(form, "cbxPreset");
        var grid = Get<DataGridView>(form, "grdSettings");
        Assert.Equal((0, "Valve V1"), (combo.SelectedIndex, combo.Text));
        Assert.Equal(0.2f, float.Parse(Get<TextBox>(form, "txtMinLossCoeff").Text));
        Assert.Same(valves.Presets[0].Settings, grid.DataSource);

        Get<TextBox>(form, "txtDiameter").Text = "0.25";
        Get<Button>(form, "btnApply").PerformClick();
        Assert.Equal(0.25f, valve.Diameter);

        // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the protected
        // raiser is invoked by reflection to stand for a user's pick. The valve then takes the
        // preset's coefficient and open/shut function but keeps the applied diameter of 0.25.
        combo.SelectedIndex = 2;
        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        Assert.Equal((2, 4f, 0.25f), (valve.Preset, valve.MinLossCoeff, valve.Diameter));
        Assert.Equal(4f, float.Parse(Get<TextBox>(form, "txtMinLossCoeff").Text));
        Assert.Equal(2, Get<ComboBox>(form, "cbxOpenShutFunc").SelectedIndex);
        Assert.Same(valves.Presets[2].Settings, grid.DataSource);

        combo.Text = "My valve";
        // The new preset takes the typed name, the next index 3 and a copy of the current
        // settings, whose first value is 4 from preset 2. The valve then switches to it.
        Get<Button>(form, "btnAddNew").PerformClick();
        Assert.Equal(("My valve", 3), (valves.Presets[3].Name, valves.Presets[3].Index));
        Assert.Equal(3, valves.Count);
        Assert.Equal((3, 3), (valve.Preset, combo.SelectedIndex));
        Assert.Equal(4f, valves.Presets[3].Settings[0].Value);

        // Removing the added preset drops the valve back to preset 2.
        Get<Button>(form, "btnRemove").PerformClick();
        Assert.Equal(new[] { "Gate valve", "Butterfly valve", "Globe valve" }, valves.Presets.Select(p => p.Name));
        Assert.Equal(2, valve.Preset);

        // Emptying the list leaves the valve with preset -1 and the grid with no source, and Apply
        // must still go through in that state.
        while (valves.Presets.Count > 0)
            Get<Button>(form, "btnRemove").PerformClick();
        Assert.Equal(-1, valve.Preset);
        Assert.Null(grid.DataSource);
        Get<Button>(form, "btnApply").PerformClick();

        Get<Button>(form, "btnClose").PerformClick();
        Assert.False(form.Visible);
        MainForm.Instance.Close();
    }
}
