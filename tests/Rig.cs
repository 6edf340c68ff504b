using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The window tests share one display and the stand-ins their ports.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NW.Tests
{
    /// <summary>
    /// Test helpers: a program on a pseudo-terminal made by socat, and the window's controls.
    /// </summary>
    static class Rig
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

        static string FindRoot(string dir)
        {
            return File.Exists(Path.Combine(dir, "stubs", "module.py")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
        }

        /// <summary>
        /// Runs command (through sh, in dir) on a pseudo-terminal linked at port, and waits for the link.
        /// </summary>
        public static Process Socat(string port, string command, string dir)
        {
            File.Delete(port);
            var info = new ProcessStartInfo("socat", "PTY,link=" + port + ",rawer \"SYSTEM:cd '" + dir + "' && " + command + "\",pty,rawer");
            info.UseShellExecute = false;
            var process = Process.Start(info);
            for (int i = 0; i < 100 && !File.Exists(port); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(File.Exists(port), "socat did not make " + port);
            return process;
        }

        /// <summary>
        /// Ends socat and takes its link away, which a killed socat leaves behind.
        /// </summary>
        public static void Stop(Process process, string port)
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            File.Delete(port);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises a control's event as a user's click does (OnClick, OnLinkClicked).
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public static void ClickLink(Form form, string name)
        {
            var link = Find<LinkLabel>(form, name);
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
            Application.DoEvents();
        }

        public static Form1 Show()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
