// Stand-in for FarsiLibrary.Win.Controls.FADatePicker: a date box ("yyyy/MM/dd") with a drop-down
// month view. Under a right-to-left culture (the test the callers use to choose the calendar) the
// text is a Persian date, otherwise a Gregorian one. Text and SelectedDateTime stay in step: a
// text that is no date gives DateTime.MinValue, and DateTime.MinValue shows an empty box, which
// the box (FAContainerComboBox.Text) shows as "[Empty Value]" or its Persian form.
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using FarsiLibrary.Utils;
using FarsiLibrary.Win.DatePickerFarsi;
using FarsiLibrary.Win.Enums;

namespace FarsiLibrary.Win.Controls
{
    public class FADatePicker : FAContainerComboBox
    {
        private const string EmptyValue = "[Empty Value]";
        private const string EmptyValuePersian = "[هیج مقداری انتخاب نشده]";

        private DateTime selectedDateTime = DateTime.MinValue;
        private bool isDefault;
        private bool updating;

        public event EventHandler SelectedDateTimeChanged;

        public FADatePicker()
        {
            SelectedDateTime = DateTime.MinValue;
            TextBox.Enter += delegate(object sender, EventArgs e)
            {
                if (IsEmptyValueShown)
                    ShowText("");
            };
            TextBox.Leave += delegate(object sender, EventArgs e)
            {
                // An invalid text stays as typed, for the callers' own checks; a date is rewritten
                // as yyyy/MM/dd.
                if (base.Text.Trim().Length == 0 || selectedDateTime != DateTime.MinValue)
                    ShowText(DisplayText(selectedDateTime, false));
            };
        }

        public ScrollOptionTypes ScrollOption { get; set; }

        public ThemeTypes Theme { get; set; }

        /// <summary>
        /// When set, an empty picker takes today's date.
        /// </summary>
        public bool IsDefault
        {
            get { return isDefault; }
            set
            {
                isDefault = value;
                if (value && selectedDateTime == DateTime.MinValue)
                    SelectedDateTime = DateTime.Today;
            }
        }

        public DateTime SelectedDateTime
        {
            get { return selectedDateTime; }
            set
            {
                ShowText(DisplayText(value, TextBox.Focused));
                SetValue(value);
            }
        }

        /// <summary>
        /// The date text, or "" where the picker holds no date.
        /// </summary>
        public new string Text
        {
            get { return IsEmptyValueShown ? "" : base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SelectedDateTime = DateTime.MinValue;
                else
                    base.Text = value;
            }
        }

        private static bool Persian
        {
            get { return Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft; }
        }

        private bool IsEmptyValueShown
        {
            get { return base.Text == EmptyValue || base.Text == EmptyValuePersian; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            TextBox.ForeColor = IsEmptyValueShown ? SystemColors.GrayText : SystemColors.WindowText;
            if (!updating)
                SetValue(ReadDate(Text));
            base.OnTextChanged(e);
        }

        protected override void OnDropDown()
        {
            Calendar calendar = Persian ? (Calendar)new System.Globalization.PersianCalendar() : new GregorianCalendar();
            FAMonthView view = new FAMonthView(calendar, selectedDateTime == DateTime.MinValue ? DateTime.Today : selectedDateTime);
            view.RightToLeft = RightToLeft;
            view.DateSelected += delegate(object sender, EventArgs e)
            {
                HideDropDown();
                SelectedDateTime = view.SelectedDateTime;
                TextBox.Focus();
            };
            ShowDropDown(view);
        }

        private static string DisplayText(DateTime value, bool editing)
        {
            if (value == DateTime.MinValue)
                return editing ? "" : (Persian ? EmptyValuePersian : EmptyValue);
            if (Persian)
                return new PersianDate(value).ToString();
            return value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        private static DateTime ReadDate(string text)
        {
            DateTime date;
            text = text.Trim();
            if (text.Length == 0)
                return DateTime.MinValue;
            if (Persian)
            {
                try
                {
                    return PersianDateConverter.ToGregorianDateTime(text);
                }
                catch (FormatException) { }
                catch (OverflowException) { }
                catch (ArgumentOutOfRangeException) { }
                return DateTime.MinValue;
            }
            if (DateTime.TryParseExact(text, "yyyy/M/d", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ||
                DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return date;
            return DateTime.MinValue;
        }

        private void ShowText(string text)
        {
            updating = true;
            try
            {
                base.Text = text;
            }
            finally
            {
                updating = false;
            }
        }

        private void SetValue(DateTime value)
        {
            if (value == selectedDateTime)
                return;
            selectedDateTime = value;
            if (SelectedDateTimeChanged != null)
                SelectedDateTimeChanged(this, EventArgs.Empty);
        }
    }
}
