namespace Pumpsim
{
	/// <summary>
	/// One row of the KML import's field list: a data field of the KML file and whether its values
	/// are imported.
	/// </summary>
	internal class ImportKmlFieldType
	{
		/// <summary>
		/// Gets or sets the name of the KML data field.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the field's values are carried by the imported points.
		/// </summary>
		public bool Import { get; set; } = true;
	}
}
