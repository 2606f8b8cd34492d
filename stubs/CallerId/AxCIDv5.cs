// Stands in for the caller-ID device's ActiveX control (a USB box that reports the number of an
// incoming call). Members are those the program calls. A call "rings" when Ring(number) is called,
// or, once Start() has run, when a text file holding the number appears at RingFile (the
// CALLERID_RING_FILE environment variable, else cidv5-ring.txt in the temp folder); the file is
// read and deleted.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Axcidv5callerid
{
    public delegate void ICIDv5Events_OnCallerIDEventHandler(object sender, ICIDv5Events_OnCallerIDEvent e);

    /// <summary>What the device tells about an incoming call.</summary>
    public class ICIDv5Events_OnCallerIDEvent
    {
        public string phoneNumber;

        public ICIDv5Events_OnCallerIDEvent(string phoneNumber)
        {
            this.phoneNumber = phoneNumber;
        }
    }

    public class AxCIDv5 : Control, ISupportInitialize
    {
        public const string DeviceModel = "CIDv5 stand-in";
        public const string DeviceSerial = "CID0000001";

        private Timer ringWatch;

        public event ICIDv5Events_OnCallerIDEventHandler OnCallerID;

        /// <summary>The control's saved state; the stand-in keeps none.</summary>
        [Browsable(false)]
        public AxHost.State OcxState { get; set; }

        public static string RingFile
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("CALLERID_RING_FILE");
                return string.IsNullOrEmpty(path) ? Path.Combine(Path.GetTempPath(), "cidv5-ring.txt") : path;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Opens the device: from here on a dropped ring file makes it ring.</summary>
        public void Start()
        {
            if (ringWatch != null) return;
            ringWatch = new Timer { Interval = 500 };
            ringWatch.Tick += (s, e) => CheckRingFile();
            ringWatch.Start();
        }

        /// <summary>
        /// A device command: "Devicemodel" and "Serial" answer the device's model and serial;
        /// anything else answers empty.
        /// </summary>
        public string Command(string command)
        {
            switch (command)
            {
                case "Devicemodel": return DeviceModel;
                case "Serial": return DeviceSerial;
                default: return string.Empty;
            }
        }

        /// <summary>An incoming call from the number given.</summary>
        public void Ring(string phoneNumber)
        {
            OnCallerID?.Invoke(this, new ICIDv5Events_OnCallerIDEvent(phoneNumber));
        }

        private void CheckRingFile()
        {
            var path = RingFile;
            if (!File.Exists(path)) return;
            string number;
            try
            {
                number = File.ReadAllText(path).Trim();
                File.Delete(path);
            }
            catch (IOException)
            {
                return;   // still being written; next tick
            }
            if (number.Length > 0) Ring(number);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ringWatch != null)
            {
                ringWatch.Dispose();
                ringWatch = null;
            }
            base.Dispose(disposing);
        }
    }
}
