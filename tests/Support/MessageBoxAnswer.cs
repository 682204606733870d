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
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null || !form.Visible) continue;
                    Texts.Add(form.Text + ": " + text.GetValue(form));
                    string button = buttons[Math.Min(Texts.Count, buttons.Length) - 1];
                    form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
