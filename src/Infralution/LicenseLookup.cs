namespace Infralution
{
    /// <summary>
    /// The add-in's licence lookup: gets the licence parameters for the product
    /// (LicenseProperties.GetParmeters) and asks the provider for the licence installed in the
    /// licence file. Null when there is none or the provider refuses it (see elp.LicenseStatus).
    /// </summary>
    internal static class LicenseLookup
    {
        internal static EncryptedLicense GetEncryptedLicenseOrDefault(this EncryptedLicenseProvider elp, string product, string licenseFile)
        {
            return elp.GetLicense(LicenseProperties.GetParmeters(product), licenseFile);
        }
    }
}
