/*
 * Exposes the description, number and issue-date input controls of a titled group box, and passes
 * date-picker keystrokes to Date.
 */
#region using

using FarsiLibrary.Win.Controls;
using System.Windows.Forms;

#endregion

namespace SylaDor {
	/// <summary>
	/// <see cref="UserControl" />
	/// </summary>
	public partial class GroupTitle : UserControl {
		public TextBox Description {
			get { return txtDescription; }
		}

		public TextBox Number {
			get { return txtNumber; }
		}

		public FADatePicker IssueDate {
			get { return fdpIssueDate; }
		}

		/// <summary>
		/// <see cref="GroupTitle" />
		/// </summary>
		public GroupTitle() {
			this.InitializeComponent();
		}

		private void Date_keyDown(object sender, KeyEventArgs e) {
			Date.keyDown(sender, e);
		}

		private void Date_keyPress(object sender, KeyPressEventArgs e) {
			// A true result from checkDate marks the key handled, so the picker drops that
			// character.
			e.Handled = Date.checkDate(e.KeyChar);
		}
	}
}
