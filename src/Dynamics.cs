/*
 * Edits a DynamicInfo created from the toolkit and saves it when the window closes, refusing to
 * close while the save fails. Only the toolkit constructor creates that data and hooks the closing
 * handler, so a form built without a toolkit keeps a null di and never saves. The pump, graph,
 * quantity and data-point handlers do no work as shown, and PumpOrTank always reads 0. The form
 * declares SetGraphAction, ShowDynamicSettings and CloseErrors events for its listeners, and
 * UpdateOnErrorsVisibilityChanged serves the error-window interface.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Super2d3dGraphLibrary;
using VuiUtils;
using VentsimObjects;
using VentsimUtils;
using Utils;
using DevExpress.XtraEditors.Controls;
using NLog;
using System.Threading.Tasks;
using PassOpList = System.Collections.Generic.List<VentsimObjects.PassedOpening>;

namespace Pumpsim
{
	/// <summary>
	/// Pump
	/// </summary>
	public partial class Dynamics : VentsimForm, IShowErrorsCallingForm
	{

		public Dynamics()
		{
		}


		/// <summary>
		/// di must be set before the closing handler is attached, because that handler calls
		/// di.SaveThis with no null check.
		/// </summary>
		public Dynamics(IVentsimToolkit toolkit)
			: base(toolkit)
		{
			di = new DynamicInfo(toolkit);
			FormClosing += Dynamics_FormClosing;
		}

		/// <summary>
		/// The dynamic data this window edits, saved when the window closes.
		/// </summary>
		DynamicInfo di;


		int PumpOrTank
		{
			get
			{
				return 0;
			}
		}


		void cbSelectPump_SelectedIndexChanged(object sender, EventArgs e)
		{


		}


		async Task readPumpData()
		{


		}


		private void timer_Tick(object sender, EventArgs e)
		{

		}



		void UpdatePumpStats(float dFeetPerSec)
		{


		}


		void FillControls()
		{
		}

		void SetupGraph()
		{
		}

		void RefreshQuantities()
		{
		}

		void UpdateGraph()
		{
		}


		void DrawIt(bool center=false)
		{


		}


		private void Dynamics_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When SaveThis reports failure, cancelling the close keeps the window open with its
			// unsaved edits so the user can correct them and try again.
			if (!di.SaveThis())
				e.Cancel = true;

			
		}


		private void GraphSetPoints_EditValueChanging(object sender, ChangingEventArgs e)
		{


		}


		public event Action SetGraphAction;

		public event Action ShowDynamicSettings;

		private void AddClosedQty_Click(object sender, EventArgs e)
		{


		}

		private void AddOpenQty_Click(object sender, EventArgs e)
		{

	   
		}

		private void DeleteCurrentQty_Click(object sender, EventArgs e)
		{


		}

		private void AddDataPoint_Click(object sender, EventArgs e)
		{


		}


		private void DeleteDataPoint_Click(object sender, EventArgs e)
		{


		}

		private void RenameCQty_Click(object sender, EventArgs e)
		{


		}

		private void RenameOQty_Click(object sender, EventArgs e)
		{


		}

		private void PumpReservoirGraphScaleChange_EditValueChanged(object sender, EventArgs e)
		{


		}

		private void AWwithHemispericalEnd_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void SimulTime_ValueChanged(object sender, EventArgs e)
		{

		}

		public event Action CloseErrors;

		/// <summary>
		/// Takes the visibility flag required by IShowErrorsCallingForm and does nothing with it.
		/// </summary>
		public void UpdateOnErrorsVisibilityChanged(bool visible)
		{

		}
	}
}
