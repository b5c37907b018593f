// Stand-in for the host's toolkit interface (VuiUtils): its features (water sources), their
// selection and the host's automation commands.
using System.Collections.Generic;
using System.Threading.Tasks;
using VentsimObjects;
using VentsimUtils;

namespace VuiUtils;

/// <summary>
/// The toolkit's features and commands.
/// </summary>
public partial interface IVentsimToolkit
{
    /// <summary>
    /// Gets or sets a value indicating whether the model has changes not saved.
    /// </summary>
    bool DataModified { get; set; }

    /// <summary>
    /// Gets the ids of all features (the model's water sources).
    /// </summary>
    /// <returns>A new list of ids.</returns>
    List<int> GetAllFeatureIDs();

    /// <summary>
    /// Gets the ids of the selected features.
    /// </summary>
    /// <returns>A new list of ids.</returns>
    List<int> SelectionRecords();

    /// <summary>
    /// Makes the given ids the host's selection.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns>A task that completes when the selection is set.</returns>
    Task SetSelectionRecords(List<int> ids);

    /// <summary>
    /// Runs a host automation command on the selection.
    /// </summary>
    /// <param name="command">The command.</param>
    void DoVentsimAutomationCommand(command_ids command);

    /// <summary>
    /// Gets a water source of the model.
    /// </summary>
    /// <param name="id">The id.</param>
    /// <returns>The water source, or null.</returns>
    WaterSource GetWaterSource(int id);
}
