/*
 * Wraps a SerialPort in a window whose editors hold the port settings. OpenPort copies them onto
 * the port, opens it, starts a 100 ms poll that appends unasked incoming text, and raises Opened.
 * Query sends one line and waits up to a second for one answer line, and Command requires that
 * answer to be OK. Every line sent or received is echoed in the text box.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Hardware;

namespace LORREVEX.Forms
{
    /// <summary>
    /// A serial link and its window: port, settings, open/close, send and received text.
    /// The devices speak one line a command and answer each with one line.
    /// </summary>
    public class RS232 : Tool
    {
        /// <summary>
        /// RS232Parameter.StopBits 0, 1 and 2: one, one and a half and two stop bits. Parity and
        /// FlowControl are the numbers of the Parity and Handshake enums.
        /// </summary>
        private static readonly StopBits[] stopBits = { StopBits.One, StopBits.OnePointFive, StopBits.Two };

        /// <summary>
        /// NewLine "\n" makes WriteLine end each command with LF and makes ReadLine wait for LF.
        /// The one-second timeouts make a silent device throw TimeoutException instead of blocking.
        /// </summary>
        private readonly SerialPort port = new SerialPort { NewLine = "\n", ReadTimeout = 1000, WriteTimeout = 1000 };
        private readonly ComboBox portComboBox = new ComboBox();
        private readonly ComboBox baudRateComboBox = new ComboBox();
        /// <summary>
        /// 5 to 8 is the range SerialPort accepts for data bits.
        /// </summary>
        private readonly NumericUpDown dataBitsUpDown = new NumericUpDown { Minimum = 5, Maximum = 8 };
        /// <summary>
        /// The index of each item is stored as the number and cast to the Parity enum, whose order
        /// None, Odd, Even, Mark, Space is the same.
        /// </summary>
        private readonly ComboBox parityComboBox = SettingsTable.List("None", "Odd", "Even", "Mark", "Space");
        private readonly ComboBox stopBitsComboBox = SettingsTable.List("1", "1.5", "2");
        /// <summary>
        /// Likewise cast to Handshake: 0 None, 1 XOnXOff, 2 RequestToSend, 3 RequestToSendXOnXOff.
        /// </summary>
        private readonly ComboBox flowControlComboBox = SettingsTable.List("None", "XOn/XOff", "RTS/CTS", "RTS/CTS and XOn/XOff");
        private readonly CheckBox rtsCheckBox = new CheckBox { Text = "RTS" };
        private readonly CheckBox dtrCheckBox = new CheckBox { Text = "DTR" };
        private readonly Button openButton = new Button { Text = "Open" };
        private readonly TextBox sendTextBox = new TextBox { Width = 200 };
        private readonly TextBox receivedTextBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        /// <summary>
        /// Polls for unasked input because Receive is driven by this timer, not by the DataReceived
        /// event.
        /// </summary>
        private readonly Timer receiveTimer = new Timer { Interval = 100 };

        public RS232()
        {
            // Port names are read once, when the window is made.
            this.portComboBox.Items.AddRange(SerialPort.GetPortNames());
            this.baudRateComboBox.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200", "921600" });
            this.AddRow("Port", this.portComboBox);
            this.AddRow("Baud rate", this.baudRateComboBox);
            this.AddRow("Data bits", this.dataBitsUpDown);
            this.AddRow("Parity", this.parityComboBox);
            this.AddRow("Stop bits", this.stopBitsComboBox);
            this.AddRow("Flow control", this.flowControlComboBox);
            this.AddRow("", this.rtsCheckBox);
            this.AddRow("", this.dtrCheckBox);
            this.AddRow("", this.openButton);
            this.AddRow("Send", this.sendTextBox);
            this.Controls.Add(this.receivedTextBox);
            this.receivedTextBox.BringToFront();
            this.ClientSize = new System.Drawing.Size(320, 480);
            this.Parameter = new RS232Parameter();

            this.openButton.Click += (s, e) => SettingsTable.Try(this, () => { if (this.IsOpen) { this.ClosePort(); } else { this.OpenPort(); } });
            this.sendTextBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SettingsTable.Try(this, () => this.Send(this.sendTextBox.Text));
                    this.sendTextBox.Clear();
                }
            };
            this.receiveTimer.Tick += (s, e) => SettingsTable.Try(this, this.Receive);
        }

        /// <summary>
        /// The port as the system names it ("COM3"; under Mono on Linux a device path).
        /// </summary>
        public string PortName
        {
            get { return this.portComboBox.Text; }
            set { this.portComboBox.Text = value; }
        }

        public RS232Parameter Parameter
        {
            get
            {
                // uint.Parse throws on an empty or non-numeric baud rate. The three lists give
                // their selected index as the stored number.
                return new RS232Parameter(uint.Parse(this.baudRateComboBox.Text), (byte)this.dataBitsUpDown.Value,
                    (byte)this.parityComboBox.SelectedIndex, (byte)this.stopBitsComboBox.SelectedIndex,
                    (ushort)this.flowControlComboBox.SelectedIndex, this.rtsCheckBox.Checked, this.dtrCheckBox.Checked);
            }
            set
            {
                // A data bits value outside 5 to 8, or an index outside a list, throws
                // ArgumentOutOfRangeException.
                this.baudRateComboBox.Text = value.BaudRate.ToString();
                this.dataBitsUpDown.Value = value.DataBits;
                this.parityComboBox.SelectedIndex = value.Parity;
                this.stopBitsComboBox.SelectedIndex = value.StopBits;
                this.flowControlComboBox.SelectedIndex = value.FlowControl;
                this.rtsCheckBox.Checked = value.RtsEnabled;
                this.dtrCheckBox.Checked = value.DtrEnabled;
            }
        }

        public bool IsOpen
        {
            get { return this.port.IsOpen; }
        }

        /// <summary>
        /// Raised after the port has been opened.
        /// </summary>
        public event EventHandler Opened;

        /// <summary>
        /// Opens the port with the settings of the window; an open port is closed first.
        /// </summary>
        public void OpenPort()
        {
            // Closing first is needed because SerialPort refuses a new PortName while open;
            // closing a closed port does nothing.
            this.ClosePort();
            RS232Parameter parameter = this.Parameter;
            this.port.PortName = this.PortName;
            this.port.BaudRate = (int)parameter.BaudRate;
            this.port.DataBits = parameter.DataBits;
            this.port.Parity = (Parity)parameter.Parity;
            // Stop bits 0, 1 and 2 map to One, OnePointFive and Two.
            this.port.StopBits = stopBits[parameter.StopBits];
            this.port.RtsEnable = parameter.RtsEnabled;
            this.port.DtrEnable = parameter.DtrEnabled;
            this.port.Handshake = (Handshake)parameter.FlowControl;
            // If Open throws, the button text, timer and Opened event below are skipped, so the
            // window still offers Open.
            this.port.Open();
            this.openButton.Text = "Close";
            this.receiveTimer.Start();
            // Raised last, once the port is open and polled, so handlers can send commands at
            // once.
            this.OnOpened();
        }

        protected virtual void OnOpened()
        {
            this.Opened?.Invoke(this, EventArgs.Empty);
        }

        public void ClosePort()
        {
            // The timer stops first so no poll runs on a closing port.
            this.receiveTimer.Stop();
            this.port.Close();
            this.openButton.Text = "Open";
        }

        public void Send(string line)
        {
            // Echoed only after WriteLine returns, so a failed write is not shown as sent.
            this.port.WriteLine(line);
            this.receivedTextBox.AppendText("> " + line + Environment.NewLine);
        }

        /// <summary>
        /// Sends a command and returns the device's answer line.
        /// </summary>
        public string Query(string command)
        {
            // Pending unasked text is drained first, so the ReadLine below gets the answer to this
            // command rather than an older line.
            this.Receive();
            this.Send(command);
            string answer;
            try
            {
                // Trimming the CR makes a CRLF answer such as "OK\r" read as "OK".
                answer = this.port.ReadLine().TrimEnd('\r');
            }
            catch (TimeoutException)
            {
                // Only a timeout is turned into this message with window title, port and command;
                // other errors pass through unchanged.
                throw new Exception(this.Text + ": no answer from " + this.PortName + " to \"" + command + "\"");
            }
            this.receivedTextBox.AppendText(answer + Environment.NewLine);
            return answer;
        }

        /// <summary>
        /// Sends a setting; the device must answer OK.
        /// </summary>
        public void Command(string command)
        {
            string answer = this.Query(command);
            // Anything but exactly "OK" after the trim throws, and the message includes the
            // device's answer.
            if (answer != "OK")
            {
                throw new Exception(this.Text + ": \"" + command + "\" refused by the device: " + answer);
            }
        }

        /// <summary>
        /// Shows what the device sent unasked (Mono raises no DataReceived).
        /// </summary>
        private void Receive()
        {
            if (this.port.IsOpen && this.port.BytesToRead > 0)
            {
                // ReadExisting returns whatever is buffered, which may end in the middle of a
                // line.
                this.receivedTextBox.AppendText(this.port.ReadExisting());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.receiveTimer.Dispose();
                this.port.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
