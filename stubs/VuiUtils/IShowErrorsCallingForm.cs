// Stand-in for the host's interface of windows that show an errors display (VuiUtils).
namespace VuiUtils;

/// <summary>
/// A window that opens the host's errors display.
/// </summary>
public interface IShowErrorsCallingForm
{
}
