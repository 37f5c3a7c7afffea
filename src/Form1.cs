/*
 * Configures a device over a serial port at 19200 baud by sending text commands that begin with
 * "AT*": one pair of buttons writes or reads a device name, another a four-digit pin code. The
 * user must first commit a port in the combo box, which enables both edit groups. Each Read or
 * Write click then creates its own SerialPort, opens it, writes, may read, and closes it, so no
 * port stays open between clicks. Write handlers send "AT*A" or "AT*Q" plus the box text. Read
 * handlers send the same prefix with "?" and keep the part of the second reply line after the
 * letter. Key-press and text-changed handlers limit the two text boxes to accepted characters and
 * to 16 and 4 characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;


namespace Simple_Serial_VS2013
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Written only by the port-selection handler and used only there to build the log text, so
        /// no other handler depends on it.
        /// </summary>
        private string Selected_Port_Text;



        /// <summary>
        /// Lists the ports once, at construction; ports that appear later are not added until a new
        /// form is created.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // The designer sets the combo box to Sorted, so the names appear in alphabetical
            // order, for example COM10 before COM3.
            ComboBox_Available_SerialPorts.Items.AddRange(SerialPort.GetPortNames()); /* Show All Available serialports to combo box */
            GroupBox_Serial_Transmit.Enabled = false;
            /* Don't let User transmit data until he selects ComPort*/
            GroupBox_Pin_Code_Edit.Enabled = false;       /* Don't let User transmit data until he selects ComPort*/
            // The log group is created hidden by the designer, so this text sits in an invisible
            // box unless that group is shown.
            TextBox_System_Log.Text = " Machine Name = " + Environment.MachineName + Environment.NewLine + " OS Version = " + Environment.OSVersion + Environment.NewLine + " Processor Cores = " + Environment.ProcessorCount;
        }
        /// <summary>
        /// Runs only when the user commits a choice, so SelectedItem is non-null here. Enabling the
        /// groups afterwards means every later handler that calls SelectedItem.ToString() can rely
        /// on a selection existing.
        /// </summary>
        private void ComboBox_Available_SerialPorts_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Holds the port name with " Selected" appended, e.g. "COM3 Selected".
            Selected_Port_Text = ComboBox_Available_SerialPorts.SelectedItem.ToString() + " Selected";
            // Replaces the whole log text rather than appending, so the machine information set in
            // the constructor is lost.
            TextBox_System_Log.Text = Selected_Port_Text;
            GroupBox_Serial_Transmit.Enabled = true; /* "User is allowed to transmit data once ComPort is selected" */
            GroupBox_Pin_Code_Edit.Enabled = true;
        }
        /// <summary>
        /// Writes the device name. It disables both buttons first so a second click can't open the
        /// same port while this one still holds it. Every exit path below re-enables them,
        /// including the empty-text branch.
        /// </summary>
        private void Button_Transmit_Data_Click(object sender, EventArgs e)
        {
            Button_Receive_Data.Enabled = false;
            Button_Transmit_Data.Enabled = false;
            // Read fresh on each click, so changing the combo box between clicks switches ports
            // without any other state to reset.
            string PortName = ComboBox_Available_SerialPorts.SelectedItem.ToString();
            int BaudRate = 19200;  /* exactly same baudrage rate should be used on other end */
            // SerialPort.WriteLine appends its NewLine value, which defaults to "\n", after the
            // "\r" already here. For a name "Dev1" the bytes sent are "AT*ADev1\r\n".
            string msg_Tx = "AT*A" + TextBox_Data_Transmitted.Text + "\r";
            string msg_Rx = "";
            // Only an empty name is refused here; the upper limit of 16 characters is enforced by
            // the text-changed handler.
            if (TextBox_Data_Transmitted.TextLength > 0)
            {
                // A new port object per click, with the default 8 data bits, no parity and one
                // stop bit that the two-argument constructor leaves in place.
                SerialPort sp = new SerialPort(PortName, BaudRate);
                
                // Applies to each of the two ReadLine calls separately, so a silent device can
                // hold the UI thread for up to 3.5 s per read.
                sp.ReadTimeout = 3500;
                // Open failures are reported here but not rethrown, so control always reaches the
                // second try, where IsOpen decides whether anything is sent.
                try
                {
                    sp.Open();
                }
                catch (UnauthorizedAccessException ex)
                {
                    
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                    sp.Close();
                }
                catch (System.IO.IOException ex)
                {

                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                    sp.Close();
                }
                catch (InvalidOperationException ex)
                {

                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                    sp.Close();
                }
                catch
                {
                  
                    // The bare catch takes any other exception from Open, so the handler does not
                    // abort; IsOpen then stays false.
                    System.Windows.Forms.MessageBox.Show("ERROR in Opening Serial PORT -- UnKnown ERROR");
                    sp.Close();
                }
                // This try catches only timeouts and I/O errors from the writes and reads.
                try
                {
                    
                    // False whenever Open failed above, which routes to the "Unable to Write"
                    // branch and its message.
                    if (sp.IsOpen == true)
                    {
                        sp.WriteLine(msg_Tx);         /* Writes String to COM port in write buffer */
                        // The command is sent twice with half-second gaps, so this handler blocks
                        // the UI thread for at least one second even when no reply is read.
                        Thread.Sleep(500);
                        sp.WriteLine(msg_Tx);
                        Thread.Sleep(500);
                        // The Read button is created hidden by the designer. While it stays hidden
                        // the replies are not read, msg_Rx stays empty, and no timeout can occur
                        // here.
                        if (Button_Receive_Data.Visible == true)
                        {
                            // The first line read is discarded and only the second is kept in
                            // msg_Rx. ReadLine returns text up to the NewLine value without it.
                            msg_Rx = sp.ReadLine();     /*Waits till String at PORT is COM is received enter charcaters are included in string*/
                            msg_Rx = sp.ReadLine();
                        }
                        // The port is closed before the buttons are re-enabled, so the next click
                        // can open it again.
                        sp.Close();
                        Button_Receive_Data.Enabled = true;
                        Button_Transmit_Data.Enabled = true;
                        // Logging happens only when the log group is visible, which the designer
                        // leaves off.
                        if (GroupBox_Log.Visible == true)
                        {
                            TextBox_System_Log.Text = (PortName + Environment.NewLine + BaudRate);     /* Updates Log TextBox  with Information */
                            TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + (msg_Tx + "  Written to Port");
                            TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + msg_Rx;
                        }
                    }
                    else
                    {
                        Button_Receive_Data.Enabled = true;
                        Button_Transmit_Data.Enabled = true;
                        System.Windows.Forms.MessageBox.Show("Unable to Write to COM port ");    /*Display Message */

                        sp.Close();             /* Close Serial PORT */
                    }

                }
                catch (TimeoutException)
                {
                 
                    // With ReadTimeout at 3500 the message reads "3500 milliSeconds Passed"
                    // followed by "Operation Timed Out".
                    System.Windows.Forms.MessageBox.Show(sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out");
                    TextBox_System_Log.Text = sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out";
                    sp.Close();
                    Button_Receive_Data.Enabled = true;
                    Button_Transmit_Data.Enabled = true;
                }
                catch (System.IO.IOException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    sp.Close();
                    Button_Receive_Data.Enabled = true;
                    Button_Transmit_Data.Enabled = true;
                }
            }
            else
            {
                // Reached when the name box is empty; no port is created in this case.
                System.Windows.Forms.MessageBox.Show("Please enter Device Name !!");    /*Display Message */
                Button_Receive_Data.Enabled = true;
                Button_Transmit_Data.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the device name by sending "AT*A?" and putting the reply into the name box. Only
        /// the Write button is disabled here, because the Read button, being clicked, is the one
        /// hidden by the designer.
        /// </summary>
        private void Button_Receive_Data_Click(object sender, EventArgs e)
        {
            Button_Transmit_Data.Enabled = false;
            string PortName = ComboBox_Available_SerialPorts.SelectedItem.ToString();
            int BaudRate = 19200;  /* exactly same baudrage rate should be used on other end */
            string msg_Rx = "";
            SerialPort sp = new SerialPort(PortName, BaudRate);
            

            sp.ReadTimeout = 3500;
            // The name box is cleared before the port is opened, so it stays empty if opening,
            // writing or reading fails.
            TextBox_Data_Transmitted.Text = "";
            try
            {
                sp.Open();
            }
            catch (UnauthorizedAccessException ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ToString());
                TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                sp.Close();
            }
            catch (System.IO.IOException ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ToString());
                TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                sp.Close();
            }
            catch (InvalidOperationException ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ToString());
                TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                sp.Close();
            }
            catch
            {

                System.Windows.Forms.MessageBox.Show("ERROR in Opening Serial PORT -- UnKnown ERROR");
                sp.Close();
            }

            try
            {
                // Unlike the write path, this path always reads two lines, so a device that
                // doesn't answer ends in the TimeoutException handler after about 3.5 s.
                if (sp.IsOpen == true)
                {
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    // WriteLine adds "\n" after the "\r", so the query goes out as "AT*A?\r\n".
                    sp.WriteLine("AT*A?\r");         /* Writes String to COM port in write buffer */
                    msg_Rx = sp.ReadLine();     /*Waits till String at PORT is COM is received enter charcaters are included in string*/
                    msg_Rx = sp.ReadLine();
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + Environment.NewLine + "Waiting for Data";
                    // Keeps everything after the first "A" in the reply. For "xA1234", IndexOf
                    // returns 1 and Substring(2) gives "1234". With no "A" at all, IndexOf returns
                    // -1 and Substring(0) keeps the whole line. The assignment raises TextChanged,
                    // which cuts the result to 16 characters.
                    TextBox_Data_Transmitted.Text = msg_Rx.Substring(msg_Rx.IndexOf("A") + 1);
                    // Closed before the log and button updates, so the port is released even
                    // though the UI work follows.
                    sp.Close();
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + msg_Rx + "  Received from Port";
                    Button_Transmit_Data.Enabled = true;

                }
                else
                {
                    Button_Transmit_Data.Enabled = true;
                    System.Windows.Forms.MessageBox.Show("Unable to Write to COM port ");    /*Display Message */

                    sp.Close();             /* Close Serial PORT */
                }

            }
            catch (TimeoutException)
            {
       
                // Shows the same "3500 milliSeconds Passed" text as the write path and leaves the
                // name box empty, since it was cleared before opening.
                System.Windows.Forms.MessageBox.Show(sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out");
                TextBox_System_Log.Text = sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out";
                sp.Close();
                Button_Transmit_Data.Enabled = true;
            }
            catch (System.IO.IOException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                sp.Close();
                Button_Transmit_Data.Enabled = true;
            }
        }

        /// <summary>
        /// Character 22 is the control code that Ctrl+V produces in KeyPress.
        /// </summary>
        private void TextBox_Data_TransmittedKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)22) //if ctrl-v is pressed 
            {
                // If the clipboard holds no text, the string is empty, the loop does nothing, and
                // the key press is not marked handled.
                string s = Clipboard.GetText();
                for (int i = 0; i < s.Length; i++)
                {
                    // Stops at the first character above 127, so the message is shown once however
                    // many such characters the clipboard holds.
                    if (s[i] > 127)
                    {
                        e.Handled = true;
                        System.Windows.Forms.MessageBox.Show("Please Enter Letter or Digit!!");    /*Display Message */
                        break;
                    }
                }
            }
            // Only characters above 127 are refused when typed; control keys such as Backspace,
            // and Ctrl+V itself, pass through.
            if (e.KeyChar > 127)
                e.Handled = true;
        }

        /// <summary>
        /// Accepts only the digits 0–9, Backspace (8) and Ctrl+V (22) when typed, and checks pasted
        /// text for anything that isn't a digit.
        /// </summary>
        private void TextBox_PinCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)22) //if ctrl-v is pressed 
            {
                string s = Clipboard.GetText();
                for (int i = 0; i < s.Length; i++)
                {
                    // Any non-digit, including a space or a trailing newline copied with the
                    // digits, marks the press handled. The return skips the final check, which
                    // would leave Ctrl+V unhandled anyway.
                    if (s[i] < '0' || s[i] > '9')
                    {
                        e.Handled = true;
                        System.Windows.Forms.MessageBox.Show("Please Enter Digit!!");    /*Display Message */
                        return;
                    }
                }
            }
            // Ctrl+V is excluded here so that a clipboard that passed the digit check above is not
            // refused.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != (char)22)
                e.Handled = true;
        }

        /// <summary>
        /// Writes the pin code the same way the name is written, with the "AT*Q" prefix and both
        /// pin buttons disabled until every path re-enables them.
        /// </summary>
        private void Button_PinCode_WriteClick(object sender, EventArgs e)
        {
            Button_PinCode_Read.Enabled = false;
            Button_PinCode_Write.Enabled = false;
            string PortName = ComboBox_Available_SerialPorts.SelectedItem.ToString();
            int BaudRate = 19200;  /* exactly same baudrage rate should be used on other end */
            // For pin 1234 this is "AT*Q1234\r", and WriteLine adds "\n" when sending.
            string msg_Tx = "AT*Q" + TextBox_PinCode.Text + "\r";
            string msg_Rx = "";
            // Exactly four characters are required. The text-changed handler caps the box at four
            // and the key filter allows only digits, so this check mainly rejects shorter input.
            if (TextBox_PinCode.TextLength == 4)
            {
                SerialPort sp = new SerialPort(PortName, BaudRate);
                
                sp.ReadTimeout = 3500;
                try
                {
                    sp.Open();
                }
                catch (UnauthorizedAccessException ex)
                {
                  
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                    sp.Close();
                }
                catch (System.IO.IOException ex)
                {

                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                    sp.Close();
                }
                catch (InvalidOperationException ex)
                {

                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                    sp.Close();
                }
                catch
                {
                 
                    System.Windows.Forms.MessageBox.Show("ERROR in Opening Serial PORT -- UnKnown ERROR");
                    sp.Close();
                }
                try
                {


                    if (sp.IsOpen == true)
                    {
                        sp.WriteLine(msg_Tx);         /* Writes String to COM port in write buffer */
                        Thread.Sleep(500);
                        sp.WriteLine(msg_Tx);
                        Thread.Sleep(500);
                        // The pin Read button is also created hidden, so by default no reply is
                        // read and msg_Rx stays empty.
                        if (Button_PinCode_Read.Visible == true)
                        {
                            msg_Rx = sp.ReadLine();     /*Waits till String at PORT is COM is received enter charcaters are included in string*/
                            msg_Rx = sp.ReadLine();
                        }
                        sp.Close();
                        Button_PinCode_Read.Enabled = true;
                        Button_PinCode_Write.Enabled = true;
                        // Same visibility rule as the name write: the log is filled only while the
                        // log group is shown.
                        if (GroupBox_Log.Visible == true)
                        {
                            TextBox_System_Log.Text = (PortName + Environment.NewLine + BaudRate);     /* Updates Log TextBox  with Information */
                            TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + (msg_Tx + "  Written to Port");
                            TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + msg_Rx;
                        }
                    }
                    else
                    {
                        Button_PinCode_Read.Enabled = true;
                        Button_PinCode_Write.Enabled = true;
                        System.Windows.Forms.MessageBox.Show("Unable to Write to COM port ");    /*Display Message */

                        sp.Close();             /* Close Serial PORT */
                    }

                }
                catch (TimeoutException)
                {
                    
                    System.Windows.Forms.MessageBox.Show(sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out");
                    TextBox_System_Log.Text = sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out";
                    sp.Close();
                    Button_PinCode_Read.Enabled = true;
                    Button_PinCode_Write.Enabled = true;
                }
                catch (System.IO.IOException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    sp.Close();
                    Button_PinCode_Read.Enabled = true;
                    Button_PinCode_Write.Enabled = true;
                }
            }
            else
            {
                // Reached for zero to three characters; no port is opened.
                System.Windows.Forms.MessageBox.Show("Pin Code must be 4 digits !");    /*Display Message */
                Button_PinCode_Read.Enabled = true;
                Button_PinCode_Write.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the pin code with "AT*Q?" and shows what follows the first "Q" in the second reply
        /// line, like the name read.
        /// </summary>
        private void Button_PinCode_ReadClick(object sender, EventArgs e)
        {
            Button_PinCode_Write.Enabled = false;
            string PortName = ComboBox_Available_SerialPorts.SelectedItem.ToString();
            int BaudRate = 19200;  /* exactly same baudrage rate should be used on other end */
            string msg_Rx = "";
            SerialPort sp = new SerialPort(PortName, BaudRate);
            
            sp.ReadTimeout = 3500;
            // The pin box is cleared first, so on any failure it is left empty.
            TextBox_PinCode.Text = "";
            try
            {
                sp.Open();
            }
            catch (UnauthorizedAccessException ex)
            {
              
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                sp.Close();
            }
            catch (System.IO.IOException ex)
            {
               
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                sp.Close();
            }
            catch (InvalidOperationException ex)
            {
                
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + ex.ToString();
                sp.Close();
            }
            catch
            {
             
                System.Windows.Forms.MessageBox.Show("ERROR in Opening Serial PORT -- UnKnown ERROR");
                sp.Close();
            }

            try
            {


                if (sp.IsOpen == true)
                {
                  
                    TextBox_System_Log.Text = PortName + Environment.NewLine + BaudRate;
                    // Sent as "AT*Q?\r\n" once WriteLine adds its "\n".
                    sp.WriteLine("AT*Q?\r");         /* Writes String to COM port in write buffer */
                    msg_Rx = sp.ReadLine();     /*Waits till String at PORT is COM is received enter charcaters are included in string*/
                    msg_Rx = sp.ReadLine();
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + Environment.NewLine + "Waiting for Data";
                    // For a reply "xQ5678", IndexOf gives 1 and Substring(2) yields "5678".
                    // Without a "Q" the whole line is kept. The TextChanged handler then keeps at
                    // most the first four characters.
                    TextBox_PinCode.Text = msg_Rx.Substring(msg_Rx.IndexOf("Q") + 1);
                    sp.Close();
                    TextBox_System_Log.Text = TextBox_System_Log.Text + Environment.NewLine + msg_Rx + "  Received from Port";
                    Button_PinCode_Write.Enabled = true;

                }
                else
                {
                    Button_PinCode_Write.Enabled = true;
                    System.Windows.Forms.MessageBox.Show("Unable to Write to COM port ");    /*Display Message */

                    sp.Close();             /* Close Serial PORT */
                }

            }
            catch (TimeoutException)
            {
                
                System.Windows.Forms.MessageBox.Show(sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out");
                TextBox_System_Log.Text = sp.ReadTimeout + " milliSeconds Passed" + Environment.NewLine + "Operation Timed Out";
                sp.Close();
                Button_PinCode_Write.Enabled = true;
            }
            catch (System.IO.IOException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                sp.Close();
                Button_PinCode_Write.Enabled = true;
            }
        }

        /// <summary>
        /// Caps the name at 16 characters, covering typing, pasting and text set by the read
        /// handler.
        /// </summary>
        private void TextBox_Data_TransmittedTextChanged(object sender, EventArgs e)
        {
            if (TextBox_Data_Transmitted.TextLength > 16)
            {
                // Assigning Text raises TextChanged again, but the length is now 16, so the
                // recursion stops after one extra call.
                TextBox_Data_Transmitted.Text = TextBox_Data_Transmitted.Text.Substring(0, 16);
                // Without this, setting Text would move the caret to the start; here it is placed
                // after the last character.
                TextBox_Data_Transmitted.Select(TextBox_Data_Transmitted.TextLength, 0);
            }
        }

        /// <summary>
        /// Same truncation as the name box but at four characters, which matches the length the pin
        /// write handler requires.
        /// </summary>
        private void TextBox_PinCodeTextChanged(object sender, EventArgs e)
        {
            if (TextBox_PinCode.TextLength > 4)
            {
                // For pasted "123456" the box keeps "1234", and the caret is moved to the end on
                // the next line.
                TextBox_PinCode.Text = TextBox_PinCode.Text.Substring(0, 4);
                TextBox_PinCode.Select(TextBox_PinCode.TextLength, 0);
            }
        }
        }



}
