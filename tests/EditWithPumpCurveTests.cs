/*
 * Tests the pump editor in single and multiple edit, its Accessories dialog, preset deletion,
 * saving presets under each licence mode and the rules for renaming presets. Modal dialogs are
 * answered from WhenShown, which must be armed before the click that opens them, because that
 * click does not return until the dialog closes. Message boxes are answered through
 * XtraMessageBox.TestAnswer, and their text is read back from LastText. One test changes the
 * static licence mode and restores it in a finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Main;
using Main.tools;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class EditWithPumpCurveTests
{
    // As Program.AddWindows opens it, shown without blocking.
    static EditWithPumpCurve Open(VentsimToolkit toolkit, MainForm main, params int[] ids)
    {
        var form = new EditWithPumpCurve(toolkit, main.Handle);
        form.DataInitialise(ids.ToList());
        form.Show();
        return form;
    }

    // Acts on a modal window of a kind once it shows, as a user would.
    static void WhenShown<T>(Action<T> act) where T : Form
    {
        // ShowDialog runs its own message loop, so this timer keeps ticking while the dialog
        // blocks the caller; every 100 ms it looks for an open modal form of type T.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
            if (form == null) return;
            // The timer stops before acting, so act runs only once, even if it opens another modal
            // form of the same type.
            timer.Stop();
            act(form);
        };
        timer.Start();
    }

    static void FocusRow(GridControl grid, string preset) =>
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((PumpPreset)r.DataBoundItem).Name == preset).Cells[0];

    static void PressDelete(GridControl grid) =>
        typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });

    [Fact]
    public void SingleOrMultipleEditAndAccessoriesRoundTrip()
    {
        var toolkit = ExampleToolkit();
        using var main = new MainForm(toolkit);
        // EditType is not public on VentsimEditForm, so it is read by reflection once and reused
        // for each form.
        var editType = typeof(VentsimEditForm).GetProperty("EditType", BindingFlags.NonPublic | BindingFlags.Instance);
        using (var multiple = Open(toolkit, main, 1, 2))
        {
            Assert.Equal(EditType.Multiple, editType.GetValue(multiple));
            // Editing two objects is expected to tick both the label and cost boxes, while editing
            // one object leaves the label box clear.
            Assert.True(Field<CheckBox>(multiple, "chkLabel").Checked && Field<CheckBox>(multiple, "chkCost").Checked);
        }

        // An empty ID list must still open and cancel without error.
        using (var none = Open(toolkit, main))
            Field<Button>(none, "btnCancel").PerformClick();

        using var form = Open(toolkit, main, 1);
        Assert.Equal(EditType.Single, editType.GetValue(form));
        Assert.False(Field<CheckBox>(form, "chkLabel").Checked);
        Assert.Equal("K (1/Pa-m\u00B2)", Field<Label>(form, "lblK").Text);

        string startedAt = null;
        int rows = 0;
        Accessories dialog = null;
        // Arms the Accessories handler, which must be in place before the click that opens the
        // dialog. It records the property the dialog starts on and its row count, sets the second
        // entry's curve to Head, selects the second pump and closes with the given button.
        void EditAccessories(string button) => WhenShown<Accessories>(shown =>
        {
            dialog = shown;
            startedAt = dialog.SelectedPropertyName;
            rows = Field<DataGridView>(dialog, "grdConfig").RowCount;
            dialog.ConfigPumpsAndFans[1].Curve = "Head";
            Field<ListBox>(dialog, "lstPumps").SelectedIndex = 1;
            Field<Button>(dialog, button).PerformClick();
        });
        var config = toolkit.Model.ConfigPumpsAndFans;
        EditAccessories("btnCancel");
        Field<Button>(form, "btnAccessories").PerformClick();
        // After Cancel the model keeps the same list with its curves unchanged, so the dialog's
        // change to entry 1 did not reach it.
        Assert.Same(config, toolkit.Model.ConfigPumpsAndFans);
        Assert.Equal(new[] { "Efficiency", "Power" }, config.Select(c => c.Curve));
        Assert.Equal(2, rows);

        EditAccessories("btnOK");
        Field<Button>(form, "btnAccessories").PerformClick();
        Assert.Equal("Main pump", startedAt);
        // After OK the model holds the dialog's own list, and the editor's combos follow the
        // choice made in the dialog.
        Assert.Same(dialog.ConfigPumpsAndFans, toolkit.Model.ConfigPumpsAndFans);
        Assert.Equal("Head", toolkit.Model.ConfigPumpsAndFans[1].Curve);
        Assert.Equal("Booster pump", Field<ComboBox>(form, "cmbPumps").Text);
        Assert.Equal("Head", Field<ComboBox>(form, "cmbPumpCurves").Text);
    }

    [Fact]
    public void OkSetsTheChosenPresetOnTheSelectedPumpsAndCancelChangesNothing()
    {
        var toolkit = ExampleToolkit();
        using var main = MainWindow(toolkit);
        var pumps = toolkit.Model.Pumps;
        var presets = toolkit.Model.PumpPresets;
        int openedOn = -1;
        void Edit(string button, PumpPreset choice, params int[] ids)
        {
            toolkit.Selection.Clear();
            toolkit.Selection.AddRange(ids);
            WhenShown<EditWithPumpCurve>(form =>
            {
                var combo = Field<ComboBox>(form, "cmbPumps");
                // When the pumps are on different presets the combo holds no PumpPreset, which
                // gives -1; a null choice keeps whatever was already selected.
                openedOn = (combo.SelectedItem as PumpPreset)?.Index ?? -1;
                combo.SelectedItem = choice ?? combo.SelectedItem;
                Field<Button>(form, button).PerformClick();
            });
            ClickMenu(main, "Pump editor");
        }

        Edit("btnCancel", presets[0], 1, 2);
        // Pumps 1 and 2 start on presets 10 and 11, and Cancel leaves them there.
        Assert.Equal((10, 11), (pumps[0].PresetIndex, pumps[1].PresetIndex));
        Edit("btnOk", null, 1, 2);
        // OK with no new choice on a mixed selection keeps each pump on its own preset.
        Assert.Equal((-1, 10, 11), (openedOn, pumps[0].PresetIndex, pumps[1].PresetIndex));
        Edit("btnOk", null, 2);
        Assert.Equal((11, 11), (openedOn, pumps[1].PresetIndex));
        Edit("btnOk", presets[0], 1);
        Assert.Equal((0, 11), (pumps[0].PresetIndex, pumps[1].PresetIndex));
        Assert.Equal(presets[0].Curve.Select(p => p.Head), pumps[0].Curve.Select(p => p.Head));
        // The pump gets the preset's head values in new point objects, so a later edit to one
        // curve does not reach the other.
        Assert.NotSame(presets[0].Curve[0], pumps[0].Curve[0]);
        Edit("btnOk", presets[1], 1, 2);
        Assert.Equal((1, 1), (pumps[0].PresetIndex, pumps[1].PresetIndex));
    }

    [Fact]
    public void DeletingAsksAndRefusesAPresetInUse()
    {
        var toolkit = ExampleToolkit();
        using var main = new MainForm(toolkit);
        using var form = Open(toolkit, main, 1);
        var grid = Field<GridControl>(form, "grdPumps");
        var presets = toolkit.Model.PumpPresets;

        // Answering No to the first prompt keeps Spare pump. Main pump is in use, so it is refused
        // with a different prompt even after Yes.
        XtraMessageBox.TestAnswer = DialogResult.No;
        FocusRow(grid, "Spare pump");
        PressDelete(grid);
        Assert.Equal(Resource1.delete_selected_preset_prompt, XtraMessageBox.LastText);
        Assert.Contains(presets, p => p.Name == "Spare pump");

        XtraMessageBox.TestAnswer = DialogResult.Yes;
        FocusRow(grid, "Main pump");
        PressDelete(grid);
        Assert.Equal(Resource1.delete_selected_preset_being_used_prompt, XtraMessageBox.LastText);
        Assert.Contains(presets, p => p.Name == "Main pump");

        // TestAnswer is still Yes, so this deletion goes through, and the grid and combo shrink to
        // match the list.
        FocusRow(grid, "Spare pump");
        PressDelete(grid);
        Assert.DoesNotContain(presets, p => p.Name == "Spare pump");
        Assert.Equal(presets.Count, grid.Rows.Count);
        Assert.Equal(presets.Count, Field<ComboBox>(form, "cmbPumps").Items.Count);
    }

    [Fact]
    public void SavingPresetsFollowsTheLicenceMode()
    {
        var toolkit = ExampleToolkit();
        using var main = new MainForm(toolkit);
        using var form = Open(toolkit, main, 1);
        var save = Field<Button>(form, "btnSavePresets");
        XtraMessageBox.TestAnswer = DialogResult.OK;
        save.PerformClick();
        // In the licence mode that the finally block below restores, saving only shows a message
        // and writes nothing.
        Assert.Equal(Resource1.not_supported_by_professional_as_dive, XtraMessageBox.LastText);
        Assert.Empty(toolkit.Model.MineConfigPumpPresets);

        LicensingInfo.LicenseMode = LicenseModeType.Professional;
        // The licence mode is static, so finally puts it back whatever the save does, leaving
        // other tests in the mode they expect.
        try { save.PerformClick(); }
        finally { LicensingInfo.LicenseMode = LicenseModeType.ProfessionalRevision; }
        Assert.Equal(toolkit.Model.PumpPresets, toolkit.Model.MineConfigPumpPresets);
    }

    [Fact]
    public void ABlankNameOrAReservedCharacterInANewPresetNameIsRefused()
    {
        var toolkit = ExampleToolkit();
        using var main = new MainForm(toolkit);
        using var form = Open(toolkit, main, 1);
        var grid = Field<GridControl>(form, "grdPumps");
        var spare = toolkit.Model.PumpPresets.Single(p => p.Name == "Spare pump");
        XtraMessageBox.TestAnswer = DialogResult.OK;

        FocusRow(grid, "Spare pump");
        // Assigning the cell value goes through the same checks as a typed edit. A blank name and
        // a name with a semicolon each bring up the reserved-characters message and leave the name
        // as it was.
        grid.CurrentCell.Value = " ";
        Assert.Equal(Resource1.name_contains_reserved_characters, XtraMessageBox.LastText);
        Assert.Equal("Spare pump", spare.Name);
        grid.CurrentCell.Value = "Spare;pump";
        Assert.Equal(Resource1.name_contains_reserved_characters, XtraMessageBox.LastText);
        Assert.Equal("Spare pump", spare.Name);

        // A valid name renames the preset and also shows in the editor's combo.
        grid.CurrentCell.Value = "Reserve pump";
        Assert.Equal("Reserve pump", spare.Name);
        Assert.Equal("Reserve pump", Field<ComboBox>(form, "cmbPumps").Text);
    }
}
