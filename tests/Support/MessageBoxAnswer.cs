// Answers the message boxes a job shows, as a user would: a timer on the test's thread finds the open box
// (Mono's MessageBox form), records its caption and text, and presses the named button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    sealed class MessageBoxAnswer : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };

        /// <summary>"caption: text" of each box answered, in order.</summary>
        public readonly List<string> Texts = new List<string>();

        /// <summary>The buttons are pressed in turn, the last one for every further box.</summary>
        public MessageBoxAnswer(params string[] buttons)
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
                {
                    string text = TextOf(form);
                    if (text == null || !form.Visible) continue;
                    Texts.Add(form.Text + ": " + text);
                    if (!Press(form, buttons[Math.Min(Texts.Count, buttons.Length) - 1]))
                        throw new InvalidOperationException("no such button on the message box");
                }
            };
            timer.Start();
        }

        /// <summary>The text of a message box (Mono draws it itself and keeps it in this field); null for another form.</summary>
        public static string TextOf(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(form);
        }

        /// <summary>Presses the form's button of that caption; false where it has none.</summary>
        public static bool Press(Form form, string caption)
        {
            Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == caption);
            if (button == null) return false;
            button.PerformClick();
            return true;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
