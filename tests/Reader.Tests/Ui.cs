using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reader.Tests
{
    /// <summary>
    /// Each test runs in a folder of its own, as the program's working folder, with the two voices
    /// that the tests name installed.
    /// </summary>
    public abstract class TestFolder : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));
        readonly string home = Environment.CurrentDirectory;

        protected TestFolder()
        {
            Environment.SetEnvironmentVariable("SPEECHLIB_VOICES", "cmn,en-US");
            Directory.CreateDirectory(Path.Combine(Folder, "c"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "c", "uconfig.xml"), Path.Combine(Folder, "c", "uconfig.xml"));
            Environment.CurrentDirectory = Folder;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Environment.CurrentDirectory = home;
            Directory.Delete(Folder, true);
        }
    }

    static class Ui
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethods(Members).First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Handles the window's messages until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> until, int ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!until() && clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>
        /// Runs the action; each window that it opens is handed once to answer (after the answer, or
        /// with none, it is closed). Gives the windows' types and titles in the order they opened.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> answer = null)
        {
            List<Form> seen = new List<Form>();
            List<string> titles = new List<string>();
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !before.Contains(f));
                if (top == null)
                    return;
                if (answer == null || seen.Contains(top))
                {
                    top.Close();
                }
                if (!seen.Contains(top))
                {
                    seen.Add(top);
                    titles.Add(top.GetType().Name + ":" + top.Text);
                    if (answer != null)
                        top.BeginInvoke(new Action(() => answer(top)));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return titles;
        }
    }
}
