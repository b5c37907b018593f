// Stand-in for SharpKml's coordinate (SharpKml.Base.Vector).
namespace SharpKml.Base;

/// <summary>
/// A position on the earth in degrees, with an optional altitude in metres.
/// </summary>
public class Vector
{
    /// <summary>
    /// Initialises a new instance of the <see cref="Vector"/> class.
    /// </summary>
    /// <param name="latitude">The latitude in degrees.</param>
    /// <param name="longitude">The longitude in degrees.</param>
    /// <param name="altitude">The altitude in metres, or null.</param>
    public Vector(double latitude, double longitude, double? altitude = null)
    {
        this.Latitude = latitude;
        this.Longitude = longitude;
        this.Altitude = altitude;
    }

    /// <summary>
    /// Gets the latitude in degrees.
    /// </summary>
    public double Latitude { get; }

    /// <summary>
    /// Gets the longitude in degrees.
    /// </summary>
    public double Longitude { get; }

    /// <summary>
    /// Gets the altitude in metres; null when the KML gives none.
    /// </summary>
    public double? Altitude { get; }
}
