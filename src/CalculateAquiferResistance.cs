/*
 * Dialog that turns an edited resistance into a diameter, scaled from the diameter, resistance and
 * area it was opened with. The constructor stores those inputs and shows the diameter and
 * resistance to four significant figures. Each parsed change to the resistance box, and OK,
 * recomputes the outputs that Resistance and Diameter expose.
 */
using System;
using ceometric;
using ceometric.VectorGeometry;
using ceometric.ComputationalGeometry;

using VentsimUI.Utils;
using VentsimUI.Controls;

using VentsimObjects;

using VuiUtils;

namespace Pumpsim
{
	public partial class CalculateAquiferResistance : VentsimEditDialog
	{
		#region Windows Form Designer

		protected override void Dispose( bool disposing )
		{
			if( disposing )
                        {
                            if (components != null)
                                components.Dispose();
                        }
			base.Dispose( disposing );
		}

		#endregion

		public CalculateAquiferResistance()
                    : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public CalculateAquiferResistance(IVentsimToolkit toolkit, float diameter, float area, float resistance)
                    : base(toolkit)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            Area = area;
            inputDiameter = diameter;
            inputResistance = resistance;

            // The "G4" format keeps the first display short.
            textBoxDiameter.Text = inputDiameter.ToString("G4");
            textBoxResistance.Text = resistance.ToString("G4");

		}

        public double Resistance
        {
            get { return outputResistance; }
        }

        public float Diameter
        {
            get { return outputDiameter; }
        }

        private void textBoxResistance_TextChanged(object sender, EventArgs e)
        {
            RecalculateDiameter();
        }

        private void RecalculateDiameter()
        {
            double result = 0;
            // Text that does not parse leaves the previous outputs and the diameter box unchanged,
            // so both outputs stay 0 until a value parses.
            if (double.TryParse(textBoxResistance.Text, out result))
            {
                outputResistance = result;

                // With diameter 16, resistance 2 and area 8, the divisor is (2*8)^1.25 = 32 and
                // 16^1.25 = 32, so a new resistance of 3 gives diameter 3.
                outputDiameter = (float)((outputResistance * Math.Pow(inputDiameter, 1.25f)) / Math.Pow((inputResistance * Area), 1.25f));

                textBoxDiameter.Text = outputDiameter.ToString();
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Recomputing here makes the returned values match the final text even if no change
            // event followed the last edit.
            RecalculateDiameter();
            base.btnOK_Click(sender, e);
        }
	}
}
