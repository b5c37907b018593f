using System;
using VentsimObjects;

namespace Pumpsim;

/// <summary>
/// Calculations shared by the windows.
/// </summary>
public static class PumpsimSupport
{
    /// <summary>
    /// Works out the speed at which a pump preset, in a configuration, meets a flow and pressure.
    /// By the affinity laws a pump at speed s moves each point (q, h) of its full-speed curve to
    /// (s q, s² h), so the speed is the s for which s² H(flow / s) equals the pressure.
    /// </summary>
    /// <param name="preset">The pump preset and its full-speed curve.</param>
    /// <param name="config">The arrangement: pumps in parallel share the flow, in series the head.</param>
    /// <param name="targetFlow">The requested flow, in m³/s.</param>
    /// <param name="targetPressure">The requested head, in m.</param>
    /// <returns>The results.</returns>
    public static PumpCalculations GetPumpCalculationResults(PumpPreset preset, Config config, float targetFlow, float targetPressure)
    {
        double flow = targetFlow / (double)config.Parallel;
        double head = targetPressure / (double)config.Series;
        double speed = double.NaN;
        for (int i = 1; i < preset.Curve.Count && double.IsNaN(speed); i++)
        {
            // Along this segment H(q) = c + m q, so s² H(flow / s) = head is c s² + m flow s - head = 0.
            PumpCurvePoint a = preset.Curve[i - 1], b = preset.Curve[i];
            double m = (b.Head - a.Head) / (double)(b.Flow - a.Flow);
            double c = a.Head - m * a.Flow;
            double s = (-m * flow + Math.Sqrt(m * m * flow * flow + 4 * c * head)) / (2 * c);
            double q = flow == 0 ? 0 : flow / s;
            if (q >= a.Flow - 1e-6 && q <= b.Flow + 1e-6)
            {
                speed = s;
            }
        }

        return new PumpCalculations { PumpPercentageFromEnd = (float)(100 * speed) };
    }
}
