namespace VirtualFolder.Core;

/// <summary>
/// Represents the persisted user-interface configuration for the application.
/// </summary>
/// <param name="X">The X coordinate, in device-independent units, of the top-left corner of the main window.</param>
/// <param name="Y">The Y coordinate, in device-independent units, of the top-left corner of the main window.</param>
/// <param name="Width">The width, in device-independent units, of the restored main window bounds.</param>
/// <param name="Height">The height, in device-independent units, of the restored main window bounds.</param>
/// <param name="IsMaximized">A value indicating whether the main window should be maximized on startup.</param>
/// <param name="FolderPaneWidth">The width, in device-independent units, of the folder navigation pane.</param>
/// <param name="DetailPaneWidth">The width, in device-independent units, of the detail pane.</param>
public sealed record UserInterfaceSettings(
    int X,
    int Y,
    int Width,
    int Height,
    bool IsMaximized,
    double FolderPaneWidth,
    double DetailPaneWidth)
{
    /// <summary>
    /// Gets the persisted schema version for the user-interface settings.
    /// </summary>
    public int SchemaVersion { get; init; } = 1;
}
