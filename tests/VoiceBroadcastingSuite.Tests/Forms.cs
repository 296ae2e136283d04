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

        /// <summary>Pumps events until done(boxes) holds; returns the texts of the boxes closed.</summary>
        public static List<string> PumpUntil(Func<List<string>, bool> done)
        {
            var boxes = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono's message box keeps its text in this field.
                    boxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            var watch = Stopwatch.StartNew();
            while (!done(boxes) && watch.Elapsed < TimeSpan.FromMinutes(2))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            timer.Dispose();
            Xunit.Assert.True(done(boxes), "the form did not finish in time; boxes: " + string.Join(" | ", boxes));
            return boxes;
        }
    }
}
