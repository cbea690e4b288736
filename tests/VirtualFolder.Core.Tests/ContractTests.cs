/*
 * Checks with xUnit that the core contract types survive a System.Text.Json round trip. It also
 * checks that settings JSON without a SchemaVersion field reads back with SchemaVersion 1.
 */
using System.Text.Json;
using VirtualFolder.Core;
using Xunit;

public class ContractTests
{
    [Fact]
    public void SettingsRoundTripAndDefaultSchemaVersion()
    {
        // SchemaVersion is set to 2 so the round trip shows a non-default version is kept.
        var settings = new UserInterfaceSettings(1, 2, 800, 600, true, 240.5, 300) { SchemaVersion = 2 };
        Assert.Equal(settings, JsonSerializer.Deserialize<UserInterfaceSettings>(JsonSerializer.Serialize(settings)));
        // This JSON leaves out SchemaVersion, so the assertion below checks the value filled in
        // when it is absent.
        var json = """{"X":0,"Y":0,"Width":1,"Height":1,"IsMaximized":false,"FolderPaneWidth":1,"DetailPaneWidth":1}""";
        Assert.Equal(1, JsonSerializer.Deserialize<UserInterfaceSettings>(json)!.SchemaVersion);
    }

    /// <summary>
    /// Compares the JSON before and after a round trip instead of the objects, so the check doesn't
    /// depend on how the type defines equality.
    /// </summary>
    static void AssertRoundTrips<T>(T value)
    {
        var json = JsonSerializer.Serialize(value);
        Assert.Equal(json, JsonSerializer.Serialize(JsonSerializer.Deserialize<T>(json)));
    }

    [Fact]
    public void FolderContractsRoundTrip()
    {
        var now = DateTimeOffset.UtcNow;
        AssertRoundTrips(new FolderSummary { Id = Guid.NewGuid(), Name = "Work", CreatedAtUtc = now, UpdatedAtUtc = now });
        var item = new FolderItem { Id = Guid.NewGuid(), Kind = FolderItemKind.Directory, Path = "/tmp/a", IsAppOwned = true, AddedAtUtc = now };
        AssertRoundTrips(new AddReferencesResult([item], ["/tmp/b"]));
        AssertRoundTrips(new ResolvedFolderItem(item.Id, "a", item.Kind, "/tmp/c", false, true, now, null, ReferenceResolutionStatus.Relocated, true));
        // The preview is nested inside the result, so this round trip also covers a contract held
        // inside another.
        AssertRoundTrips(new FolderDeletionResult(new FolderDeletionPreview(Guid.NewGuid(), "Work", 3, 2, 1), false));
    }
}
