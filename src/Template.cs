namespace Pumpsim
{
    using System;
    using System.Windows.Forms;
    using VentsimUI.Utils;

    using ChasmCommon;

    using VuiUtils;

    /// <summary>
    /// The template form.
    /// </summary>
    public partial class Template : VentsimForm
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="Template"/> class.
        /// </summary>
        public Template()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Template"/> class.
        /// </summary>
        /// <param name="toolkit">The toolkit.</param>
        public Template(IVentsimToolkit toolkit)
        {
            this.InitializeComponent();
            this.Initialise(toolkit);
        }

        /// <summary>
        /// Handles the form's OK button clicking.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Changes are applied before the template form closes.
            this.ApplyChanges();
            this.Close();
        }

        /// <summary>
        /// Handles the form's cancel button clicking.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Edits are rolled back before the template form closes.
            this.Rollback();
            this.Close();
        }
    }
}
