#nullable disable

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using VuiUtils.Controls;

namespace Pumpsim;

partial class ReferenceTank
{
    private Label lblSelection;
    private Label lblSourceFan;
    private RadioButton rbhub;
    private RadioButton rbpump;
    private TabControl tabControlExtendedrTank;
    private TabPage tabGeneral;
    private TabPage tabChiller;
    private TabPage tabHeat;
    private TabPage tabResults;
    private TextBox userName;
    private TextBox groupID;
    private CheckBox useFtHead;
    private TextBox ratio;
    private TextBox floodQ;
    private TextBox HXConstant;
    private TextBox diffPress;
    private TextBox HFInvertD;
    private TextBox flowrate;
    private TextBox flowrateInputRF;
    private TextBox totalUnderground;
    private TextBox depthCB;
    private TextBox diaCB;
    private TextBox gasRB;
    private TextBox temp1RF;
    private TextBox temp2RF;
    private TextBox hpCW;
    private CheckBox doUpdateFlowUA;
    private CheckBox async;
    private TextBox chillerID;
    private TextBox EffectivePower;
    private TextBox hpFixedRF;
    private TextBox hpRunningPF;
    private TextBox NomHPRF;
    private TextBox cmFriction;
    private TextBox cmRAD;
    private TextBox cmRADMax;
    private TextBox EvapOutlet;
    private TextBox ChillerX;
    private TextBox ChillerY;
    private TextBox ChillerZ;
    private WaterSourceTypeSwitch heatSwitch;
    private TextBox heatExchange;
    private TextBox exchangePower;
    private TextBox exchangeFlow;
    private TextBox hydroCooling;
    private TextBox ExtendedrCurveRPM;
    private CheckBox fanCurve;
    private CheckBox motorCurve;
    private ChartControl chartCurveFit;
    private Series curveFitSeries;
    private Button btnCreateTable;
    private Button btnComputeTable;
    private DataGridView resultsGrid;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblSelection = new Label();
        this.lblSourceFan = new Label();
        this.rbhub = new RadioButton();
        this.rbpump = new RadioButton();
        this.tabControlExtendedrTank = new TabControl();
        this.tabGeneral = new TabPage();
        this.tabChiller = new TabPage();
        this.tabHeat = new TabPage();
        this.tabResults = new TabPage();
        this.userName = new TextBox();
        this.groupID = new TextBox();
        this.useFtHead = new CheckBox();
        this.ratio = new TextBox();
        this.floodQ = new TextBox();
        this.HXConstant = new TextBox();
        this.diffPress = new TextBox();
        this.HFInvertD = new TextBox();
        this.flowrate = new TextBox();
        this.flowrateInputRF = new TextBox();
        this.totalUnderground = new TextBox();
        this.depthCB = new TextBox();
        this.diaCB = new TextBox();
        this.gasRB = new TextBox();
        this.temp1RF = new TextBox();
        this.temp2RF = new TextBox();
        this.hpCW = new TextBox();
        this.doUpdateFlowUA = new CheckBox();
        this.async = new CheckBox();
        this.chillerID = new TextBox();
        this.EffectivePower = new TextBox();
        this.hpFixedRF = new TextBox();
        this.hpRunningPF = new TextBox();
        this.NomHPRF = new TextBox();
        this.cmFriction = new TextBox();
        this.cmRAD = new TextBox();
        this.cmRADMax = new TextBox();
        this.EvapOutlet = new TextBox();
        this.ChillerX = new TextBox();
        this.ChillerY = new TextBox();
        this.ChillerZ = new TextBox();
        this.heatSwitch = new WaterSourceTypeSwitch();
        this.heatExchange = new TextBox();
        this.exchangePower = new TextBox();
        this.exchangeFlow = new TextBox();
        this.hydroCooling = new TextBox();
        this.ExtendedrCurveRPM = new TextBox();
        this.fanCurve = new CheckBox();
        this.motorCurve = new CheckBox();
        this.chartCurveFit = new ChartControl();
        this.curveFitSeries = new Series("Curve fit");
        this.btnCreateTable = new Button();
        this.btnComputeTable = new Button();
        this.resultsGrid = new DataGridView();
        this.tabControlExtendedrTank.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblSelection
        // 
        this.lblSelection.AutoSize = true;
        this.lblSelection.Location = new Point(12, 9);
        this.lblSelection.Name = "lblSelection";
        this.lblSelection.Text = "Selected tanks";
        // 
        // lblSourceFan
        // 
        this.lblSourceFan.AutoSize = true;
        this.lblSourceFan.Location = new Point(12, 30);
        this.lblSourceFan.Name = "lblSourceFan";
        this.lblSourceFan.Text = "Source fan";
        // 
        // rbhub
        // 
        this.rbhub.AutoSize = true;
        this.rbhub.Location = new Point(420, 7);
        this.rbhub.Name = "rbhub";
        this.rbhub.Text = "Hub";
        // 
        // rbpump
        // 
        this.rbpump.AutoSize = true;
        this.rbpump.Location = new Point(500, 7);
        this.rbpump.Name = "rbpump";
        this.rbpump.Text = "Pump";
        // 
        // tabControlExtendedrTank
        // 
        this.tabControlExtendedrTank.Controls.Add(this.tabGeneral);
        this.tabControlExtendedrTank.Controls.Add(this.tabChiller);
        this.tabControlExtendedrTank.Controls.Add(this.tabHeat);
        this.tabControlExtendedrTank.Controls.Add(this.tabResults);
        this.tabControlExtendedrTank.Location = new Point(12, 55);
        this.tabControlExtendedrTank.Name = "tabControlExtendedrTank";
        this.tabControlExtendedrTank.SelectedIndex = 0;
        this.tabControlExtendedrTank.Size = new Size(600, 400);
        // 
        // tabGeneral
        // 
        this.tabGeneral.Controls.Add(this.userName);
        this.tabGeneral.Controls.Add(this.groupID);
        this.tabGeneral.Controls.Add(this.useFtHead);
        this.tabGeneral.Controls.Add(this.ratio);
        this.tabGeneral.Controls.Add(this.floodQ);
        this.tabGeneral.Controls.Add(this.HXConstant);
        this.tabGeneral.Controls.Add(this.diffPress);
        this.tabGeneral.Controls.Add(this.HFInvertD);
        this.tabGeneral.Controls.Add(this.flowrate);
        this.tabGeneral.Controls.Add(this.flowrateInputRF);
        this.tabGeneral.Controls.Add(this.totalUnderground);
        this.tabGeneral.Controls.Add(this.depthCB);
        this.tabGeneral.Controls.Add(this.diaCB);
        this.tabGeneral.Controls.Add(this.gasRB);
        this.tabGeneral.Controls.Add(this.temp1RF);
        this.tabGeneral.Controls.Add(this.temp2RF);
        this.tabGeneral.Controls.Add(this.hpCW);
        this.tabGeneral.Controls.Add(this.doUpdateFlowUA);
        this.tabGeneral.Controls.Add(this.async);
        this.tabGeneral.Name = "tabGeneral";
        this.tabGeneral.Text = "General";
        // 
        // userName
        // 
        this.userName.Location = new Point(148, 12);
        this.userName.Name = "userName";
        // 
        // groupID
        // 
        this.groupID.Location = new Point(148, 40);
        this.groupID.Name = "groupID";
        // 
        // useFtHead
        // 
        this.useFtHead.AutoSize = true;
        this.useFtHead.Location = new Point(8, 68);
        this.useFtHead.Name = "useFtHead";
        this.useFtHead.Text = "Use head in feet";
        // 
        // ratio
        // 
        this.ratio.Location = new Point(148, 96);
        this.ratio.Name = "ratio";
        // 
        // floodQ
        // 
        this.floodQ.Location = new Point(148, 124);
        this.floodQ.Name = "floodQ";
        // 
        // HXConstant
        // 
        this.HXConstant.Location = new Point(148, 152);
        this.HXConstant.Name = "HXConstant";
        // 
        // diffPress
        // 
        this.diffPress.Location = new Point(148, 180);
        this.diffPress.Name = "diffPress";
        // 
        // HFInvertD
        // 
        this.HFInvertD.Location = new Point(148, 208);
        this.HFInvertD.Name = "HFInvertD";
        // 
        // flowrate
        // 
        this.flowrate.Location = new Point(148, 236);
        this.flowrate.Name = "flowrate";
        // 
        // flowrateInputRF
        // 
        this.flowrateInputRF.Location = new Point(148, 264);
        this.flowrateInputRF.Name = "flowrateInputRF";
        // 
        // totalUnderground
        // 
        this.totalUnderground.Location = new Point(438, 12);
        this.totalUnderground.Name = "totalUnderground";
        // 
        // depthCB
        // 
        this.depthCB.Location = new Point(438, 40);
        this.depthCB.Name = "depthCB";
        // 
        // diaCB
        // 
        this.diaCB.Location = new Point(438, 68);
        this.diaCB.Name = "diaCB";
        // 
        // gasRB
        // 
        this.gasRB.Location = new Point(438, 96);
        this.gasRB.Name = "gasRB";
        // 
        // temp1RF
        // 
        this.temp1RF.Location = new Point(438, 124);
        this.temp1RF.Name = "temp1RF";
        // 
        // temp2RF
        // 
        this.temp2RF.Location = new Point(438, 152);
        this.temp2RF.Name = "temp2RF";
        // 
        // hpCW
        // 
        this.hpCW.Location = new Point(438, 180);
        this.hpCW.Name = "hpCW";
        // 
        // doUpdateFlowUA
        // 
        this.doUpdateFlowUA.AutoSize = true;
        this.doUpdateFlowUA.Location = new Point(298, 208);
        this.doUpdateFlowUA.Name = "doUpdateFlowUA";
        this.doUpdateFlowUA.Text = "Update flow from fans";
        // 
        // async
        // 
        this.async.AutoSize = true;
        this.async.Location = new Point(298, 236);
        this.async.Name = "async";
        this.async.Text = "Asynchronous";
        // 
        // tabChiller
        // 
        this.tabChiller.Controls.Add(this.chillerID);
        this.tabChiller.Controls.Add(this.EffectivePower);
        this.tabChiller.Controls.Add(this.hpFixedRF);
        this.tabChiller.Controls.Add(this.hpRunningPF);
        this.tabChiller.Controls.Add(this.NomHPRF);
        this.tabChiller.Controls.Add(this.cmFriction);
        this.tabChiller.Controls.Add(this.cmRAD);
        this.tabChiller.Controls.Add(this.cmRADMax);
        this.tabChiller.Controls.Add(this.EvapOutlet);
        this.tabChiller.Controls.Add(this.ChillerX);
        this.tabChiller.Controls.Add(this.ChillerY);
        this.tabChiller.Controls.Add(this.ChillerZ);
        this.tabChiller.Name = "tabChiller";
        this.tabChiller.Text = "Chiller";
        // 
        // chillerID
        // 
        this.chillerID.Location = new Point(148, 12);
        this.chillerID.Name = "chillerID";
        // 
        // EffectivePower
        // 
        this.EffectivePower.Location = new Point(148, 40);
        this.EffectivePower.Name = "EffectivePower";
        // 
        // hpFixedRF
        // 
        this.hpFixedRF.Location = new Point(148, 68);
        this.hpFixedRF.Name = "hpFixedRF";
        // 
        // hpRunningPF
        // 
        this.hpRunningPF.Location = new Point(148, 96);
        this.hpRunningPF.Name = "hpRunningPF";
        // 
        // NomHPRF
        // 
        this.NomHPRF.Location = new Point(148, 124);
        this.NomHPRF.Name = "NomHPRF";
        // 
        // cmFriction
        // 
        this.cmFriction.Location = new Point(148, 152);
        this.cmFriction.Name = "cmFriction";
        // 
        // cmRAD
        // 
        this.cmRAD.Location = new Point(438, 12);
        this.cmRAD.Name = "cmRAD";
        // 
        // cmRADMax
        // 
        this.cmRADMax.Location = new Point(438, 40);
        this.cmRADMax.Name = "cmRADMax";
        // 
        // EvapOutlet
        // 
        this.EvapOutlet.Location = new Point(438, 68);
        this.EvapOutlet.Name = "EvapOutlet";
        // 
        // ChillerX
        // 
        this.ChillerX.Location = new Point(438, 96);
        this.ChillerX.Name = "ChillerX";
        // 
        // ChillerY
        // 
        this.ChillerY.Location = new Point(438, 124);
        this.ChillerY.Name = "ChillerY";
        // 
        // ChillerZ
        // 
        this.ChillerZ.Location = new Point(438, 152);
        this.ChillerZ.Name = "ChillerZ";
        // 
        // tabHeat
        // 
        this.tabHeat.Controls.Add(this.heatSwitch);
        this.tabHeat.Controls.Add(this.heatExchange);
        this.tabHeat.Controls.Add(this.exchangePower);
        this.tabHeat.Controls.Add(this.exchangeFlow);
        this.tabHeat.Controls.Add(this.hydroCooling);
        this.tabHeat.Controls.Add(this.ExtendedrCurveRPM);
        this.tabHeat.Controls.Add(this.fanCurve);
        this.tabHeat.Controls.Add(this.motorCurve);
        this.tabHeat.Controls.Add(this.chartCurveFit);
        this.tabHeat.Name = "tabHeat";
        this.tabHeat.Text = "Heat and curve";
        // 
        // heatSwitch
        // 
        this.heatSwitch.Location = new Point(148, 12);
        this.heatSwitch.Name = "heatSwitch";
        // 
        // heatExchange
        // 
        this.heatExchange.Location = new Point(148, 40);
        this.heatExchange.Name = "heatExchange";
        // 
        // exchangePower
        // 
        this.exchangePower.Location = new Point(148, 68);
        this.exchangePower.Name = "exchangePower";
        // 
        // exchangeFlow
        // 
        this.exchangeFlow.Location = new Point(148, 96);
        this.exchangeFlow.Name = "exchangeFlow";
        // 
        // hydroCooling
        // 
        this.hydroCooling.Location = new Point(438, 12);
        this.hydroCooling.Name = "hydroCooling";
        // 
        // ExtendedrCurveRPM
        // 
        this.ExtendedrCurveRPM.Location = new Point(438, 40);
        this.ExtendedrCurveRPM.Name = "ExtendedrCurveRPM";
        // 
        // fanCurve
        // 
        this.fanCurve.AutoSize = true;
        this.fanCurve.Location = new Point(298, 68);
        this.fanCurve.Name = "fanCurve";
        this.fanCurve.Text = "Use charge air curve";
        // 
        // motorCurve
        // 
        this.motorCurve.AutoSize = true;
        this.motorCurve.Location = new Point(298, 96);
        this.motorCurve.Name = "motorCurve";
        this.motorCurve.Text = "Use extended curve";
        // 
        // tabResults
        // 
        this.tabResults.Controls.Add(this.btnCreateTable);
        this.tabResults.Controls.Add(this.btnComputeTable);
        this.tabResults.Controls.Add(this.resultsGrid);
        this.tabResults.Name = "tabResults";
        this.tabResults.Text = "Results";
        // 
        // chartCurveFit
        // 
        this.chartCurveFit.AxisXTitle = "Flow";
        this.chartCurveFit.AxisYTitle = "Head";
        this.chartCurveFit.Location = new Point(8, 124);
        this.chartCurveFit.Name = "chartCurveFit";
        this.chartCurveFit.Series.Add(this.curveFitSeries);
        this.chartCurveFit.Size = new Size(572, 240);
        // 
        // btnCreateTable
        // 
        this.btnCreateTable.Location = new Point(8, 12);
        this.btnCreateTable.Name = "btnCreateTable";
        this.btnCreateTable.Size = new Size(160, 26);
        this.btnCreateTable.Text = "Create source table";
        this.btnCreateTable.Click += new System.EventHandler(this.btnCreateTable_Click);
        // 
        // btnComputeTable
        // 
        this.btnComputeTable.Location = new Point(176, 12);
        this.btnComputeTable.Name = "btnComputeTable";
        this.btnComputeTable.Size = new Size(160, 26);
        this.btnComputeTable.Text = "Compute source table";
        this.btnComputeTable.Click += new System.EventHandler(this.btnComputeTable_Click);
        // 
        // resultsGrid
        // 
        this.resultsGrid.Location = new Point(8, 46);
        this.resultsGrid.Name = "resultsGrid";
        this.resultsGrid.Size = new Size(572, 316);
        // 
        // ReferenceTank
        // 
        this.ClientSize = new Size(624, 500);
        this.Controls.Add(this.tabControlExtendedrTank);
        this.Controls.Add(this.rbpump);
        this.Controls.Add(this.rbhub);
        this.Controls.Add(this.lblSourceFan);
        this.Controls.Add(this.lblSelection);
        this.Name = "ReferenceTank";
        this.Text = "Reference Tank";
        this.tabControlExtendedrTank.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
