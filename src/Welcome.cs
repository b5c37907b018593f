/*
 * Shows a welcome window whose buttons do no work of their own: each wired click only raises one
 * of the form's events, so the host that subscribes decides what creating, opening or viewing a
 * model does. Only the toolkit constructor wires the clicks, fills the right-hand HTML pane with
 * usage notes and records where the assembly lives. The View Results button raises
 * OpenExampleModel with the path of the example model file beside that assembly.
 */
using System;
using System.IO;
using System.Reflection;
using VuiUtils;

namespace Pumpsim;

public partial class Welcome : VentsimForm
{
    /// <summary>
    /// Every raise uses ?.Invoke, so with no subscriber a click does nothing and throws nothing.
    /// </summary>
    public event Action CreateNewModel;
    public event Action OpenExistingModel;
    public event Action<string> OpenExampleModel;
    public event Action ShowEvaluationLicenseDialog;

    /// <summary>
    /// Builds the controls only: no click handler is attached and the HTML pane stays empty, so the
    /// buttons raise no events.
    /// </summary>
    public Welcome()
    {
        InitializeComponent();
    }

    /// <summary>
    /// InitializeComponent must run before the subscriptions below, because it is what creates the
    /// buttons; subscribing first would hit null fields.
    /// </summary>
    public Welcome(IVentsimToolkit toolkit)
        : base(toolkit)
    {
        InitializeComponent();
        btnCreateNew.Click += btnCreateNew_Click;
        btnOpen.Click += btnOpen_Click;
        this.wwHtmlHelper1.DocumentHtml=@"
<html>
<font face=""arial"">
<h2>How to use Pumpsim</h2>
<h3 style = ""color:#FF0000"">
 1 Assign good roughnesses to your fan and booster bypass airways. Set their manual positive air flows or fans deliver airflow. </br>
 2 Assign good elevations to all of the inlet and outlet airways around the mine. You may also change the downhill and uphill airways.</br>
 3 Define which fans (or boosters) are primary, and which are standby. </br>
 4 Run the simulations with varying scenarios.
</h3>
<p>
Pumpsim uses Ventsim to model airflow around mines.
The Fan Static Pressure (SP) is the pressure added by the fan(s) to the flow of air through the mine.
</p>
<p>
All mines have friction losses along the length of the circuit, and elevation changes from ascending and descending airways.
When these are combined with time variations in the air density an 'equivalent' SP curve for the whole circuit can be calculated for different flowrates.  
Different fans operated at different power levels match this equivalent SP curve.
</p>
<p>
So Peak Demand Management using Pumpsim is a planning / modelling method with set pump outputs.
Mine Scheduling must know which bottlenecks and constraints operate in their mines.
Then the flows and duty of different fans are known for the SP that exists for that level of demand.
</p>

<h2>Notes for Baselines:</h2>

<h2 style = ""color:#FF0000"">Jane Doe! John Roe! You have done very well in trying to understand all this. Now do it without any help.</h2>

<p>
This is the baseline version of Pumpsim.
In this model the fan flowrates change with flow resistance and density.
Bypass and other airways have fixed flows and SPs. 
If the Edit Values dialog is used to change roughness or density, click the ""Update Results"" button
When negative fans (existing in the intake duct) are specified (on line) the distortion of the SP curves is seen clearly along with the friction along the intake duct.
Beware that the fan's actual SP will be less since it runs into a partially opened door.
</p>
<p>
Detailed airway positions, elevation and friction data is needed.
These may come from the actual mine, or similar ones, or from structural diagrams of the mine or similar ones.
</p>
<p>
At Renranix - the Moon Spur, or Myra falls shaft circuit for example, elevation differences of 77 or 300 metres may be experienced respectively at modest flowrates of 110-120m<sup>3</sup>/s depending on Fan configuration. In contrast the positive pressure in the Gunsight Draw Bore Hole exhaust raise at Ixsalia is 150m equivalent head height.
These figures match the differences between peaks and valleys in SP curves shown in the Pumpsim Compare Baseline  for the Moon Spur or Myra examples, and Pumpsim and Pumpsim Stack.</p>
<br>I<br>
</font>
</html> 
";
        // The executing assembly is the one containing this form, whichever program loaded it.
        // Location is an empty string for an assembly loaded from bytes rather than from a file.
        assemblyLocation=Assembly.GetExecutingAssembly().Location;
        btnViewResults.Click += BtnViewResults_Click;
    }
    /// <summary>
    /// Assigned only by the toolkit constructor, so it stays null when the parameterless
    /// constructor is used.
    /// </summary>
    private string assemblyLocation;

    /// <summary>
    /// The file name of the example model that ships beside the program.
    /// </summary>
    public const string ExampleModelFileName = "ExampleModel.xml";

    /// <summary>
    /// Forwards the click unchanged; the subscriber does the actual model creation.
    /// </summary>
    private void btnCreateNew_Click(object sender, EventArgs e)
    {
        CreateNewModel?.Invoke();
    }

    /// <summary>
    /// Forwards the click unchanged; the subscriber chooses and loads the file.
    /// </summary>
    private void btnOpen_Click(object sender, EventArgs e)
    {
        OpenExistingModel?.Invoke();
    }

    private void BtnViewResults_Click(object sender, EventArgs e)
    {
        // Takes the folder of the assembly and appends the example file name, e.g.
        // C:\Apps\Pumpsim\Pumpsim.dll gives C:\Apps\Pumpsim\ExampleModel.xml.
        OpenExampleModel?.Invoke(Path.Combine(Path.GetDirectoryName(assemblyLocation), ExampleModelFileName));
    }
}
