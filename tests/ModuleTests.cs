/*
 * Drives the real window over a serial port against a scripted module process. xUnit builds a new
 * instance per test, so each test gets its own temporary directory, module process and window. The
 * constructor connects through the same controls a user would, so every test starts with the port
 * open. Dispose closes the window, stops the process and deletes the directory. Tests press
 * buttons and then check box text, the MSG log, or the module's own log file. In that log, "< "
 * marks a line the window sent and "> " the answer that follows it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NW.Tests
{
    /// <summary>
    /// The window against a fresh module stand-in (stubs/module.py), the port opened at 2400.
    /// </summary>
    public class ModuleTests : IDisposable
    {
        const string Port = "/dev/ttyUSB90";
        /// <summary>
        /// Each instance gets a fresh random directory, so one test's module log and received files
        /// never reach another test.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly Process module;
        readonly Form1 form;

        public ModuleTests()
        {
            // MODULE_LOG names a bare file, and ModuleLog reads it from dir, so the module writes
            // its log into this test's directory.
            module = Rig.Socat(Port, "env MODULE_LOG=module.log python3 " + Path.Combine(Rig.Root, "stubs", "module.py"), dir);
            form = Rig.Show();
            // The port list is only filled by the click handler, so it is raised before the
            // assertion that the port is listed.
            Rig.Raise(Box("Uart_Com"), "OnClick", EventArgs.Empty);
            Assert.Contains(Port, Box("Uart_Com").Items.Cast<string>());
            Box("Uart_Com").SelectedItem = Port;
            Box("Uart_Baud_CB").SelectedIndex = 0;
            Rig.Click(form, "Uart_Bt");
            // The button must show its open-state label here; tests that close the port later rely
            // on starting from this state.
            Assert.Equal("关闭串口", Text("Uart_Bt"));
        }

        public void Dispose()
        {
            // The window goes first, then the module process, and the directory last, once nothing
            // writes into it.
            form.Dispose();
            Rig.Stop(module, Port);
            Directory.Delete(dir, true);
        }

        ComboBox Box(string name)
        {
            return Rig.Find<ComboBox>(form, name);
        }

        string Text(string name)
        {
            return Rig.Find<Control>(form, name).Text;
        }

        /// <summary>
        /// Empties the box and reads it, after a user's pause that lets earlier answers arrive.
        /// </summary>
        void Read(string button, string box)
        {
            System.Threading.Thread.Sleep(300);
            var control = Rig.Find<Control>(form, box);
            // A combo box's selection is cleared as well as its text, so an old selected item
            // cannot stay behind.
            if (control is ComboBox)
            {
                ((ComboBox)control).SelectedIndex = -1;
            }
            control.Text = "";
            // Callers assert right after this returns, so the box must be filled while the click
            // is handled; clearing it first means stale text cannot pass.
            Rig.Click(form, button);
        }

        FieldInfo Field(string name)
        {
            // Returns null for an unknown name, so a misspelled field fails at the GetValue or
            // SetValue call that uses it.
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        /// <summary>
        /// Pumps the window's messages until thread ends, as the program's message loop would.
        /// </summary>
        static void PumpUntilDone(Thread thread)
        {
            // Joining the thread instead would block this UI thread, and any work the thread hands
            // to the window through its message queue would never run.
            while (thread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        string ModuleLog()
        {
            // The wait gives the module time to write its last answers before the whole file is
            // read.
            System.Threading.Thread.Sleep(300);
            return File.ReadAllText(Path.Combine(dir, "module.log"));
        }

        [Fact]
        public void PortClosesAndOpensAgain()
        {
            // The constructor left the port open, so this first click closes it.
            Rig.Click(form, "Uart_Bt");
            Assert.Equal("打开串口", Text("Uart_Bt"));
            // A speed typed into the box selects no item.
            Box("Uart_Baud_CB").SelectedIndex = -1;
            Box("Uart_Baud_CB").Text = "19200";
            Rig.Click(form, "Uart_Bt");
            Assert.Equal("关闭串口", Text("Uart_Bt"));
            // A successful read shows that the port reopened with the typed speed still reaches
            // the module.
            Read("region_read", "region_cb");
            Assert.Equal("EU868", Text("region_cb"));
        }

        [Fact]
        public void ReadButtonsFillTheirBoxes()
        {
            Read("region_read", "region_cb");
            Assert.Equal("EU868", Text("region_cb"));
            Read("devaddr_read", "devaddr_txt");
            Assert.Equal("00000001", Text("devaddr_txt"));
            // Text in MSG is only checked for "Success", so the other log lines can change freely.
            Assert.Contains("Success", Text("MSG"));
        }

        [Fact]
        public void ReadAllFillsEveryBox()
        {
            Rig.Click(form, "Read_Cmd");
            var expected = new[]
            {
                "baud_cb=9600", "parity_cb=8N1", "loglevel_cb=CLOSE", "region_cb=EU868", "cclass_cb=CLASS A",
                "dutycycle_cb=CLOSE", "ctxp_cb=17dBm", "cappeui_txt=0000000000000000", "cdeveui_txt=0000000000000001",
                "appkey_txt=00000000000000000000000000000000", "devaddr_txt=00000001",
                "appskey_txt=00000000000000000000000000000000", "nwkskey_txt=00000000000000000000000000000000",
                "nwkid_txt=0", "freqbandmask_txt=0001", "cadr_cb=OPEN", "rate_cb=SF12 BW125", "jn1dl_txt=5", "jn2dl_txt=6"
            };
            // Pairing each box name with its text makes a failure show exactly which box differs.
            Assert.Equal(expected, expected.Select(e => e.Split('=')[0] + "=" + Text(e.Split('=')[0])));
        }

        [Fact]
        public void WritesChangeTheModule()
        {
            // Index 7 is sent as AT+REGION=8 and read back as US915, so the written region number
            // is the list index plus one.
            Box("region_cb").SelectedIndex = 7;
            Rig.Click(form, "region_write");
            Rig.Find<Control>(form, "devaddr_txt").Text = "26011BDA";
            Rig.Click(form, "devaddr_write");
            Read("region_read", "region_cb");
            Read("devaddr_read", "devaddr_txt");
            Assert.Equal("US915", Text("region_cb"));
            Assert.Equal("26011BDA", Text("devaddr_txt"));
            Assert.Contains("< AT+REGION=8", ModuleLog());
        }

        [Fact]
        public void ResetGoesBackToSavedAndRestoreToFactory()
        {
            // US915 is saved, then EU868 is written but not saved.
            Box("region_cb").SelectedIndex = 7;
            Rig.Click(form, "region_write");
            Rig.Click(form, "Save_Cmd");
            Box("region_cb").SelectedIndex = 0;
            Rig.Click(form, "region_write");
            // FR brings back the saved US915, and RE then brings back EU868, the value a fresh
            // module reports.
            Rig.Click(form, "FR");
            Read("region_read", "region_cb");
            Assert.Equal("US915", Text("region_cb"));
            Rig.Click(form, "RE");
            Read("region_read", "region_cb");
            Assert.Equal("EU868", Text("region_cb"));
        }

        [Fact]
        public void CommandsReachTheModule()
        {
            // These indexes are sent unchanged, as AT+CJOIN=1:0.
            Box("join_cb1").SelectedIndex = 1;
            Box("join_cb2").SelectedIndex = 0;
            foreach (string button in new[] { "join_link", "Local_Time", "Link_Check" })
            {
                Rig.Click(form, button);
            }
            // The version and type buttons stand on the firmware tab.
            Rig.Find<TabControl>(form, "cmd_tb").SelectedIndex = 1;
            Rig.Click(form, "fwcode");
            Rig.Click(form, "devtype");
            string log = ModuleLog();
            foreach (string line in new[] { "< AT+CJOIN=1:0\n> OK", "< AT+LTIME=?\n> OK", "< AT+LINKC\n> OK", "> STANDIN-1.0", "> LORAWAN-STANDIN" })
            {
                Assert.Contains(line, log);
            }
        }

        [Fact]
        public void ClearEmptiesTheLog()
        {
            // The read writes to MSG first, so clearing it can be seen.
            Rig.Click(form, "region_read");
            Assert.NotEqual("", Text("MSG"));
            Rig.ClickLink(form, "Clear");
            Assert.Equal("", Text("MSG"));
        }

        [Fact]
        public void ModuleAnswersShowInTheLog()
        {
            Rig.Find<TabControl>(form, "cmd_tb").SelectedIndex = 1;
            Rig.Click(form, "fwcode");
            // The wait lets the fwcode answer arrive before the handler reads the port.
            Thread.Sleep(300);
            // Mono's SerialPort never raises DataReceived: it is raised here as .NET Framework
            // raises it, on a worker thread.
            var port = (SerialPort)Field("serialPort1").GetValue(form);
            // The event args have no public constructor, so reflection builds them with
            // SerialData.Chars.
            var e = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            var onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            var raise = new Thread(() => onDataReceived.Invoke(port, new[] { e }));
            raise.Start();
            // The handler running on the worker thread may need the window's message queue, so the
            // test pumps messages until the thread ends.
            PumpUntilDone(raise);
            Assert.Contains("STANDIN-1.0", Text("MSG"));
        }

        /// <summary>
        /// Presses Download and waits for the transfer thread; gives back the message boxes' text.
        /// </summary>
        List<string> Download()
        {
            // "Please Wait" and the result box are modal: a user's OK closes each. Mono's message
            // box keeps its text in msgbox_text.
            bool done = false;
            // The user thread adds to this list, and the test reads it only after Join, so the two
            // never touch it at the same time.
            var shown = new List<string>();
            var user = new Thread(() =>
            {
                while (!done)
                {
                    // OpenForms is copied with ToArray because closing a box changes the
                    // collection. A box still open on the next pass is recorded again, so callers
                    // check with Contains.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                    {
                        try
                        {
                            shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            // The close is queued to the box's own thread and only runs while
                            // PumpUntilDone pumps messages.
                            box.BeginInvoke(new Action(box.Close));
                        }
                        catch (InvalidOperationException)
                        {
                            // Closed already.
                        }
                    }
                    Thread.Sleep(500);
                }
            });
            user.Start();
            try
            {
                Rig.Find<TabControl>(form, "cmd_tb").SelectedIndex = 1;
                Rig.Click(form, "Ymodem_Down");
                // The field is read right after the click, so the click must already have started
                // the transfer thread.
                PumpUntilDone((Thread)Field("_fileDownloadThread").GetValue(form));
            }
            finally
            {
                // Set in finally so that the user thread stops even when the click or the pump
                // throws.
                done = true;
                user.Join();
            }
            return shown;
        }

        [Fact]
        public void FirmwareDownloadSendsTheFile()
        {
            var data = new byte[5000];
            // A fixed seed gives the same 5000 bytes every run.
            new Random(5000).NextBytes(data);
            // The source file sits in an upload folder, so the module's received copy at
            // dir/firmware.bin can be told apart from it.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "upload")).FullName, "firmware.bin");
            File.WriteAllBytes(file, data);
            // As Ymodem_Open_file_Click keeps the file chosen in its dialog.
            Field("_updatePath").SetValue(form, file);
            Field("_loadUpdateFileStatus").SetValue(form, true);
            // Closing the port first makes the first Download fail; reopening it lets the second
            // one succeed.
            Rig.Click(form, "Uart_Bt");
            Assert.Contains("下载失败！", Download());
            Rig.Click(form, "Uart_Bt");
            Assert.Contains("下载成功！", Download());
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(dir, "firmware.bin")));
            Assert.Equal("100 %", Text("label_UploadProgress"));
            // The transfer leaves the port closed; the button says so and opens it again.
            Assert.Equal("打开串口", Text("Uart_Bt"));
            Rig.Click(form, "Uart_Bt");
            // Tab 0 is selected again to bring back the parameter buttons the transfer tab hides.
            Rig.Find<TabControl>(form, "cmd_tb").SelectedIndex = 0;
            Read("region_read", "region_cb");
            Assert.Equal("EU868", Text("region_cb"));
        }
    }
}
