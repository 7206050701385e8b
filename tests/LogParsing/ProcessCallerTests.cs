using System;
using System.Windows.Forms;
using LogParsingGUI;
using Xunit;

namespace LogParsing.Tests
{
    [Collection("LogParsing")]
    public class ProcessCallerTests
    {
        static ProcessCaller Caller(Form form, string script, Action<string> output)
        {
            ProcessCaller caller = new ProcessCaller(form);
            caller.FileName = "/bin/sh";
            caller.Arguments = "-c \"" + script + "\"";
            caller.StdOutReceived += (s, e) => output("out:" + e.Text);
            caller.StdErrReceived += (s, e) => output("err:" + e.Text);
            return caller;
        }

        [Fact]
        public void RunStreamsOutputAndGivesExitStatus()
        {
            using (Form form = new Form())
            {
                form.Show();
                string text = "", end = null;
                ProcessCaller caller = Caller(form, "echo one; echo two >&2; echo three; exit 3", s => text += s);
                caller.Completed += (s, e) => end = "completed";
                caller.Cancelled += (s, e) => end = "cancelled";
                caller.Start();
                LogToolsTests.WaitFor(() => end != null);

                Assert.Equal("completed", end);
                Assert.Contains("out:one" + Environment.NewLine, text);
                Assert.Contains("err:two" + Environment.NewLine, text);
                Assert.Contains("out:three" + Environment.NewLine, text);
                Assert.Equal(3, caller.GetExitStatus());
            }
        }

        [Fact]
        public void CancelEndsTheProcess()
        {
            using (Form form = new Form())
            {
                form.Show();
                string text = "", end = null;
                ProcessCaller caller = Caller(form, "echo started; exec sleep 60", s => text += s);
                caller.Completed += (s, e) => end = "completed";
                caller.Cancelled += (s, e) => end = "cancelled";
                caller.Start();
                LogToolsTests.WaitFor(() => text.Contains("started"));
                caller.Cancel();
                LogToolsTests.WaitFor(() => end != null);

                Assert.Equal("cancelled", end);
                Assert.NotEqual(0, caller.GetExitStatus());
            }
        }
    }
}
