using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the program's forms as a user would, under Xvfb. The forms open their dialogs modally,
    /// so the steps for each dialog are queued with Expect or Answer before the click that opens it;
    /// a timer in the message loop runs each step when its dialog shows.
    /// </summary>
    public static class UI
    {
        static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static readonly HashSet<Form> driven = new HashSet<Form>();
        static Timer timer;
        static DateTime lastStep;
        static string failure;

        /// <summary>Queues the steps for the next form of type T that opens.</summary>
        public static void Expect<T>(Action<T> drive) where T : Form
        {
            Queue(f => f is T, f => drive((T)f));
        }

        /// <summary>Queues a click on the button of the next message box, checking its text.</summary>
        public static void Answer(string button, string textContains = "")
        {
            Queue(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                string text = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " + MessageText(f);
                if (!text.Contains(textContains)) failure = "message box '" + text + "' lacks '" + textContains + "'";
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
        }

        static string MessageText(Form box)
        {
            var field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? string.Empty : Convert.ToString(field.GetValue(box));
        }

        static void Queue(Func<Form, bool> match, Action<Form> drive)
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, drive));
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
            }
            lastStep = DateTime.Now;
            timer.Start();
        }

        static void Tick(object sender, EventArgs e)
        {
            if (steps.Count == 0) { timer.Stop(); return; }
            var step = steps.Peek();
            var form = Application.OpenForms.Cast<Form>().Reverse().FirstOrDefault(f => f.Visible && !handled.Contains(f) && step.Key(f));
            if (form == null)
            {
                if ((DateTime.Now - lastStep).TotalSeconds > 20)
                {
                    failure = "a dialog that the test expected never opened";
                    steps.Clear();
                    foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) open.Close();
                }
                return;
            }
            steps.Dequeue();
            handled.Add(form);
            // Mono shows a dialog object's same form again when it is shown again.
            if (driven.Add(form)) form.VisibleChanged += (s, a) => { if (!form.Visible) handled.Remove(form); };
            lastStep = DateTime.Now;
            // Run the step from the message loop, so that dialogs it opens get their own ticks.
            form.BeginInvoke(new Action(() =>
            {
                try { step.Value(form); }
                catch (Exception ex) { failure = ex.ToString(); if (form.Visible) form.Close(); }
            }));
        }

        /// <summary>Runs a user's action; every queued step must have run and passed.</summary>
        public static void Run(Action action)
        {
            failure = null;
            action();
            for (int i = 0; i < 100 && steps.Count > 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Application.DoEvents();
            Assert.True(steps.Count == 0, "steps left that no dialog took: " + steps.Count);
            steps.Clear();
            Assert.Null(failure);
        }

        /// <summary>
        /// Disposes the forms that the steps drove: the program shows its dialogs without disposing
        /// them, and Mono fails when it finalizes them as the test run ends.
        /// </summary>
        public static void DisposeForms()
        {
            foreach (Form form in driven) form.Dispose();
            driven.Clear();
        }

        /// <summary>Shows a form as the program does and lets it load.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object form, string field)
        {
            var info = form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)info.GetValue(form);
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static void Type(Form form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }
    }
}
