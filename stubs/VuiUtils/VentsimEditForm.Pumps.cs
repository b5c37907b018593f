// Stand-in for the host's edit-window base (VuiUtils.VentsimEditForm): what the pump editor asks
// of it (the model, the selected pump and its configuration, the kind of edit, linked windows).
using System.Linq;
using System.Windows.Forms;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// The edit-window base: the model, the selected pump, the kind of edit and linked windows.
/// </summary>
public partial class VentsimEditForm
{
    /// <summary>
    /// Gets a value indicating whether a toolkit with a model is attached.
    /// </summary>
    protected bool ToolkitValid => this.Toolkit?.Model != null;

    /// <summary>
    /// Gets the open model.
    /// </summary>
    protected VentsimModel Model => this.Toolkit?.Model;

    /// <summary>
    /// Gets the first edited object when it is a pump, else null.
    /// </summary>
    protected Pump SelectedPump => this.SelectedIds.Count > 0 ? this.Model?.Find(this.SelectedIds[0]) as Pump : null;

    /// <summary>
    /// Gets the entry of the pumps-and-fans configuration for the selected pump, or null.
    /// </summary>
    protected ConfigPumpsandFans SelectedConfigPump => this.Model?.ConfigPumpsAndFans.FirstOrDefault(c => c.Name == this.SelectedPump?.Name);

    /// <summary>
    /// Gets or sets whether one object or several are edited.
    /// </summary>
    protected EditType EditType { get; set; }

    /// <summary>
    /// Gets a value indicating whether this window edits the given kind of object.
    /// </summary>
    /// <param name="presetType">The kind of object.</param>
    /// <returns>True when it does.</returns>
    protected bool IsThisType(PresetType presetType) => this.PresetType == presetType;

    /// <summary>
    /// Shows the results of a new simulation; the base window has none to show.
    /// </summary>
    protected virtual void RefreshFormInfoAfterSimulation()
    {
    }

    /// <summary>
    /// Places a linked window beside this one, level with its top.
    /// </summary>
    /// <param name="linkedForm">The linked window.</param>
    /// <param name="flag">Kept for the callers; the window is placed beside either way.</param>
    protected void MoveLinkedForm(Form linkedForm, bool flag = false)
    {
        linkedForm.StartPosition = FormStartPosition.Manual;
        linkedForm.Location = new System.Drawing.Point(this.Right, this.Top);
    }
}
