// Stand-in for the DevExpress grid (DevExpress.XtraGrid): a grid control over a Windows Forms
// DataGridView, with a view that gives the rows and columns the way the windows ask for them.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A grid of rows bound to a data source, shown through its main view.
    /// </summary>
    public partial class GridControl : DataGridView
    {
        /// <summary>
        /// The handle of no row.
        /// </summary>
        public const int InvalidRowHandle = int.MinValue;

        private BaseView mainView;

        /// <summary>
        /// Initialises a new instance of the <see cref="GridControl"/> class.
        /// </summary>
        public GridControl()
        {
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AllowUserToAddRows = false;
            this.RowHeadersVisible = false;
        }

        /// <summary>
        /// Gets or sets the view that shows the rows.
        /// </summary>
        public BaseView MainView
        {
            get => this.mainView;
            set
            {
                this.mainView = value;
                value.Attach(this);
            }
        }

        /// <summary>
        /// Gets the view that shows the rows.
        /// </summary>
        public BaseView View => this.mainView;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of a grid control.
    /// </summary>
    public partial class BaseView
    {
        /// <summary>
        /// Gets the grid control shown.
        /// </summary>
        public GridControl GridControl { get; private set; }

        /// <summary>
        /// Joins the view to its grid control.
        /// </summary>
        /// <param name="grid">The grid control.</param>
        internal virtual void Attach(GridControl grid)
        {
            this.GridControl = grid;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A view of rows and columns.
    /// </summary>
    public partial class GridView : BaseView
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="GridView"/> class.
        /// </summary>
        public GridView()
        {
            this.Columns = new GridColumnCollection(this);
        }

        /// <summary>
        /// Occurs when a mouse button is pressed over the grid.
        /// </summary>
        public event MouseEventHandler MouseDown;

        /// <summary>
        /// Gets the columns.
        /// </summary>
        public GridColumnCollection Columns { get; }

        /// <summary>
        /// Gets the number of selected rows.
        /// </summary>
        public int SelectedRowsCount => this.GridControl?.SelectedRows.Count ?? 0;

        /// <summary>
        /// Gets the handle of the current row.
        /// </summary>
        public int FocusedRowHandle => this.GridControl?.CurrentRow?.Index ?? GridControl.InvalidRowHandle;

        /// <summary>
        /// Gets the handles of the selected rows.
        /// </summary>
        /// <returns>The handles.</returns>
        public int[] GetSelectedRows() =>
            this.GridControl?.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray() ?? new int[0];

        /// <summary>
        /// Gets the data item of a row.
        /// </summary>
        /// <param name="rowHandle">The row's handle.</param>
        /// <returns>The item, or null.</returns>
        public object GetRow(int rowHandle) =>
            rowHandle >= 0 && rowHandle < (this.GridControl?.Rows.Count ?? 0) ? this.GridControl.Rows[rowHandle].DataBoundItem : null;

        /// <summary>
        /// Gets the value of a column in the current row.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>The value, or null.</returns>
        public object GetFocusedRowCellValue(GridColumn column) =>
            this.GridControl?.CurrentRow?.Cells[column.Column.Index].Value;

        /// <summary>
        /// Stops redrawing until <see cref="EndUpdate"/>.
        /// </summary>
        public void BeginUpdate() => this.GridControl?.SuspendLayout();

        /// <summary>
        /// Redraws after <see cref="BeginUpdate"/>.
        /// </summary>
        public void EndUpdate()
        {
            this.GridControl?.ResumeLayout();
            this.GridControl?.Invalidate();
        }

        /// <inheritdoc/>
        internal override void Attach(GridControl grid)
        {
            base.Attach(grid);
            grid.MouseDown += (sender, e) => this.MouseDown?.Invoke(this, e);
            grid.AutoGenerateColumns = this.Columns.Count == 0;
            grid.Columns.AddRange(this.Columns.Select(c => c.Column).ToArray());
        }
    }

    /// <summary>
    /// The columns of a grid view.
    /// </summary>
    public partial class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView view;

        /// <summary>
        /// Initialises a new instance of the <see cref="GridColumnCollection"/> class.
        /// </summary>
        /// <param name="view">The view the columns belong to.</param>
        public GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Gets the column of a field.
        /// </summary>
        /// <param name="fieldName">The field's name.</param>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName);

        /// <summary>
        /// Adds a column.
        /// </summary>
        /// <param name="column">The column.</param>
        public new void Add(GridColumn column)
        {
            base.Add(column);
            if (this.view.GridControl != null)
            {
                this.view.GridControl.AutoGenerateColumns = false;
                this.view.GridControl.Columns.Add(column.Column);
            }
        }

        /// <summary>
        /// Adds columns.
        /// </summary>
        /// <param name="columns">The columns.</param>
        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                this.Add(column);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a grid view: the field it shows.
    /// </summary>
    public partial class GridColumn
    {
        /// <summary>
        /// Gets the grid column that shows the field.
        /// </summary>
        public DataGridViewColumn Column { get; protected set; } = new DataGridViewTextBoxColumn();

        /// <summary>
        /// Gets or sets the column's name.
        /// </summary>
        public string Name
        {
            get => this.Column.Name;
            set => this.Column.Name = value;
        }

        /// <summary>
        /// Gets or sets the field shown.
        /// </summary>
        public string FieldName
        {
            get => this.Column.DataPropertyName;
            set => this.Column.DataPropertyName = value;
        }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        public string Caption
        {
            get => this.Column.HeaderText;
            set => this.Column.HeaderText = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the column is shown.
        /// </summary>
        public bool Visible
        {
            get => this.Column.Visible;
            set => this.Column.Visible = value;
        }

        /// <summary>
        /// Gets or sets the editor of the column's cells.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// An editor of grid cells.
    /// </summary>
    public partial class RepositoryItem
    {
    }
}
