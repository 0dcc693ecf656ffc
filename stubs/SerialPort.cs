// Stand-in for System.IO.Ports.SerialPort off Windows: Mono's class never raises DataReceived on
// Linux and refuses a pseudo-terminal. It shadows the framework's class (warning CS0436) with only
// the members Form1 uses. Open opens the port name as a path in the working folder, where the
// device stand-in (stubs/device.py) links its pty as COMn; a background thread reads what arrives
// and raises DataReceived for each chunk. The event's arguments are null: Form1 does not read them.
using System.Collections.Generic;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        private readonly string portName;
        private readonly List<byte> received = new List<byte>();
        private FileStream input;
        private FileStream output;
        private volatile bool isOpen;

        public SerialPort(string portName)
        {
            this.portName = portName;
        }

        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public Parity Parity { get; set; }

        public event SerialDataReceivedEventHandler DataReceived;

        public void Open()
        {
            input = new FileStream(portName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            output = new FileStream(portName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
            isOpen = true;
            new Thread(ReadLoop) { IsBackground = true }.Start(input);
        }

        /// <summary>
        /// A read under way ends with the next bytes, which are dropped: no event follows Close.
        /// </summary>
        public void Close()
        {
            isOpen = false;
            input?.Close();
            output?.Close();
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            output.Write(buffer, offset, count);
            output.Flush();
        }

        /// <summary>
        /// Hands out the bytes received so far, at most count.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                int n = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, n);
                received.RemoveRange(0, n);
                return n;
            }
        }

        private void ReadLoop(object stream)
        {
            byte[] chunk = new byte[4096];
            try
            {
                int n;
                while ((n = ((FileStream)stream).Read(chunk, 0, chunk.Length)) > 0 && isOpen)
                {
                    lock (received)
                    {
                        received.AddRange(new ArraySegment<byte>(chunk, 0, n));
                    }
                    DataReceived?.Invoke(this, null);
                }
            }
            catch (Exception)
            {
                // The port was closed or the device went away: the reader ends.
            }
        }
    }
}
