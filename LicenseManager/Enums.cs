namespace LicenseManager
{
    /// <summary>
    /// What a module answers to a licence setter. The callers use no value of it.
    /// </summary>
    public enum enLicenseManagerResponse
    {
    }

    /// <summary>
    /// The edition a licence grants (Lite: one calendar only in 011; ftCommercialRecorder: 003).
    /// </summary>
    public enum enProductEdition
    {
        Lite,
        ftCommercialRecorder
    }

    /// <summary>
    /// The version type a licence grants. The callers use no value of it.
    /// </summary>
    public enum enVersionType
    {
    }
}
