namespace Pumpsim;

/// <summary>
/// The results of running a pump preset at a requested flow and pressure.
/// </summary>
public class PumpCalculations
{
    /// <summary>
    /// Gets or sets the speed, in percent of full speed, at which the pump meets the requested
    /// flow and pressure; NaN when no speed does within the preset's curve.
    /// </summary>
    public float PumpPercentageFromEnd { get; set; }
}
