// Stand-in for the host's dynamic data of a model (VentsimObjects): what the dynamics window
// edits, saved into the open model.
using VuiUtils;

namespace VentsimObjects;

/// <summary>
/// The dynamic (time-based) data of the open model.
/// </summary>
public class DynamicInfo
{
    private readonly IVentsimToolkit toolkit;

    /// <summary>
    /// Initialises a new instance of the <see cref="DynamicInfo"/> class, as read from a model file.
    /// </summary>
    public DynamicInfo()
    {
    }

    /// <summary>
    /// Initialises a new instance of the <see cref="DynamicInfo"/> class for the host's open model.
    /// </summary>
    /// <param name="toolkit">The toolkit whose model it is saved into.</param>
    public DynamicInfo(IVentsimToolkit toolkit)
    {
        this.toolkit = toolkit;
    }

    /// <summary>
    /// Stores this data in the open model.
    /// </summary>
    /// <returns>True when saved; false when there is no model open to save into.</returns>
    public bool SaveThis()
    {
        var model = this.toolkit?.Model;
        if (model == null)
        {
            return false;
        }

        model.DynamicInfo = this;
        return true;
    }
}
