// Stand-in for the host's toolkit interface (VuiUtils): the host's data wrapper.
namespace VuiUtils;

/// <summary>
/// The host's toolkit handed to every window: its model, selection and commands.
/// </summary>
public partial interface IVentsimToolkit
{
    /// <summary>
    /// Gets the host's data wrapper, which the preset readers take.
    /// </summary>
    object VentsimWrapper { get; }
}
