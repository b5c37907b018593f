// Stand-in for the host's feature binding (VuiUtils): shows a named property of the features a
// form edits in a control, writes the control's value back and rolls it back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VentsimObjects;
using VuiUtils.Controls;

namespace VuiUtils;

/// <summary>
/// Binds controls to a named property of the features that their form edits.
/// </summary>
public static class FeatureBindingExtensions
{
    private static readonly ConditionalWeakTable<Form, EditedFeatures> Edited = new();

    private static readonly ConditionalWeakTable<Control, Dictionary<int, object>> LastValues = new();

    /// <summary>
    /// Sets the features that the form's bound controls show and write.
    /// </summary>
    /// <param name="form">The form.</param>
    /// <param name="toolkit">The toolkit whose model holds the features.</param>
    /// <param name="ids">The ids of the features.</param>
    public static void SetEditedFeatures(this Form form, IVentsimToolkit toolkit, List<int> ids)
    {
        Edited.Remove(form);
        Edited.Add(form, new EditedFeatures { Toolkit = toolkit, Ids = ids });
    }

    /// <summary>
    /// Shows a true/false property of the edited features.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="property">The property's name.</param>
    public static void BindToFeatureBool(this Control control, string property) => Bind(control, property, false);

    /// <summary>
    /// Shows a number property of the edited features.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="property">The property's name.</param>
    public static void BindToFeatureDouble(this Control control, string property) => Bind(control, property, null);

    /// <summary>
    /// Shows a text property of the edited features.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="property">The property's name.</param>
    public static void BindToFeatureString(this Control control, string property) => Bind(control, property, null);

    /// <summary>
    /// Shows a whole-number property of the edited features.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="property">The property's name.</param>
    /// <param name="defaultValue">The value shown when no edited feature has the property.</param>
    public static void BindToFeatureInt(this Control control, string property, int defaultValue = 0) => Bind(control, property, defaultValue);

    /// <summary>
    /// Shows a water source type property of the edited features.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="property">The property's name.</param>
    public static void BindToFeatureWaterSourceType(this Control control, string property) => Bind(control, property, null);

    /// <summary>
    /// Writes the control's value to the property of every edited feature, when it differs from
    /// the value the control last showed; an unedited control leaves each feature its own value.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="property">The property's name.</param>
    public static void SetFeatureProperty(this Control control, string property)
    {
        var last = LastValues.GetOrCreateValue(control);
        var features = Features(control, property).ToList();
        var value = ControlValue(control);
        if (features.Count == 0 || (last.TryGetValue(features[0].Id, out var shown) && Equals(Displayed(control, shown), value)))
        {
            return;
        }

        var type = features[0].Property.PropertyType;
        var converted = value is string text && type != typeof(string) ? Convert.ChangeType(text, type, CultureInfo.CurrentCulture) : value;
        foreach (var (id, feature, info) in features)
        {
            info.SetValue(feature, converted);
            last[id] = converted;
        }
    }

    /// <summary>
    /// Puts back the value each edited feature had when the control last bound or wrote it, and
    /// shows it.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="property">The property's name.</param>
    public static void RollbackFeatureProperty(this Control control, string property)
    {
        var last = LastValues.GetOrCreateValue(control);
        var features = Features(control, property).Where(f => last.ContainsKey(f.Id)).ToList();
        foreach (var (id, feature, info) in features)
        {
            info.SetValue(feature, last[id]);
        }

        if (features.Count > 0)
        {
            Show(control, last[features[0].Id]);
        }
    }

    private static void Bind(Control control, string property, object fallback)
    {
        var features = Features(control, property).ToList();
        var last = features.ToDictionary(f => f.Id, f => f.Property.GetValue(f.Feature));
        LastValues.Remove(control);
        LastValues.Add(control, last);
        Show(control, features.Count > 0 ? last[features[0].Id] : fallback);
    }

    private static IEnumerable<(int Id, object Feature, PropertyInfo Property)> Features(Control control, string property)
    {
        if (!Edited.TryGetValue(control.FindForm(), out var edited))
        {
            yield break;
        }

        foreach (var id in edited.Ids)
        {
            var feature = edited.Toolkit.Model.Find(id);
            var info = feature?.GetType().GetProperty(property);
            if (info != null)
            {
                yield return (id, feature, info);
            }
        }
    }

    private static object ControlValue(Control control) => control switch
    {
        CheckBox box => box.Checked,
        WaterSourceTypeSwitch sourceType => sourceType.Value,
        _ => control.Text,
    };

    private static object Displayed(Control control, object value) => control switch
    {
        CheckBox => value is true,
        WaterSourceTypeSwitch => value is WaterSourceType type ? type : default,
        _ => Convert.ToString(value, CultureInfo.CurrentCulture),
    };

    private static void Show(Control control, object value)
    {
        var shown = Displayed(control, value);
        switch (control)
        {
            case CheckBox box:
                box.Checked = (bool)shown;
                break;
            case WaterSourceTypeSwitch sourceType:
                sourceType.Value = (WaterSourceType)shown;
                break;
            default:
                control.Text = (string)shown;
                break;
        }
    }

    private sealed class EditedFeatures
    {
        public IVentsimToolkit Toolkit { get; set; }

        public List<int> Ids { get; set; }
    }
}
