using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace LogParsingGUI
{
    /// <summary>
    /// Text that the started process wrote, one line with its newline.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        public string Text;

        public DataReceivedEventArgs(string text)
        {
            Text = text;
        }
    }

    public delegate void DataReceivedHandler(object sender, DataReceivedEventArgs e);

    /// <summary>
    /// Runs FileName with Arguments on its own thread. Its output and its end (Completed,
    /// Cancelled or Failed) are raised on the thread of the form given to the constructor.
    /// </summary>
    public class ProcessCaller
    {
        private ISynchronizeInvoke form;
        private Process process;
        private bool cancelled;
        private int exitStatus;

        public string FileName;
        public string Arguments;

        public event DataReceivedHandler StdOutReceived;
        public event DataReceivedHandler StdErrReceived;
        public event EventHandler Completed;
        public event EventHandler Cancelled;
        public event ThreadExceptionEventHandler Failed;

        public ProcessCaller(ISynchronizeInvoke form)
        {
            this.form = form;
        }

        public void Start()
        {
            Thread worker = new Thread(Run);
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Ends the running process; the run then ends with Cancelled.
        /// </summary>
        public void Cancel()
        {
            cancelled = true;
            try
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        public int GetExitStatus()
        {
            return exitStatus;
        }

        private void Run()
        {
            try
            {
                process = new Process();
                process.StartInfo.FileName = FileName;
                process.StartInfo.Arguments = Arguments;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                // A stream nobody listens to stays with this program's own output.
                process.StartInfo.RedirectStandardOutput = StdOutReceived != null;
                process.StartInfo.RedirectStandardError = StdErrReceived != null;
                process.Start();
                if (cancelled)
                {
                    process.Kill();
                }
                Thread errReader = null;
                if (StdErrReceived != null)
                {
                    errReader = new Thread(() => Read(process.StandardError, StdErrReceived));
                    errReader.IsBackground = true;
                    errReader.Start();
                }
                if (StdOutReceived != null)
                {
                    Read(process.StandardOutput, StdOutReceived);
                }
                if (errReader != null)
                {
                    errReader.Join();
                }
                process.WaitForExit();
                exitStatus = process.ExitCode;
                Raise(cancelled ? Cancelled : Completed, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Raise(Failed, new ThreadExceptionEventArgs(ex));
            }
        }

        private void Read(StreamReader reader, DataReceivedHandler handler)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                Raise(handler, new DataReceivedEventArgs(line + Environment.NewLine));
            }
        }

        // BeginInvoke keeps the order: every line is handled before the run's end.
        private void Raise(Delegate handler, EventArgs e)
        {
            if (handler != null)
            {
                form.BeginInvoke(handler, new object[] { this, e });
            }
        }
    }
}
