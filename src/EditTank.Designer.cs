using System.Drawing;
using System.Windows.Forms;
using VuiUtils.Controls;

namespace Pumpsim;

partial class EditTank
{
    private RadioGroupControl rdoGroup_TankDefaults;
    private RadioGroupControl rdoGroup_BowtieDownstay;
    private RadioGroupControl radioGroup_TankType;
    private Button button_LoadGlobal;
    private Button button_LoadLocation;
    private Button button_Apply;
    private CheckBox syncronize_sDataType;
    private TabControl tabControl_Tank;
    private TabPage tabPage_Tank;
    private TabPage TabTankConeSettings;
    private TabPage tabPage_Pipes;
    private Label label_TankSize;
    private SpinEditControl spinEditControl_TankDiameter;
    private SpinEditControl spinEditControl_TankLength;
    private SpinEditControl spinEditControl_TankHeight;
    private SpinEditControl spinEditControl_WaterDepth;
    private TableLayoutPanel tableLayoutPanel3;
    private RadioButton RADio;
    private CheckEditControl checkEdit_HeightIndependent;
    private TableLayoutPanel tableLayoutPanel2;
    private TitledPanel PreHalf;
    private RadioButton preHeaded;
    private RadioButton preSharp;
    private TitledPanel titledPanel_CutBack;
    private CheckEditControl checkEdit_CutBack;
    private Label label_CutBack;
    private SpinEditControl spinEditControl_CutBackDepth;
    private SpinEditControl spinEditControl_CutBackWidth;
    private SpinEditControl spinEditControl_ThreeFourds;
    private Label label_Cone;
    private SpinEditControl spinEditControl_ConeHalfLength;
    private SpinEditControl spinEditControl_ConeHalfWidth;
    private SpinEditControl spinEditControl_ConeInstanceLength;
    private SpinEditControl spinEditControl_ConformanceFactor;
    private SpinEditControl spinEditControl_Displacement;
    private Label label_Pipe;
    private TextEditControl txtBox_PipeDetails;
    private TextEditControl textEdit_PipeType;
    private Label label_PipeStyle;
    private ComboEditControl comboEdit_Pipestyle;
    private ComboEditControl comboEdit_Pipeface;
    private CheckEditControl checkEdit_Simplify;
    private CheckEditControl checkEdit_EndCaps;
    private Label label_Offset;
    private SpinEditControl SpinEditControl_OffsetX;
    private SpinEditControl SpinEditControl_OffsetY;
    private SpinEditControl SpinEditControl_OffsetZ;
    private Label label_SurfaceAdjust;
    private SpinEditControl spinEditControl_SurfaceAdjustX;
    private SpinEditControl spinEditControl_SurfaceAdjustY;
    private SpinEditControl spinEditControl_SurfaceAdjustZ;
    private CheckEditControl checkedEdit_SurfaceCheckVis;
    private Label ResultsOffsetXLabel;
    private SpinEditControl SpinEditControl_ResultsOffsetX;
    private Label ResultsOffsetYLabel;
    private SpinEditControl SpinEditControl_ResultsOffsetY;
    private Label ResultsOffsetZLabel;
    private SpinEditControl SpinEditControl_ResultsOffsetZ;
    private Label label_Location;
    private ComboBox locationPillar1;
    private ComboBox locationPillar2;
    private ComboBox locationPillar3;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.rdoGroup_TankDefaults = new RadioGroupControl();
        this.rdoGroup_BowtieDownstay = new RadioGroupControl();
        this.radioGroup_TankType = new RadioGroupControl();
        this.button_LoadGlobal = new Button();
        this.button_LoadLocation = new Button();
        this.button_Apply = new Button();
        this.syncronize_sDataType = new CheckBox();
        this.tabControl_Tank = new TabControl();
        this.tabPage_Tank = new TabPage();
        this.TabTankConeSettings = new TabPage();
        this.tabPage_Pipes = new TabPage();
        this.label_TankSize = new Label();
        this.spinEditControl_TankDiameter = new SpinEditControl();
        this.spinEditControl_TankLength = new SpinEditControl();
        this.spinEditControl_TankHeight = new SpinEditControl();
        this.spinEditControl_WaterDepth = new SpinEditControl();
        this.tableLayoutPanel3 = new TableLayoutPanel();
        this.RADio = new RadioButton();
        this.checkEdit_HeightIndependent = new CheckEditControl();
        this.tableLayoutPanel2 = new TableLayoutPanel();
        this.PreHalf = new TitledPanel();
        this.preHeaded = new RadioButton();
        this.preSharp = new RadioButton();
        this.titledPanel_CutBack = new TitledPanel();
        this.checkEdit_CutBack = new CheckEditControl();
        this.label_CutBack = new Label();
        this.spinEditControl_CutBackDepth = new SpinEditControl();
        this.spinEditControl_CutBackWidth = new SpinEditControl();
        this.spinEditControl_ThreeFourds = new SpinEditControl();
        this.label_Cone = new Label();
        this.spinEditControl_ConeHalfLength = new SpinEditControl();
        this.spinEditControl_ConeHalfWidth = new SpinEditControl();
        this.spinEditControl_ConeInstanceLength = new SpinEditControl();
        this.spinEditControl_ConformanceFactor = new SpinEditControl();
        this.spinEditControl_Displacement = new SpinEditControl();
        this.label_Pipe = new Label();
        this.txtBox_PipeDetails = new TextEditControl();
        this.textEdit_PipeType = new TextEditControl();
        this.label_PipeStyle = new Label();
        this.comboEdit_Pipestyle = new ComboEditControl();
        this.comboEdit_Pipeface = new ComboEditControl();
        this.checkEdit_Simplify = new CheckEditControl();
        this.checkEdit_EndCaps = new CheckEditControl();
        this.label_Offset = new Label();
        this.SpinEditControl_OffsetX = new SpinEditControl();
        this.SpinEditControl_OffsetY = new SpinEditControl();
        this.SpinEditControl_OffsetZ = new SpinEditControl();
        this.label_SurfaceAdjust = new Label();
        this.spinEditControl_SurfaceAdjustX = new SpinEditControl();
        this.spinEditControl_SurfaceAdjustY = new SpinEditControl();
        this.spinEditControl_SurfaceAdjustZ = new SpinEditControl();
        this.checkedEdit_SurfaceCheckVis = new CheckEditControl();
        this.ResultsOffsetXLabel = new Label();
        this.SpinEditControl_ResultsOffsetX = new SpinEditControl();
        this.ResultsOffsetYLabel = new Label();
        this.SpinEditControl_ResultsOffsetY = new SpinEditControl();
        this.ResultsOffsetZLabel = new Label();
        this.SpinEditControl_ResultsOffsetZ = new SpinEditControl();
        this.label_Location = new Label();
        this.locationPillar1 = new ComboBox();
        this.locationPillar2 = new ComboBox();
        this.locationPillar3 = new ComboBox();
        this.SuspendLayout();
        // 
        // rdoGroup_TankDefaults
        // 
        this.rdoGroup_TankDefaults.Items = new string[] { "Global", "Location", "Isometric" };
        this.rdoGroup_TankDefaults.Location = new Point(12, 12);
        this.rdoGroup_TankDefaults.Name = "rdoGroup_TankDefaults";
        this.rdoGroup_TankDefaults.Size = new Size(130, 96);
        this.rdoGroup_TankDefaults.Text = "Defaults";
        // 
        // rdoGroup_BowtieDownstay
        // 
        this.rdoGroup_BowtieDownstay.Items = new string[] { "Bowtie", "Downstay", "Both" };
        this.rdoGroup_BowtieDownstay.Location = new Point(150, 12);
        this.rdoGroup_BowtieDownstay.Name = "rdoGroup_BowtieDownstay";
        this.rdoGroup_BowtieDownstay.Size = new Size(130, 96);
        this.rdoGroup_BowtieDownstay.Text = "Bowtie / downstay";
        // 
        // radioGroup_TankType
        // 
        this.radioGroup_TankType.Items = new string[] { "Rectangular", "Cylindrical", "Conical" };
        this.radioGroup_TankType.Location = new Point(288, 12);
        this.radioGroup_TankType.Name = "radioGroup_TankType";
        this.radioGroup_TankType.Size = new Size(130, 96);
        this.radioGroup_TankType.Text = "Tank type";
        // 
        // button_LoadGlobal
        // 
        this.button_LoadGlobal.Location = new Point(436, 16);
        this.button_LoadGlobal.Name = "button_LoadGlobal";
        this.button_LoadGlobal.Size = new Size(120, 26);
        this.button_LoadGlobal.Text = "Load Global";
        // 
        // button_LoadLocation
        // 
        this.button_LoadLocation.Location = new Point(436, 48);
        this.button_LoadLocation.Name = "button_LoadLocation";
        this.button_LoadLocation.Size = new Size(120, 26);
        this.button_LoadLocation.Text = "Load Location";
        // 
        // button_Apply
        // 
        this.button_Apply.Location = new Point(436, 80);
        this.button_Apply.Name = "button_Apply";
        this.button_Apply.Size = new Size(120, 26);
        this.button_Apply.Text = "Apply";
        // 
        // syncronize_sDataType
        // 
        this.syncronize_sDataType.AutoSize = true;
        this.syncronize_sDataType.Enabled = false;
        this.syncronize_sDataType.Location = new Point(570, 20);
        this.syncronize_sDataType.Name = "syncronize_sDataType";
        this.syncronize_sDataType.Text = "Synchronise data";
        // 
        // tabControl_Tank
        // 
        this.tabControl_Tank.Location = new Point(12, 116);
        this.tabControl_Tank.Name = "tabControl_Tank";
        this.tabControl_Tank.Size = new Size(700, 270);
        this.tabControl_Tank.Controls.AddRange(new Control[] { this.tabPage_Tank,
            this.TabTankConeSettings, this.tabPage_Pipes });
        // 
        // tabPage_Tank
        // 
        this.tabPage_Tank.Name = "tabPage_Tank";
        this.tabPage_Tank.Text = "Tank";
        this.tabPage_Tank.Controls.AddRange(new Control[] { this.label_TankSize,
            this.spinEditControl_TankDiameter, this.spinEditControl_TankLength,
            this.spinEditControl_TankHeight, this.spinEditControl_WaterDepth,
            this.tableLayoutPanel3, this.tableLayoutPanel2 });
        // 
        // TabTankConeSettings
        // 
        this.TabTankConeSettings.Name = "TabTankConeSettings";
        this.TabTankConeSettings.Text = "Tank and cone";
        this.TabTankConeSettings.Controls.AddRange(new Control[] { this.label_Cone,
            this.spinEditControl_ConeHalfLength, this.spinEditControl_ConeHalfWidth,
            this.spinEditControl_ConeInstanceLength, this.spinEditControl_ConformanceFactor,
            this.spinEditControl_Displacement });
        // 
        // tabPage_Pipes
        // 
        this.tabPage_Pipes.Name = "tabPage_Pipes";
        this.tabPage_Pipes.Text = "Pipes and position";
        this.tabPage_Pipes.Controls.AddRange(new Control[] { this.label_Pipe,
            this.txtBox_PipeDetails, this.textEdit_PipeType, this.label_PipeStyle,
            this.comboEdit_Pipestyle, this.comboEdit_Pipeface, this.checkEdit_Simplify,
            this.checkEdit_EndCaps, this.label_Offset, this.SpinEditControl_OffsetX,
            this.SpinEditControl_OffsetY, this.SpinEditControl_OffsetZ, this.label_SurfaceAdjust,
            this.spinEditControl_SurfaceAdjustX, this.spinEditControl_SurfaceAdjustY,
            this.spinEditControl_SurfaceAdjustZ, this.checkedEdit_SurfaceCheckVis,
            this.ResultsOffsetXLabel, this.SpinEditControl_ResultsOffsetX,
            this.ResultsOffsetYLabel, this.SpinEditControl_ResultsOffsetY,
            this.ResultsOffsetZLabel, this.SpinEditControl_ResultsOffsetZ, this.label_Location,
            this.locationPillar1, this.locationPillar2, this.locationPillar3 });
        // 
        // label_TankSize
        // 
        this.label_TankSize.AutoSize = true;
        this.label_TankSize.Location = new Point(10, 12);
        this.label_TankSize.Name = "label_TankSize";
        this.label_TankSize.Text = "Tank diameter, length, height and water depth";
        // 
        // spinEditControl_TankDiameter
        // 
        this.spinEditControl_TankDiameter.Location = new Point(10, 30);
        this.spinEditControl_TankDiameter.Name = "spinEditControl_TankDiameter";
        // 
        // spinEditControl_TankLength
        // 
        this.spinEditControl_TankLength.Location = new Point(140, 30);
        this.spinEditControl_TankLength.Name = "spinEditControl_TankLength";
        // 
        // spinEditControl_TankHeight
        // 
        this.spinEditControl_TankHeight.Location = new Point(270, 30);
        this.spinEditControl_TankHeight.Name = "spinEditControl_TankHeight";
        // 
        // spinEditControl_WaterDepth
        // 
        this.spinEditControl_WaterDepth.Location = new Point(400, 30);
        this.spinEditControl_WaterDepth.Name = "spinEditControl_WaterDepth";
        // 
        // tableLayoutPanel3
        // 
        this.tableLayoutPanel3.ColumnCount = 2;
        this.tableLayoutPanel3.Location = new Point(10, 60);
        this.tableLayoutPanel3.Name = "tableLayoutPanel3";
        this.tableLayoutPanel3.Size = new Size(400, 30);
        this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel3.Controls.AddRange(new Control[] { this.RADio,
            this.checkEdit_HeightIndependent });
        // 
        // RADio
        // 
        this.RADio.AutoSize = true;
        this.RADio.Name = "RADio";
        this.RADio.Text = "Half tank";
        // 
        // checkEdit_HeightIndependent
        // 
        this.checkEdit_HeightIndependent.AutoSize = true;
        this.checkEdit_HeightIndependent.Name = "checkEdit_HeightIndependent";
        this.checkEdit_HeightIndependent.Text = "Pipes height independent";
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.Location = new Point(10, 100);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.Size = new Size(670, 120);
        this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel2.Controls.AddRange(new Control[] { this.PreHalf,
            this.titledPanel_CutBack });
        // 
        // PreHalf
        // 
        this.PreHalf.Dock = DockStyle.Fill;
        this.PreHalf.Name = "PreHalf";
        this.PreHalf.Title = " Half Tank";
        this.PreHalf.Controls.AddRange(new Control[] { this.preHeaded, this.preSharp });
        // 
        // preHeaded
        // 
        this.preHeaded.AutoSize = true;
        this.preHeaded.Location = new Point(10, 22);
        this.preHeaded.Name = "preHeaded";
        this.preHeaded.Text = "Headed";
        // 
        // preSharp
        // 
        this.preSharp.AutoSize = true;
        this.preSharp.Location = new Point(10, 46);
        this.preSharp.Name = "preSharp";
        this.preSharp.Text = "Sharp";
        // 
        // titledPanel_CutBack
        // 
        this.titledPanel_CutBack.Dock = DockStyle.Fill;
        this.titledPanel_CutBack.Name = "titledPanel_CutBack";
        this.titledPanel_CutBack.Title = "Cut back";
        this.titledPanel_CutBack.Controls.AddRange(new Control[] { this.checkEdit_CutBack,
            this.label_CutBack, this.spinEditControl_CutBackDepth,
            this.spinEditControl_CutBackWidth, this.spinEditControl_ThreeFourds });
        // 
        // checkEdit_CutBack
        // 
        this.checkEdit_CutBack.AutoSize = true;
        this.checkEdit_CutBack.Location = new Point(10, 20);
        this.checkEdit_CutBack.Name = "checkEdit_CutBack";
        this.checkEdit_CutBack.Text = "Apply cut backs";
        // 
        // label_CutBack
        // 
        this.label_CutBack.AutoSize = true;
        this.label_CutBack.Location = new Point(10, 46);
        this.label_CutBack.Name = "label_CutBack";
        this.label_CutBack.Text = "Depth, width and three fourths";
        // 
        // spinEditControl_CutBackDepth
        // 
        this.spinEditControl_CutBackDepth.Location = new Point(10, 64);
        this.spinEditControl_CutBackDepth.Name = "spinEditControl_CutBackDepth";
        this.spinEditControl_CutBackDepth.Size = new Size(100, 20);
        // 
        // spinEditControl_CutBackWidth
        // 
        this.spinEditControl_CutBackWidth.Location = new Point(115, 64);
        this.spinEditControl_CutBackWidth.Name = "spinEditControl_CutBackWidth";
        this.spinEditControl_CutBackWidth.Size = new Size(100, 20);
        // 
        // spinEditControl_ThreeFourds
        // 
        this.spinEditControl_ThreeFourds.Location = new Point(220, 64);
        this.spinEditControl_ThreeFourds.Name = "spinEditControl_ThreeFourds";
        this.spinEditControl_ThreeFourds.Size = new Size(100, 20);
        // 
        // label_Cone
        // 
        this.label_Cone.AutoSize = true;
        this.label_Cone.Location = new Point(10, 12);
        this.label_Cone.Name = "label_Cone";
        this.label_Cone.Text = "Cone half length, half width, instance length, conformance factor and displacement";
        // 
        // spinEditControl_ConeHalfLength
        // 
        this.spinEditControl_ConeHalfLength.Location = new Point(10, 30);
        this.spinEditControl_ConeHalfLength.Name = "spinEditControl_ConeHalfLength";
        // 
        // spinEditControl_ConeHalfWidth
        // 
        this.spinEditControl_ConeHalfWidth.Location = new Point(140, 30);
        this.spinEditControl_ConeHalfWidth.Name = "spinEditControl_ConeHalfWidth";
        // 
        // spinEditControl_ConeInstanceLength
        // 
        this.spinEditControl_ConeInstanceLength.Location = new Point(270, 30);
        this.spinEditControl_ConeInstanceLength.Name = "spinEditControl_ConeInstanceLength";
        // 
        // spinEditControl_ConformanceFactor
        // 
        this.spinEditControl_ConformanceFactor.Location = new Point(400, 30);
        this.spinEditControl_ConformanceFactor.Name = "spinEditControl_ConformanceFactor";
        // 
        // spinEditControl_Displacement
        // 
        this.spinEditControl_Displacement.Location = new Point(530, 30);
        this.spinEditControl_Displacement.Name = "spinEditControl_Displacement";
        // 
        // label_Pipe
        // 
        this.label_Pipe.AutoSize = true;
        this.label_Pipe.Location = new Point(10, 12);
        this.label_Pipe.Name = "label_Pipe";
        this.label_Pipe.Text = "Pipe details and type";
        // 
        // txtBox_PipeDetails
        // 
        this.txtBox_PipeDetails.Location = new Point(10, 30);
        this.txtBox_PipeDetails.Name = "txtBox_PipeDetails";
        this.txtBox_PipeDetails.Size = new Size(250, 20);
        // 
        // textEdit_PipeType
        // 
        this.textEdit_PipeType.Location = new Point(270, 30);
        this.textEdit_PipeType.Name = "textEdit_PipeType";
        // 
        // label_PipeStyle
        // 
        this.label_PipeStyle.AutoSize = true;
        this.label_PipeStyle.Location = new Point(10, 58);
        this.label_PipeStyle.Name = "label_PipeStyle";
        this.label_PipeStyle.Text = "Pipe style and faces";
        // 
        // comboEdit_Pipestyle
        // 
        this.comboEdit_Pipestyle.Location = new Point(10, 76);
        this.comboEdit_Pipestyle.Name = "comboEdit_Pipestyle";
        // 
        // comboEdit_Pipeface
        // 
        this.comboEdit_Pipeface.Location = new Point(140, 76);
        this.comboEdit_Pipeface.Name = "comboEdit_Pipeface";
        // 
        // checkEdit_Simplify
        // 
        this.checkEdit_Simplify.AutoSize = true;
        this.checkEdit_Simplify.Location = new Point(10, 104);
        this.checkEdit_Simplify.Name = "checkEdit_Simplify";
        this.checkEdit_Simplify.Text = "Simplify pipes";
        // 
        // checkEdit_EndCaps
        // 
        this.checkEdit_EndCaps.AutoSize = true;
        this.checkEdit_EndCaps.Location = new Point(140, 104);
        this.checkEdit_EndCaps.Name = "checkEdit_EndCaps";
        this.checkEdit_EndCaps.Text = "End caps";
        // 
        // label_Offset
        // 
        this.label_Offset.AutoSize = true;
        this.label_Offset.Location = new Point(10, 134);
        this.label_Offset.Name = "label_Offset";
        this.label_Offset.Text = "Offset X, Y and Z";
        // 
        // SpinEditControl_OffsetX
        // 
        this.SpinEditControl_OffsetX.Location = new Point(10, 152);
        this.SpinEditControl_OffsetX.Name = "SpinEditControl_OffsetX";
        // 
        // SpinEditControl_OffsetY
        // 
        this.SpinEditControl_OffsetY.Location = new Point(140, 152);
        this.SpinEditControl_OffsetY.Name = "SpinEditControl_OffsetY";
        // 
        // SpinEditControl_OffsetZ
        // 
        this.SpinEditControl_OffsetZ.Location = new Point(270, 152);
        this.SpinEditControl_OffsetZ.Name = "SpinEditControl_OffsetZ";
        // 
        // label_SurfaceAdjust
        // 
        this.label_SurfaceAdjust.AutoSize = true;
        this.label_SurfaceAdjust.Location = new Point(10, 180);
        this.label_SurfaceAdjust.Name = "label_SurfaceAdjust";
        this.label_SurfaceAdjust.Text = "Surface adjust X, Y and Z";
        // 
        // spinEditControl_SurfaceAdjustX
        // 
        this.spinEditControl_SurfaceAdjustX.Location = new Point(10, 198);
        this.spinEditControl_SurfaceAdjustX.Name = "spinEditControl_SurfaceAdjustX";
        // 
        // spinEditControl_SurfaceAdjustY
        // 
        this.spinEditControl_SurfaceAdjustY.Location = new Point(140, 198);
        this.spinEditControl_SurfaceAdjustY.Name = "spinEditControl_SurfaceAdjustY";
        // 
        // spinEditControl_SurfaceAdjustZ
        // 
        this.spinEditControl_SurfaceAdjustZ.Location = new Point(270, 198);
        this.spinEditControl_SurfaceAdjustZ.Name = "spinEditControl_SurfaceAdjustZ";
        // 
        // checkedEdit_SurfaceCheckVis
        // 
        this.checkedEdit_SurfaceCheckVis.AutoSize = true;
        this.checkedEdit_SurfaceCheckVis.Location = new Point(420, 12);
        this.checkedEdit_SurfaceCheckVis.Name = "checkedEdit_SurfaceCheckVis";
        this.checkedEdit_SurfaceCheckVis.Text = "Show results at the surface";
        // 
        // ResultsOffsetXLabel
        // 
        this.ResultsOffsetXLabel.AutoSize = true;
        this.ResultsOffsetXLabel.Enabled = false;
        this.ResultsOffsetXLabel.Location = new Point(420, 43);
        this.ResultsOffsetXLabel.Name = "ResultsOffsetXLabel";
        this.ResultsOffsetXLabel.Text = "Results X";
        // 
        // SpinEditControl_ResultsOffsetX
        // 
        this.SpinEditControl_ResultsOffsetX.Enabled = false;
        this.SpinEditControl_ResultsOffsetX.Location = new Point(500, 40);
        this.SpinEditControl_ResultsOffsetX.Name = "SpinEditControl_ResultsOffsetX";
        // 
        // ResultsOffsetYLabel
        // 
        this.ResultsOffsetYLabel.AutoSize = true;
        this.ResultsOffsetYLabel.Enabled = false;
        this.ResultsOffsetYLabel.Location = new Point(420, 71);
        this.ResultsOffsetYLabel.Name = "ResultsOffsetYLabel";
        this.ResultsOffsetYLabel.Text = "Results Y";
        // 
        // SpinEditControl_ResultsOffsetY
        // 
        this.SpinEditControl_ResultsOffsetY.Enabled = false;
        this.SpinEditControl_ResultsOffsetY.Location = new Point(500, 68);
        this.SpinEditControl_ResultsOffsetY.Name = "SpinEditControl_ResultsOffsetY";
        // 
        // ResultsOffsetZLabel
        // 
        this.ResultsOffsetZLabel.AutoSize = true;
        this.ResultsOffsetZLabel.Enabled = false;
        this.ResultsOffsetZLabel.Location = new Point(420, 99);
        this.ResultsOffsetZLabel.Name = "ResultsOffsetZLabel";
        this.ResultsOffsetZLabel.Text = "Results Z";
        // 
        // SpinEditControl_ResultsOffsetZ
        // 
        this.SpinEditControl_ResultsOffsetZ.Enabled = false;
        this.SpinEditControl_ResultsOffsetZ.Location = new Point(500, 96);
        this.SpinEditControl_ResultsOffsetZ.Name = "SpinEditControl_ResultsOffsetZ";
        // 
        // label_Location
        // 
        this.label_Location.AutoSize = true;
        this.label_Location.Location = new Point(420, 134);
        this.label_Location.Name = "label_Location";
        this.label_Location.Text = "Location";
        // 
        // locationPillar1
        // 
        this.locationPillar1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.locationPillar1.Location = new Point(420, 152);
        this.locationPillar1.Name = "locationPillar1";
        // 
        // locationPillar2
        // 
        this.locationPillar2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.locationPillar2.Location = new Point(420, 180);
        this.locationPillar2.Name = "locationPillar2";
        // 
        // locationPillar3
        // 
        this.locationPillar3.DropDownStyle = ComboBoxStyle.DropDownList;
        this.locationPillar3.Location = new Point(420, 208);
        this.locationPillar3.Name = "locationPillar3";
        // 
        // EditTank
        // 
        this.ClientSize = new Size(724, 430);
        this.Controls.AddRange(new Control[] { this.rdoGroup_TankDefaults,
            this.rdoGroup_BowtieDownstay, this.radioGroup_TankType, this.button_LoadGlobal,
            this.button_LoadLocation, this.button_Apply, this.syncronize_sDataType,
            this.tabControl_Tank });
        this.Name = "EditTank";
        this.Text = "Edit Tank";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
