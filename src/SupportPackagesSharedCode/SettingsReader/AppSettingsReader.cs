/*
 * Loads one JSON file into a configuration root when constructed, then binds a named section to a
 * requested type on demand.
 */
using Microsoft.Extensions.Configuration;

namespace SupportPackagesShared.SettingsReader;

public class AppSettingsReader
{
    private readonly string _configFilePath;

    public IConfigurationRoot Configuration { get; }

    public AppSettingsReader(string configFilePath)
    {
        _configFilePath = configFilePath;

        Configuration = new ConfigurationBuilder()
            .AddJsonFile(configFilePath)
            .Build();
    }

    public T GetApplicationSettingsFromConfigFile<T>(string section = "Settings")
    {
        // A missing section already throws from GetRequiredSection; the custom exception covers a
        // bind that yields null.
        T? config = Configuration.GetRequiredSection(section).Get<T>();
        if (config == null)
        {
            throw new ConfigurationSectionNotFoundException(_configFilePath, section);
        }

        return config;
    }
}
