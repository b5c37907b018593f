// Stand-in for the host's kind of edit (VuiUtils.EditType).
namespace VuiUtils;

/// <summary>
/// Whether an edit window edits one object or several.
/// </summary>
public enum EditType
{
    Single,
    Multiple,
}
