// Stand-in for the host's linked windows (VuiUtils): a window that keeps another at an offset,
// and the control of an edit window that hosts such links.
using System;
using System.Windows.Forms;

namespace VuiUtils;

/// <summary>
/// A window that keeps a linked window at an offset from itself.
/// </summary>
public interface ILinkedFormMove
{
    /// <summary>
    /// Gets or sets a value indicating whether the user has moved the window.
    /// </summary>
    bool EditMoved { get; set; }

    /// <summary>
    /// Gets or sets the horizontal offset of the linked window.
    /// </summary>
    int LeftValue { get; set; }

    /// <summary>
    /// Gets or sets the vertical offset of the linked window.
    /// </summary>
    int TopValue { get; set; }
}

/// <summary>
/// The control of an edit window that hosts its linked windows: it tells when the control it sits
/// in moves. The host also tells through it when a linked sub-edit closes; the stand-in host has
/// no sub-edits of its own, so it never raises <see cref="SubEditClosed"/>.
/// </summary>
public class LinkedFormHost : Panel
{
    private Control watchedParent;

    /// <summary>
    /// Occurs when the control this one sits in moves.
    /// </summary>
    public event EventHandler NotifyParentMove;

    /// <summary>
    /// Occurs when a linked sub-edit closes.
    /// </summary>
#pragma warning disable CS0067
    public event EventHandler SubEditClosed;
#pragma warning restore CS0067

    /// <summary>
    /// Moves this control to the given place.
    /// </summary>
    /// <param name="left">The left edge.</param>
    /// <param name="top">The top edge.</param>
    public void MoveLinkedForm(int left, int top)
    {
        this.Left = left;
        this.Top = top;
    }

    /// <inheritdoc/>
    protected override void OnParentChanged(EventArgs e)
    {
        if (this.watchedParent != null)
        {
            this.watchedParent.Move -= this.Parent_Move;
        }

        this.watchedParent = this.Parent;
        if (this.watchedParent != null)
        {
            this.watchedParent.Move += this.Parent_Move;
        }

        base.OnParentChanged(e);
    }

    private void Parent_Move(object sender, EventArgs e) => this.NotifyParentMove?.Invoke(this, e);
}
