// Stand-in for the host application's licence (Main.tools.LicensingInfo): the check stays in
// force, the mode is ProfessionalRevision unless a test sets another.
namespace Main.tools;

/// <summary>
/// The modes of licence.
/// </summary>
public enum LicenseModeType
{
    Professional,
    ProfessionalRevision,
}

/// <summary>
/// The licence the host runs under.
/// </summary>
public static class LicensingInfo
{
    /// <summary>
    /// Gets or sets the licence mode; only tests set it.
    /// </summary>
    public static LicenseModeType LicenseMode { get; set; } = LicenseModeType.ProfessionalRevision;
}
