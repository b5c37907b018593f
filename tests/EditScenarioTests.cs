/*
 * Tests the scenario dialog opened from the host menu on the example model file. The tests cover
 * the scenario grid and its filter, and the reporting tab's three options (entire project, by
 * conduit, by node). They check how each option sets the model's reporting settings and the
 * summary text, that the base case reports as scenario -1, and that Cancel restores the settings.
 * Open reloads the file on each call, replacing the toolkit's model, so every dialog starts from
 * the saved settings. Tests close the dialog and MainForm.Instance themselves.
 */
using System.Linq;
using System.Windows.Forms;
using Main.tools;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class EditScenarioTests
{
    // Loads the example model, selects the given objects and opens the dialog from the host's menu.
    static EditScenario Open(VentsimToolkit toolkit, params int[] selection)
    {
        toolkit.LoadModel(ExampleModelPath);
        var mainForm = MainWindow(toolkit);
        toolkit.Selection.AddRange(selection);
        return OpenFromMenu<EditScenario>(mainForm, "Edit scenarios");
    }

    // Shows the reporting tab, as a user clicks it.
    static void ShowReporting(EditScenario dialog) =>
        Field<TabControl>(dialog, "tbcScenarioSelection").SelectedTab = Field<TabPage>(dialog, "tbpReporting");

    /// <summary>
    /// Gives the indices of rows the filter leaves visible.
    /// </summary>
    static int[] VisibleRows(DataGridView grid) =>
        grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Index).ToArray();

    [Fact]
    public void ListsTheScenariosAndFiltersToTheCurrentOne()
    {
        var toolkit = new VentsimToolkit();
        var dialog = Open(toolkit);
        var grid = Field<DataGridView>(dialog, "dgvDynamicEvents");
        var filtered = Field<CheckBox>(dialog, "chkFiltered");
        Assert.Equal(
            new[] { "BASE CASE", "Scenario 0 (Wet season)", "Scenario 1 (Dry season)", "Scenario 2 (Pump failure)" },
            grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ScenarioColumn"].Value));
        // The base case is the first row and is the only row checked for italic.
        Assert.True(grid.Rows[0].Cells["ScenarioColumn"].Style.Font.Italic);

        filtered.Checked = true;
        // Filtering keeps the base-case row and row 2, "Scenario 1 (Dry season)".
        Assert.Equal(new[] { 0, 2 }, VisibleRows(grid));
        filtered.Checked = false;
        Assert.Equal(new[] { 0, 1, 2, 3 }, VisibleRows(grid));

        var raised = 0;
        dialog.SelectFilterAction += () => raised++;
        filtered.Checked = true;
        // The select-filters button raises SelectFilterAction once and also clears the filter box,
        // so all four rows show again.
        Field<Button>(dialog, "btnSelectFilters").PerformClick();
        Assert.Equal(1, raised);
        Assert.False(filtered.Checked);
        Assert.Equal(new[] { 0, 1, 2, 3 }, VisibleRows(grid));
        dialog.Close();
        MainForm.Instance.Close();
    }

    [Fact]
    public void ReportsTheEntireProjectOrTheSelectedConduit()
    {
        var toolkit = new VentsimToolkit();
        var dialog = Open(toolkit);
        ShowReporting(dialog);
        var settings = toolkit.Model.SettingsReporting;
        // With nothing selected the dialog picks entire project, sets ShowFullProject and clears
        // both by-conduit and by-node. The summary starts with scenario 0 and its total flow of
        // 55.
        Assert.True(Field<RadioButton>(dialog, "rdb_EntireProject").Checked);
        Assert.True(toolkit.Model.ShowFullProject);
        Assert.False(settings.SelectedByConduit || settings.SelectedByNode);
        Assert.StartsWith("Scenario 0 (Wet season)\nTotal flow (L/s): 55", Field<Control>(dialog, "nvmrSummaryGraph1").Text);
        // Leaving the tab and coming back must not change the chosen option.
        Field<TabControl>(dialog, "tbcScenarioSelection").SelectedIndex = 0;
        ShowReporting(dialog);
        Assert.True(Field<RadioButton>(dialog, "rdb_EntireProject").Checked);
        dialog.Close();
        MainForm.Instance.Close();

        // LoadModel replaces the model, so settings is read again from the new one. With object 1
        // selected the dialog picks by conduit at scenario 0, and the summary names scenario 0
        // even though the first pump's own scenario is 2.
        dialog = Open(toolkit, 1);
        ShowReporting(dialog);
        settings = toolkit.Model.SettingsReporting;
        Assert.True(Field<RadioButton>(dialog, "rdb_Conduit").Checked);
        Assert.False(toolkit.Model.ShowFullProject);
        Assert.True(settings.SelectedByConduit && !settings.SelectedByNode);
        Assert.Equal(0, settings.SelectedScenarioByConduit);
        Assert.Equal(2, toolkit.Model.Pumps[0].ScenarioVolumeAndEvents.Scenario);
        Assert.StartsWith("Scenario 0 (Wet season)", Field<Control>(dialog, "nvmrSummaryGraph1").Text);

        var told = 0;
        toolkit.Model.ButtonDataGraph.DisplayChanged += (s, e) => told++;
        toolkit.Model.VentsimModelManager.DataGraph.DisplayChanged += (s, e) => told++;
        // OK hides the dialog and raises DisplayChanged once on each of the two data graphs, so
        // told reaches 2.
        Field<Button>(dialog, "btnOK").PerformClick();
        Assert.False(dialog.Visible);
        Assert.Equal(2, told);
        MainForm.Instance.Close();
    }

    [Fact]
    public void EachReportingOptionCanBeChosenWithOrWithoutAConduit()
    {
        // Runs once with no selection and once with object 1, each on a fresh toolkit. Each option
        // sets only its own flag: conduit only for rdb_Conduit, node only for rdb_Node. The
        // summary names the scenario held in the matching setting; for rdb_Node it starts
        // "Scenario {SelectedScenarioByNode} (".
        foreach (var selection in new[] { new int[0], new[] { 1 } })
        {
            var toolkit = new VentsimToolkit();
            var dialog = Open(toolkit, selection);
            ShowReporting(dialog);
            var settings = toolkit.Model.SettingsReporting;
            foreach (var option in new[] { "rdb_Node", "rdb_Conduit", "rdb_EntireProject" })
            {
                Field<RadioButton>(dialog, option).Checked = true;
                var scenario = option == "rdb_Node" ? settings.SelectedScenarioByNode : option == "rdb_Conduit" ? settings.SelectedScenarioByConduit : settings.SelectedScenarioEntireNetwork;
                Assert.Equal((option == "rdb_Conduit", option == "rdb_Node"), (settings.SelectedByConduit, settings.SelectedByNode));
                Assert.StartsWith($"Scenario {scenario} (", Field<Control>(dialog, "nvmrSummaryGraph1").Text);
            }

            dialog.Close();
            MainForm.Instance.Close();
        }
    }

    [Fact]
    public void TheBaseCaseReportsAsScenarioMinusOne()
    {
        var toolkit = new VentsimToolkit();
        var dialog = Open(toolkit);
        ShowReporting(dialog);
        var settings = toolkit.Model.SettingsReporting;
        // Index 0 is the first facility entry. After picking it and switching through node to
        // entire project, both the entire-network and by-node scenarios read -1.
        Field<ComboBox>(dialog, "cbb_FacilityScenario").SelectedIndex = 0;
        Field<RadioButton>(dialog, "rdb_Node").Checked = true;
        Field<RadioButton>(dialog, "rdb_EntireProject").Checked = true;
        Assert.Equal((-1, -1), (settings.SelectedScenarioEntireNetwork, settings.SelectedScenarioByNode));
        dialog.Close();
        MainForm.Instance.Close();
    }

    [Fact]
    public void CancelPutsBackTheReportingSettings()
    {
        var toolkit = new VentsimToolkit();
        var dialog = Open(toolkit);
        var settings = toolkit.Model.SettingsReporting;
        (bool, bool, int) Reporting() => (settings.SelectedByConduit, settings.SelectedByNode, settings.SelectedScenarioByNode);
        // A snapshot of the two flags and the by-node scenario; choosing node must change it, and
        // Cancel must hide the dialog and restore it exactly.
        var opened = Reporting();
        ShowReporting(dialog);
        Field<RadioButton>(dialog, "rdb_Node").Checked = true;
        Assert.NotEqual(opened, Reporting());
        Field<Button>(dialog, "btnCancel").PerformClick();
        Assert.False(dialog.Visible);
        Assert.Equal(opened, Reporting());
        MainForm.Instance.Close();
    }
}
