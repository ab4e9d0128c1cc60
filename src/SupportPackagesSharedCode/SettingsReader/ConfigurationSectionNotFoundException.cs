/*
 * Exception naming both the missing configuration section and the file it was sought in.
 */
namespace SupportPackagesShared.SettingsReader;

public class ConfigurationSectionNotFoundException : Exception
{
    public ConfigurationSectionNotFoundException(string configFilePath, string sectionName) : base($"Configuration section {sectionName} not found in configuration file {configFilePath}.")
    { }

}
