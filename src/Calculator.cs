/*
 * Form that scales a conduit's diameter and resistance by fixed factors. Both text boxes are
 * filled from the selected conduit at construction, or from one picked with the select button. The
 * convert button then writes the scaled values to the result labels.
 */
using System;
using System.Windows.Forms;
using VentsimObjects;
using VuiUtils;

namespace Pumpsim
{
    public partial class Calculator : VentsimForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        public Calculator()
        {
            InitializeComponent();

            Initialize();
        }

        public Calculator(IVentsimToolkit toolkit)
            : base(toolkit)
        {
            InitializeComponent();

            Initialize();
        }

        private void Initialize()
        {
            // With no selected conduit the boxes stay empty and no conversion runs.
            if (SelectedConduit() == null)
                return;

            txtDiameter.Text = SelectedConduit().Diameter.ToString();
            txtResistance.Text = SelectedConduit().Resistance.ToString();

            // The handler ignores its event arguments, so null is passed.
            btnConvert_Click(this, null);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            var c = SelectConduit(c1 => true, "Select a Conduit", "Please select a Conduit");

            // A cancelled pick or a non-conduit leaves the boxes as they were, and no conversion
            // runs until Convert is pressed.
            if (c == null || !c.IsConduit)
                return;

            var ventilationObject = (IVentilationObject)c;
            txtDiameter.Text = ventilationObject.Diameter.ToString();
            txtResistance.Text = ventilationObject.Resistance.ToString();
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            float diameter = 0, resistance = 0;
            // Each box is parsed on its own, so one invalid entry does not block the other result.
            if (float.TryParse(txtDiameter.Text, out diameter))
                lblDiameterResult.Text = (0.3048f * diameter).ToString();

            if (float.TryParse(txtResistance.Text, out resistance))
            {
                // Parsed resistance is written back in float form, so the box shows what was
                // converted, such as 10 giving 1.89394.
                txtResistance.Text = resistance.ToString();
                lblResistanceResult.Text = (0.189394f * resistance).ToString();
            }
        }
    }
}
