// Stand-in for the host application's interface (VuiUtils): its keys and its object list.
using System.Windows.Forms;

namespace VuiUtils;

/// <summary>
/// The host application.
/// </summary>
public partial interface IVentsimApp
{
    /// <summary>
    /// Hands a key pressed in a window to the host.
    /// </summary>
    /// <param name="keyCode">The key.</param>
    void Keydown(int keyCode);

    /// <summary>
    /// Gets the host's window that lists the model's objects.
    /// </summary>
    Form ProjectDockForm { get; }
}
