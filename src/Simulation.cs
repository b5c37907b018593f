/*
 * A Ventsim form whose constructors, pump water depth and reservoir checkbox handlers, load and
 * closing handlers, and GetMultFactor and UpdateControls helpers do no work as shown. The toolkit
 * constructor only hands the toolkit to the base form.
 */
using System;
using System.Windows.Forms;
using Super2d3dGraphLibrary;
using VuiUtils;
using VentsimObjects;
using VentsimUtils;

namespace Pumpsim
{
    public partial class Simulation : VentsimForm
    {

		

        public Simulation()
        {
        }


        void GetMultFactor()
        {


        }



        public Simulation(IVentsimToolkit toolkit)
            : base(toolkit)
        {

        }


        void sPPumpWaterDepth_ValueChanged(object sender, EventArgs e)
        {


        }



        private void chUsePumpAAsReservoir_CheckedChanged(object sender, EventArgs e)
        {
            
            
        }

 

         
        /// <summary>
        /// Never cancels closing, so this form closes without a save step, unlike the closing
        /// handler in Dynamics.
        /// </summary>
        private void Simulation_FormClosing(object sender, FormClosingEventArgs e)
        {


        }


        private void UpdateControls()
        {
        }


        private void Simulation_Load(object sender, EventArgs e)
        {

        }


    }
}
