// Stand-in for the host's message box (VuiUtils.VzMessageBox): the UI suite's message box.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VuiUtils;

/// <summary>
/// The host's message box.
/// </summary>
public static class VzMessageBox
{
    /// <summary>
    /// Shows a message box.
    /// </summary>
    /// <param name="text">The message.</param>
    /// <param name="caption">The title.</param>
    /// <param name="buttons">The buttons.</param>
    /// <param name="icon">The icon.</param>
    /// <returns>The button the user pressed.</returns>
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
        XtraMessageBox.Show(text, caption, buttons, icon);
}
