// Stand-in for the host's toolkit interface (VuiUtils): what the windows ask of the host.
using VentsimObjects;

namespace VuiUtils;

/// <summary>
/// The host's toolkit handed to every window: its model, selection and commands.
/// </summary>
public partial interface IVentsimToolkit
{
    /// <summary>
    /// Gets the open model.
    /// </summary>
    VentsimModel Model { get; }

    /// <summary>
    /// Gets the host application.
    /// </summary>
    IVentsimApp Ventsim { get; }
}
