/*
 * Converts between support package file objects and their plain path strings in both directions,
 * keeping order and returning a new read-only list each time.
 */
using SupportPackagesShared.DataTypes;

namespace SupportPackagesShared;

public static class SupportPackageConverter
{
    public static IReadOnlyList<string> Convert(IReadOnlyList<SupportPackageFile> supportPackageList)
    {
        return supportPackageList.Select(supportPackageFile => supportPackageFile.Path).ToList().AsReadOnly();
    }

public static IReadOnlyList<SupportPackageFile> Convert(IReadOnlyList<string> supportPackageList)
    {
        return supportPackageList.Select(path => new SupportPackageFile(path)).ToList().AsReadOnly();
    }
}
