// Stand-in for the host's automation command ids (VentsimUtils).
namespace VentsimUtils;

/// <summary>
/// The host's automation commands.
/// </summary>
public enum command_ids
{
    CREATE_WATERSOURCE_TABLE,
    COMPUTE_WATERSOURCE_TABLE,
}
