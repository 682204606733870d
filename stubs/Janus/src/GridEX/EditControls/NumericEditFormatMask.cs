// Stand-in for the Janus NumericEditBox control: how the number is shown.
namespace Janus.Windows.GridEX.EditControls
{
    /// <summary>General shows the number as it is; Currency groups its thousands.</summary>
    public enum NumericEditFormatMask { General, Currency }
}
