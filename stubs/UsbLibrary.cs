// Stand-in for the UsbLibrary HID component of the USB card reader, a device these machines lack.
// It holds only the members the program uses. Card frames come from a text file named by the
// environment variable ICM_USB_FEED, one frame a line as hex bytes ("07 02 01 30 5C 01 3E 02").
// A thread of its own follows the file, as a driver's read thread would: it raises
// OnSpecifiedDeviceArrived once, then OnDataRecieved for every line appended to the file
// while the program runs.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort : Component
    {
        private Thread reader;
        private volatile bool stopped;

        public UsbHidPort()
        {
        }

        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        public int ProductId { get; set; }
        public int VendorId { get; set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;

        public void RegisterHandle(IntPtr handle)
        {
            string feed = Environment.GetEnvironmentVariable("ICM_USB_FEED");
            if (string.IsNullOrEmpty(feed) || reader != null)
                return;
            reader = new Thread(() => Follow(feed));
            reader.IsBackground = true;
            reader.Start();
        }

        public void ParseMessages(ref Message m)
        {
        }

        private void Follow(string feed)
        {
            // Lines already in the file were read before the program started; only new ones count.
            long read = File.Exists(feed) ? new FileInfo(feed).Length : 0;
            bool arrived = false;
            while (!stopped)
            {
                if (File.Exists(feed))
                {
                    if (!arrived)
                    {
                        arrived = true;
                        OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
                    }
                    using (FileStream fs = new FileStream(feed, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    {
                        if (fs.Length < read)
                            read = 0;
                        fs.Seek(read, SeekOrigin.Begin);
                        byte[] buf = new byte[fs.Length - read];
                        int n = fs.Read(buf, 0, buf.Length);
                        string text = Encoding.ASCII.GetString(buf, 0, n);
                        int end = text.LastIndexOf('\n');
                        if (end >= 0)
                        {
                            read += end + 1;
                            foreach (string line in text.Substring(0, end).Split('\n'))
                            {
                                string[] hex = line.Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                                if (hex.Length > 0)
                                    OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(hex.Select(h => Convert.ToByte(h, 16)).ToArray()));
                            }
                        }
                    }
                }
                Thread.Sleep(200);
            }
        }

        protected override void Dispose(bool disposing)
        {
            stopped = true;
            base.Dispose(disposing);
        }
    }
}
