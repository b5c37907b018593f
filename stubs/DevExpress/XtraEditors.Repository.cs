// Stand-in for the DevExpress cell editors (DevExpress.XtraEditors.Repository): an editor knows the
// grid column it edits and can show it; the combo editor holds its choices.
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraEditors.Repository;

/// <summary>
/// An editor of grid cells.
/// </summary>
public partial class RepositoryItem
{
    /// <summary>
    /// Gets or sets the column the editor edits.
    /// </summary>
    internal GridColumn Column { get; set; }

    /// <summary>
    /// Shows the editor: makes the column it edits visible.
    /// </summary>
    public void Show()
    {
        if (this.Column != null)
        {
            this.Column.Visible = true;
        }
    }
}

/// <summary>
/// A combo editor of grid cells.
/// </summary>
public class RepositoryItemComboBox : RepositoryItem
{
    /// <summary>
    /// Gets the choices.
    /// </summary>
    public ComboBoxItemCollection Items { get; } = new();
}

/// <summary>
/// The choices of a combo editor.
/// </summary>
public class ComboBoxItemCollection : List<object>
{
}
