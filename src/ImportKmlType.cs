/*
 * Imports the point placemarks of a KML file into the model, with a grid for choosing which data
 * fields come along. On load, the file is read once to list each distinct data field name as a
 * grid row, and the user can add or delete rows and tick fields for import. OK first checks that
 * every row has a name, then reads the file again. Each Point placemark becomes a model point with
 * a new ID above the model's largest ID, UTM easting and northing as X and Y, and the values of
 * the ticked fields. The points are added and the dialog closes only if at least one was read; an
 * unreadable file gives an empty field list and then an error on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SharpKml.Dom;
using SharpKml.Engine;
using VuiUtils;
using VentsimObjects;
using GPS;
using VentsimUtils;
using Vector = SharpKml.Base.Vector;


namespace Pumpsim
{
	public partial class ImportKmlType : VentsimEditDialog
	{
		/// <summary>
		/// Leaves fileName_ null, so File.OpenRead throws inside LoadKml, the error is caught, and
		/// the field list comes out empty.
		/// </summary>
		public ImportKmlType()
		{
			this.InitializeComponent();
		}

		public ImportKmlType(IVentsimToolkit toolkit, string fileName)
			: base(toolkit)
		{
			this.InitializeComponent();
			this.fileName_ = fileName;

		}

		/// <summary>
		/// LoadKml reads this path twice: once when the dialog loads and again when OK is pressed.
		/// </summary>
		private string fileName_;

		/// <summary>
		/// The grid's rows; each row's Name and Import flag decide which placemark data values
		/// ReadKmlFile copies.
		/// </summary>
		internal BindingList<ImportKmlFieldType> FieldList { get; set; }

		private IVentsimApp Ventsim => this.Toolkit.Ventsim;


		private void ImportKmlType_Load(object sender, EventArgs e)
		{
			// The list must exist before SetupGrid binds it as the grid's data source.
			this.FillFieldList();
			this.SetupGrid();
		}

		private void FillFieldList()
		{
			this.FieldList = new BindingList<ImportKmlFieldType>(this.GetFieldNames().Select(name => new ImportKmlFieldType { Name = name }).ToList());
		}

		private void SetupGrid()
		{
			// Keeps the grid's own columns, such as colName, instead of generating one column for
			// each ImportKmlFieldType property.
			this.dataGridView.AutoGenerateColumns = false;
			this.dataGridView.DataSource = this.FieldList;
		}

		/// <summary>
		/// The names of the data fields of the file's placemarks, each once; none when the file cannot be read.
		/// </summary>
		private List<string> GetFieldNames()
		{
			Kml kml = this.LoadKml();
			// A missing or unreadable file yields no rows rather than an error.
			if (kml == null) return new List<string>();
			// Placemarks without extended data are skipped; two placemarks that both carry "depth"
			// and "flow" give two rows, not four.
			return kml.Flatten().OfType<Placemark>().Where(p => p.ExtendedData != null)
				.SelectMany(p => p.ExtendedData.Data).Select(d => d.Name).Distinct().ToList();
		}

		private Kml LoadKml()
		{
			try
			{
				using (var stream = System.IO.File.OpenRead(this.fileName_))
				{
					// The root is cast with as, so a file whose root is not a Kml element yields
					// null, as does any exception while opening or parsing.
					return KmlFile.Load(stream).Root as Kml;
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// An entry without a name is invalid; the argument is then the name column's header.
		/// </summary>
		private bool ValidateEntries(out string argument)
		{
			argument = null;
			foreach (ImportKmlFieldType field in this.FieldList)
			{
				// Stops at the first blank or whitespace-only name; the message then names the
				// column, not the row.
				if (String.IsNullOrWhiteSpace(field.Name))
				{
					argument = this.colName.HeaderText;
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// This method calls ValidateEntries and closes the dialog if all are valid.
		/// </summary>
		protected override void btnOK_Click(object sender, EventArgs e)
		{
			string argument;
			if (!this.ValidateEntries(out argument))
			{
				VzMessageBox.Show(String.Format("Error: Invalid value for {0}", argument), "Edit data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{

				// Reading happens only after validation; if no points were read, the dialog stays
				// open with its DialogResult unchanged.
				if(!ReadKmlFile()) return;

				DialogResult = DialogResult.OK;

				// The project dock refreshes only when both the app and its dock form exist.
				if (Ventsim != null && Ventsim.ProjectDockForm != null)
				{
					Ventsim.ProjectDockForm.Refresh();
				}
			}
		}

		/// <summary>
		/// Adds a model point for each placemark point of the file, with the values of the imported
		/// fields; false, with a message, when the file has none.
		/// </summary>
		private bool ReadKmlFile()
		{
			var points = new List<ModelPoint>();
			Kml kml = this.LoadKml();
			// New IDs continue from the largest ID in the model, or from 0 when the model is
			// empty; with a largest ID of 41, three points get 42, 43 and 44.
			int id = this.Toolkit.Model.AllObjects().Select(o => o.ID).DefaultIfEmpty(0).Max();
			// A null kml iterates nothing, which leads to the no-points error below.
			foreach (Placemark placemark in kml?.Flatten().OfType<Placemark>() ?? Enumerable.Empty<Placemark>())
			{
				// Placemarks whose geometry is not a single Point are skipped before an ID is
				// taken, so IDs stay consecutive.
				if (!(placemark.Geometry is Point point)) continue;
				UTM utm = this.ToLocal(point.Coordinate);
				// A missing altitude gives Z = 0.
				var modelPoint = new ModelPoint { ID = ++id, Name = placemark.Name, X = utm.Easting, Y = utm.Northing, Z = point.Coordinate.Altitude ?? 0 };
				foreach (Data data in placemark.ExtendedData?.Data ?? Enumerable.Empty<Data>())
				{
					// A value is copied only when a ticked row has exactly the same name, compared
					// case-sensitively; added or renamed rows match only names present in the
					// file.
					if (this.FieldList.Any(f => f.Import && f.Name == data.Name))
					{
						modelPoint.Values.Add(new ModelPointValue { Name = data.Name, Value = data.Value });
					}
				}
				points.Add(modelPoint);
			}
			if (points.Count == 0)
			{
				VzMessageBox.Show(String.Format("Error: No placemark points could be read from {0}", this.fileName_), "Import KML", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// The read points are added to the model together, and only when there is at least
			// one.
			this.Toolkit.Model.Points.AddRange(points);
			return true;
		}

		UTM ToLocal(Vector loc)
		{
			return new UTM(loc.Latitude, loc.Longitude);
		}


		private void bAdd_Click(object sender, EventArgs e)
		{
			// Adds a blank row, which OK rejects until it is given a name.
			this.FieldList.Add(new ImportKmlFieldType());
		}


		private void bDelete_Click(object sender, EventArgs e)
		{
			// Returns without deleting when there is no current row or when its index lies beyond
			// the end of FieldList.
			if (this.dataGridView.CurrentRow == null || this.dataGridView.CurrentRow.Index >= this.FieldList.Count) return;
			this.FieldList.Remove(this.FieldList[this.dataGridView.CurrentRow.Index]);
		}


		/// <summary>
		/// Returns (0, 0) for any input.
		/// </summary>
		async System.Threading.Tasks.Task<(double,double)> GetLatLongFromPlace(double lat, double lon, int arcHours, int arcMinutes, string direction)
		{
			return (0,0);
		}
	}
}
