// Stand-in for the host's water source (VentsimObjects): the tank feature properties that the
// reference tank window edits, and the curve of the source feeding the tank.
using System.Collections.Generic;

namespace VentsimObjects;

/// <summary>
/// A water source's tank features.
/// </summary>
public partial class WaterSource
{
    /// <summary>Gets or sets the source fan feeding the tank ("reference_tank" for a reference tank).</summary>
    public string SourceFan { get; set; }

    /// <summary>Gets or sets how the source takes its heat out.</summary>
    public WaterSourceType SourceType { get; set; }

    /// <summary>Gets or sets a value indicating whether the head is taken in feet.</summary>
    public bool UseFtHead { get; set; }

    /// <summary>Gets or sets the head ratio (the name the reference tank window binds its ratio box to).</summary>
    public double useFtHead { get; set; }

    /// <summary>Gets or sets the air flood quantity.</summary>
    public double AirFloodQty { get; set; }

    /// <summary>Gets or sets the heat exchange constant.</summary>
    public double HXConstant { get; set; }

    /// <summary>Gets or sets the user's name for the tank.</summary>
    public string UserName { get; set; }

    /// <summary>Gets or sets the group id.</summary>
    public int GroupID { get; set; }

    /// <summary>Gets or sets the compressor bore depth.</summary>
    public double CompBoreDepth { get; set; }

    /// <summary>Gets or sets the compressor bore diameter.</summary>
    public double CompBoreDia { get; set; }

    /// <summary>Gets or sets the gas ratio.</summary>
    public double GasRatio { get; set; }

    /// <summary>Gets or sets the inlet temperature.</summary>
    public double TempInRF { get; set; }

    /// <summary>Gets or sets the outlet temperature.</summary>
    public double TempPprRF { get; set; }

    /// <summary>Gets or sets a value indicating whether the source runs asynchronously.</summary>
    public bool AsyncIsAsynchronous { get; set; }

    /// <summary>Gets or sets the power constant.</summary>
    public double HPConstant { get; set; }

    /// <summary>Gets or sets a value indicating whether the charge air curve is used.</summary>
    public bool UseChrgAirCurve { get; set; }

    /// <summary>Gets or sets a value indicating whether the extended curve is used.</summary>
    public bool UseExtendedrCurve { get; set; }

    /// <summary>Gets or sets the speed of the extended curve, in rpm.</summary>
    public double ExtendedrCurveRPM { get; set; }

    /// <summary>Gets or sets the differential pressure.</summary>
    public double IDA { get; set; }

    /// <summary>Gets or sets the flow rate.</summary>
    public double Flowrate { get; set; }

    /// <summary>Gets or sets the input flow rate.</summary>
    public double FlowrateInputRF { get; set; }

    /// <summary>Gets or sets the chiller's id.</summary>
    public string ChillerID { get; set; }

    /// <summary>Gets or sets the chiller's effective power.</summary>
    public double EffectivePower { get; set; }

    /// <summary>Gets or sets the chiller's fixed power.</summary>
    public double HPFixedRF { get; set; }

    /// <summary>Gets or sets the chiller's running power factor.</summary>
    public double HPRunningPF { get; set; }

    /// <summary>Gets or sets the chiller's nominal power.</summary>
    public double NomHPRF { get; set; }

    /// <summary>Gets or sets the chiller's friction factor.</summary>
    public double CMFriction { get; set; }

    /// <summary>Gets or sets the chiller's radius.</summary>
    public double CMRAD { get; set; }

    /// <summary>Gets or sets the chiller's largest radius.</summary>
    public double CMRADMax { get; set; }

    /// <summary>Gets or sets the chiller's evaporator outlet temperature.</summary>
    public double EvapOutlet { get; set; }

    /// <summary>Gets or sets the chiller's east position.</summary>
    public double X { get; set; }

    /// <summary>Gets or sets the chiller's north position.</summary>
    public double Y { get; set; }

    /// <summary>Gets or sets the chiller's elevation.</summary>
    public double Z { get; set; }

    /// <summary>Gets or sets the invert depth.</summary>
    public double IDB { get; set; }

    /// <summary>Gets or sets the heat exchanger's duty.</summary>
    public double HeatExchanger { get; set; }

    /// <summary>Gets or sets the heat exchanger's power.</summary>
    public double Power { get; set; }

    /// <summary>Gets or sets the heat exchanger's flow.</summary>
    public double Flow { get; set; }

    /// <summary>Gets or sets the number of hydro cooling loops.</summary>
    public double CoolLoops { get; set; }

    /// <summary>Gets or sets the number of underground fans.</summary>
    public int TotalUgFans { get; set; }

    /// <summary>Gets or sets a value indicating whether the flow is updated from the underground fans.</summary>
    public bool DoUpdateFQUA { get; set; }

    /// <summary>Gets or sets the curve of the source feeding the tank, by rising flow.</summary>
    public List<PumpCurvePoint> SourceCurve { get; set; } = new();
}
