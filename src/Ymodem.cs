using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace NW
{
    /// <summary>
    /// Block size of a transfer: YModem sends 128-byte blocks (SOH), YModem_1K 1024-byte blocks
    /// (STX).
    /// </summary>
    public enum YModemType
    {
        YModem,
        YModem_1K
    }

    /// <summary>
    /// Sends one file to the module with YMODEM over its own serial port.
    /// </summary>
    class Ymodem
    {
        const byte SOH = 0x01;
        const byte STX = 0x02;
        const byte EOT = 0x04;
        const byte ACK = 0x06;
        const byte NAK = 0x15;
        const byte CAN = 0x18;
        const byte C = 0x43;

        /// <summary>
        /// File to send, and the port and speed it goes out on. Set before YmodemUploadFile.
        /// </summary>
        public string path;
        public string portName;
        public int baudRate;

        /// <summary>
        /// Raised after each acknowledged data block, with the percentage sent (an int) as sender.
        /// </summary>
        public event EventHandler NowDownloadProgressEvent;
        /// <summary>
        /// Raised once at the end, with a boxed bool as sender: true when the whole file was taken.
        /// </summary>
        public event EventHandler DownloadResultEvent;

        SerialPort port;
        Crc16Ccitt crc = new Crc16Ccitt(InitialCrcValue.Zeros);
        /// <summary>
        /// Set by YmodemUploadFileStop on the UI thread, read by the transfer thread.
        /// </summary>
        volatile bool stop;

        /// <summary>
        /// Runs the whole transfer and returns when it ends. delay is a pause in milliseconds after
        /// each data block (0: none).
        /// </summary>
        public void YmodemUploadFile(YModemType type, int delay)
        {
            bool result = false;
            stop = false;
            port = new SerialPort(portName, baudRate);
            port.ReadTimeout = 1000;
            port.WriteTimeout = 1000;
            try
            {
                port.Open();
                byte[] data = File.ReadAllBytes(path);
                int size = type == YModemType.YModem_1K ? 1024 : 128;

                // Block 0 holds the file's name, a zero byte and its size in decimal.
                WaitForC(60);
                byte[] header = new byte[128];
                byte[] info = Encoding.ASCII.GetBytes(Path.GetFileName(path) + "\0" + data.Length);
                info.CopyTo(header, 0);
                SendBlock(SOH, 0, header);

                WaitForC(10);
                int blocks = (data.Length + size - 1) / size;
                for (int i = 0; i < blocks; i++)
                {
                    byte[] block = new byte[size];
                    for (int j = 0; j < size; j++)
                    {
                        block[j] = 0x1A;
                    }
                    Array.Copy(data, i * size, block, 0, Math.Min(size, data.Length - i * size));
                    SendBlock(size == 1024 ? STX : SOH, i + 1, block);
                    if (NowDownloadProgressEvent != null)
                    {
                        NowDownloadProgressEvent((i + 1) * 100 / blocks, EventArgs.Empty);
                    }
                    Thread.Sleep(delay);
                }

                do
                {
                    port.Write(new byte[] { EOT }, 0, 1);
                }
                while (WaitFor(10, ACK, NAK) != ACK);
                // The receiver has the whole file once it acknowledges EOT.
                result = true;

                // An empty block 0 ends the batch; a receiver that ends with it may not answer.
                WaitForC(10);
                SendBlock(SOH, 0, new byte[128], 1);
            }
            catch (Exception) when (!result)
            {
                try
                {
                    port.Write(new byte[] { CAN, CAN }, 0, 2);
                    // Closing drops what the other end has not read yet.
                    Thread.Sleep(1000);
                }
                catch (Exception)
                {
                    // The port did not open, or the line takes nothing more.
                }
            }
            catch (Exception)
            {
                // The file was taken: a receiver that has ended after it gets no CAN CAN, which
                // would stay on the line ahead of the module's next command.
            }
            finally
            {
                port.Close();
            }
            if (DownloadResultEvent != null)
            {
                DownloadResultEvent(result, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Cancels the running transfer, which then reports false.
        /// </summary>
        public void YmodemUploadFileStop()
        {
            stop = true;
        }

        /// <summary>
        /// Sends one block, number and complement first and CRC-16 high byte last, again on NAK or
        /// silence, up to tries times.
        /// </summary>
        private void SendBlock(byte head, int number, byte[] data, int tries = 10)
        {
            byte[] frame = new byte[data.Length + 5];
            frame[0] = head;
            frame[1] = (byte)number;
            frame[2] = (byte)~number;
            data.CopyTo(frame, 3);
            ushort sum = crc.ComputeChecksum(data, data.Length);
            frame[frame.Length - 2] = (byte)(sum >> 8);
            frame[frame.Length - 1] = (byte)sum;
            for (int i = 0; i < tries; i++)
            {
                port.Write(frame, 0, frame.Length);
                try
                {
                    if (WaitFor(10, ACK, NAK) == ACK)
                    {
                        return;
                    }
                }
                catch (TimeoutException) when (!stop)
                {
                }
            }
            throw new IOException("Block " + number + " was not acknowledged");
        }

        /// <summary>
        /// Waits for the receiver's 'C', then gives it a moment: a receiver may clear its input
        /// right after sending the 'C', and would lose a block sent at once.
        /// </summary>
        private void WaitForC(int seconds)
        {
            WaitFor(seconds, C);
            Thread.Sleep(100);
        }

        /// <summary>
        /// Reads until one of the wanted bytes comes and returns it; other bytes are skipped. It
        /// throws after seconds reads with nothing, at the line's end, on CAN, or once stopped.
        /// </summary>
        private byte WaitFor(int seconds, params byte[] wanted)
        {
            while (true)
            {
                int b;
                try
                {
                    b = port.ReadByte();
                }
                catch (TimeoutException)
                {
                    if (stop || --seconds <= 0)
                    {
                        throw;
                    }
                    continue;
                }
                if (b < 0)
                {
                    throw new IOException("The line was closed");
                }
                if (b == CAN)
                {
                    throw new IOException("The receiver cancelled");
                }
                if (Array.IndexOf(wanted, (byte)b) >= 0)
                {
                    // A stop takes effect once the receiver has answered, so that CAN CAN is
                    // not mixed into a block.
                    if (stop)
                    {
                        throw new OperationCanceledException();
                    }
                    return (byte)b;
                }
            }
        }
    }
}
