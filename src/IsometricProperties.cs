namespace PipeTextureLibrary;

/// <summary>
/// The stored location (isometric) settings.
/// </summary>
public static class IsometricProperties
{
    /// <summary>
    /// The location settings.
    /// </summary>
    public static readonly IsometricDialogSettings Default = new();
}

/// <summary>
/// The location (isometric) settings of a tank. Lengths are in metres; the pipe default
/// diameter in whole metres; the style, face and tank type ids index the edit tank lists.
/// </summary>
public class IsometricDialogSettings
{
    public int PipeDefaultDiam = 3;
    public decimal TankLength = 8, TankHeight = 4, TankCutbackDepth = 4, TankCutbackWidth = 1.5M, ThreeFourData = 1.5M;
    public decimal WaterDepth = 3, ConeHalfLength = 1, ConeHalfWidth = 1, ConeInstanceLength = 2, ConformanceFactor = 1;
    public string PipeType = "Steel";
    public int PipeStyleID, PipeFacesID = 3, TankTypeID, LocationPillarSelected;
    public bool SimplifyPipes, PipeEndCaps = true, PipeHeightIndependent = true, TankCutback = true;
    public bool TankResultsVisualisationStatus, UnTangleStatus;
    public decimal SurfaceOffsetX, SurfaceOffsetY, SurfaceOffsetZ;
    public decimal ResultsOffsetXData, ResultsOffsetYData, ResultsOffsetZData = 2;
}
