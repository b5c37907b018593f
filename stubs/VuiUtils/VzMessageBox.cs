// Stand-in for the host's message box (VuiUtils.VzMessageBox).
using System.Windows.Forms;

namespace VuiUtils;

/// <summary>
/// The host's message box.
/// </summary>
public static class VzMessageBox
{
    /// <summary>
    /// Gets the text of the last message shown.
    /// </summary>
    public static string LastText { get; private set; }

    /// <summary>
    /// Gets or sets the answer to give instead of showing the box; null (the default) shows it.
    /// </summary>
    public static DialogResult? Answer { get; set; }

    /// <summary>
    /// Shows a message box.
    /// </summary>
    /// <param name="text">The message.</param>
    /// <param name="caption">The title.</param>
    /// <param name="buttons">The buttons.</param>
    /// <param name="icon">The icon.</param>
    /// <returns>The button the user pressed.</returns>
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        LastText = text;
        return Answer ?? MessageBox.Show(text, caption, buttons, icon);
    }
}
