/*
 * Imports a KML file with two placemarks into a model that holds one pump, then checks the points
 * it makes: their IDs, names, UTM positions, chosen field values and their place in the host
 * object list. Open writes the KML to a temp file, sets up the model and host window, and shows
 * the dialog without blocking. A field without a name must stop OK with a message, and ToLocal is
 * checked on its own against one known position.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GPS;
using Main.tools;
using Pumpsim;
using SharpKml.Base;
using VentsimObjects;
using VuiUtils;
using Xunit;
using static TestHost;

public class ImportKmlTypeTests
{
    /// <summary>
    /// Bore A has two data fields and an altitude of 76, while Bore B has one field and no
    /// altitude. KML gives coordinates in the order longitude, latitude, altitude.
    /// </summary>
    const string Kml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<kml xmlns=""http://www.opengis.net/kml/2.2""><Document><Folder>
<Placemark><name>Bore A</name><ExtendedData><Data name=""Depth""><value>120</value></Data><Data name=""Owner""><value>North</value></Data></ExtendedData>
<Point><coordinates>-79.387139,43.642567,76</coordinates></Point></Placemark>
<Placemark><name>Bore B</name><ExtendedData><Data name=""Depth""><value>85</value></Data></ExtendedData>
<Point><coordinates>151.2153,-33.8568</coordinates></Point></Placemark>
</Folder></Document></kml>";

    static ImportKmlType Open(VentsimToolkit toolkit)
    {
        string path = Path.Combine(Path.GetTempPath(), "ImportKmlTypeTests.kml");
        File.WriteAllText(path, Kml);
        toolkit.NewModel();
        toolkit.Model.Pumps.Add(new Pump { ID = 7, Name = "Main pump" });
        // The host window is created before the dialog because the test later looks for the new
        // points in MainForm.Instance's object list.
        MainWindow(toolkit);
        var dialog = new ImportKmlType(toolkit, path);
        dialog.Show();
        return dialog;
    }

    static Button OK(ImportKmlType dialog) => Field<Button>(dialog, "btnOK");

    static Button Button(ImportKmlType dialog, string name) => Field<Button>(dialog, name);

    static DataGridView Grid(ImportKmlType dialog) => Field<DataGridView>(dialog, "dataGridView");

    [Fact]
    public void OkImportsOnePointPerPlacemarkWithItsFieldValues()
    {
        var toolkit = new VentsimToolkit();
        using var dialog = Open(toolkit);
        Assert.Equal(new[] { "Depth", "Owner" }, dialog.FieldList.Select(f => f.Name));
        // Row 1 is the Owner field; unticking it keeps Owner off the points, so each point keeps
        // only Depth.
        Grid(dialog).Rows[1].Cells["colImport"].Value = false;
        OK(dialog).PerformClick();

        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        var points = toolkit.Model.Points;
        // The new IDs are expected to continue after the pump's ID 7.
        Assert.Equal(new[] { 8, 9 }, points.Select(p => p.ID));
        Assert.Equal(new[] { "Bore A", "Bore B" }, points.Select(p => p.Name));
        // Bore A, at longitude -79.39, falls in UTM zone 17, and Bore B, at 151.22, falls in zone
        // 56. Bore B lies south of the equator, so its northing includes the 10,000,000 m false
        // northing.
        Assert.Equal(630084.3, points[0].X, 0.5);
        Assert.Equal(4833438.6, points[0].Y, 0.5);
        Assert.Equal(76, points[0].Z);
        Assert.Equal(334900.6, points[1].X, 0.5);
        Assert.Equal(6252288.8, points[1].Y, 0.5);
        Assert.Equal(new[] { "Depth=120" }, points[0].Values.Select(v => v.Name + "=" + v.Value));
        Assert.Equal(new[] { "Depth=85" }, points[1].Values.Select(v => v.Name + "=" + v.Value));
        Assert.Contains(points[1], MainForm.Instance.ObjectList.Items.Cast<object>());
        // The three items are the pump and the two new points.
        Assert.Equal(3, MainForm.Instance.ObjectList.Items.Count);
        MainForm.Instance.Close();
    }

    [Fact]
    public void OkWithANamelessEntrySaysWhichValueIsInvalidAndStaysOpen()
    {
        var toolkit = new VentsimToolkit();
        using var dialog = Open(toolkit);
        XtraMessageBox.TestAnswer = DialogResult.OK;
        try
        {
            // bAdd adds a third field with no name, which makes OK fail.
            Button(dialog, "bAdd").PerformClick();
            Assert.Equal(3, dialog.FieldList.Count);
            OK(dialog).PerformClick();
            Assert.Equal("Error: Invalid value for Field Name", XtraMessageBox.LastText);
            Assert.True(dialog.Visible);
            Assert.Empty(toolkit.Model.Points);

            var grid = Grid(dialog);
            // bDelete acts on the current row, so row 2, the added field, is made current first.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Button(dialog, "bDelete").PerformClick();
            Assert.Equal(2, dialog.FieldList.Count);
            OK(dialog).PerformClick();
            Assert.Equal(2, toolkit.Model.Points.Count);
        }
        finally
        {
            // TestAnswer is static, so finally clears it and closes the host whether or not the
            // asserts pass.
            XtraMessageBox.TestAnswer = null;
            MainForm.Instance.Close();
        }
    }

    [Fact]
    public void ToLocalGivesTheUtmPositionOfAKnownPoint()
    {
        using var dialog = new ImportKmlType(new VentsimToolkit(), "none.kml");
        var toLocal = typeof(ImportKmlType).GetMethod("ToLocal", BindingFlags.NonPublic | BindingFlags.Instance);
        // Latitude comes first here, the reverse of the KML order. Longitude -79.387139 gives zone
        // floor((-79.39 + 180) / 6) + 1 = 17.
        var utm = (UTM)toLocal.Invoke(dialog, new object[] { new Vector(43.642567, -79.387139) });
        Assert.Equal(17, utm.Zone);
        Assert.Equal(630084, utm.Easting, 1.0);
        Assert.Equal(4833438, utm.Northing, 1.0);
    }
}
