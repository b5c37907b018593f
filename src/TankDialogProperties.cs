namespace Pumpsim;

/// <summary>
/// The stored values of the edit tank dialog and its global defaults. Lengths are in metres.
/// </summary>
public static class TankDialogProperties
{
    /// <summary>
    /// The global tank defaults.
    /// </summary>
    public static readonly EditTankProperties Default = new();

    public static string PipeDetails = "Steel pipe";
    public static decimal TankDiameter = 1.5M, TankLength = 10, TankHeight = 5, CutBackDepth = 4, CutBackWidth = 1.5M, ThreeFourds = 1.5M;
    public static decimal WaterDepth = 4, ConeHalfLength = 1, ConeHalfWidth = 1, ConeInstanceLength = 2, ConformanceFactor = 1, Displacement = 0.5M;
    public static decimal ResultsOffsetX, ResultsOffsetY, ResultsOffsetZ = 2;
    public static object ComboPipeStyle = "Solid", ComboPipeFaces = 12;
    public static bool SimplifyPipes, EndCaps = true, PipesHeightIndependent = true, ApplyCutBacks = true, TankResultsVisualisation;
    public static int TankTypeId, BowTieDownstayFaceID;
    public static decimal OffsetX, OffsetY, OffsetZ, SurfaceAdjustX, SurfaceAdjustY, SurfaceAdjustZ;
}

/// <summary>
/// The global tank defaults. Lengths are in metres.
/// </summary>
public class EditTankProperties
{
    public decimal TankDiameter = 1.5M, TankLength = 10, TankHeight = 5, CutBackDepth = 4, CutBackWidth = 1.5M, ThreeFourds = 1.5M;
    public decimal WaterDepth = 4, ConeHalfLength = 1, ConeHalfWidth = 1, ConeInstanceLength = 2, ConformanceFactor = 1;
    public string PipeType = "Steel";
    public object PipeStyle = "Solid", PipeFaces = 12;
    public bool SimplifyPipes, EndCaps = true, PipesHeightIndependent = true, ApplyCutBacks = true, TankResultsVisualisation;
    public int TankTypeId;
    public decimal OffsetX, OffsetY, OffsetZ, SurfaceAdjustX, SurfaceAdjustY, SurfaceAdjustZ;
}
