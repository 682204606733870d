// Stand-in for FarsiLibrary.Win.Enums.ThemeTypes: the drawing style of the date picker. The
// stand-in keeps the setting and draws in the system style.
namespace FarsiLibrary.Win.Enums
{
    public enum ThemeTypes
    {
        WindowsXP,
        Office2003
    }
}
