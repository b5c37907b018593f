// Stand-in for the host's window base class (VuiUtils.VentsimForm).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// The base of the host's windows: the toolkit, the edited selection, apply and roll back.
/// </summary>
public partial class VentsimForm : Form
{
    /// <summary>
    /// Initialises a new instance of the <see cref="VentsimForm"/> class.
    /// </summary>
    public VentsimForm()
    {
    }

    /// <summary>
    /// Initialises a new instance of the <see cref="VentsimForm"/> class.
    /// </summary>
    /// <param name="toolkit">The toolkit.</param>
    public VentsimForm(IVentsimToolkit toolkit)
    {
        this.Toolkit = toolkit;
    }

    /// <summary>
    /// Gets or sets the toolkit.
    /// </summary>
    protected IVentsimToolkit Toolkit { get; set; }

    /// <summary>
    /// Gets the ids of the edited objects.
    /// </summary>
    protected List<int> SelectedIds { get; private set; } = new();

    /// <summary>
    /// Gets or sets the edited object.
    /// </summary>
    protected ISelectableObject SelectedObject { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the edited object has changes not applied.
    /// </summary>
    protected bool SelectedObjectIsDirty { get; set; }

    /// <summary>
    /// Sets the toolkit.
    /// </summary>
    /// <param name="toolkit">The toolkit.</param>
    protected void Initialise(IVentsimToolkit toolkit)
    {
        this.Toolkit = toolkit;
    }

    /// <summary>
    /// Takes the objects to edit, sets <see cref="SelectedObject"/> to the first and binds it.
    /// </summary>
    /// <param name="selection">The ids of the objects to edit.</param>
    /// <param name="updateSelection">Whether the host's selection follows.</param>
    /// <param name="applyIfDirty">Whether changes not applied are applied first.</param>
    public virtual void DataInitialise(List<int> selection, bool updateSelection = false, bool applyIfDirty = true)
    {
        if (applyIfDirty && this.SelectedObjectIsDirty)
        {
            this.ApplyChanges();
        }

        this.SelectedIds = selection.ToList();
        this.SelectedObject = selection.Count > 0 ? this.Toolkit.Model.Find(selection[0]) as ISelectableObject : null;
        this.FormDataBind();
    }

    /// <summary>
    /// Shows the edited object in the controls.
    /// </summary>
    protected virtual void FormDataBind()
    {
    }

    /// <summary>
    /// Writes the controls' pending edits to the edited object.
    /// </summary>
    protected virtual void ApplyChanges()
    {
        foreach (var binding in this.AllControls(this).SelectMany(c => c.DataBindings.Cast<Binding>()))
        {
            binding.WriteValue();
        }

        this.SelectedObjectIsDirty = false;
    }

    /// <summary>
    /// Puts back the edited object's applied values.
    /// </summary>
    protected virtual void ApplyRollback()
    {
        this.SelectedObject?.ApplyRollback();
    }

    /// <summary>
    /// Discards the edits.
    /// </summary>
    protected void Rollback()
    {
        this.ApplyRollback();
        this.SelectedObjectIsDirty = false;
    }

    /// <summary>
    /// Applies the edits, then binds again.
    /// </summary>
    protected void ApplyAndRefresh()
    {
        this.ApplyChanges();
        this.FormDataBind();
    }

    /// <summary>
    /// Moves this form to the given place.
    /// </summary>
    /// <param name="left">The left edge.</param>
    /// <param name="top">The top edge.</param>
    public void MoveLinkedForm(int left, int top)
    {
        this.Left = left;
        this.Top = top;
    }

    /// <summary>
    /// Tells this form that a window it opened has closed.
    /// </summary>
    public void SubEditClosed()
    {
    }

    private IEnumerable<Control> AllControls(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(this.AllControls(c)));
}
