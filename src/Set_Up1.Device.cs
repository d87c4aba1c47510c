using System.Windows.Forms;
using HID_Class;

namespace ObbeTra
{
    //=====================================================================
    public partial class Set_Up1
    {
        #region Device Routines
        /// <summary>
        /// The USB HID device that this window sets up.
        /// </summary>
        private HID device = new HID();

        // ------------------------------------------------------------------
        private void Check_Click(object sender, System.EventArgs e)
        {
            Show_Device_State(device, lblDeviceState, label_Model, Serial_Value);
        }

        // ------------------------------------------------------------------
        private void Save_Serial_No_Click(object sender, System.EventArgs e)
        {
            Save_Serial(device, numericUpDown_Serial_No.Value);
            Show_Device_State(device, lblDeviceState, label_Model, Serial_Value);
        }

        /// <summary>
        /// Sends the serial number to the device in a 0x9F report, low byte first.
        /// </summary>
        // ------------------------------------------------------------------
        internal static void Save_Serial(HID device, decimal serial)
        {
            int number = (int)serial;
            device.Write(new byte[] { 0x9F, (byte)number, (byte)(number >> 8) });
        }

        /// <summary>
        /// Reads the device and shows its state, model and serial number on the given labels.
        /// </summary>
        // ------------------------------------------------------------------
        internal static void Show_Device_State(HID device, Label state, Label model, Label serial)
        {
            bool connected = device.Read();
            state.Text = connected ? "Connected" : "Disconnected";
            model.Text = "Model: " + (connected ? device.Model : "unknown");
            serial.Text = connected ? device.Serial : "unknown";
        }
        #endregion
    }
}
