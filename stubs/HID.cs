// Stand-in for the HID_Class library and the USB HID device behind it, neither of which can be had
// here. The device is a text file whose path the HID_DEVICE environment variable names: its first
// line is the model, its second the serial number. No setting, or no file there, means no device
// attached.
using System;
using System.IO;

namespace HID_Class
{
    public class HID
    {
        public string Model { get; private set; }
        public string Serial { get; private set; }

        /// <summary>
        /// Reads the model and serial number from the device; false when none is attached.
        /// </summary>
        public bool Read()
        {
            string path = Environment.GetEnvironmentVariable("HID_DEVICE");
            if (!File.Exists(path))
                return false;
            string[] lines = File.ReadAllLines(path);
            Model = lines[0];
            Serial = lines[1];
            return true;
        }

        /// <summary>
        /// Sends an output report. A 0x9F report makes the device keep the serial number that its
        /// next two bytes hold, low byte first. Nothing happens when no device is attached.
        /// </summary>
        public void Write(byte[] report)
        {
            string path = Environment.GetEnvironmentVariable("HID_DEVICE");
            if (!File.Exists(path) || report[0] != 0x9F)
                return;
            string[] lines = File.ReadAllLines(path);
            lines[1] = (report[1] | report[2] << 8).ToString();
            File.WriteAllLines(path, lines);
        }
    }
}
