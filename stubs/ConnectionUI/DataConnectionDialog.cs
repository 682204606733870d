// Stand-in for Microsoft.Data.ConnectionUI.DataConnectionDialog of the Microsoft Data Connection Dialog:
// a dialog where the user enters the server, the database, the user and the password, and which
// gives a System.Data.SqlClient connection string. Without a user name it gives one with
// Integrated Security.
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataConnectionDialog : Form
    {
        private readonly Collection<DataSource> dataSources = new Collection<DataSource>();
        private readonly TextBox txtServer = new TextBox { Name = "txtServer" };
        private readonly TextBox txtDatabase = new TextBox { Name = "txtDatabase" };
        private readonly TextBox txtUser = new TextBox { Name = "txtUser" };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword" };

        public DataConnectionDialog()
        {
            Text = "Connection Properties";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 170);
            txtPassword.UseSystemPasswordChar = true;
            AddField("Server name:", txtServer, 12);
            AddField("Database name:", txtDatabase, 40);
            AddField("User name:", txtUser, 68);
            AddField("Password:", txtPassword, 96);
            Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 132) };
            Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(236, 132) };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void AddField(string caption, TextBox box, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            box.Location = new Point(124, top);
            box.Width = 184;
            Controls.Add(box);
        }

        /// <summary>
        /// The kinds of data source offered; the dialog connects to SQL Server only.
        /// </summary>
        public Collection<DataSource> DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// The SqlClient connection string made of what the user entered.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = txtServer.Text.Trim();
                if (txtDatabase.Text.Trim().Length > 0)
                    builder.InitialCatalog = txtDatabase.Text.Trim();
                if (txtUser.Text.Trim().Length > 0)
                {
                    builder.UserID = txtUser.Text.Trim();
                    builder.Password = txtPassword.Text;
                }
                else
                    builder.IntegratedSecurity = true;
                return builder.ConnectionString;
            }
        }

        public static DialogResult Show(DataConnectionDialog dialog)
        {
            return dialog.ShowDialog();
        }
    }
}
