using System;
using System.Windows.Forms;
using FarsiLibrary.Win.Controls;

namespace SylaDor
{
    /// <summary>
    /// Key handlers for the date pickers of the data-entry controls.
    /// </summary>
    public class Date
    {
        /// <summary>
        /// Delete empties the date picker (or clears the selection of a combo) that raised it.
        /// </summary>
        public static void keyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            if (sender is FADatePicker)
                ((FADatePicker)sender).SelectedDateTime = DateTime.MinValue;
            else if (sender is ComboBox)
                ((ComboBox)sender).SelectedIndex = -1;
        }

        /// <summary>
        /// Used as a key-press filter. It returns true, meaning the key should be rejected, for
        /// anything other than a digit, '/' or backspace (char 8).
        /// </summary>
        public static bool checkDate(char chr)
        {
            if ((chr >= '0' && chr <= '9') || chr == '/' || chr == (char)8)
                return false;
            else
                return true;
        }
    }
}
