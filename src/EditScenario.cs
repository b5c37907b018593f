namespace Pumpsim
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using VentsimObjects;

    using VuiUtils;
    using VentsimUI.Utils;

    /// <summary>
    /// The edit scenario form.
    /// </summary>
    public partial class EditScenario : VentsimEditDialog
    {
        /// <summary>
        /// The sync object.
        /// </summary>
        private static readonly object SyncObject = new object();

        /// <summary>
        /// The currently selected multiple scenario.
        /// </summary>
        private int selectedMultipleScenario = -1;

        /// <summary>
        /// Gets or sets the conduit to filter for.
        /// </summary>
        private IConduit filterForConduit;

        /// <summary>
        /// Is Checking by Node.
        /// </summary>
        private bool isCheckingByNode = false;

        /// <summary>
        /// Event when select component filter button is hit.
        /// </summary>
        public event Action SelectFilterAction;

        /// <summary>
        /// Event for when editing a scenario event.
        /// </summary>
        public event Action<PumpsimDynamicEvent, PumpsimDynamicEvent, bool> EditDynamicEvent;

        /// <summary>
        /// Event for when dynamic event closes.
        /// </summary>
        public event Action DynamicEventClose;

        /// <summary>
        /// Initialises a new instance of the <see cref="EditScenario"/> class.
        /// </summary>
        public EditScenario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="EditScenario"/> class.
        /// </summary>
        /// <param name="toolkit">Pumpsim toolkit.</param>
        /// <param name="filterForConduit">Filter for conduit.</param>
        public EditScenario(IVentsimToolkit toolkit, IConduit filterForConduit = null)
        {
            // Any exception raised while the form is being set up is caught and dropped, so the
            // form can still open with only part of its setup done.
            try
            {
                InitializeComponent();
                this.Initialise(toolkit);

                // The last column of the events grid is sized from the group box, not from the
                // grid itself: a 600-pixel-wide box gives 600 / 6 - 23 = 77 pixels.
                this.dgvDynamicEvents.Columns[this.dgvDynamicEvents.Columns.Count - 1].Width =
                    (this.gbxDynamicEvents.Width / 6) - 23;

                // The filter conduit is stored after Initialise has run, so anything Initialise
                // triggers still sees the previous value.
                this.filterForConduit = filterForConduit;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Occur after Scenario list combo box changes index event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Occurence Arguments.</param>
        private void Cbb_ScenarioIndexChanged(object sender, EventArgs e)
        {
            this.ApplyAndRefresh();
        }

        /// <summary>
        /// Bind data to form.
        /// </summary>
        protected override void FormDataBind()
        {
            this.chkFiltered.Checked = false;

            // Update Conduit/Node scenarios
            this.BindScenarios();

            // Load values into scenario column
            var scenarios = this.Toolkit.Model.Scenarios;
            // This remembers the model's current scenario. The filter checkbox and the reporting
            // handler use it, and 0 stands for the base case.
            this.selectedMultipleScenario = this.Toolkit.Model.CurrentScenarioIndex;
            this.SelectedObjectIsDirty = false;

            // When the model has no scenarios, the grid rows, names and fonts are left exactly as
            // they were.
            if (scenarios.Count > 0)
            {
                this.dgvDynamicEvents.ClearSelection();
                // Rows are trimmed and then padded until row i lines up with scenario i.
                while (this.dgvDynamicEvents.Rows.Count > scenarios.Count)
                {
                    this.dgvDynamicEvents.Rows.RemoveAt(this.dgvDynamicEvents.Rows.Count - 1);
                }

                while (this.dgvDynamicEvents.Rows.Count < scenarios.Count)
                {
                    this.dgvDynamicEvents.Rows.Add();
                }

                for (var i = 0; i < scenarios.Count; i++)
                {
                    // Row 0 is always the base case. Any other row i is labelled with i - 1, so
                    // row 3 reads "Scenario 2".
                    var label = (i == 0) ? "BASE CASE" : "Scenario " + (i - 1);
                    if (scenarios[i].ScenarioName != string.Empty)
                    {
                        label += " (" + scenarios[i].ScenarioName + ")";
                    }

                    this.dgvDynamicEvents.Rows[i].Cells["ScenarioColumn"].Value = label;
                }

                // The reporting graph is only built here when no scenario data exists yet. A dummy
                // sender is passed because the handler ignores it.
                if (this.Toolkit.Model.VentsimModelManager.DataGraph.scenarioData == null)
                {
                    this.Rdb_EntireNetwork_CheckedChanged(new object(), new EventArgs());
                }
                // Row 0 exists here because the count check above guarantees at least one row.
                this.dgvDynamicEvents.Rows[0].Cells["ScenarioColumn"].Style.Font = new Font(this.dgvDynamicEvents.Font, FontStyle.Italic);
            }

            this.Activated -= this.CheckDGVForDrawing;
            this.Activated += this.CheckDGVForDrawing;
        }

        /// <summary>
        /// Redraws the scenario grid when the form is activated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Occurence args.</param>
        private void CheckDGVForDrawing(object sender, EventArgs e)
        {
            this.dgvDynamicEvents.Invalidate();
        }

        /// <summary>
        /// Binds scenario selection combo boxes.
        /// </summary>
        private void BindScenarios()
        {
            var isConduit = this.filterForConduit != null;
            // A conduit filter fills the conduit combo; without one, the facility combo is filled.
            var cbb_Scenario = isConduit == true ? this.cbb_ConduitScenario : this.cbb_FacilityScenario;

            this.isCheckingByNode = false;

            if (isConduit)
            {
                if (this.filterForConduit.BarrierFace.Node.Checked == false)
                {
                    cbb_Scenario.Items.Clear();
                    cbb_Scenario.Items.Add("BASE CASE");
                    // Item 0 is the "BASE CASE" string, and item k is the integer k - 1. The item
                    // position therefore equals the scenario index.
                    for (var i = 1; i < this.Toolkit.Model.Scenarios.Count; i++)
                    {
                        cbb_Scenario.Items.Add(i - 1);
                    }
                }
                else
                {
                    cbb_Scenario.Items.Clear();
                    cbb_Scenario.Items.Add("BASE CASE");
                    for (var i = 1; i < this.Toolkit.Model.Scenarios.Count; i++)
                    {
                        cbb_Scenario.Items.Add(i - 1);
                    }

                    // When the conduit's node is checked, the conduit combo is refilled with the
                    // names of the node's conduits rather than scenario numbers.
                    this.isCheckingByNode = true;
                    this.cbb_ConduitScenario.Items.Clear();
                    foreach (var conduit in this.filterForConduit.BarrierFace.Node.Conduits)
                    {
                        this.cbb_ConduitScenario.Items.Add(conduit.Name);
                    }
                }
            }
            else
            {
                cbb_Scenario.Items.Clear();
                cbb_Scenario.Items.Add("BASE CASE");
                for (var i = 1; i < this.Toolkit.Model.Scenarios.Count; i++)
                {
                    cbb_Scenario.Items.Add(i - 1);
                }
            }

            if (isConduit)
            {
                // An unchecked node takes the conduit's own scenario; a checked node takes the
                // toolkit's node scenario.
                cbb_Scenario.SelectedItem = this.filterForConduit.BarrierFace.Node.Checked == false
                                                ? (this.filterForConduit as IPumpLikeConduit).ScenarioVolumeAndEvents
                                                    .Scenario
                                                : this.Toolkit.NodeScenario;
            }
            else
            {
                // With no conduit filter, the facility combo follows the toolkit's aquifer
                // scenario.
                cbb_Scenario.SelectedItem = this.Toolkit.AquiferScenario;
            }

            // Both combos stay enabled unless the filter conduit is a pump or variable pump whose
            // behaviour is something other than Flows.
            this.cbb_ConduitScenario.Enabled = this.filterForConduit == null || (this.filterForConduit != null
                                                 && ((this.filterForConduit.Type != ConduitType.Pumps
                                                      && this.filterForConduit.Type != ConduitType.VariablePumps)
                                                     || (this.filterForConduit as Pump).BehaviourType
                                                     == BehaviourType.Flows));
            this.cbb_FacilityScenario.Enabled = this.filterForConduit == null || (this.filterForConduit != null
                                                 && ((this.filterForConduit.Type != ConduitType.Pumps
                                                      && this.filterForConduit.Type != ConduitType.VariablePumps)
                                                     || (this.filterForConduit as Pump).BehaviourType
                                                     == BehaviourType.Flows));

            // The flag is cleared again on exit, so isCheckingByNode is only true while the
            // conduit combo is being rebuilt.
            this.isCheckingByNode = false;
        }

        /// <summary>
        /// On clicking entire network.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Occurence args.</param>
        private void Rdb_EntireNetwork_CheckedChanged(object sender, EventArgs e)
        {
            // The graph is initialised only while no scenario data exists. Later calls reuse the
            // graph that is already built.
            if (this.Toolkit.Model.VentsimModelManager.DataGraph.scenarioData == null)
            {
                this.nvmrSummaryGraph1.Initialise(this.Toolkit, this.Toolkit.Model.Outputs, false);
            }

            // Update reported state
            if (this.rdb_EntireProject.Checked)
            {
                this.Toolkit.Model.ShowFullProject = true;
                this.Toolkit.Model.SettingsReporting.SelectedByConduit = false;
                this.Toolkit.Model.SettingsReporting.SelectedByNode = false;

                // The old value is captured so that outputs are cleared only when the
                // entire-network scenario actually changes.
                var current = this.Toolkit.Model.SettingsReporting.SelectedScenarioEntireNetwork;

                if (this.cbb_FacilityScenario.SelectedItem != null)
                {
                    this.Toolkit.Model.SettingsReporting.SelectedScenarioEntireNetwork = ScenarioOf(this.cbb_FacilityScenario);
                }

                if (current != this.Toolkit.Model.SettingsReporting.SelectedScenarioEntireNetwork)
                {
                    this.Toolkit.Model.Outputs.Clear();
                }

                // Update to this scenario
                if (this.Toolkit.Model.VentsimModelManager.DataGraph.scenarioData == null)
                {
                    this.nvmrSummaryGraph1.Initialise(this.Toolkit, this.Toolkit.Model.Outputs, false);
                }

                this.nvmrSummaryGraph1.UpdateToScenario(this.Toolkit.Model.SettingsReporting.SelectedScenarioEntireNetwork, false);
            }
            else if (this.rdb_Node.Checked)
            {
                this.Toolkit.Model.ShowFullProject = false;
                this.Toolkit.Model.SettingsReporting.SelectedByConduit = false;
                this.Toolkit.Model.SettingsReporting.SelectedByNode = true;

                // Outputs are cleared under SyncObject before the graph update below.
                lock (SyncObject)
                {
                    this.Toolkit.Model.Outputs.Clear();
                }

                if (this.cbb_FacilityScenario.SelectedItem != null)
                {
                    this.Toolkit.Model.SettingsReporting.SelectedScenarioByNode = ScenarioOf(this.cbb_FacilityScenario);
                }

                // Node scenarios are set from both combos, when both hold a choice, only when a
                // scenario other than the base case is current; otherwise they are reset to 0.
                if (this.selectedMultipleScenario != 0)
                {
                    if (this.cbb_ConduitScenario.SelectedItem != null && this.cbb_FacilityScenario.SelectedItem != null)
                    {
                        this.Toolkit.Model.SettingsReporting.SetNodeScenarios(ScenarioOf(this.cbb_ConduitScenario), ScenarioOf(this.cbb_FacilityScenario));
                    }
                }
                else
                {
                    this.Toolkit.Model.SettingsReporting.SetNodeScenarios(0);
                }

                // Update to this scenario
                if (this.Toolkit.Model.VentsimModelManager.DataGraph.scenarioData == null)
                {
                    this.nvmrSummaryGraph1.Initialise(this.Toolkit, this.Toolkit.Model.Outputs, false);
                }

                this.nvmrSummaryGraph1.UpdateToScenario(this.Toolkit.Model.SettingsReporting.SelectedScenarioByNode, false);
            }
            else if (this.rdb_Conduit.Checked)
            {
                this.Toolkit.Model.ShowFullProject = false;
                this.Toolkit.Model.SettingsReporting.SelectedByConduit = true;
                this.Toolkit.Model.SettingsReporting.SelectedByNode = false;

                lock (SyncObject)
                {
                    this.Toolkit.Model.Outputs.Clear();
                }

                if (this.cbb_ConduitScenario.SelectedItem != null)
                {
                    this.Toolkit.Model.SettingsReporting.SelectedScenarioByConduit = ScenarioOf(this.cbb_ConduitScenario);
                }

                // The conduit's scenario volume and events are updated only for a non-base
                // scenario, and only when a conduit is filtered.
                if (this.selectedMultipleScenario != 0 && this.filterForConduit != null)
                {
                    this.Toolkit.Model.SettingsReporting.SetScenarioVolumeAndEvents(this.filterForConduit.ID, this.selectedMultipleScenario);
                }

                // Update to this scenario
                if (this.Toolkit.Model.VentsimModelManager.DataGraph.scenarioData == null)
                {
                    this.nvmrSummaryGraph1.Initialise(this.Toolkit, this.Toolkit.Model.Outputs, false);
                }

                this.nvmrSummaryGraph1.UpdateToScenario(this.Toolkit.Model.SettingsReporting.SelectedScenarioByConduit, false);
            }

            // The graph is redrawn whichever branch ran, including when no radio button is
            // checked.
            this.nvmrSummaryGraph1.UpdateGraph();
        }

        /// <summary>
        /// On checking filtered.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Occurence args.</param>
        private void Chk_Filtered_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkFiltered.Checked == true)
            {
                // Filtering keeps only row 0 (the base case) and the row of the current scenario
                // visible.
                this.selectedMultipleScenario = this.Toolkit.Model.CurrentScenarioIndex;

                foreach (DataGridViewRow row in this.dgvDynamicEvents.Rows)
                {
                    if (row.Index != 0 && row.Index != this.selectedMultipleScenario)
                    {
                        this.dgvDynamicEvents.Rows[row.Index].Visible = false;
                    }
                }
            }
            else
            {
                // Unchecking shows every row again, whatever scenario is current.
                foreach (DataGridViewRow row in this.dgvDynamicEvents.Rows)
                {
                    this.dgvDynamicEvents.Rows[row.Index].Visible = true;
                }
            }
        }

        /// <summary>
        /// On selection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Occurence args.</param>
        private void EditScenario_SelectionChanged(object sender, EventArgs e)
        {
            // The combos are rebuilt on every selection change, but the report is only refreshed
            // when reporting by conduit.
            this.BindScenarios();

            if (this.rdb_Conduit.Checked)
            {
                this.Rdb_EntireNetwork_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// On Clicking apply.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Changes are applied before the form closes.
            this.ApplyChanges();
            this.Close();
        }

        /// <summary>
        /// On Clicking cancel.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Edits are rolled back before the form closes.
            this.Rollback();
            this.Close();
        }

        /// <summary>
        /// Apply any changes and rollback.
        /// </summary>
        protected override async void ApplyRollback()
        {
            // Pending edits are applied first so the rollback snapshot includes them, and then the
            // form is rebound from the object.
            this.ApplyChanges();
            this.SelectedObject.ApplyRollback();
            this.FormDataBind();
        }

        /// <summary>
        /// On form close.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnFormClosing(object sender, FormClosedEventArgs e)
        {
            // Both data graphs are told the display changed before listeners hear that the form
            // has closed.
            this.Toolkit.Model.ButtonDataGraph?.OnDisplayChanged();
            this.Toolkit.Model.VentsimModelManager.DataGraph?.OnDisplayChanged();

            this.DynamicEventClose?.Invoke();
        }

        /// <summary>
        /// On tab control index changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void TbcScenarioSelection_IndexChanged(object sender, EventArgs e)
        {
            if (this.tbcScenarioSelection.SelectedTab == this.tbpReporting)
            {
                var isConduit = this.filterForConduit != null;

                // With no conduit filter and no node check, the report covers the entire project.
                // A conduit on an unchecked node reports by conduit; anything else reports by
                // node.
                if (isConduit == false && this.isCheckingByNode == false)
                {
                    this.rdb_EntireProject.Checked = true;
                    this.rdb_Node.Checked = false;
                    this.rdb_Conduit.Checked = false;
                }
                else if (isConduit
                         && this.filterForConduit.BarrierFace.Node.Checked == false)
                {
                    this.rdb_EntireProject.Checked = false;
                    this.rdb_Node.Checked = false;
                    this.rdb_Conduit.Checked = true;
                }
                else
                {
                    this.rdb_EntireProject.Checked = false;
                    this.rdb_Node.Checked = true;
                    this.rdb_Conduit.Checked = false;
                }

                // The facility combo follows the by-conduit scenario when a conduit filter exists,
                // and the entire-network scenario otherwise.
                this.cbb_FacilityScenario.SelectedItem = isConduit == true
                                                             ? this.Toolkit.Model.SettingsReporting
                                                                 .SelectedScenarioByConduit
                                                             : this.Toolkit.Model.SettingsReporting
                                                                 .SelectedScenarioEntireNetwork;
                this.cbb_ConduitScenario.SelectedItem = this.Toolkit.Model.SettingsReporting
                                                            .SelectedScenarioEntireNetwork;

                // The graph is rebuilt every time the reporting tab is shown, whether or not
                // scenario data exists.
                this.nvmrSummaryGraph1.Initialise(this.Toolkit, this.Toolkit.Model.Outputs, false);

                this.Rdb_EntireNetwork_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Occur after clicking select filters.
        /// </summary>
        /// <param name="sender">Object that triggered action.</param>
        /// <param name="e">Click arguments.</param>
        private void BtnSelectFilters_Click(object sender, EventArgs e)
        {
            if (this.SelectFilterAction != null)
            {
                this.SelectFilterAction.Invoke();
            }

            this.FormDataBind();
        }

        /// <summary>
        /// On key down of window.
        /// </summary>
        /// <param name="sender">Object that triggered action.</param>
        /// <param name="e">Key Event args.</param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (this.Toolkit != null)
            {
                this.Toolkit.Ventsim.Keydown((int)e.KeyCode);
            }
        }

        /// <summary>
        /// Pops the event editor up.
        /// </summary>
        /// <param name="hideAddMenu">Set to <c>true</c> to hide the add menu.</param>
        private void DisplayDynamicEvents(bool hideAddMenu)
        {
            // Row 0 is the base case and never has an event, so it is excluded from the selection.
            var selection = this.dgvDynamicEvents.SelectedRows
                .Cast<DataGridViewRow>()
                .Where(d => d.Index > 0)
                .Select(d => d.Index)
                .ToList();

            // A single selected row opens the editor. When hideAddMenu is true, any selection
            // opens it, using only the first row.
            if (selection.Count == 1 || (hideAddMenu == true && selection.Count > 0))
            {
                // Events are matched by PositionInScenario equal to the grid row index.
                var evt = this.Toolkit.Model.SimulateDynamicEvents.Where(d => d.PositionInScenario == selection[0])
                    .ToList();

                if (evt.Count > 0)
                {
                    this.EditDynamicEvent?.Invoke(evt[0], null, hideAddMenu);
                }
            }
        }

        /// <summary>
        /// Gets the conduit by index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>Given IConduit at row.</returns>
        private IConduit GetConduitByIndex(int index)
        {
            // The lookup matches the index against the combo items and uses the position found as
            // an index into the model's conduit list.
            int position = this.cbb_ConduitScenario.Items.IndexOf(index);
            return this.Toolkit.Model.Conduits.Conduits[position];
        }

        /// <summary>
        /// Gets the scenario chosen in a scenario combo: its numeric item, or -1 for an item that
        /// is no scenario number (the "BASE CASE" string, a conduit name).
        /// </summary>
        /// <param name="combo">The combo.</param>
        /// <returns>The scenario number.</returns>
        private static int ScenarioOf(ComboBox combo)
        {
            return combo.SelectedItem as int? ?? -1;
        }
    }
}
