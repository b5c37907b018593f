// Stand-in for the host application's toolkit (VuiUtils): the selected conduit, and a list dialog
// to pick one.
using System;
using System.Linq;
using System.Windows.Forms;
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// The host's toolkit: conduits of the selection.
/// </summary>
public partial class VentsimToolkit
{
    /// <inheritdoc/>
    public IVentilationObject SelectedConduit() =>
        this.Selection.Select(id => this.Model.Find(id)).FirstOrDefault(o => o != null && o.IsConduit) as IVentilationObject;

    /// <inheritdoc/>
    public VentsimObject SelectConduit(Func<VentsimObject, bool> filter, string title, string prompt)
    {
        using var form = new Form { Text = title, Width = 320, Height = 360, StartPosition = FormStartPosition.CenterParent };
        var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        list.Items.AddRange(this.Model.AllObjects().Where(o => o.IsConduit && filter(o)).ToArray<object>());
        var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
        var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        buttons.Controls.Add(cancel);
        buttons.Controls.Add(ok);
        form.Controls.Add(list);
        form.Controls.Add(new Label { Text = prompt, Dock = DockStyle.Top });
        form.Controls.Add(buttons);
        form.AcceptButton = ok;
        form.CancelButton = cancel;
        list.DoubleClick += (sender, e) => form.DialogResult = DialogResult.OK;
        return form.ShowDialog() == DialogResult.OK ? list.SelectedItem as VentsimObject : null;
    }
}
