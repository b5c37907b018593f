// Stand-in for the host's GPS library (GPS.UTM): latitude and longitude on the WGS84 ellipsoid to
// Universal Transverse Mercator, by the standard series of the transverse Mercator projection.
using System;

namespace GPS;

/// <summary>
/// A position in the UTM grid.
/// </summary>
public class UTM
{
    private const double A = 6378137.0;
    private const double F = 1 / 298.257223563;
    private const double K0 = 0.9996;

    /// <summary>
    /// Initialises a new instance of the <see cref="UTM"/> class from a latitude and longitude.
    /// </summary>
    /// <param name="latitude">The latitude in degrees, north positive.</param>
    /// <param name="longitude">The longitude in degrees, east positive.</param>
    public UTM(double latitude, double longitude)
    {
        this.Zone = (int)Math.Floor((longitude + 180) / 6) % 60 + 1;
        double e2 = F * (2 - F);
        double ep2 = e2 / (1 - e2);
        double phi = latitude * Math.PI / 180;
        double lambda0 = ((this.Zone - 1) * 6 - 180 + 3) * Math.PI / 180;
        double n = A / Math.Sqrt(1 - e2 * Math.Sin(phi) * Math.Sin(phi));
        double t = Math.Tan(phi) * Math.Tan(phi);
        double c = ep2 * Math.Cos(phi) * Math.Cos(phi);
        double a = Math.Cos(phi) * (longitude * Math.PI / 180 - lambda0);
        double m = A * ((1 - e2 / 4 - 3 * e2 * e2 / 64 - 5 * e2 * e2 * e2 / 256) * phi
            - (3 * e2 / 8 + 3 * e2 * e2 / 32 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(2 * phi)
            + (15 * e2 * e2 / 256 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(4 * phi)
            - 35 * e2 * e2 * e2 / 3072 * Math.Sin(6 * phi));
        this.Easting = 500000 + K0 * n * (a + (1 - t + c) * Math.Pow(a, 3) / 6
            + (5 - 18 * t + t * t + 72 * c - 58 * ep2) * Math.Pow(a, 5) / 120);
        this.Northing = K0 * (m + n * Math.Tan(phi) * (a * a / 2
            + (5 - t + 9 * c + 4 * c * c) * Math.Pow(a, 4) / 24
            + (61 - 58 * t + t * t + 600 * c - 330 * ep2) * Math.Pow(a, 6) / 720));
        if (latitude < 0)
        {
            this.Northing += 10000000;
        }
    }

    /// <summary>
    /// Gets the easting in metres.
    /// </summary>
    public double Easting { get; }

    /// <summary>
    /// Gets the northing in metres (from the equator, plus 10 000 km south of it).
    /// </summary>
    public double Northing { get; }

    /// <summary>
    /// Gets the zone number, 1 to 60.
    /// </summary>
    public int Zone { get; }
}
