/*
 * Tests open Template and Dynamics windows from the host main window's menu. They check what OK,
 * Cancel and Close do to the edited object and to the model. Edit sets the window's non-public
 * SelectedObject property by reflection, so the window works on an Edited object that counts its
 * rollbacks.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main.tools;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class TemplateTests
{
    /// <summary>
    /// Counts ApplyRollback calls so a test can tell whether a window rolled its edits back.
    /// </summary>
    class Edited : ISelectableObject
    {
        public string Name { get; set; } = "old";

        public int RolledBack { get; private set; }

        public void ApplyRollback() => this.RolledBack++;
    }


    static void Click(Form form, string button) =>
        Field<Button>(form, button).PerformClick();

    static void Edit(Form form, Edited edited) =>
        typeof(VentsimForm).GetProperty("SelectedObject", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, edited);

    [Fact]
    public void OkAppliesAndCancelRollsBack()
    {
        var toolkit = new VentsimToolkit();
        toolkit.NewModel();
        using var main = MainWindow(toolkit);
        var edited = new Edited();
        var template = OpenFromMenu<Template>(main, "Template");
        Edit(template, edited);
        var box = new TextBox();
        template.Controls.Add(box);
        // The binding never updates Name on its own, so Name reading "new" after OK shows that OK
        // writes the bound values.
        box.DataBindings.Add("Text", edited, "Name", false, DataSourceUpdateMode.Never);
        box.Text = "new";
        Click(template, "btnOK");
        Assert.False(template.Visible);
        Assert.Equal("new", edited.Name);
        Assert.Equal(0, edited.RolledBack);

        // The menu opens a fresh window, and OpenFromMenu returns the newest Template, not the
        // closed one.
        template = OpenFromMenu<Template>(main, "Template");
        Edit(template, edited);
        Click(template, "btnCancel");
        Assert.False(template.Visible);
        Assert.Equal(1, edited.RolledBack);
    }

    [Fact]
    public void ClosingSavesAndAFailedSaveKeepsItOpen()
    {
        var toolkit = new VentsimToolkit();
        // NewModel is not called yet, so the test expects saving on Close to fail and the window
        // to stay visible.
        using var main = MainWindow(toolkit);
        var dynamics = OpenFromMenu<Dynamics>(main, "Dynamics");
        dynamics.Close();
        Assert.True(dynamics.Visible);

        toolkit.NewModel();
        dynamics.Close();
        Assert.False(dynamics.Visible);
        // After a successful Close, the window's di field must be the very object the model holds
        // as DynamicInfo.
        Assert.Same(Field<object>(dynamics, "di"), toolkit.Model.DynamicInfo);
    }
}
