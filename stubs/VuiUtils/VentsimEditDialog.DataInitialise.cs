// Stand-in for the host's OK/Cancel dialog base (VuiUtils.VentsimEditDialog): a dialog bound to
// the model object it edits.
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// A dialog over one object of the model.
/// </summary>
public partial class VentsimEditDialog
{
    /// <summary>
    /// Sets <see cref="VentsimForm.SelectedObject"/> to the object the dialog edits and binds it.
    /// </summary>
    /// <param name="selectedObject">The object.</param>
    public void DataInitialise(ISelectableObject selectedObject)
    {
        this.SelectedObject = selectedObject;
        this.FormDataBind();
    }
}
