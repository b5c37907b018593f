// Stand-in for the host application's string resources (Main.Resource1): each string is its own
// name.
namespace Main;

/// <summary>
/// The host's strings.
/// </summary>
public static class Resource1
{
    /// <summary>Gets the text telling that a name holds reserved characters.</summary>
    public static string name_contains_reserved_characters => nameof(name_contains_reserved_characters);

    /// <summary>Gets the caption for reserved characters.</summary>
    public static string invalid_chars => nameof(invalid_chars);

    /// <summary>Gets the question before a preset is deleted.</summary>
    public static string delete_selected_preset_prompt => nameof(delete_selected_preset_prompt);

    /// <summary>Gets the caption for deleting a preset.</summary>
    public static string delete_preset => nameof(delete_preset);

    /// <summary>Gets the text telling that a preset in use cannot be deleted.</summary>
    public static string delete_selected_preset_being_used_prompt => nameof(delete_selected_preset_being_used_prompt);

    /// <summary>Gets the caption for a refused deletion.</summary>
    public static string delete_preset_denied => nameof(delete_preset_denied);

    /// <summary>Gets the text telling that the licence mode cannot do this.</summary>
    public static string not_supported_by_professional_as_dive => nameof(not_supported_by_professional_as_dive);

    /// <summary>Gets the caption for an insufficient licence mode.</summary>
    public static string insufficient_license_mode => nameof(insufficient_license_mode);
}
