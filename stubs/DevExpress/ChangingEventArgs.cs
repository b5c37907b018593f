// Stand-in for the UI suite's editor value-changing event arguments
// (DevExpress.XtraEditors.Controls.ChangingEventArgs).
using System;

namespace DevExpress.XtraEditors.Controls;

/// <summary>
/// The arguments of an editor's value-changing event.
/// </summary>
public class ChangingEventArgs : EventArgs
{
}
