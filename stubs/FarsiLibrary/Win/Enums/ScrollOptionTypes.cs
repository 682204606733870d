// Stand-in for FarsiLibrary.Win.Enums.ScrollOptionTypes: how the date picker's value may be
// scrolled. The stand-in keeps the setting; it does not change how its picker works.
namespace FarsiLibrary.Win.Enums
{
    public enum ScrollOptionTypes
    {
        Slider,
        Both
    }
}
