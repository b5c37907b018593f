/*
 * Describes one pump choice: a preset, its configuration, how many pumps are used and this one's
 * place in that set. CalculateRpmPercentage fills in efficiency and speed percentage, while flow,
 * head and power are read from the preset.
 */
using VentsimObjects;

namespace Pumpsim
{
    public class RecommendedPump
    {
        
        public Config Config { get; set; }
        public int NumberOfPumps { get; set; }
        public int Order { get; set; }
        public PumpPreset PumpPreset { get; set; }

        public float Percentage { get; set; }
        public float Efficiency { get; set; }

        /// <summary>
        /// Read from PumpPreset on each access, so they follow later changes to the preset, and
        /// they throw if PumpPreset is null.
        /// </summary>
        public float Flow_m3s => PumpPreset.Flow;
        public float Head_m => PumpPreset.Head;
        public float Power_kW => PumpPreset.Power;

        /// <summary>
        /// A single pump with a default Config.
        /// </summary>
        public RecommendedPump(PumpPreset preset) : this(preset, new Config(), 1)
        {
        }

        public RecommendedPump(PumpPreset preset, Config config, int number)
        {
            PumpPreset = preset;
            Config = config;
            NumberOfPumps = number;
        }

        public override string ToString()
        {
            return $"{PumpPreset} {Config} {Order}/{NumberOfPumps}";
        }

        public void CalculateRpmPercentage(float targetFlow, float targetPressure)
        {
            // Efficiency is an even share of 100 across the pumps, so 4 pumps give 25; float
            // division means 0 pumps gives infinity rather than an exception.
            Efficiency = 100 / (float)NumberOfPumps;
            // Percentage comes from the shared pump calculation for this preset and config at the
            // target flow and pressure.
            Percentage = PumpsimSupport.GetPumpCalculationResults(PumpPreset, Config, targetFlow, targetPressure).PumpPercentageFromEnd;

        }
    }
}
