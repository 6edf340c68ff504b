using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace NW.Tests
{
    /// <summary>
    /// The sender against lrzsz's `rb --ymodem` as the receiving module.
    /// </summary>
    public class YmodemTests : IDisposable
    {
        const string Port = "/dev/ttyUSB91";
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        Process receiver;
        readonly List<int> progress = new List<int>();
        readonly List<bool> results = new List<bool>();
        readonly Ymodem ymodem = new Ymodem();

        public YmodemTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "in"));
            ymodem.portName = Port;
            ymodem.baudRate = 115200;
            ymodem.path = Path.Combine(dir, "firmware.bin");
            ymodem.NowDownloadProgressEvent += (sender, e) => progress.Add((int)sender);
            ymodem.DownloadResultEvent += (sender, e) => results.Add((bool)sender);
        }

        public void Dispose()
        {
            Rig.Stop(receiver, Port);
            Directory.Delete(dir, true);
        }

        void WriteFile(int size)
        {
            var data = new byte[size];
            new Random(size).NextBytes(data);
            File.WriteAllBytes(ymodem.path, data);
        }

        /// <summary>
        /// rb's exit status, once it has ended.
        /// </summary>
        string ReceiverStatus()
        {
            string status = Path.Combine(dir, "rb.status");
            for (int i = 0; i < 100 && !File.Exists(status); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return File.ReadAllText(status).Trim();
        }

        [Fact]
        public void UnansweredClosingBlockLeavesTheFileTaken()
        {
            receiver = Rig.Socat(Port, "python3 " + Path.Combine(Rig.Root, "tests", "closing_block_receiver.py"), dir);
            WriteFile(3000);
            ymodem.YmodemUploadFile(YModemType.YModem_1K, 0);
            Assert.Equal(new[] { true }, results);
            Assert.Equal(new[] { 33, 66, 100 }, progress);
            // The closing block, all zeros and a zero CRC, and no CAN after it.
            byte[] closing = new byte[133];
            closing[0] = 0x01;
            closing[2] = 0xFF;
            Assert.Equal(closing, File.ReadAllBytes(Path.Combine(dir, "after.bin")));
        }

        [Fact]
        public void StopCancelsTheTransfer()
        {
            // rb's messages go to a file, not to the test host's output. The shell keeps the line
            // open after rb ends, so that rb's last answer gets through.
            receiver = Rig.Socat(Port, "rb --ymodem --overwrite 2>../rb.log; echo $? > ../rb.status; sleep 60", Path.Combine(dir, "in"));
            WriteFile(300000);
            ymodem.NowDownloadProgressEvent += (sender, e) => ymodem.YmodemUploadFileStop();
            ymodem.YmodemUploadFile(YModemType.YModem_1K, 0);
            Assert.Equal(new[] { false }, results);
            Assert.Single(progress);
            Assert.NotEqual("0", ReceiverStatus());
        }
    }
}
