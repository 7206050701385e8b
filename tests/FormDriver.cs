using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Program.Tests
{
    /// <summary>
    /// Drives both programs' forms (under Xvfb) as a user does: each Start is a program start, in an
    /// AppDomain whose configuration file is a copy of the program's exe config; controls are reached by
    /// their field names, and a dialog or message box that a click shows modally is answered from
    /// inside its modal loop.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>Runs f (which must capture nothing) in a fresh program start on the config file.</summary>
        public static T Start<T>(string configFile, Func<T> f)
        {
            return (T)InDomain(configFile, f);
        }

        /// <summary>
        /// Runs f (which must capture nothing) with args in an AppDomain of its own whose configuration
        /// file is configFile, as a program start; what f throws comes back as its text.
        /// </summary>
        public static object InDomain(string configFile, Delegate f, params object[] args)
        {
            AppDomain domain = AppDomain.CreateDomain("Program", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configFile });
            string cwd = Environment.CurrentDirectory;
            try
            {
                var remote = (Remote)domain.CreateInstanceAndUnwrap(typeof(Remote).Assembly.FullName, typeof(Remote).FullName);
                return remote.Call(f, args);
            }
            finally
            {
                AppDomain.Unload(domain);
                Environment.CurrentDirectory = cwd;
            }
        }

        /// <summary>Shows the form and pumps its messages until both group lists have loaded.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Until(() => !Get<Control>(form, "pictureBoxDirectoryLoading").Visible && !Get<Control>(form, "pictureBoxBBLoading").Visible);
            return form;
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Click(object form, string button)
        {
            object control = Get<object>(form, button);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
            Application.DoEvents();
        }

        /// <summary>Clicks a grid cell as the mouse does (CellContentClick).</summary>
        public static void ClickCell(DataGridView grid, string column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        /// <summary>Once a form of type T is shown (modally, by what runs next), calls act on it.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Once a message box is shown, adds its text to log and clicks the button named answer.
        /// </summary>
        public static void AnswerMessageBox(string answer, StringWriter log)
        {
            WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                log.WriteLine(Get<string>(f, "msgbox_text"));
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
            });
        }

        private static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => match(f) && f.Visible && Loaded(f));
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>Whether the form's Load and Shown have run (Mono's Form records it in shown_raised).</summary>
        private static bool Loaded(Form form)
        {
            return (bool)typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public sealed class Remote : MarshalByRefObject
        {
            public object Call(Delegate f, object[] args)
            {
                try
                {
                    return f.DynamicInvoke(args);
                }
                catch (TargetInvocationException e)
                {
                    throw new InvalidOperationException(e.InnerException.ToString());
                }
            }
        }
    }
}
