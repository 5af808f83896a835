namespace Toolkit.AppConstants
{
  using System;

  /// <summary>
  /// ToolboxMX Registry constants. These are definitions for the strings used to look up the
  /// proper registry keys: SoftwareKey and Values Version, ProductName, ProductCode.
  /// </summary>
  public struct ToolboxMXRegistryConstants
  {
    /// <summary>
    /// Full registry path including the hive name; the three names below are value names read under
    /// this key.
    /// </summary>
    public const String SoftwareKey             = @"HKEY_LOCAL_MACHINE\SOFTWARE\Velvito-Calmelix\ToolboxMX";
    public const String Version                 = "Version";
    public const String ProductName             = "ProductName";
    public const String ProductCode             = "ProductCode";
	}
}
