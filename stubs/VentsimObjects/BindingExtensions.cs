// Stand-in for the host's binding helpers (VentsimObjects.PipeSim.Extensions): bind a box to a
// property of a model object, label a box with its unit, and bind a grid view to a list.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace VentsimObjects.PipeSim.Extensions;

/// <summary>
/// Binding helpers for the controls of edit windows.
/// </summary>
public static class BindingExtensions
{
    /// <summary>
    /// Binds a text box's text, a check box's tick or a combo's position to the named property
    /// of an object, in place of any earlier binding. Edits reach the object when the window
    /// applies them (writes its bindings); the box follows changes the object reports.
    /// </summary>
    /// <typeparam name="T">The object's type.</typeparam>
    /// <param name="control">The box.</param>
    /// <param name="item">The object.</param>
    /// <param name="property">The property, as <c>o => o.Property</c>.</param>
    public static void Bind<T>(this Control control, T item, Expression<Func<T, object>> property)
    {
        var body = property.Body is UnaryExpression convert ? convert.Operand : property.Body;
        var member = ((MemberExpression)body).Member.Name;
        var binding = new Binding(control is CheckBox ? "Checked" : control is ComboBox ? "SelectedIndex" : "Text", item, member, true, DataSourceUpdateMode.Never);
        control.DataBindings.Clear();
        control.DataBindings.Add(binding);

        if (item is INotifyPropertyChanged notifier)
        {
            PropertyChangedEventHandler follow = null;
            follow = (sender, e) =>
            {
                if (control.DataBindings[binding.PropertyName] != binding)
                {
                    notifier.PropertyChanged -= follow;
                }
                else if (e.PropertyName == member)
                {
                    binding.ReadValue();
                }
            };
            notifier.PropertyChanged += follow;
        }
    }

    /// <summary>
    /// Sets the text of a label beside a box (its unit), making the label on first use.
    /// </summary>
    /// <param name="control">The box.</param>
    /// <param name="index">The number of the label, counted from the box rightwards.</param>
    /// <param name="text">The text.</param>
    public static void SetLabel(this Control control, int index, string text)
    {
        var name = $"{control.Name}Label{index}";
        if (control.Parent.Controls[name] is not Label label)
        {
            label = new Label { Name = name, AutoSize = true, Left = control.Right + 4 + (index * 40), Top = control.Top + 3 };
            control.Parent.Controls.Add(label);
        }

        label.Text = text;
    }

    /// <summary>
    /// Shows a list in the grid of a view; the grid then follows the list.
    /// </summary>
    /// <param name="view">The view.</param>
    /// <param name="list">The list.</param>
    public static void BindList(this GridView view, IList list)
    {
        if (view.GridControl.DataSource != list)
        {
            view.GridControl.DataSource = list;
        }
    }
}
