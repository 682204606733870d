using System.Resources;
using System.Windows.Forms;
using GuardAndPatrolManagement.UCCalendar;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// The calendar screen (Function setup → Calendar): a tab for the calendars (UCCalenderControl)
    /// and one for the holiday types they mark days with (UCBaseInfoHolidayType), on pnlMainCalendar.
    /// </summary>
    public partial class frmMain
    {
        private TabControl tabCalendarPages;
        private UCCalenderControl ucCalendar;
        private UCBaseInfoHolidayType ucHolidayType;

        /// <summary>
        /// Opens the calendar screen; the first opening makes its controls. The calendar data layer's
        /// adapters work on this program's database. Each opening, and each change of tab, reloads the
        /// tab shown, so the calendar's holiday types include those just defined.
        /// </summary>
        private void ShowCalendar()
        {
            ShowScreen(tabCalendar);
            InOutControl.Base.DataLayer.Properties.CostumSettings.ConnectionString = conString;
            if (tabCalendarPages == null)
            {
                ResourceManager rm = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", typeof(frmMain).Assembly);
                ucCalendar = new UCCalenderControl(this);
                ucHolidayType = new UCBaseInfoHolidayType();
                tabCalendarPages = new TabControl();
                tabCalendarPages.Dock = DockStyle.Fill;
                tabCalendarPages.TabPages.Add(rm.GetString("Calendar"));
                tabCalendarPages.TabPages.Add(rm.GetString("HolidayTypes"));
                ucCalendar.Dock = ucHolidayType.Dock = DockStyle.Fill;
                tabCalendarPages.TabPages[0].Controls.Add(ucCalendar);
                tabCalendarPages.TabPages[1].Controls.Add(ucHolidayType);
                tabCalendarPages.SelectedIndexChanged += delegate { ActivateCalendarPage(); };
                pnlMainCalendar.Controls.Add(tabCalendarPages);
            }
            ActivateCalendarPage();
        }

        /// <summary>
        /// Loads the control of the tab shown, unless it is still loading or saving ("busy").
        /// </summary>
        private void ActivateCalendarPage()
        {
            if (tabCalendarPages.SelectedIndex == 0 && !"busy".Equals(ucCalendar.Tag))
                ucCalendar.Activate(true);
            else if (tabCalendarPages.SelectedIndex == 1 && !"busy".Equals(ucHolidayType.Tag))
                ucHolidayType.Activate(true);
        }
    }
}
