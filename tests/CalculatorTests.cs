/*
 * Tests two calculator windows opened from the host main window's menu on a one-pump model. The
 * first converts the selected pump's diameter and resistance. The second recomputes a diameter
 * from a typed resistance and writes both values back to the pump. Each test builds its host
 * through Host, which selects the pump in the main window's object list so the opened window shows
 * that pump's values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Main.tools;
using Pumpsim;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class CalculatorTests
{
    /// <summary>
    /// Starts an empty model, adds the pump and selects it in the main window's list; the caller
    /// disposes the returned window through using.
    /// </summary>
    static MainForm Host(Pump pump)
    {
        var toolkit = new VentsimToolkit();
        toolkit.NewModel();
        toolkit.Model.Pumps.Add(pump);
        var main = MainWindow(toolkit);
        main.ObjectList.SelectedItem = pump;
        return main;
    }

    [Fact]
    public void OpensOnTheSelectedConduitAndConverts()
    {
        using var main = Host(new Pump { ID = 100, Diameter = 10, Resistance = 100 });
        var calculator = OpenFromMenu<Calculator>(main, "Calculator");
        Assert.Equal("10", Field<TextBox>(calculator, "txtDiameter").Text);
        // Diameter 10 gives 3.048, a factor of 0.3048; resistance 100 gives 18.9394.
        Assert.Equal("3.048", Field<Label>(calculator, "lblDiameterResult").Text);
        Assert.Equal("18.9394", Field<Label>(calculator, "lblResistanceResult").Text);

        // "ten" does not parse, so the diameter result keeps 3.048. Resistance 200 still converts
        // to 37.8788, twice the result for 100, so one unreadable box does not stop the other
        // conversion.
        Field<TextBox>(calculator, "txtDiameter").Text = "ten";
        Field<TextBox>(calculator, "txtResistance").Text = "200";
        Field<Button>(calculator, "btnConvert").PerformClick();
        Assert.Equal("3.048", Field<Label>(calculator, "lblDiameterResult").Text);
        Assert.Equal("37.8788", Field<Label>(calculator, "lblResistanceResult").Text);
    }

    [Fact]
    public void AquiferResistanceRecomputesTheDiameterAndOkWritesItBack()
    {
        // Resistance 4/pi and diameter 1 (area pi/4): their product is 1, so the diameter
        // follows the typed resistance.
        var pump = new Pump { ID = 101, Diameter = 1, Resistance = (float)(4 / Math.PI) };
        using var main = Host(pump);
        var dialog = OpenFromMenu<CalculateAquiferResistance>(main, "Calculate aquifer resistance");
        var resistance = Field<TextBox>(dialog, "textBoxResistance");
        var diameter = Field<TextBox>(dialog, "textBoxDiameter");
        resistance.Text = "2";
        Assert.Equal(2, float.Parse(diameter.Text), 4);
        var shown = diameter.Text;
        // An unparsable resistance leaves the diameter at its last computed text.
        resistance.Text = "two";
        Assert.Equal(shown, diameter.Text);

        ((Button)dialog.AcceptButton).PerformClick();
        // Accept hides the dialog and writes resistance 2 to the pump; the diameter is compared as
        // text because the shown text is what is written back.
        Assert.False(dialog.Visible);
        Assert.Equal(2f, pump.Resistance);
        Assert.Equal(shown, pump.Diameter.ToString());
    }
}
