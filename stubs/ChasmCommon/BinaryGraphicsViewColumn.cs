// Stand-in for the host's grid column (ChasmCommon.BinaryGraphicsViewColumn): a column whose cells
// hold a number and show the item of a list that has that number.
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace ChasmCommon;

/// <summary>
/// A grid column of numbers, each shown as the item of <see cref="List"/> that has it.
/// </summary>
public class BinaryGraphicsViewColumn : GridColumn
{
    /// <summary>
    /// Initialises a new instance of the <see cref="BinaryGraphicsViewColumn"/> class.
    /// </summary>
    public BinaryGraphicsViewColumn()
    {
        this.Column = new DataGridViewComboBoxColumn { ValueMember = "Key", DisplayMember = "Value" };
    }

    /// <summary>
    /// Gets or sets the editor of the column's cells, which then edits this column.
    /// </summary>
    public new RepositoryItem ColumnEdit
    {
        get => base.ColumnEdit;
        set
        {
            base.ColumnEdit = value;
            value.Column = this;
        }
    }

    /// <summary>
    /// Sets the items the cells show: pairs of the number (Key) and what is shown (Value).
    /// </summary>
    public IList List
    {
        set
        {
            var column = (DataGridViewComboBoxColumn)this.Column;
            if (column.DataSource != value)
            {
                column.DataSource = value;
            }
        }
    }
}
