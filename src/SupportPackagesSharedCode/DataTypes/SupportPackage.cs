/*
 * Wraps one file path in an immutable support package file.
 */
using System.Diagnostics.CodeAnalysis;

namespace SupportPackagesShared.DataTypes;

[ExcludeFromCodeCoverage]
public class SupportPackageFile(string path)
{
    public string Path { get; } = path;
}
