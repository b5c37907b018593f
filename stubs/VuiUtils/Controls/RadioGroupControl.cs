// Stand-in for the host's radio group editor (VuiUtils.Controls.RadioGroupControl).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VuiUtils.Controls;

/// <summary>
/// A titled group of radio buttons, one per item, whose value is the index of the checked one.
/// </summary>
public class RadioGroupControl : GroupBox
{
    private int selectedIndex = -1;

    /// <summary>
    /// Raised when another button is checked.
    /// </summary>
    public event EventHandler SelectedIndexChanged;

    /// <summary>
    /// Gets a value indicating whether the user changed the choice since it was last applied.
    /// </summary>
    public bool IsDirty { get; private set; }

    /// <summary>
    /// Sets the items: one radio button each, top to bottom.
    /// </summary>
    public string[] Items
    {
        set
        {
            this.Controls.Clear();
            for (int i = 0; i < value.Length; i++)
            {
                int index = i;
                var button = new RadioButton { Text = value[i], AutoSize = true, Location = new Point(8, 18 + (i * 22)) };
                button.CheckedChanged += (sender, e) =>
                {
                    if (button.Checked)
                    {
                        this.Check(index);
                    }
                };
                this.Controls.Add(button);
            }
        }
    }

    /// <summary>
    /// Gets or sets the index of the checked button; -1 when none is checked.
    /// </summary>
    public int SelectedIndex
    {
        get => this.selectedIndex;
        set => this.Check(value);
    }

    /// <summary>
    /// Commits the choice: clears the dirty mark.
    /// </summary>
    public void ApplyChanges()
    {
        this.IsDirty = false;
    }

    private void Check(int index)
    {
        if (index == this.selectedIndex)
        {
            return;
        }

        this.selectedIndex = index;
        for (int i = 0; i < this.Controls.Count; i++)
        {
            ((RadioButton)this.Controls[i]).Checked = i == index;
        }

        this.IsDirty |= this.ContainsFocus;
        this.SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }
}
