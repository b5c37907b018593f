// Stand-in for the host application's toolkit: its features (the model's water sources), their
// selection and the host's automation commands (plain).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VentsimObjects;
using VentsimUtils;

namespace VuiUtils;

/// <summary>
/// The toolkit's features and commands.
/// </summary>
public partial class VentsimToolkit
{
    /// <inheritdoc/>
    public bool DataModified { get; set; }

    /// <inheritdoc/>
    public List<int> GetAllFeatureIDs() => this.Model.AllObjects().OfType<WaterSource>().Select(o => o.ID).ToList();

    /// <inheritdoc/>
    public List<int> SelectionRecords() => this.Selection.Where(id => this.GetWaterSource(id) != null).ToList();

    /// <inheritdoc/>
    public Task SetSelectionRecords(List<int> ids)
    {
        var selection = ids.ToList();
        this.Selection.Clear();
        this.Selection.AddRange(selection);
        return Task.CompletedTask;
    }

    /// <inheritdoc/>
    /// <remarks>The stand-in host has no water source tables: the command changes nothing.</remarks>
    public void DoVentsimAutomationCommand(command_ids command)
    {
    }

    /// <inheritdoc/>
    public WaterSource GetWaterSource(int id) => this.Model.Find(id) as WaterSource;
}
