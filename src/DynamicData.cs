/*
 * A Ventsim form whose constructors, load handler and Add, Delete and Close button handlers do no
 * work as shown; GetDataText, WriteTextTank and WriteTextPump each return null.
 */
using System;
using System.Windows.Forms;
using VuiUtils;

namespace Pumpsim
{
	public partial class DynamicData : VentsimForm
	{


		public DynamicData()
		{
		}

		/// <summary>
		/// Hands the toolkit to the base form; the index is not stored.
		/// </summary>
		public DynamicData(IVentsimToolkit toolkit, int index)
			: base(toolkit)
		{
		}

		private void DynamicData_Load(object sender, EventArgs e)
		{
		}

		private string GetDataText()
		{
			return null;
		}

		public string WriteTextTank()
		{
			return null;
		}


		public string WriteTextPump()
		{
			return null;
		}

		private void bAdd_Click(object sender, EventArgs e)
		{
		}

		private void bDelete_Click(object sender, EventArgs e)
		{
		}

		private void bClose_Click(object sender, EventArgs e)
		{
		}


	}
}
