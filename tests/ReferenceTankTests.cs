/*
 * Drives the reference tank window, opened from the host menu, over example tanks 601, 602 and a
 * third tank. Apply writes the shown values to the selected tanks, and Cancel returns the fields
 * and tabs to the last applied state. The choice between hub and pump follows how many tanks are
 * selected.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Main.tools;
using Pumpsim;
using VuiUtils;
using Xunit;
using static TestHost;

public class ReferenceTankTests
{
    static Button Button(ReferenceTank form, string name) => Field<Button>(form, name);

    static VentsimToolkit Host()
    {
        var toolkit = ExampleToolkit();
        Program.AddWindows(new MainForm(toolkit), toolkit);
        return toolkit;
    }

    // Selects the tanks in the host and opens the window from the host's menu.
    static ReferenceTank Open(VentsimToolkit toolkit, params int[] ids)
    {
        toolkit.Selection.Clear();
        toolkit.Selection.AddRange(ids);
        return OpenFromMenu<ReferenceTank>(MainForm.Instance, "Reference tank");
    }

    [Fact]
    public void ApplyWritesTheSelectedTanksAndCancelRestores()
    {
        var toolkit = Host();
        var tanks = toolkit.Model.Tanks;
        var form = Open(toolkit, 601, 602);
        var floodQ = Field<TextBox>(form, "floodQ");
        var userName = Field<TextBox>(form, "userName");
        // With two tanks selected, the fields show 1.5 and the first tank's user name, North.
        Assert.Equal("1.5", floodQ.Text);
        Assert.Equal("North", userName.Text);

        floodQ.Text = "7.25";
        Button(form, "btnApply").PerformClick();
        // Only the two selected tanks take 7.25 while the third keeps 0.5, and the shown North
        // does not overwrite the second tank's user name.
        Assert.Equal(new[] { 7.25, 7.25, 0.5 }, tanks.Select(t => t.AirFloodQty));
        Assert.Equal(new[] { "North", "East" }, tanks.Take(2).Select(t => t.UserName));
        Assert.True(toolkit.DataModified);

        floodQ.Text = "9";
        userName.Text = "Changed";
        var tabs = Field<TabControl>(form, "tabControlExtendedrTank");
        tabs.SelectedIndex = 2;
        // Cancel restores the values last applied, not those first loaded, returns to the first
        // tab, and writes nothing to the model.
        Button(form, "btnCancel").PerformClick();
        Assert.Equal("7.25", floodQ.Text);
        Assert.Equal("North", userName.Text);
        Assert.Equal(0, tabs.SelectedIndex);
        Assert.Equal(new[] { 7.25, 7.25, 0.5 }, tanks.Select(t => t.AirFloodQty));
        Assert.Equal(new[] { "North", "East", "South" }, tanks.Select(t => t.UserName));
        MainForm.Instance.Close();
    }

    [Fact]
    public void OneTankOffersTheHubAndSeveralTanksTakeThePump()
    {
        var toolkit = Host();
        var one = Open(toolkit, 601);
        Assert.True(Field<RadioButton>(one, "rbhub").Visible);
        Assert.Equal("Selected tanks (601)", Field<Label>(one, "lblSelection").Text);
        // The curve-fit series holds four points, and the third is left empty.
        var points = Field<Series>(one, "curveFitSeries").Points.Cast<SeriesPoint>().ToList();
        Assert.Equal(new[] { false, false, true, false }, points.Select(p => p.Empty));
        Assert.Equal(2, Field<ChartControl>(one, "chartCurveFit").Series.Count);

        // A new selection opens a new window rather than reusing the first one, so both windows
        // are closed at the end.
        var several = Open(toolkit, 601, 602);
        Assert.NotSame(one, several);
        Assert.False(Field<RadioButton>(several, "rbhub").Visible);
        Assert.True(Field<RadioButton>(several, "rbpump").Checked);
        Assert.Equal("Selected tanks (601, 602)", Field<Label>(several, "lblSelection").Text);
        one.Close();
        several.Close();
        MainForm.Instance.Close();
    }
}
