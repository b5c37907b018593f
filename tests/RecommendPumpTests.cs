/*
 * Checks the pump recommendation dialog over the example presets: its list, filters, preselection,
 * speed figures and the Clear and OK buttons. Rows reads the grid's data source, so it sees the
 * list after filtering and sorting rather than what is drawn.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class RecommendPumpTests
{
    static RecommendPump Open(float targetFlow, float targetHead)
    {
        var toolkit = ExampleToolkit();
        var dialog = new RecommendPump(toolkit, targetFlow, targetHead);
        dialog.Show();
        return dialog;
    }

    static List<RecommendedPump> Rows(RecommendPump dialog) =>
        ((IEnumerable<RecommendedPump>)Field<GridView>(dialog, "gridView1").GridControl.DataSource).ToList();

    static string Names(RecommendPump dialog) => string.Join(", ", Rows(dialog).Select(p => p.PumpPreset.Name));

    [Fact]
    public void ListsFiltersSortsPreselectsAndReturnsThePump()
    {
        using var dialog = Open(0.15f, 40);
        var view = Field<GridView>(dialog, "gridView1");
        Assert.Equal("NF 080-25, EG 200-30, NF 150-40, WB 100-60", Names(dialog));
        // For a duty of 0.15 and 40, the third row, NF 150-40, is preselected.
        Assert.Equal("NF 150-40", dialog.SelectedPump.PumpPreset.Name);
        Assert.Equal(new[] { 2 }, view.GetSelectedRows());

        Field<ComboBox>(dialog, "cmbPumpManufacturer").Text = "Northfield";
        Assert.Equal("NF 080-25, NF 150-40", Names(dialog));
        Field<TextBox>(dialog, "txtHead").Text = "40";
        Assert.Equal("NF 150-40", Names(dialog));
        // Head 40 on its own leaves only NF 150-40; choosing below pressure brings NF 080-25 back
        // as well.
        Field<RadioButton>(dialog, "rdbBelowPressure").Checked = true;
        Assert.Equal("NF 080-25, NF 150-40", Names(dialog));
        Field<TextBox>(dialog, "txtFlow").Text = "0.15";
        Field<RadioButton>(dialog, "rdbLessFlow").Checked = true;
        Assert.Equal("NF 080-25, NF 150-40", Names(dialog));

        view.ClearSelection();
        // In the filtered list NF 080-25, NF 150-40, row 1 is NF 150-40, and OK returns it.
        view.SelectRow(1);
        Field<Button>(dialog, "btnOK").PerformClick();
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Equal("NF 150-40", dialog.SelectedPump.PumpPreset.Name);
    }

    [Fact]
    public void RowsShowTheSpeedThatMeetsTheTypedDuty()
    {
        // At half the flow and a quarter of the head of a curve point the pump runs at half speed.
        using var dialog = Open(0, 0);
        Field<TextBox>(dialog, "txtHead").Text = "7.5";
        Field<TextBox>(dialog, "txtFlow").Text = "0.1";
        var row = Rows(dialog).Single(p => p.PumpPreset.Name == "EG 200-30");
        Assert.Equal(50, row.Percentage, 3);
        Assert.Equal(100, row.Efficiency);

        // Two pumps in parallel each carry half the flow. On the straight curve from (0, 60) to
        // (0.2, 20), one pump at 0.1 gives 40, so a total of 0.2 at 40 is full speed. A total of
        // 0.1 at 10 is half that flow per pump and a quarter of the head, so it is half speed.
        var preset = new PumpPreset { Curve = { new() { Flow = 0, Head = 60 }, new() { Flow = 0.2f, Head = 20 } } };
        var pair = new RecommendedPump(preset, new Config { Parallel = 2 }, 2);
        pair.CalculateRpmPercentage(0.1f, 10);
        Assert.Equal(50, pair.Percentage, 3);
        pair.CalculateRpmPercentage(0.2f, 40);
        Assert.Equal(100, pair.Percentage, 3);
    }

    [Fact]
    public void ClearListsAllAndOkWithoutSelectionStaysOpen()
    {
        using var dialog = Open(0.3f, 10);
        // For 0.3 and 10 no row is preselected, and OK with nothing chosen leaves the dialog open
        // with no result.
        Assert.Null(dialog.SelectedPump);
        Assert.Empty(Field<GridView>(dialog, "gridView1").GetSelectedRows());
        Field<Button>(dialog, "btnOK").PerformClick();
        Assert.Equal(DialogResult.None, dialog.DialogResult);
        Assert.True(dialog.Visible);
        Assert.Null(dialog.SelectedPump);

        Field<TextBox>(dialog, "txtFlow").Text = "0.15";
        Assert.Equal(2, Rows(dialog).Count);
        // Clear empties both boxes and the full four-row list comes back.
        Field<Button>(dialog, "btnClear").PerformClick();
        Assert.Equal("", Field<TextBox>(dialog, "txtFlow").Text + Field<TextBox>(dialog, "txtHead").Text);
        Assert.Equal(4, Rows(dialog).Count);
    }
}
