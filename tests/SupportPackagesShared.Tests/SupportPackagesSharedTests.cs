/*
 * Checks that AppSettingsReader binds a JSON section from a temporary file into a record, and that
 * it throws for an empty or absent section. Also checks that SupportPackageConverter turns paths
 * into files and back, keeping their order.
 */
using SupportPackagesShared.SettingsReader;
using Xunit;

namespace SupportPackagesShared.Tests;

public class SupportPackagesSharedTests : IDisposable
{
    public record Sample(string Name, int Count);

    /// <summary>
    /// Each test gets its own class instance, so each test has its own temp file.
    /// </summary>
    private readonly string _path = Path.GetTempFileName();

    public void Dispose() => File.Delete(_path);

    private AppSettingsReader Reader(string json)
    {
        // This overwrites the shared file, so each test builds one reader.
        File.WriteAllText(_path, json);
        return new AppSettingsReader(_path);
    }

    [Fact]
    public void BindsDefaultAndNamedSection()
    {
        var reader = Reader("""{"Settings":{"Name":"a","Count":2},"Other":{"Name":"b","Count":3}}""");
        // The no-argument call binds the Settings section.
        Assert.Equal(new Sample("a", 2), reader.GetApplicationSettingsFromConfigFile<Sample>());
        Assert.Equal(new Sample("b", 3), reader.GetApplicationSettingsFromConfigFile<Sample>("Other"));
    }

    [Fact]
    public void RefusesEmptyOrAbsentSection()
    {
        var reader = Reader("""{"Empty":""}""");
        var error = Assert.Throws<ConfigurationSectionNotFoundException>(() => reader.GetApplicationSettingsFromConfigFile<Sample>("Empty"));
        Assert.Contains("section Empty", error.Message);
        Assert.Contains(_path, error.Message);
        // Assert.Throws matches the exact type: with no Settings section, the error is
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => reader.GetApplicationSettingsFromConfigFile<Sample>());
    }

    [Fact]
    public void ConvertsPathsToFilesAndBack()
    {
        string[] paths = ["a.zip", "b.zip"];
        var files = SupportPackageConverter.Convert(paths);
        Assert.Equal(paths, files.Select(file => file.Path));
        Assert.Equal(paths, SupportPackageConverter.Convert(files));
    }
}
