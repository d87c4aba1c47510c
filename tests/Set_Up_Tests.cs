/*
 * The tests drive the setup windows only through their controls, finding buttons, labels and the
 * serial field by name. The constructor fills the device file with model "TR-7" and serial "321",
 * and Dispose deletes it. Each test then checks the result in the file's lines or in label text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ObbeTra.Tests
{
    // Runs the windows as the program does, with the device stand-in of stubs/ pointed at a file
    // that each test writes; one class, so that no two tests share the setting at once.
    public class Set_Up_Tests : IDisposable
    {
        private readonly string deviceFile = Path.GetTempFileName();

        public Set_Up_Tests()
        {
            File.WriteAllLines(deviceFile, new[] { "TR-7", "321" });
            Environment.SetEnvironmentVariable("HID_DEVICE", deviceFile);
        }

        public void Dispose()
        {
            File.Delete(deviceFile);
        }

        /// <summary>
        /// Find with true also searches nested containers; indexing [0] takes the first match and
        /// throws if no control has that name.
        /// </summary>
        private static string Text(Form form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        private static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>
        /// The value is set before the click so that the click handler sends this number; for
        /// example 4321 (0x10E1) goes out as bytes 0xE1 then 0x10, and Write joins them back into
        /// "4321".
        /// </summary>
        private static void Save(Form form, string button, int serial)
        {
            ((NumericUpDown)form.Controls.Find("numericUpDown_Serial_No", true)[0]).Value = serial;
            Click(form, button);
        }

        [Fact]
        public void Return_hides_the_window_and_the_start_returns()
        {
            bool visible = true;
            EventHandler press = null;
            // The handler runs once the dialog's message loop goes idle, so the window already
            // exists; it unsubscribes first so it fires only once, and closes the window itself if
            // Return left it visible, so that ShowDialog returns and the assert fails instead of
            // hanging.
            press = (s, e) =>
            {
                Application.Idle -= press;
                Form shown = Application.OpenForms["Set_Up1"];
                Click(shown, "button_Return");
                visible = shown.Visible;
                if (visible)
                    shown.Close();
            };
            Application.Idle += press;
            // Invoking the entry point runs Main on this thread and blocks until its dialog ends.
            typeof(Set_Up1).Assembly.EntryPoint.Invoke(null, null);
            Assert.False(visible);
        }

        [Fact]
        public void Check_shows_the_device_model_and_serial()
        {
            using (var form = new Set_Up1())
            {
                form.Show();
                Click(form, "button_Read");
                Assert.Equal("Connected", Text(form, "lblDeviceState"));
                Assert.Equal("Model: TR-7", Text(form, "label_Model"));
                Assert.Equal("321", Text(form, "Serial_Value"));
            }
        }

        [Fact]
        public void Check_with_the_device_gone_shows_disconnected_and_unknown()
        {
            using (var form = new Set_Up1())
            {
                form.Show();
                Click(form, "button_Read");
                // The first click sees the device connected, so the second click must turn
                // connected labels into disconnected ones.
                File.Delete(deviceFile);
                Click(form, "button_Read");
                Assert.Equal("Disconnected", Text(form, "lblDeviceState"));
                Assert.Equal("Model: unknown", Text(form, "label_Model"));
                Assert.Equal("unknown", Text(form, "Serial_Value"));
            }
        }

        [Fact]
        public void Save_in_Set_Up1_writes_the_serial_to_the_device()
        {
            using (var form = new Set_Up1())
            {
                form.Show();
                Save(form, "button_Save_Serial_No", 4321);
                // Write replaces only the second line, so the model line must come through
                // unchanged.
                Assert.Equal(new[] { "TR-7", "4321" }, File.ReadAllLines(deviceFile));
                Assert.Equal("4321", Text(form, "Serial_Value"));
                Assert.Equal("Model: TR-7", Text(form, "label_Model"));
            }
        }

        [Fact]
        public void Save_in_Set_Up_writes_the_serial_to_the_device()
        {
            using (var form = new Set_Up())
            {
                form.Show();
                Save(form, "button_Save_Serial", 77);
                Assert.Equal(new[] { "TR-7", "77" }, File.ReadAllLines(deviceFile));
                Assert.Equal("77", Text(form, "label_Serial_value"));
            }
        }

        [Fact]
        public void Save_with_no_device_writes_nothing_and_shows_disconnected()
        {
            // A path with no file makes Read return false and Write return early, so no file may
            // appear there.
            Environment.SetEnvironmentVariable("HID_DEVICE", deviceFile + ".none");
            using (var form = new Set_Up1())
            {
                form.Show();
                Save(form, "button_Save_Serial_No", 4321);
                Assert.False(File.Exists(deviceFile + ".none"));
                Assert.Equal("Disconnected", Text(form, "lblDeviceState"));
            }
        }
    }
}
