using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the dialogs a job opens as a user would: a timer on the test's thread (it ticks inside
    /// the dialog's modal loop) finds each open dialog, notes a message box's text and presses
    /// <see cref="Button"/> (OK where it has none), or goes to <see cref="FileName"/>'s folder in a file dialog, types the name
    /// and presses Open or Save (Mono's dialog opens in the last folder of ~/.mono/mwf_config, or on the Desktop where that
    /// folder is gone, and refuses any name while the folder it shows doesn't exist),
    /// or fills the boxes named in <see cref="Fields"/> in another dialog and presses OK.
    /// </summary>
    sealed class UserAnswers : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly List<Form> answered = new List<Form>();
        public readonly List<string> Messages = new List<string>();
        public string Button = "OK";
        public string FileName;
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

        public UserAnswers()
        {
            timer.Tick += Answer;
            timer.Start();
        }

        void Answer(object sender, EventArgs e)
        {
            List<Form> open = new List<Form>();
            foreach (Form form in Application.OpenForms)
                open.Add(form);
            foreach (Form form in open)
            {
                if (!form.Modal || !form.Visible || answered.Contains(form))
                    continue;
                answered.Add(form);
                string text = MessageBoxAnswer.TextOf(form);
                if (text != null)
                {
                    Messages.Add(text);
                    if (!MessageBoxAnswer.Press(form, Button))
                        MessageBoxAnswer.Press(form, "OK");
                }
                else
                {
                    foreach (Control c in form.Controls)
                        if (FileName != null && c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                            c.Text = FileName;
                        else if (FileName != null && c.GetType().Name == "MWFFileView")
                            c.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(c, new object[] { null, Path.GetDirectoryName(FileName) });
                        else if (Fields.ContainsKey(c.Name))
                            c.Text = Fields[c.Name];
                    if (!MessageBoxAnswer.Press(form, "Open") && !MessageBoxAnswer.Press(form, "Save"))
                        MessageBoxAnswer.Press(form, "OK");
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
