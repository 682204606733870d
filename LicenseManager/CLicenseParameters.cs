namespace LicenseManager
{
    /// <summary>
    /// The parameters a licence carries for a product; a product derives its own licence data
    /// from it.
    /// </summary>
    public class CLicenseParameters
    {
    }
}
