using System;
using System.Collections.Generic;
using System.ComponentModel;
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
		public ImportKmlType()
		{
		}

		public ImportKmlType(IVentsimToolkit toolkit, string fileName)
			: base(toolkit)
		{
			this.fileName_ = fileName;

		}

		internal BindingList<ImportKmlFieldType> FieldList { get; set; }


		private void ImportKmlType_Load(object sender, EventArgs e)
		{
		}

		private void FillFieldList()
		{
		}

		private void SetupGrid()
		{
		}

		private List<string> GetFieldNames()
		{
			return null;
		}

		private Kml LoadKml()
		{
			return null;
		}


		/// <summary>
		/// This method calls ValidateEntries and closes the dialog if all are valid.
		/// </summary>
		protected override void btnOK_Click(object sender, EventArgs e)
		{
			string argument;
			// When validation fails the dialog stays open and the KML file is not read, so nothing
			// is imported.
			if (!this.ValidateEntries(out argument))
			{
				VzMessageBox.Show(String.Format("Error: Invalid value for {0}", (object)argument), "Edit data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{

				// A failed read returns before DialogResult is set, which keeps the dialog open so
				// the user can correct the field list.
				if(!ReadKmlFile()) return;

				DialogResult = true;

				// Ventsim or its project dock form may be absent, so the refresh is skipped rather
				// than throwing.
				if (Ventsim != null && Ventsim.ProjectDockForm != null)
				{
					Ventsim.ProjectDockForm.Refresh();
				}
			}
		}

		private bool ReadKmlFile()
		{
			return true;
		}

		UTM ToLocal(Vector loc)
		{
			// Latitude and longitude are passed in that order; swapping them would place imported
			// points in the wrong zone.
			return new UTM(loc.Latitude, loc.Longitude);
		}


		private void bAdd_Click(object sender, EventArgs e)
		{
			// Appends a blank field entry; values are filled in through the grid.
			this.FieldList.Add(new ImportKmlFieldType());
		}


		private void bDelete_Click(object sender, EventArgs e)
		{
			// Does nothing when no row is selected or the selected row is the grid's new-row
			// placeholder, whose index equals the list count.
			if (this.dataGridView.CurrentRow == null || this.dataGridView.CurrentRow.Index >= this.FieldList.Count) return;
			this.FieldList.Remove(this.FieldList[this.dataGridView.CurrentRow.Index]);
		}


		async System.Threading.Tasks.Task<(double,double)> GetLatLongFromPlace(double lat, double lon, int arcHours, int arcMinutes, string direction)
		{
			return (0,0);
		}
	}
}
