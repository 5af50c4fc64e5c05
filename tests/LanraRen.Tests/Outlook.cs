using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Host = OutlookStandIn.Host;
using Xunit;

namespace LanraRen.Tests
{
    /// <summary>
    /// The Outlook stand-in with the add-in loaded, once per process (Globals can be set only once),
    /// with two accounts.
    /// </summary>
    static class Outlook
    {
        private static readonly StringWriter Output = new StringWriter();
        public static readonly Host Host = Start();

        private static Host Start()
        {
            Host host = new Host(new[] { "first@example.nl", "second@example.nl" }, Output);
            host.Start();
            return host;
        }

        public static GarnoZo Settings => Host.AddIn.AM_Data;

        /// <summary>Types one command and answers what the host printed.</summary>
        public static string Run(string command)
        {
            Output.GetStringBuilder().Clear();
            Host.Execute(command);
            return Output.ToString();
        }

        public static T Control<T>(string name) where T : RibbonControl
            => Host.Groups.SelectMany(g => g.Items).OfType<T>().Single(c => c.Name == name);

        /// <summary>The mail of the newest compose window, for reading through the runtime binder.</summary>
        public static dynamic Mail => Host.Application.Inspectors.Last().CurrentItem;

        public static object Property(string name) => Mail.UserProperties.Find(name, null)?.Value;

        /// <summary>Closes every compose window, so the next command acts on the main window.</summary>
        public static void CloseMails() => Host.Application.Inspectors.ToList().ForEach(Host.Close);
    }

    /// <summary>
    /// Answers modal dialogs: runs the trigger and, one timer tick each, hands the newest open form
    /// to the next step, as a user acts on what the screen shows; a dialog left open is closed after 20 s.
    /// </summary>
    static class Dialogs
    {
        public static void Answer(Action trigger, params Action<Form>[] steps)
        {
            int next = 0, ticks = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    if (++ticks > 100)
                        Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Dispose());
                    else if (next < steps.Length && Application.OpenForms.Count > 0)
                    {
                        // Posted, so that a dialog the step opens runs its loop outside this tick.
                        Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                        Action<Form> step = steps[next++];
                        form.BeginInvoke(new Action(() => step(form)));
                    }
                };
                timer.Start();
                trigger();
            }
            Assert.Equal(steps.Length, next);
        }

        public static T Find<T>(this Form form, string name) where T : System.Windows.Forms.Control
            => (T)form.Controls.Find(name, true).Single();

        /// <summary>Picks the combo box item whose text or value is the given one.</summary>
        public static void Pick(this Form form, string comboBox, Func<object, bool> match)
        {
            ComboBox box = form.Find<ComboBox>(comboBox);
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => match(box.Items[i]));
        }
    }
}
