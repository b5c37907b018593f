// Stand-in for the DevExpress grid (DevExpress.XtraGrid): selecting rows of a grid view from code.
namespace DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// A view of rows and columns.
/// </summary>
public partial class GridView
{
    /// <summary>
    /// Unselects every row.
    /// </summary>
    public void ClearSelection() => this.GridControl?.ClearSelection();

    /// <summary>
    /// Selects a row; a handle of no row is ignored.
    /// </summary>
    /// <param name="rowHandle">The row's handle.</param>
    public void SelectRow(int rowHandle)
    {
        if (rowHandle >= 0 && rowHandle < (this.GridControl?.Rows.Count ?? 0))
        {
            this.GridControl.Rows[rowHandle].Selected = true;
        }
    }
}
