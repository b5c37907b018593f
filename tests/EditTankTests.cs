/*
 * Drives the tank editor through its controls, reached by field name, and checks what each button
 * does to the shown values, the dirty flag and the static tank dialog settings. Each test opens
 * the window from the host menu over a fresh model that holds one selected tank. Each test closes
 * the host main window at the end, so the next test builds a new host.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main.tools;
using PipeTextureLibrary;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using VuiUtils.Controls;
using Xunit;
using static TestHost;

public class EditTankTests
{
    static decimal Spin(EditTank form, string name) => Field<SpinEditControl>(form, name).Value;

    /// <summary>
    /// SelectedObjectIsDirty is not public, so it is read by reflection through VentsimForm, the
    /// type that declares it.
    /// </summary>
    static bool IsDirty(EditTank form) =>
        (bool)typeof(VentsimForm).GetProperty("SelectedObjectIsDirty", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    // Opens the edit tank window for the selected tank from the host main window's menu.
    static EditTank OpenFromMenu()
    {
        var toolkit = new VentsimToolkit();
        toolkit.NewModel();
        // ID 500 is also the ID selected on the next line; the menu command acts on the selection,
        // so the two must match.
        toolkit.Model.StorageTanks.Add(new WaterSource { ID = 500, Name = "Tank" });
        toolkit.Selection.Add(500);
        return OpenFromMenu<EditTank>(MainWindow(toolkit), "Edit tank");
    }

    [Fact]
    public void LoadGlobalLoadLocationAndApply()
    {
        var form = OpenFromMenu();
        var global = TankDialogProperties.Default;
        Assert.Equal(1, Field<RadioGroupControl>(form, "rdoGroup_TankDefaults").SelectedIndex);
        Assert.Equal(IsometricProperties.Default.TankLength, Spin(form, "spinEditControl_TankLength"));
        Assert.Equal(TankDialogProperties.Displacement, Spin(form, "spinEditControl_Displacement"));
        Assert.Equal(TankDialogProperties.PipeDetails, Field<TextBox>(form, "txtBox_PipeDetails").Text);
        Assert.Equal(global.PipeFaces, Field<ComboBox>(form, "comboEdit_Pipeface").SelectedItem);

        // A non-zero offset makes the reset done by Load location visible: the offset is expected
        // back at 0, with the diameter at 1.5 and the middle panel retitled.
        Field<SpinEditControl>(form, "SpinEditControl_OffsetX").Value = 5;
        Field<Button>(form, "button_LoadLocation").PerformClick();
        Assert.Equal(IsometricProperties.Default.TankLength, Spin(form, "spinEditControl_TankLength"));
        Assert.Equal(1.5M, Spin(form, "spinEditControl_TankDiameter"));
        Assert.Equal(0, Spin(form, "SpinEditControl_OffsetX"));
        Assert.Equal(" Tank Height", Field<TitledPanel>(form, "PreHalf").Title);

        // Load global brings back the global length and the half-tank title, and values loaded
        // this way leave the form clean.
        Field<Button>(form, "button_LoadGlobal").PerformClick();
        Assert.Equal(global.TankLength, Spin(form, "spinEditControl_TankLength"));
        Assert.Equal(" Half Tank", Field<TitledPanel>(form, "PreHalf").Title);
        Assert.False(IsDirty(form));

        var height = Field<SpinEditControl>(form, "spinEditControl_TankHeight");
        // The change is made while the control has focus, as a typed edit would be, and the form
        // is expected to turn dirty right after.
        height.Focus();
        height.Value = 6;
        Assert.True(IsDirty(form));
        Field<SpinEditControl>(form, "spinEditControl_SurfaceAdjustY").Value = 2.5M;
        Field<CheckBox>(form, "checkEdit_HeightIndependent").Checked = false;
        Field<CheckBox>(form, "checkedEdit_SurfaceCheckVis").Checked = true;
        // After Apply the edited control and the form are both clean, and the surface settings are
        // held in the static TankDialogProperties values, which outlive this window.
        Field<Button>(form, "button_Apply").PerformClick();
        Assert.False(height.IsDirty);
        Assert.Equal(2.5M, TankDialogProperties.SurfaceAdjustY);
        Assert.True(TankDialogProperties.TankResultsVisualisation);
        // After Apply the half-tank panel is expected at child index 1 of its table layout.
        Assert.Equal(1, Field<TableLayoutPanel>(form, "tableLayoutPanel2").Controls.GetChildIndex(Field<Control>(form, "PreHalf")));
        Assert.False(IsDirty(form));
        MainForm.Instance.Close();
    }

    [Fact]
    public void SurfaceCheckBoxEnablesTheResultsOffsets()
    {
        var form = OpenFromMenu();
        var surface = Field<CheckBox>(form, "checkedEdit_SurfaceCheckVis");
        surface.Checked = true;
        // Enabled is checked on both a spin control and its label, because the checkbox is
        // expected to switch them together, on and off.
        Assert.True(Field<Control>(form, "SpinEditControl_ResultsOffsetZ").Enabled);
        Assert.True(Field<Control>(form, "ResultsOffsetXLabel").Enabled);
        surface.Checked = false;
        Assert.False(Field<Control>(form, "SpinEditControl_ResultsOffsetZ").Enabled);
        Assert.False(Field<Control>(form, "ResultsOffsetXLabel").Enabled);
        MainForm.Instance.Close();
    }
}
