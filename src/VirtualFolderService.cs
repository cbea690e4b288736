/*
 * Declares plain data shapes with no behavior: folder summaries, stored folder items that point at
 * a file or directory path, and immutable records for resolved items, add-reference outcomes, and
 * folder deletion previews and results.
 */
using System.Text.Json;

namespace VirtualFolder.Core;

public sealed class FolderSummary
{
    public Guid Id { get; set; }

    public string Name { get; set; } = string.Empty;

    public DateTimeOffset CreatedAtUtc { get; set; }

    public DateTimeOffset UpdatedAtUtc { get; set; }
}

/// <summary>
/// SizeBytes is nullable, so a resolved item can carry no size.
/// </summary>
public sealed record ResolvedFolderItem(
    Guid Id,
    string DisplayName,
    FolderItemKind Kind,
    string FullPath,
    bool Exists,
    bool IsAppOwned,
    DateTimeOffset AddedAtUtc,
    long? SizeBytes,
    ReferenceResolutionStatus ResolutionStatus,
    bool IsIdentityTracked);

/// <summary>
/// Added holds new FolderItem objects, while AlreadyPresent holds only strings rather than items.
/// </summary>
public sealed record AddReferencesResult(
    IReadOnlyList<FolderItem> Added,
    IReadOnlyList<string> AlreadyPresent);

public sealed record FolderDeletionPreview(
    Guid Id,
    string Name,
    int ItemCount,
    int ReferenceCount,
    int ManagedItemCount);

/// <summary>
/// Cleanup success is reported as a separate flag alongside the deleted folder's preview.
/// </summary>
public sealed record FolderDeletionResult(
    FolderDeletionPreview DeletedFolder,
    bool ManagedContentCleanupSucceeded);

public enum FolderItemKind { File, Directory }

public enum ReferenceResolutionStatus { Resolved, Relocated, Missing }

public sealed class FolderItem
{
    public Guid Id { get; set; }

    public FolderItemKind Kind { get; set; }

    public string Path { get; set; } = string.Empty;

    public bool IsAppOwned { get; set; }

    public DateTimeOffset AddedAtUtc { get; set; }
}
