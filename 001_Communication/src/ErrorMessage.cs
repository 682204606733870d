/*
 * Twenty-four static error strings, Error1 to Error24, each holding its own name. The drivers
 * assign them to _ErrorMsg, so the text GetError returns is one of these names.
 */
namespace Communication
{
    public class ErrorMessage
    {
        public ErrorMessage() { 
        
        }
	/// <summary>
	/// Codes set by the drivers: Error1 means the port could not open, Error2 a read timeout,
	/// Error3 a header count of zero, Error4 a frame past the announced count, Error5 an
	/// unsupported operation, and Error8 an exception during transfer.
	/// </summary>
	public static string Error1="Error1";
	public static string Error2="Error2";
	public static string Error3="Error3";
	public static string Error4="Error4";
	public static string Error5="Error5";
	public static string Error6="Error6";
	public static string Error7="Error7";
	public static string Error8="Error8";
	public static string Error9="Error9";
	public static string Error10="Error10";
	public static string Error11="Error11";
	public static string Error12="Error12";
	public static string Error13="Error13";
	public static string Error14="Error14";
	public static string Error15="Error15";
	public static string Error16="Error16";
	public static string Error17="Error17";
	public static string Error18="Error18";
	public static string Error19="Error19";
	public static string Error20="Error20";
	public static string Error21="Error21";
	public static string Error22="Error22";
	public static string Error23="Error23";
	public static string Error24="Error24";
    }
}
