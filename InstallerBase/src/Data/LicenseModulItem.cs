/*
 * Declares an empty public class in this data namespace, holding no fields or methods.
 */
namespace InstallerBase.Data
{
  public class LicenseModulItem
  {
  }
}
