// Stand-in for the DevExpress message box (DevExpress.XtraEditors.XtraMessageBox): shows a
// Windows Forms message box, records the last message, and answers without showing when a test
// has set the answer.
using System.Windows.Forms;

namespace DevExpress.XtraEditors;

/// <summary>
/// A message box.
/// </summary>
public static class XtraMessageBox
{
    /// <summary>
    /// Gets the text of the last message.
    /// </summary>
    public static string LastText { get; private set; }

    /// <summary>
    /// Gets or sets the answer given without showing the box; null shows it.
    /// </summary>
    public static DialogResult? TestAnswer { get; set; }

    /// <summary>
    /// Shows a message.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="caption">The caption.</param>
    /// <param name="buttons">The buttons.</param>
    /// <param name="icon">The icon.</param>
    /// <returns>The button pressed.</returns>
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
        Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);

    /// <summary>
    /// Shows a message.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="caption">The caption.</param>
    /// <param name="buttons">The buttons.</param>
    /// <param name="icon">The icon.</param>
    /// <param name="defaultButton">The button Enter presses.</param>
    /// <returns>The button pressed.</returns>
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
    {
        LastText = text;
        return TestAnswer ?? MessageBox.Show(text, caption, buttons, icon, defaultButton);
    }
}
