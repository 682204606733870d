namespace LicenseManager
{
    /// <summary>
    /// Implemented by a product module; the licence manager hands the module what the licence
    /// grants through these setters.
    /// </summary>
    public interface ILicenseData
    {
        enLicenseManagerResponse SetApplicationLimitationCount(int LimitationCount);
        enLicenseManagerResponse SetApplicationProductEdition(enProductEdition ProductEdition);
        enLicenseManagerResponse SetApplicationProfile(string Profile);
        enLicenseManagerResponse SetApplicationVersionType(enVersionType VersionType);
    }
}
