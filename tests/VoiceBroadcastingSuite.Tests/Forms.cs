using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VoiceBroadcastingSuite.Tests
{
    /// <summary>
    /// Drives a form as a user would: private members by name, events pumped until a condition
    /// holds, and every message box closed as soon as it opens, its text kept.
    /// </summary>
    public static class Forms
    {
        public static readonly string Stubs = typeof(Forms).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "Stubs").Value;

        public static object Get(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action, then pumps events until done(boxes) holds (at once when not given);
        /// returns the texts of the message boxes closed meanwhile.
        /// </summary>
        public static List<string> Run(Action action, Func<List<string>, bool> done = null)
        {
            var boxes = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                List<Form> open;
                // A worker thread may open a form meanwhile: the next tick looks again.
                try { open = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList(); }
                catch (InvalidOperationException) { return; }
                foreach (Form f in open)
                {
                    // Mono's message box keeps its text in this field.
                    boxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            action();
            var watch = Stopwatch.StartNew();
            while (done != null && !done(boxes) && watch.Elapsed < TimeSpan.FromMinutes(2))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            timer.Dispose();
            Xunit.Assert.True(done == null || done(boxes), "the form did not finish in time; boxes: " + string.Join(" | ", boxes));
            return boxes;
        }
    }
}
