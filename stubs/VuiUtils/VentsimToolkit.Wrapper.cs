// Stand-in for the host application's toolkit: the host's data wrapper.
namespace VuiUtils;

/// <summary>
/// The host's toolkit: the open model and the ids of the selected objects.
/// </summary>
public partial class VentsimToolkit
{
    /// <summary>
    /// Gets the host's data wrapper: here the open model.
    /// </summary>
    public object VentsimWrapper => this.Model;
}
