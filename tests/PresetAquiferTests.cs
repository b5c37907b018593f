/*
 * Checks the aquifer preset dialog: picking an aquifer fills the point grid and graph, a grid edit
 * reaches the curve point, and Park carries grid values into the model and moves down.
 */
using System.Windows.Forms;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class PresetAquiferTests
{
    /// <summary>
    /// Text typed into the editing control is committed only when the edit ends, for example when
    /// the current cell moves.
    /// </summary>
    static void Edit(DataGridView grid, int column, int row, string text)
    {
        grid.CurrentCell = grid[column, row];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
    }

    [Fact]
    public void ChoosingAnAquiferShowsItsCurveAndAnEditChangesThePoint()
    {
        var toolkit = ExampleToolkit();
        using var dialog = new PresetAquifer(toolkit, null);
        dialog.Show();
        var list = Field<ListBox>(dialog, "lbxPresetList");
        var grid = Field<DataGridView>(dialog, "dgvStats");
        Assert.Equal(2, list.Items.Count);
        // Picking the second aquifer loads its five curve points, with Y 12 in row 2, and draws
        // the graph as the panel's background image.
        list.SelectedIndex = 1;
        var south = toolkit.Model.Aquifers.Aquifers[1];
        Assert.Same(south, dialog.SelectedAquifer);
        Assert.Equal(5, grid.RowCount);
        Assert.Equal(12.0, grid[Field<DataGridViewColumn>(dialog, "clmY").Index, 2].Value);
        Assert.NotNull(Field<Control>(dialog, "rgbxGraph").BackgroundImage);

        Edit(grid, Field<DataGridViewColumn>(dialog, "clmY").Index, 2, "13.5");
        // Moving the current cell ends the edit, so 13.5 reaches the model.
        grid.CurrentCell = grid[0, 3];
        Assert.Equal(13.5, south.Curves[2].Y);
    }

    [Fact]
    public void ParkCopiesTheUnitValueIntoTheCurrentCellAndMovesDown()
    {
        var toolkit = ExampleToolkit();
        // The second argument preselects aquifer 0.
        using var dialog = new PresetAquifer(toolkit, toolkit.Model.Aquifers.Aquifers[0]);
        dialog.Show();
        var grid = Field<DataGridView>(dialog, "dgvStats");
        int unit = Field<DataGridViewColumn>(dialog, "clmUnit").Index;
        grid.CurrentCell = grid[0, 1];
        Field<Button>(dialog, "btnPark").PerformClick();
        // With column 0 current, Park leaves the current row at 1 and column 0 holds 20.
        Assert.Equal((1, 20.0), (grid.CurrentCell.RowIndex, grid[0, 1].Value));
        Edit(grid, unit, 1, "17");
        // Park is pressed while the unit cell is still in edit mode, yet 17 reaches both the grid
        // and Curves[1]; the current cell then moves down one row in the same column.
        Field<Button>(dialog, "btnPark").PerformClick();
        Assert.Equal(17.0, System.Convert.ToDouble(grid[unit, 1].Value));
        Assert.Equal(17.0, toolkit.Model.Aquifers.Aquifers[0].Curves[1].Y);
        Assert.Equal(2, grid.CurrentCell.RowIndex);
        Assert.Equal(unit, grid.CurrentCell.ColumnIndex);
        Assert.Equal(21.0, grid[unit, 2].Value);
    }
}
