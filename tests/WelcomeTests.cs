/*
 * Tests check the welcome window's three buttons. Without a host, each button only raises its
 * event, and the example button passes the path of the example model file beside the program. The
 * help text is checked to contain no raw h2 markup. After Program.AttachHost, the example button
 * loads the model into a shown main window that becomes the context's main form, and create-new
 * empties the model.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Main.tools;
using Pumpsim;
using VuiUtils;
using Xunit;
using static TestHost;

public class WelcomeTests
{
    static Button Button(Welcome welcome, string name) => Field<Button>(welcome, name);

    [Fact]
    public void EachButtonRaisesItsEventAndTheHostLoadsTheModel()
    {
        var toolkit = new VentsimToolkit();
        using var welcome = new Welcome(toolkit);
        // Each handler appends a label, so one assert checks both which events fired and in what
        // order.
        string raised = null, examplePath = null;
        welcome.CreateNewModel += () => raised += "new;";
        welcome.OpenExistingModel += () => raised += "open;";
        welcome.OpenExampleModel += path => examplePath = path;
        welcome.Show();
        Button(welcome, "btnCreateNew").PerformClick();
        Button(welcome, "btnOpen").PerformClick();
        Button(welcome, "btnViewResults").PerformClick();
        Assert.Equal("new;open;", raised);
        Assert.Equal(Welcome.ExampleModelFileName, Path.GetFileName(examplePath));
        Assert.True(File.Exists(examplePath));
        Assert.Contains("How to use Pumpsim", Field<Control>(welcome, "wwHtmlHelper1").Text);
        Assert.DoesNotContain("<h2>", Field<Control>(welcome, "wwHtmlHelper1").Text);

        using var context = new ApplicationContext(welcome);
        Program.AttachHost(welcome, toolkit, context);
        Button(welcome, "btnViewResults").PerformClick();
        Assert.Same(MainForm.Instance, context.MainForm);
        Assert.True(MainForm.Instance.Visible);
        Assert.NotEmpty(toolkit.Model.AllObjects());
        // The main window's object list must hold one item per object in the loaded model.
        Assert.Equal(toolkit.Model.AllObjects().Count(), MainForm.Instance.ObjectList.Items.Count);
        welcome.Show();
        Button(welcome, "btnCreateNew").PerformClick();
        Assert.Empty(toolkit.Model.AllObjects());
        MainForm.Instance.Close();
    }
}
