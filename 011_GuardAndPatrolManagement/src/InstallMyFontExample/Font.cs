/*
 * Registers a font file with GDI through AddFontResourceW and reports the outcome in a message
 * box.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace InstallMyFontExample
{
    class Font
    {

        //declare external function
        [DllImport("gdi32.dll", EntryPoint = "AddFontResourceW", SetLastError = true)]
        public static extern int AddFontResource(
           [In][MarshalAs(UnmanagedType.LPWStr)]
           string lpFileName
           );

        public static void install()
        {

            int i;
            int err = 0;

            //attach the font to application
            i = AddFontResource(@"D:\BNazanin.ttf");

            //show any error
            err = Marshal.GetLastWin32Error();
            // SetLastError on the import lets GetLastWin32Error read this call's error code. A
            // nonzero code shows one message and zero shows the other.
            if (err != 0)
            {
                MessageBox.Show("1");
            }
            else
                MessageBox.Show("2");
        }
    }
}
