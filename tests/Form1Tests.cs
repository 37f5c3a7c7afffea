/*
 * Drives a real Form1 window through reflection on its private controls and handlers, as a user
 * would. xUnit builds a new instance per test, so each test gets its own shown form, which Dispose
 * closes. Ports are chosen with CommitPort. Clicks go through ClickAndCountMessages, which closes
 * and counts every other window that opens. Lines reaching the device are read from the log file
 * named by SERIAL_DEVICE_LOG, and SERIAL_DEVICE_PORT names the port to use. Keyboard rules are
 * checked by raising OnKeyPress on a text box.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Simple_Serial_VS2013
{
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        private T Field<T>(string name)
        {
            // If no private instance field has this name, GetField returns null and GetValue
            // throws, so a misspelt control name fails the test at once.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /* Chooses a port in the combo box and commits it as the user would */
        private void CommitPort(string port)
        {
            ComboBox box = Field<ComboBox>("ComboBox_Available_SerialPorts");
            // SelectedItem ignores values missing from Items, so ports that are not listed, such
            // as "/dev/ttyUSB9", are added first.
            if (!box.Items.Contains(port))
                box.Items.Add(port);
            box.SelectedItem = port;
            // SelectionChangeCommitted fires only on real user input, so the handler is invoked
            // directly after the selection is set.
            typeof(Form1).GetMethod("ComboBox_Available_SerialPorts_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { box, EventArgs.Empty });
        }

        /* Clicks the button, closes each message box it shows, and returns how many there were */
        private int ClickAndCountMessages(string button)
        {
            int messages = 0;
            // A Windows Forms timer ticks on the UI thread while a modal message box runs its own
            // message loop. Closing that box lets PerformClick return.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList copies the list of windows first, because closing a form changes
                // Application.OpenForms while it is being read.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    messages++;
                    open.Close();
                }
            };
            timer.Start();
            Field<Button>(button).PerformClick();
            timer.Stop();
            return messages;
        }

        /* Clicks the button and returns the lines that reached the device meanwhile */
        private string[] ClickAndReadDevice(string button, out int messages)
        {
            string log = Environment.GetEnvironmentVariable("SERIAL_DEVICE_LOG");
            // Only lines appended during the click are returned. The log file must already exist,
            // or ReadAllLines throws.
            int before = File.ReadAllLines(log).Length;
            messages = ClickAndCountMessages(button);
            return File.ReadAllLines(log).Skip(before).ToArray();
        }

        private bool Refused(string box, char key)
        {
            KeyPressEventArgs args = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is invoked through reflection. This runs the form's
            // KeyPress handlers, and Handled set to true means the key was refused.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<TextBox>(box), new object[] { args });
            return args.Handled;
        }

        [Fact]
        public void StartListsPortsAndCommittingOneEnablesBothGroups()
        {
            // Both lists are sorted, so the order of the combo box items does not matter.
            Assert.Equal(SerialPort.GetPortNames().OrderBy(p => p), Field<ComboBox>("ComboBox_Available_SerialPorts").Items.Cast<string>().OrderBy(p => p));
            Assert.False(Field<GroupBox>("GroupBox_Serial_Transmit").Enabled);
            Assert.False(Field<GroupBox>("GroupBox_Pin_Code_Edit").Enabled);
            // Items[0] needs at least one serial port on the machine.
            CommitPort(Field<ComboBox>("ComboBox_Available_SerialPorts").Items[0].ToString());
            Assert.True(Field<GroupBox>("GroupBox_Serial_Transmit").Enabled);
            Assert.True(Field<GroupBox>("GroupBox_Pin_Code_Edit").Enabled);
        }

        [Fact]
        public void WriteNameSendsItTwiceAndRefusesAnEmptyName()
        {
            CommitPort(Environment.GetEnvironmentVariable("SERIAL_DEVICE_PORT"));
            Field<TextBox>("TextBox_Data_Transmitted").Text = "Dev1";
            int messages;
            // One click sends the name twice, so "Dev1" gives two "AT*ADev1" lines and shows no
            // message.
            Assert.Equal(new[] { "AT*ADev1", "AT*ADev1" }, ClickAndReadDevice("Button_Transmit_Data", out messages));
            Assert.Equal(0, messages);
            Field<TextBox>("TextBox_Data_Transmitted").Text = "";
            // An empty name sends nothing and shows one message. The button stays enabled
            // afterwards.
            Assert.Empty(ClickAndReadDevice("Button_Transmit_Data", out messages));
            Assert.Equal(1, messages);
            Assert.True(Field<Button>("Button_Transmit_Data").Enabled);
        }

        [Fact]
        public void WritePinSendsItTwiceAndRefusesOtherLengths()
        {
            CommitPort(Environment.GetEnvironmentVariable("SERIAL_DEVICE_PORT"));
            Field<TextBox>("TextBox_PinCode").Text = "1234";
            int messages;
            Assert.Equal(new[] { "AT*Q1234", "AT*Q1234" }, ClickAndReadDevice("Button_PinCode_Write", out messages));
            Assert.Equal(0, messages);
            Field<TextBox>("TextBox_PinCode").Text = "12";
            // "12" is shorter than the four digits a PIN needs, so nothing is sent and one message
            // is shown.
            Assert.Empty(ClickAndReadDevice("Button_PinCode_Write", out messages));
            Assert.Equal(1, messages);
        }

        [Fact]
        public void InputRulesCutLengthAndRefuseCharacters()
        {
            Field<TextBox>("TextBox_Data_Transmitted").Text = "ABCDEFGHIJKLMNOPQRST";
            // The 20 letters are cut to their first 16.
            Assert.Equal("ABCDEFGHIJKLMNOP", Field<TextBox>("TextBox_Data_Transmitted").Text);
            Assert.True(Refused("TextBox_Data_Transmitted", 'é'));
            Assert.False(Refused("TextBox_Data_Transmitted", 'a'));
            Field<TextBox>("TextBox_PinCode").Text = "12345";
            Assert.Equal("1234", Field<TextBox>("TextBox_PinCode").Text);
            Assert.True(Refused("TextBox_PinCode", 'a'));
            Assert.False(Refused("TextBox_PinCode", '7'));
            // Backspace is let through so digits can still be deleted.
            Assert.False(Refused("TextBox_PinCode", '\b'));
        }

        [Fact]
        public void PortThatCannotBeOpenedShowsBothMessagesAndEnablesTheButtons()
        {
            CommitPort("/dev/ttyUSB9");
            Field<TextBox>("TextBox_Data_Transmitted").Text = "Dev1";
            // When the port cannot be opened, each click shows two messages and still leaves its
            // button enabled.
            Assert.Equal(2, ClickAndCountMessages("Button_Transmit_Data"));
            Assert.True(Field<Button>("Button_Transmit_Data").Enabled);
            Field<TextBox>("TextBox_PinCode").Text = "1234";
            Assert.Equal(2, ClickAndCountMessages("Button_PinCode_Write"));
            Assert.True(Field<Button>("Button_PinCode_Write").Enabled);
        }
    }
}
