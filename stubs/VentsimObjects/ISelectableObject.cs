// Stand-in for the host's editable-object interface (VentsimObjects).
namespace VentsimObjects;

/// <summary>
/// An object of the model that an edit window can edit and roll back.
/// </summary>
public partial interface ISelectableObject
{
    /// <summary>
    /// Puts back the values the object had when it was last applied.
    /// </summary>
    void ApplyRollback();
}
