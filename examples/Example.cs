/*
 * Writes a UserInterfaceSettings value as JSON to the file named by the first command-line
 * argument, reads it back and prints it. It then builds a sample folder with two items, resolved
 * views of those items, and a deletion preview and result, and prints each one as a line of JSON.
 */
#:project ../src/VirtualFolder.Core.csproj
#:property PublishAot=false
using System.Text.Json;
using VirtualFolder.Core;

// Needs at least one command-line argument; the same path is read back on the next line.
File.WriteAllText(args[0], JsonSerializer.Serialize(new UserInterfaceSettings(10, 20, 1024, 768, false, 250, 320)));
Console.WriteLine(JsonSerializer.Deserialize<UserInterfaceSettings>(File.ReadAllText(args[0])));
var now = DateTimeOffset.UtcNow;
var folder = new FolderSummary { Id = Guid.NewGuid(), Name = "Projects", CreatedAtUtc = now, UpdatedAtUtc = now };
FolderItem[] added =
[
    new() { Id = Guid.NewGuid(), Kind = FolderItemKind.File, Path = "/home/me/report.pdf", AddedAtUtc = now },
    new() { Id = Guid.NewGuid(), Kind = FolderItemKind.Directory, Path = "/home/me/photos", AddedAtUtc = now },
];
var preview = new FolderDeletionPreview(folder.Id, folder.Name, 3, 3, 0);
object[] values =
[
    folder,
    new AddReferencesResult(added, ["/home/me/notes.txt"]),
    .. added.Select(i => new ResolvedFolderItem(i.Id, Path.GetFileName(i.Path), i.Kind, i.Path, false, i.IsAppOwned, i.AddedAtUtc, null, ReferenceResolutionStatus.Missing, false)),
    preview,
    new FolderDeletionResult(preview, false),
];
// The static type here is object, so System.Text.Json writes each value's runtime type's
// properties.
foreach (var value in values)
    Console.WriteLine(JsonSerializer.Serialize(value));
