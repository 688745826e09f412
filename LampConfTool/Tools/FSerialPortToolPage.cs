/*
 * Lets the user pick serial port settings, open that port, log what it receives or reports as
 * errors, and send bytes built from the text box. The constructor fills the combo boxes from the
 * port names found at that moment and from a JSON config file, then leaves only Open enabled. A
 * successful Open stores the port in _serialPort, attaches the data and error handlers and swaps
 * the button states, so Close and Send only become usable once a port is set. All progress and
 * received data go out through the ChangeMessage delegate.
 */
using LampConfTool.Data;
using LampConfTool.Protocol;
using LampConfTool.Service;
using LampConfTool.Util;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace LampConfTool.Tools
{
    public partial class FSerialPortToolPage : UIPage
    {

        /// <summary>
        /// Stays null until the first Open click; Close and Send use it without a null check, so
        /// they depend on their buttons staying disabled until Open has assigned it.
        /// </summary>
        private SerialPort _serialPort = null;

        /// <summary>
        /// The data and error handlers call this, and SerialPort raises those events on a thread
        /// other than the UI thread.
        /// </summary>
        private readonly FMain.DelegateChangeMessage ChangeMessage;


        public FSerialPortToolPage(FMain.DelegateChangeMessage delegateChangeMessage)
        {
            InitializeComponent();
            ChangeMessage = delegateChangeMessage;
            // The combo boxes are filled before the buttons are set.
            InitSerialPortConfigComboBox();
            SerialPortOpenButton.Enabled = true;
            SerialPortCloseButton.Enabled = false;
            SerialPortSendButton.Enabled = false;
            HexCheckBox.Checked = false;
        }

        private void InitSerialPortConfigComboBox()
        {
            string projectPathRoot = Application.StartupPath;
            // Built from the executable's folder with a backslash separator.
            string serialPortConfigFile = projectPathRoot + "\\Data\\serialport_config.json";
            SerialPortToolService service = new SerialPortToolService();

            List<ComboBoxItem> serialNameItems = new List<ComboBoxItem>();
            // The list is taken once, so ports attached later do not appear. With no ports the
            // list is empty, SelectedValue stays null and Open returns at once.
            string[] names = SerialPort.GetPortNames();
            if (names != null && names.Length > 0)
            {
                foreach (var name in names)
                {
                    ComboBoxItem comboBoxItem = new ComboBoxItem();
                    comboBoxItem.Key = name;
                    comboBoxItem.Value = name;
                    serialNameItems.Add(comboBoxItem);
                }
            }
            SerialPortNameComboBox.DataSource = serialNameItems;
            // With ValueMember set to Key, SelectedValue is the item's Key string; the handlers
            // convert that string, for example "9600" becomes 9600.
            SerialPortNameComboBox.ValueMember = "Key";
            SerialPortNameComboBox.DisplayMember = "Value";

            var baudRateItems = service.GetSerialPortConfigComboBoxItems(serialPortConfigFile, Constant.SERIALPORT_CONFIG_PROP_NAME_BAUDRATE);
            BaudRateComboBox.DataSource = baudRateItems;
            BaudRateComboBox.ValueMember = "Key";
            BaudRateComboBox.DisplayMember = "Value";
            // Defaults are chosen by Key string; parity and stop bits get no default here.
            BaudRateComboBox.SelectedValue = "9600";

            var dataBitsItems = service.GetSerialPortConfigComboBoxItems(serialPortConfigFile, Constant.SERIALPORT_CONFIG_PROP_NAME_DATABITS);
            DataBitsComboBox.DataSource = dataBitsItems;
            DataBitsComboBox.ValueMember = "Key";
            DataBitsComboBox.DisplayMember = "Value";
            DataBitsComboBox.SelectedValue = "8";

            var parityItems = service.GetSerialPortConfigComboBoxItems(serialPortConfigFile, Constant.SERIALPORT_CONFIG_PROP_NAME_PARITY);
            ParityComboBox.DataSource = parityItems;
            ParityComboBox.ValueMember = "Key";
            ParityComboBox.DisplayMember = "Value";

            var stopBitsItems = service.GetSerialPortConfigComboBoxItems(serialPortConfigFile, Constant.SERIALPORT_CONFIG_PROP_NAME_STOPBITS);
            StopBitsComboBox.DataSource = stopBitsItems;
            StopBitsComboBox.ValueMember = "Key";
            StopBitsComboBox.DisplayMember = "Value";
        }

        private void SerialPortOpenButton_Click(object sender, EventArgs e)
        {
            // Only the port name is checked; the other four combo boxes are assumed to have a
            // selection.
            if (SerialPortNameComboBox.SelectedValue == null)
            {
                return;
            }
            string portName = SerialPortNameComboBox.SelectedValue.ToString();
            int baudRate = Convert.ToInt32(BaudRateComboBox.SelectedValue);
            string parity = ParityComboBox.SelectedValue.ToString();
            int dataBits = Convert.ToInt32(DataBitsComboBox.SelectedValue);
            string stopBits = StopBitsComboBox.SelectedValue.ToString();

            // A new SerialPort object replaces any previous one in the field each time.
            _serialPort = new SerialPort(portName);
            _serialPort.BaudRate = baudRate;
            _serialPort.Parity = GetParity(parity);
            _serialPort.DataBits = dataBits;
            _serialPort.StopBits = GetStopBits(stopBits);

            try
            {
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
                _serialPort.Open();
                ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "连接 [" + portName + "] 成功");
                // Handlers are attached only after Open succeeds, so a failed Open leaves a port
                // object with no handlers.
                _serialPort.DataReceived += DataReceivedHandler;
                ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "注册 [数据事件] 完成");

                _serialPort.ErrorReceived += ErrorReceivedHandler;
                ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "注册 [错误事件] 完成");
                // Mono's SerialPort never raises DataReceived: there a thread calls the handler instead.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // The port is passed as the thread argument. As a background thread it does
                    // not keep the process alive.
                    new Thread(PollDataReceived) { IsBackground = true }.Start(_serialPort);
                }
                // These states change only on success; if an exception is caught, Open stays
                // enabled for another try.
                SerialPortOpenButton.Enabled = false;
                SerialPortCloseButton.Enabled = true;
                SerialPortSendButton.Enabled = true;

            }
            catch (UnauthorizedAccessException exception)
            {
                ChangeMessage(exception.Message);
            }
            catch (System.IO.IOException exception)
            {
                ChangeMessage(exception.Message);
            }
        }

        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "[数据事件处理] 开始");
            SerialPort sp = (SerialPort)sender;
            // ReadExisting returns whatever is buffered right now, decoded with the port's
            // Encoding. One message can arrive across several calls and be logged in pieces. The
            // event args are not read, which lets PollDataReceived pass null.
            string indata = sp.ReadExisting();
            ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "收到数据：" + indata);
        }

        /// <summary>
        /// Mono 下代替 DataReceived：串口打开期间轮询，有数据时调用同一处理；
        /// </summary>
        private void PollDataReceived(object port)
        {
            // The argument is object because a thread start method that takes a parameter receives
            // it as object.
            SerialPort sp = (SerialPort)port;
            try
            {
                while (sp.IsOpen)
                {
                    if (sp.BytesToRead > 0)
                    {
                        DataReceivedHandler(sp, null);
                    }
                    // Polls every 50 ms; the loop ends once the port reports it is closed.
                    Thread.Sleep(50);
                }
            }
            catch (Exception)
            {
                // The port was closed between the check and the read.
            }
        }

        private void ErrorReceivedHandler(object sender, SerialErrorReceivedEventArgs e)
        {
            ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "[错误事件处理] 开始");
            // The switch covers all five SerialError members, so reason stays empty only for a
            // value outside the enum.
            string reason = string.Empty;
            switch (e.EventType)
            {
                case SerialError.Frame:
                    reason = "Framing error ";
                    break;
                case SerialError.Overrun:
                    reason = "character-buffer overrun ";
                    break;
                case SerialError.RXOver:
                    reason = "Input buffer overflow";
                    break;
                case SerialError.RXParity:
                    reason = "parity error pada hardware";
                    break;
                case SerialError.TXFull:
                    reason = "transmit data, namun output buffer sedang penuh";
                    break;
            }
            ChangeMessage(Constant.LOG_TITLE_SERIALPORT + reason);
        }

        /// <summary>
        /// Matching is exact and case-sensitive; any other string, such as "Mark" or "Space", falls
        /// back to Parity.None.
        /// </summary>
        private Parity GetParity(string parity)
        {
            if (parity.Equals("None"))
            {
                return Parity.None;
            } 
            else if (parity.Equals("Odd"))
            {
                return Parity.Odd;
            }
            else if (parity.Equals("Even"))
            {
                return Parity.Even;
            }
            return Parity.None;
        }

        /// <summary>
        /// "1.5" maps to OnePointFive; any string that is not "1", "2" or "1.5" falls back to One.
        /// </summary>
        private StopBits GetStopBits(string stopBits)
        {
            if (stopBits.Equals("1"))
            {
                return StopBits.One;
            }
            else if (stopBits.Equals("2"))
            {
                return StopBits.Two;
            }
            else if (stopBits.Equals("1.5"))
            {
                return StopBits.OnePointFive;
            }
            return StopBits.One;
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialPortCloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is skipped if the port is already closed, but success is still logged and
                // the buttons are reset.
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
                ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "关闭 [" + _serialPort.PortName + "] 成功");
                SerialPortOpenButton.Enabled = true;
                SerialPortCloseButton.Enabled = false;
                SerialPortSendButton.Enabled = false;

            } 
            catch (Exception)
            {
                // The buttons keep their state here, so Close can be tried again.
                ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "关闭 [" + _serialPort.PortName + "] 失败");
            }
        }

        private void SerialPortSendButton_Click(object sender, EventArgs e)
        {
            try
            {
                // When the port is closed nothing is sent and nothing is logged.
                if (_serialPort.IsOpen)
                {
                    string message = SendMessageTextBox.Text;
                    // The sent bytes come from ExampleSerialPort's conversion of the text box
                    // contents. The log line shows those same bytes joined with spaces.
                    byte[] sendData = ExampleSerialPort.GetMainTo485BusData(message);
                    string sendDataString = ByteUtil.ConvertBytesToString(sendData, 0, sendData.Length, " ");
                    ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "发送消息：" + sendDataString);
                    _serialPort.Write(sendData, 0, sendData.Length);
                }

            } 
            catch (Exception exception)
            {
                // Concatenating the exception logs its full ToString text, not just its Message.
                ChangeMessage(Constant.LOG_TITLE_SERIALPORT + "发送数据失败，" + exception);
            }
        }

        private void HexCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle rewrites the text box in place. Checking converts the text to hex text
            // and unchecking converts it back, so one round trip passes through both ByteUtil
            // conversions.
            string sendMessage = SendMessageTextBox.Text;
            string text;
            if (HexCheckBox.Checked)
            {
                text = ByteUtil.ConvertStringToHexString(sendMessage);
            }
            else
            {
                text = ByteUtil.ConvertHexStringToString(sendMessage);
            }
            SendMessageTextBox.Text = text;
        }

    }
}
