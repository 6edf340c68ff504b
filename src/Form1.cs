/*
 * Configures a radio module over a serial port by sending AT text lines and reading its replies,
 * and uploads firmware to it with YModem. Form1_Load runs cmd_init, which builds att_list: for
 * each command it ties the command name to a ComboBox and its "label&value" table, or to a TextBox
 * and its "min&max" range. combo_init then fills the lists in the current language. Each read
 * button sets uart_flag, sends "AT+name=?", sleeps for baudtime[baudnow] and parses the reply
 * itself. While uart_flag is clear, serialPort1_DataReceived echoes whatever arrives into MSG. The
 * firmware path closes serialPort1 and passes its port name to a Ymodem instance on a background
 * thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace NW
{
    /// <summary>
    /// Ymodem升级
    /// </summary>
    public partial class Form1 : Form
    {
        private string rolestring1;
        /// <summary>
        /// Supplies the command names (AT_BAUD, AT_REGION and the rest) and the parameter tables
        /// and range strings that cmd_init attaches to each control. Read and write handlers find
        /// their att_list entry by comparing against these names.
        /// </summary>
        CMD cmd = new CMD();
        DATAPRO datapro = new DATAPRO();
        /// <summary>
        /// One CMD_ATT per command, added by cmd_init in a fixed order: baud, loglevel, region,
        /// cclass, dutycycle, ctxp, cappeui, cdeveui, appkey, devaddr, appskey, nwkskey, nwkid,
        /// freqbandmask, join, cadr, datarate, jn1dl, jn2dl. That makes 19 entries. It stays empty
        /// until Form1_Load has run, so the handlers that look entries up in it only find them
        /// after load.
        /// </summary>
        List<CMD.CMD_ATT> att_list = new List<CMD.CMD_ATT>();
        /// <summary>
        /// The entries of att_list whose access is R or RW, collected at the end of cmd_init. With
        /// the shown setup that is 18 of the 19 entries; only the W-only join entry is left out.
        /// </summary>
        List<CMD.CMD_ATT> recieve_R_list = new List<CMD.CMD_ATT>();
        /// <summary>
        /// Selects the UI language: 0 for Chinese, 1 for English. It is also the first index into
        /// every CMD_PARA_LIST, so the same table column gives the label in either language. CN_LB
        /// sets it to 0 and EN_LB sets it to 1, and each then rebuilds the lists and captions.
        /// </summary>
        int language = 0;

        /// <summary>
        /// Wait in milliseconds between sending a query and reading the reply, indexed by baudnow.
        /// The three entries line up with the items of Uart_Baud_CB (2400, 4800, 9600), so a new
        /// speed there needs its own wait here and in Uart_Bt_Click's choice of baudnow. At about
        /// 10 bits per byte each wait leaves room for roughly 60 to 67 bytes: 2400 / 10 × 0.25 s =
        /// 60, 4800 / 10 × 0.13 s ≈ 62, 9600 / 10 × 0.07 s ≈ 67.
        /// </summary>
        int[] baudtime = { 250, 130, 70 };
        /// <summary>
        /// Index into baudtime. It starts at 2, the 9600 entry, which matches the 9600 shown by
        /// default in Uart_Baud_CB before any port is opened.
        /// </summary>
        int baudnow = 2;
        /// <summary>
        /// 是否可以进入串口处理子函数
        /// </summary>
        private Boolean uart_flag = false;
        /// <summary>
        /// 是否发送指令
        /// </summary>
        private Boolean send_enable = true;

        /// <summary>
        /// 选定要下在的路径，和判断是否选定了路径
        /// </summary>
        private bool _loadUpdateFileStatus = false;
        /// <summary>
        /// Path of the chosen firmware file. Only Ymodem_Open_file_Click sets it, and
        /// FileDownloadProc passes it to the Ymodem instance. A cancelled dialog leaves the old
        /// path here but clears _loadUpdateFileStatus.
        /// </summary>
        private string _updatePath = "";
        /// <summary>
        /// 升级线程
        /// </summary>
        private Thread _fileDownloadThread;
        /// <summary>
        /// 用于升级
        /// </summary>
        Ymodem ymodem = new Ymodem();
        /// <summary>
        /// FileDownloadProc sets this to YModem_1K before every transfer, so this starting value
        /// does not reach a transfer.
        /// </summary>
        YModemType _yModemType = YModemType.YModem;

        /// <summary>
        /// Only builds the controls. The command tables in att_list are filled later, in
        /// Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the port list each time the box is clicked, so ports plugged in after start-up
        /// show up. If GetPortNames returns no names, the list is left empty.
        /// </summary>
        private void Uart_Com_Click(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            Uart_Com.Items.Clear();
            for (int i = 0; i < portNames.Length; i++)
            {
                Uart_Com.Items.Add(portNames[i]);
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        private void Uart_Bt_Click(object sender, EventArgs e)
        {
            // Entry 0 is the English text and entry 1 the Chinese one. This is the reverse of the
            // language numbering, so the Chinese branch appends str[1] and the English branch
            // appends str[0].
            string[] str = new string[2] { "Serial Open Failed！！！", "串口打开失败！！！" };
            // Both branches do the same steps. They differ only in the button captions they test
            // and set and in which failure text they append.
            if (language == 0)
            {
                try
                {

                    // Whether to open or close is decided by the button's caption, so the caption
                    // is the open/closed state. For this reason ui_init carries the state across
                    // when it swaps the caption's language.
                    if (Uart_Bt.Text == "关闭串口")
                    {
                        serialPort1.Close();
                        Uart_Bt.Text = "打开串口";
                    }
                    else
                    {
                        serialPort1.PortName = Uart_Com.Text;
                        // Convert.ToInt32 throws on text that is not a whole number. The catch
                        // below then resets the caption, closes the port and shows the exception
                        // message.
                        serialPort1.BaudRate = Convert.ToInt32(Uart_Baud_CB.Text);
                        // The cast relies on System.IO.Ports.Parity numbering None=0, Odd=1,
                        // Even=2, which is the same order as the items "None", "Odd", "Even" in
                        // Uart_Para_CB.
                        serialPort1.Parity = (Parity)Uart_Para_CB.SelectedIndex;
                        serialPort1.Open();
                        Uart_Bt.Text = "关闭串口";
                        // baudnow changes only after Open succeeds, so the read waits follow the
                        // speed actually in use. They follow the speed itself, since a typed speed
                        // selects no item: below 4800 2400's, below 9600 4800's, else 9600's.
                        baudnow = serialPort1.BaudRate < 4800 ? 0 : serialPort1.BaudRate < 9600 ? 1 : 2;
                        // Clearing the flag lets serialPort1_DataReceived echo whatever the newly
                        // opened port receives into MSG.
                        uart_flag = false;
                    }
                }
                catch (Exception ex)
                {
                    // Leaves the form in the closed state whatever step failed. SerialPort.Close
                    // on a port that never opened does not throw, so the next click starts a fresh
                    // open attempt.
                    Uart_Bt.Text = "打开串口";
                    serialPort1.Close();
                    MessageBox.Show(ex.Message + str[1]);
                }
            }
            else
            {
                try
                {
                    if (Uart_Bt.Text == "Close Uart")
                    {
                        serialPort1.Close();
                        Uart_Bt.Text = "Open Uart";
                    }
                    else
                    {
                        serialPort1.PortName = Uart_Com.Text;
                        serialPort1.BaudRate = Convert.ToInt32(Uart_Baud_CB.Text);
                        serialPort1.Parity = (Parity)Uart_Para_CB.SelectedIndex;
                        serialPort1.Open();
                        Uart_Bt.Text = "Close Uart";
                        baudnow = serialPort1.BaudRate < 4800 ? 0 : serialPort1.BaudRate < 9600 ? 1 : 2;
                        uart_flag = false;
                    }
                }
                catch (Exception ex)
                {
                    Uart_Bt.Text = "Open Uart";
                    serialPort1.Close();
                    MessageBox.Show(ex.Message + str[0]);
                }
            }

        }
        /// <summary>
        /// Writes a command and also logs it to MSG with a "发送:" or "Send:" prefix, chosen by
        /// language. The handlers that call serialPort1.Write directly write the same kind of line
        /// without this log entry.
        /// </summary>
        private void SER_WRITE(string str)
        {
            serialPort1.Write(str);
            if (language == 0)
            {
                MSG.AppendText("发送:" + str + "\r\n");
            }
            else
            {
                MSG.AppendText("Send:" + str + "\r\n");
            }
        }

        /// <summary>
        /// SerialPort events arrive on a worker thread while controls may only be touched on the UI
        /// thread. These delegate types let the receive paths hand the bytes to the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void READDATE(byte[] readdate);
        private delegate void CMDDATE(byte[] readdate, CMD.CMD_ATT temp_att);
        /// <summary>
        /// Waits at least delayTime milliseconds while keeping the window responsive. Each pass
        /// sleeps 10 ms and pumps messages with DoEvents, so the wait overruns by up to one pass.
        /// For example, a 25 ms request is measured at about 0, 10, 20 and 30 ms, and returns after
        /// about 30 ms.
        /// </summary>
        private void Delay(double delayTime)
        {
            DateTime now = DateTime.Now;
            double s;
            do
            {
                s = (DateTime.Now - now).TotalMilliseconds;
                Thread.Sleep(10);
                Application.DoEvents();
            } while (s < delayTime);
        }
        /// <summary>
        /// 指令解析
        /// </summary>
        private void cmd_processing(CMD.CMD_ATT temp_att)
        {
            // Takes only the bytes that have already arrived and does not wait. If nothing is
            // there yet, nothing is parsed for this command. The count is read a second time just
            // before Read, so bytes that arrived after the first check are included.
            int count = serialPort1.BytesToRead;

            if (count > 0)
            {
                count = serialPort1.BytesToRead;
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                // Invoke blocks until cmddata_pro has run on the UI thread, so the buffer has been
                // parsed into the controls before the caller sends its next command.
                this.Invoke(new CMDDATE(cmddata_pro), receivedData, temp_att);
            }
        }
        /// <summary>
        /// 读出指令
        /// </summary>
        private void read_cmd()
        {
            // Drops stale input first, so the first parse does not pick up an earlier reply. An R
            // or RW entry is sent as "AT+name=?" with CRLF, while an RS entry's CMD text is
            // written exactly as stored.
            serialPort1.DiscardInBuffer();
            foreach (var temp_att in att_list)
            {
                if (temp_att.p == CMD.P.R || temp_att.p == CMD.P.RW)
                {
                    string str = "AT+" + temp_att.CMD + "=?" + "\r\n";
                    SER_WRITE(str);
                    cmd_processing(temp_att);
                }
                else if ((temp_att.p == CMD.P.RS))
                {
                    string str1 = temp_att.CMD;
                    SER_WRITE(str1);
                    cmd_processing(temp_att);
                }
            }

        }

        /// <summary>
        /// 写指令
        /// </summary>
        private void write_cmd()
        {
            // Builds one command per W or RW entry from the current control contents. A combo
            // contributes the value half of the "label&value" pair whose label equals its text. A
            // text box contributes its own text after a range check. The catch turns any parse or
            // port exception into a single "uart or cmd error" line and stops the loop.
            try
            {
                foreach (var temp_att in att_list)
                {
                    if (temp_att.p == CMD.P.W || temp_att.p == CMD.P.RW)
                    {
                        string str = "AT+" + temp_att.CMD + "=";
                        foreach (var temp_control in temp_att.cmd_control)
                        {
                            int cmd_type = temp_att.cmd_type;
                            // A control without a parameter table is handled as a text box,
                            // whatever cmd_type the entry declares.
                            if (temp_control.CMD_PARA_LIST == null)
                            {
                                cmd_type = 1;
                            }
                            switch (cmd_type)
                            {
                                case 0:
                                    // CMD_PARA_LIST is indexed [language, j], with one row per
                                    // language. Length / 2 is therefore the number of entries per
                                    // language. For example, a 2×3 table has Length 6 and gives
                                    // three entries to scan.
                                    for (int j = 0; j < temp_control.CMD_PARA_LIST.Length / 2; j++)
                                    {
                                        // Each entry is "label&value". Piece 0 is the text shown
                                        // in the combo and piece 1 is the value sent to the module
                                        // and expected back from it.
                                        string[] str1 = temp_control.CMD_PARA_LIST[language, j].Split('&');
                                        if (temp_control.COMBOBOX.Text == str1[0])
                                        {
                                            temp_control.COMBOBOX.SelectedIndex = j;
                                            str = str + str1[1] + "\r\n";
                                            // Picking the matched item and then setting the index
                                            // back to -1 leaves the combo empty once its value has
                                            // been put into the command.
                                            temp_control.COMBOBOX.SelectedIndex = -1;
                                            break;
                                        }
                                    }
                                    break;

                                case 1:
                                    // An empty box makes the whole command be skipped. The flag is
                                    // checked and reset after the control loop, so the next entry
                                    // starts with sending allowed.
                                    if (temp_control.CONTROL.Text == "")
                                    {
                                        this.send_enable = false;
                                    }
                                    else
                                    {
                                        float value = float.Parse(temp_control.CONTROL.Text);
                                        // The range string has the form "min&max", and both ends
                                        // are inclusive. For example, with "0&15", the text "7"
                                        // passes and adds "7" plus CRLF to the command, while "16"
                                        // logs "cmd error".
                                        string[] str1 = temp_control.CMD_RANGE_LIST.Split('&');
                                        float min = float.Parse(str1[0]);
                                        float max = float.Parse(str1[1]);
                                        if (value < min || value > max)
                                        {
                                            MSG.AppendText("cmd error" + "\r\n");
                                            // An out-of-range value ends the whole method, not
                                            // just this command, so the entries after it in
                                            // att_list are not sent either.
                                            return;
                                        }
                                        str = str + temp_control.CONTROL.Text + "\r\n";
                                        temp_control.CONTROL.Text = "";
                                    }

                                    break;
                            }
                        }
                        if (this.send_enable == false)
                        {
                            this.send_enable = true;
                        }
                        else
                            SER_WRITE(str);
                    }
                }
            }
            catch
            {
                MSG.AppendText("uart or cmd error" + "\r\n");
            }
        }

        /// <summary>
        /// 配置界面清空
        /// </summary>
        private void cmd_control_clear()
        {
            // Blanks every parameter control: combos go to no selection, text boxes to empty text.
            // It follows each entry's cmd_type to decide which of the two a control is.
            foreach (var temp_att in att_list)
            {
                foreach (var temp_control in temp_att.cmd_control)
                {
                    switch (temp_att.cmd_type)
                    {
                        case 0:
                            temp_control.COMBOBOX.SelectedIndex = -1;
                            break;

                        case 1:
                            temp_control.CONTROL.Text = "";
                            break;
                    }
                }
            }
        }


        private void Read_Cmd_Click(object sender, EventArgs e)
        {
            // Runs the 19 row read handlers one after another. Each handler blocks the UI thread
            // for its baudtime wait, so at 9600 baud the sweep takes at least 19 × 70 = 1330 ms.
            // PerformClick raises Click only while the button can be selected, which needs it
            // visible and enabled, so the parameter tab has to be the one shown.
            List<Button> temp_list = new List<Button>()
            {
                baud_read,parity_read,loglevel_read,region_read,cclass_read,dutycycle_read,ctxp_read,cappeui_read,
                cdeveui_read,appkey_read,devaddr_read,appskey_read,nwkskey_read,nwkid_read,freqbandmask_read,cadr_read,rate_read,
                jn1dl_read,jn2dl_read
            };
            foreach (var temp_button in temp_list)
            {

                temp_button.PerformClick();
                // Lets the window repaint and show each handler's "Success" line between the
                // blocking reads, instead of only after the last one.
                Application.DoEvents();
            }
            uart_flag = true;
            uart_flag = false;
        }

        private void Clear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MSG.Clear();
        }

        /// <summary>
        /// Written straight to the port, so MSG shows no "Send:" line. Any reply reaches MSG
        /// through serialPort1_DataReceived.
        /// </summary>
        private void FR_Click(object sender, EventArgs e)
        {
            string str = "AT+RST\r\n";
            serialPort1.Write(str);
        }
        /// <summary>
        /// Sent the same way as the reset command: no echo, with the reply shown by
        /// serialPort1_DataReceived.
        /// </summary>
        private void RE_Click(object sender, EventArgs e)
        {
            string str = "AT+RESTORE\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Refills every table-backed combo with the labels for the current language. It has to run
        /// after cmd_init and again after each language switch, because write handlers compare a
        /// combo's text with the labels of the current language.
        /// </summary>
        private void combo_init()
        {
            foreach (var temp_att in att_list)
            {
                if (temp_att.cmd_type == 0)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        if (control.CMD_PARA_LIST == null)
                        {

                        }
                        else
                        {
                            control.COMBOBOX.Items.Clear();
                            for (int j = 0; j < control.CMD_PARA_LIST.Length / 2; j++)
                            {
                                // Only the label half of each "label&value" entry is shown to the
                                // user. The value half is looked up again when writing or parsing.
                                string[] str = control.CMD_PARA_LIST[language, j].Split('&');
                                control.COMBOBOX.Items.Add(str[0]);
                            }
                        }
                    }
                }
                else if (temp_att.cmd_type == 1)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        if (control.CMD_RANGE_LIST == null)
                        {

                        }
                        else
                        {

                        }
                    }
                }
            }
        }
        /// <summary>
        /// The order matters: combo_init walks att_list, so cmd_init has to have filled it first.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cmd_init();
            combo_init();
        }

        /// <summary>
        /// Builds att_list, one entry per module command. A table-backed entry (cmd_type 0) pairs a
        /// ComboBox with its "label&amp;value" table. A typed entry (cmd_type 1) pairs a TextBox
        /// with its "min&amp;max" range string. p records whether the command can be read, written
        /// or both, and every handler that looks up att_list depends on the CMD names set here.
        /// </summary>
        private void cmd_init()
        {
            //波特率控件初始化
            CMD.CMD_ATT temp_att1 = new CMD.CMD_ATT();
            temp_att1.CMD = cmd.AT_BAUD;
            temp_att1.cmd_type = 0;
            temp_att1.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL1 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL1.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL1.CONTROL = null;
            // The baud entry carries two controls under one command: baud_cb first, then
            // parity_cb. The read parser fills them in this order from successive reply pieces.
            temp_CMD_CONTROL1.CMD_PARA_LIST = cmd.BAUD_PARA;
            temp_CMD_CONTROL1.COMBOBOX = baud_cb;
            temp_att1.cmd_control.Add(temp_CMD_CONTROL1);
            CMD.CMD_CONTROL temp_CMD_CONTROL2 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL2.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL2.CONTROL = null;
            temp_CMD_CONTROL2.CMD_PARA_LIST = cmd.PARITY_PARA;
            temp_CMD_CONTROL2.COMBOBOX = parity_cb;
            temp_att1.cmd_control.Add(temp_CMD_CONTROL2);
            // Adding an entry fixes its place in att_list, and that place is the order in which
            // any loop over att_list visits the commands.
            att_list.Add(temp_att1);
            //log initial
            CMD.CMD_ATT temp_att2 = new CMD.CMD_ATT();
            temp_att2.CMD = cmd.AT_LOGLEVEL;
            temp_att2.cmd_type = 0;
            temp_att2.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL3 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL3.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL3.CONTROL = null;
            temp_CMD_CONTROL3.CMD_PARA_LIST = cmd.LOGLE_PARA;
            temp_CMD_CONTROL3.COMBOBOX = loglevel_cb;
            temp_att2.cmd_control.Add(temp_CMD_CONTROL3);
            att_list.Add(temp_att2);
            //region control
            CMD.CMD_ATT temp_att3 = new CMD.CMD_ATT();
            temp_att3.CMD = cmd.AT_REGION;
            temp_att3.cmd_type = 0;
            temp_att3.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL4 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL4.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL4.CONTROL = null;
            temp_CMD_CONTROL4.CMD_PARA_LIST = cmd.REGION_PARA;
            temp_CMD_CONTROL4.COMBOBOX = region_cb;
            temp_att3.cmd_control.Add(temp_CMD_CONTROL4);
            att_list.Add(temp_att3);
            //cm class
            CMD.CMD_ATT temp_att4 = new CMD.CMD_ATT();
            temp_att4.CMD = cmd.AT_CCLASS;
            temp_att4.cmd_type = 0;
            temp_att4.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL5 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL5.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL5.CONTROL = null;
            temp_CMD_CONTROL5.CMD_PARA_LIST = cmd.CCLASS_PARA;
            temp_CMD_CONTROL5.COMBOBOX = cclass_cb;
            temp_att4.cmd_control.Add(temp_CMD_CONTROL5);
            att_list.Add(temp_att4);
            //dutycycle
            CMD.CMD_ATT temp_att5 = new CMD.CMD_ATT();
            temp_att5.CMD = cmd.AT_DUTYCYCLE;
            temp_att5.cmd_type = 0;
            temp_att5.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL6 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL6.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL6.CONTROL = null;
            temp_CMD_CONTROL6.CMD_PARA_LIST = cmd.DUTYCYCLE_PARA;
            temp_CMD_CONTROL6.COMBOBOX = dutycycle_cb;
            temp_att5.cmd_control.Add(temp_CMD_CONTROL6);
            att_list.Add(temp_att5);
            //ctxp
            CMD.CMD_ATT temp_att6 = new CMD.CMD_ATT();
            temp_att6.CMD = cmd.AT_CTXP;
            temp_att6.cmd_type = 0;
            temp_att6.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL7 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL7.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL7.CONTROL = null;
            temp_CMD_CONTROL7.CMD_PARA_LIST = cmd.CTXP_PARA;
            temp_CMD_CONTROL7.COMBOBOX = ctxp_cb;
            temp_att6.cmd_control.Add(temp_CMD_CONTROL7);
            att_list.Add(temp_att6);
            //CAPPEUI
            CMD.CMD_ATT temp_att7 = new CMD.CMD_ATT();
            temp_att7.CMD = cmd.AT_CAPPEUI;
            // The first typed entry. From here on, a value is typed into a TextBox rather than
            // picked from a table.
            temp_att7.cmd_type = 1;
            temp_att7.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL8 = new CMD.CMD_CONTROL();
            // The range string is split at '&' into a float minimum and maximum before a typed
            // value is written in write_cmd.
            temp_CMD_CONTROL8.CMD_RANGE_LIST = cmd.CAPPEUI_RANGE;
            temp_CMD_CONTROL8.CONTROL = cappeui_txt;
            temp_CMD_CONTROL8.CMD_PARA_LIST = null;
            temp_CMD_CONTROL8.COMBOBOX = null;
            temp_att7.cmd_control.Add(temp_CMD_CONTROL8);
            att_list.Add(temp_att7);
            //CDEVEUI
            CMD.CMD_ATT temp_att8 = new CMD.CMD_ATT();
            temp_att8.CMD = cmd.AT_CDEVEUI;
            temp_att8.cmd_type = 1;
            temp_att8.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL9 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL9.CMD_RANGE_LIST = cmd.CDEVEUI_RANGE;
            temp_CMD_CONTROL9.CONTROL = cdeveui_txt;
            temp_CMD_CONTROL9.CMD_PARA_LIST = null;
            temp_CMD_CONTROL9.COMBOBOX = null;
            temp_att8.cmd_control.Add(temp_CMD_CONTROL9);
            att_list.Add(temp_att8);
            //appkey
            CMD.CMD_ATT temp_att9 = new CMD.CMD_ATT();
            temp_att9.CMD = cmd.AT_CAPPKEY;
            temp_att9.cmd_type = 1;
            temp_att9.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL10 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL10.CMD_RANGE_LIST = cmd.CAPPKEY_RANGE;
            temp_CMD_CONTROL10.CONTROL = appkey_txt;
            temp_CMD_CONTROL10.CMD_PARA_LIST = null;
            temp_CMD_CONTROL10.COMBOBOX = null;
            temp_att9.cmd_control.Add(temp_CMD_CONTROL10);
            att_list.Add(temp_att9);
            //devaddr
            CMD.CMD_ATT temp_att10 = new CMD.CMD_ATT();
            temp_att10.CMD = cmd.AT_CDEVADDR;
            temp_att10.cmd_type = 1;
            temp_att10.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL11 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL11.CMD_RANGE_LIST = cmd.CDEVADDR_RANGE;
            temp_CMD_CONTROL11.CONTROL = devaddr_txt;
            temp_CMD_CONTROL11.CMD_PARA_LIST = null;
            temp_CMD_CONTROL11.COMBOBOX = null;
            temp_att10.cmd_control.Add(temp_CMD_CONTROL11);
            att_list.Add(temp_att10);
            //appskey
            CMD.CMD_ATT temp_att11 = new CMD.CMD_ATT();
            temp_att11.CMD = cmd.AT_CAPPSKEY;
            temp_att11.cmd_type = 1;
            temp_att11.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL12 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL12.CMD_RANGE_LIST = cmd.CAPPSKEY_RANGE;
            temp_CMD_CONTROL12.CONTROL = appskey_txt;
            temp_CMD_CONTROL12.CMD_PARA_LIST = null;
            temp_CMD_CONTROL12.COMBOBOX = null;
            temp_att11.cmd_control.Add(temp_CMD_CONTROL12);
            att_list.Add(temp_att11);
            //nwkskey
            CMD.CMD_ATT temp_att12 = new CMD.CMD_ATT();
            temp_att12.CMD = cmd.AT_CNWKSKEY;
            temp_att12.cmd_type = 1;
            temp_att12.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL13 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL13.CMD_RANGE_LIST = cmd.CNWKSKEY_RANGE;
            temp_CMD_CONTROL13.CONTROL = nwkskey_txt;
            temp_CMD_CONTROL13.CMD_PARA_LIST = null;
            temp_CMD_CONTROL13.COMBOBOX = null;
            temp_att12.cmd_control.Add(temp_CMD_CONTROL13);
            att_list.Add(temp_att12);
            //nwkid
            CMD.CMD_ATT temp_att13 = new CMD.CMD_ATT();
            temp_att13.CMD = cmd.AT_CNWKID;
            temp_att13.cmd_type = 1;
            temp_att13.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL14 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL14.CMD_RANGE_LIST = cmd.CNWKID_RANGE;
            temp_CMD_CONTROL14.CONTROL = nwkid_txt;
            temp_CMD_CONTROL14.CMD_PARA_LIST = null;
            temp_CMD_CONTROL14.COMBOBOX = null;
            temp_att13.cmd_control.Add(temp_CMD_CONTROL14);
            att_list.Add(temp_att13);
            //freqbandmask
            CMD.CMD_ATT temp_att14 = new CMD.CMD_ATT();
            temp_att14.CMD = cmd.AT_CFREQBANDMASK;
            temp_att14.cmd_type = 1;
            temp_att14.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL15 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL15.CMD_RANGE_LIST = cmd.CFREQBANDMASK_RANGE;
            temp_CMD_CONTROL15.CONTROL = freqbandmask_txt;
            temp_CMD_CONTROL15.CMD_PARA_LIST = null;
            temp_CMD_CONTROL15.COMBOBOX = null;
            temp_att14.cmd_control.Add(temp_CMD_CONTROL15);
            att_list.Add(temp_att14);
            //join
            CMD.CMD_ATT temp_att15 = new CMD.CMD_ATT();
            temp_att15.CMD = cmd.AT_CJOIN;
            temp_att15.cmd_type = 0;
            // Join is write-only, so it is left out of recieve_R_list and skipped by any R/RW read
            // loop.
            temp_att15.p = CMD.P.W;
            CMD.CMD_CONTROL temp_CMD_CONTROL16 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL16.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL16.CONTROL = null;
            // Join takes two combos: join_cb1 and join_cb2 supply the two values that
            // join_link_Click sends separated by ':'.
            temp_CMD_CONTROL16.CMD_PARA_LIST = cmd.CJOIN1_PARA;
            temp_CMD_CONTROL16.COMBOBOX = join_cb1;
            temp_att15.cmd_control.Add(temp_CMD_CONTROL16);
            CMD.CMD_CONTROL temp_CMD_CONTROL17 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL17.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL17.CONTROL = null;
            temp_CMD_CONTROL17.CMD_PARA_LIST = cmd.CJOIN2_PARA;
            temp_CMD_CONTROL17.COMBOBOX = join_cb2;
            temp_att15.cmd_control.Add(temp_CMD_CONTROL17);
            att_list.Add(temp_att15);
            //cadr
            CMD.CMD_ATT temp_att16 = new CMD.CMD_ATT();
            temp_att16.CMD = cmd.AT_CADR;
            temp_att16.cmd_type = 0;
            temp_att16.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL18 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL18.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL18.CONTROL = null;
            temp_CMD_CONTROL18.CMD_PARA_LIST = cmd.CADR_PARA;
            temp_CMD_CONTROL18.COMBOBOX = cadr_cb;
            temp_att16.cmd_control.Add(temp_CMD_CONTROL18);
            att_list.Add(temp_att16);
            //datarate
            CMD.CMD_ATT temp_att17 = new CMD.CMD_ATT();
            temp_att17.CMD = cmd.AT_CDATARATE;
            temp_att17.cmd_type = 0;
            temp_att17.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL19 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL19.CMD_RANGE_LIST = null;
            temp_CMD_CONTROL19.CONTROL = null;
            temp_CMD_CONTROL19.CMD_PARA_LIST = cmd.CDATARATE_PARA;
            temp_CMD_CONTROL19.COMBOBOX = rate_cb;
            temp_att17.cmd_control.Add(temp_CMD_CONTROL19);
            att_list.Add(temp_att17);
            //join1dl
            CMD.CMD_ATT temp_att18 = new CMD.CMD_ATT();
            temp_att18.CMD = cmd.AT_CJN1DL;
            temp_att18.cmd_type = 1;
            temp_att18.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL20 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL20.CMD_RANGE_LIST = cmd.CJN1DL_RANGE;
            temp_CMD_CONTROL20.CONTROL = jn1dl_txt;
            temp_CMD_CONTROL20.CMD_PARA_LIST = null;
            temp_CMD_CONTROL20.COMBOBOX = null;
            temp_att18.cmd_control.Add(temp_CMD_CONTROL20);
            att_list.Add(temp_att18);
            //join2dl
            CMD.CMD_ATT temp_att19 = new CMD.CMD_ATT();
            temp_att19.CMD = cmd.AT_CJN2DL;
            temp_att19.cmd_type = 1;
            temp_att19.p = CMD.P.RW;
            CMD.CMD_CONTROL temp_CMD_CONTROL21 = new CMD.CMD_CONTROL();
            temp_CMD_CONTROL21.CMD_RANGE_LIST = cmd.CJN2DL_RANGE;
            temp_CMD_CONTROL21.CONTROL = jn2dl_txt;
            temp_CMD_CONTROL21.CMD_PARA_LIST = null;
            temp_CMD_CONTROL21.COMBOBOX = null;
            temp_att19.cmd_control.Add(temp_CMD_CONTROL21);
            att_list.Add(temp_att19);

            // Copies the readable entries, R or RW, into recieve_R_list once att_list is complete.
            foreach (var temp_att in att_list)
            {
                if (temp_att.p == CMD.P.R || temp_att.p == CMD.P.RW)
                {
                    recieve_R_list.Add(temp_att);
                }
            }
        }


        /// <summary>
        /// Writes the single character "0" through SER_WRITE, so it is also logged to MSG.
        /// </summary>
        private void sleep_up()
        {
            SER_WRITE("0");
        }
        /// <summary>
        /// 本地时间查询
        /// </summary>
        private void Local_Time_Click(object sender, EventArgs e)
        {
            // Queries AT_LTIME with "=?". The reply is not parsed; serialPort1_DataReceived shows
            // it in MSG. ui_init gives this button new captions, but the command it sends stays
            // the same.
            string str = "AT+" + cmd.AT_LTIME + "=?" + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// AT_LINKC is sent with no "=?".
        /// </summary>
        private void Link_Check_Click(object sender, EventArgs e)
        {
            // The reply is not parsed here either; it appears in MSG through
            // serialPort1_DataReceived.
            string str = "AT+" + cmd.AT_LINKC + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Runs on a SerialPort worker thread for replies that no read handler is waiting for.
        /// While a read handler owns the port it holds uart_flag set and this returns at once.
        /// Otherwise the 100 ms sleep lets the rest of a reply arrive before reading. At 9600 baud
        /// that is about 9600 / 10 × 0.1 = 96 bytes, so one short reply usually arrives as a single
        /// chunk.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (uart_flag == true)
            {
                return;
            }
            int count = serialPort1.BytesToRead;
            if (count > 0)
            {
                System.Threading.Thread.Sleep(100);
                // A read button that sent its query during the wait takes the reply itself.
                if (uart_flag == true)
                {
                    return;
                }
                count = serialPort1.BytesToRead;

                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                // Invoke blocks this worker until Readbuffer has written the text to MSG on the UI
                // thread.
                this.Invoke(new READDATE(Readbuffer), receivedData);
            }

        }

        /// <summary>
        /// Finds every piece of the form letters, one or more ':', then digits, and keeps the last
        /// one. For example, "LEVEL:3" gives the pieces "LEVEL" and "3". When nothing matches,
        /// temp_string stays "", Split returns a single piece, and the early return leaves the
        /// controls as they are.
        /// </summary>
        private void control_fun(string serialPort1rebuffer, CMD.CMD_ATT temp_att)
        {
            string temp_string = "";
            string pattern = @"\b[a-zA-Z]+:+[0-9]*\b";
            MatchCollection mc = Regex.Matches(serialPort1rebuffer, pattern);
            foreach (Match m in mc)
            {
                temp_string = m.Value;
            }

            string[] str2 = temp_string.Split(':');
            if (str2.Length < 2)
            {
                return;
            }
            foreach (var temp_control in temp_att.cmd_control)
            {
                switch (temp_att.cmd_type)
                {
                    case 0:
                        for (int i = 0; i < temp_control.CMD_PARA_LIST.Length / 2; i++)
                        {
                            string[] str3 = temp_control.CMD_PARA_LIST[language, i].Split('&');

                            // Every entry whose value equals the digits is selected in turn, so
                            // when several entries share that value the last one wins.
                            if (str3[1] == str2[1])
                            {
                                temp_control.COMBOBOX.SelectedIndex = i;
                            }
                        }
                        break;

                    case 1:
                        // A typed control receives only the digits after the colon.
                        temp_control.CONTROL.Text = str2[1];
                        break;
                }
            }
        }
        /// <summary>
        /// Strips every '+' and splits at each CR and each LF on its own. For example,
        /// "+ID\r\n1234\r\n" becomes the pieces "ID", "", "1234", "", "", so str[2] = "1234" is the
        /// line after the first CRLF. If that line is empty, the first line is used instead. The
        /// break fills only the entry's first control.
        /// </summary>
        private void special_fun(string serialPort1rebuffer, CMD.CMD_ATT temp_att)
        {
            serialPort1rebuffer = serialPort1rebuffer.Replace("+", "");
            var str = serialPort1rebuffer.Split('\r', '\n');
            foreach (var item in temp_att.cmd_control)
            {
                if (str[2] != "")
                {
                    item.CONTROL.Text = str[2];
                }
                else
                {
                    item.CONTROL.Text = str[0];
                }
                break;
            }

        }

        /// <summary>
        /// 常规AT指令处理
        /// </summary>
        private void cmddata_pro(byte[] readdata, CMD.CMD_ATT temp_att)
        {
            // Encoding.Default is the system's default code page on .NET Framework, so bytes
            // outside ASCII are shown as that code page reads them.
            string serialPort1rebuffer = System.Text.Encoding.Default.GetString(readdata);

            // R and RW replies are parsed for a "name:digits" pair. RS replies are taken line by
            // line. Either way the raw text is then logged to MSG.
            if (temp_att.p == CMD.P.R || temp_att.p == CMD.P.RW)
            {
                control_fun(serialPort1rebuffer, temp_att);
            }
            else if (temp_att.p == CMD.P.RS)
            {
                special_fun(serialPort1rebuffer, temp_att);
            }

            if (language == 0)
            {
                MSG.AppendText(serialPort1rebuffer + "\r\n");
            }
            else
            {
                MSG.AppendText(serialPort1rebuffer + "\r\n");
            }
        }

        /// <summary>
        /// Each received chunk is logged with its own CRLF. A reply split across two DataReceived
        /// events therefore appears as two lines in MSG.
        /// </summary>
        private void Readbuffer(byte[] readdata)
        {
            string serialPort1rebuffer = System.Text.Encoding.Default.GetString(readdata);
            if (language == 0)
            {
                MSG.AppendText(serialPort1rebuffer + "\r\n");
            }
            else
            {
                MSG.AppendText(serialPort1rebuffer + "\r\n");
            }
        }
        /// <summary>
        /// language is set before the rebuild, because both combo_init and ui_init read it.
        /// </summary>
        private void CN_LB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            language = 0;
            combo_init();
            ui_init();
        }

        /// <summary>
        /// Sets every caption for the chosen language. Only text changes; the handlers, the
        /// commands sent and the combo contents stay as they are, since combo_init rebuilds the
        /// combos separately.
        /// </summary>
        private void ui_init()
        {
            if (language == 0)
            {
                cmd_seting.Text = "参数配置";
                update.Text = "固件升级";
                fwcode.Text = "版本号";
                devtype.Text = "设备型号";
                //通讯参数
                baud_lb.Text = "波特率";
                cappeui_lb.Text = "AppEUI";
                Ymodem_Open_file.Text = "打开文件";
                Ymodem_Down.Text = "开始下载";
                parity_lb.Text = "校验位";
                loglevel_lb.Text = "日志等级";
                //空口参数
                region_lb.Text = "工作频段";
                dutycycle_lb.Text = "占空比";
                ctxp_lb.Text = "发送功率";
                nwkid_lb.Text = "网络ID";
                freqbandmask_lb.Text = "掩码";
                cadr_lb.Text = "速率自适应";
                rate_lb.Text = "通信速率";
                jn1dl_lb.Text = "入网延时1";
                jn2dl_lb.Text = "入网延时2";

                //相关按钮
                baud_read.Text = "读取";
                parity_read.Text = "读取";
                loglevel_read.Text = "读取";
                region_read.Text = "读取";
                cclass_read.Text = "读取";
                dutycycle_read.Text = "读取";
                ctxp_read.Text = "读取";
                cappeui_read.Text = "读取";
                cdeveui_read.Text = "读取";
                appkey_read.Text = "读取";
                devaddr_read.Text = "读取";
                appskey_read.Text = "读取";
                nwkskey_read.Text = "读取";
                nwkid_read.Text = "读取";
                freqbandmask_read.Text = "读取";
                cadr_read.Text = "读取";
                rate_read.Text = "读取";
                jn1dl_read.Text = "读取";
                jn2dl_read.Text = "读取";

                baud_write.Text = "写入";
                parity_write.Text = "写入";
                loglevel_write.Text = "写入";
                region_write.Text = "写入";
                cclass_write.Text = "写入";
                dutycycle_write.Text = "写入";
                ctxp_write.Text = "写入";
                cappeui_write.Text = "写入";
                cdeveui_write.Text = "写入";
                appkey_write.Text = "写入";
                devaddr_write.Text = "写入";
                appskey_write.Text = "写入";
                nwkskey_write.Text = "写入";
                nwkid_write.Text = "写入";
                freqbandmask_write.Text = "写入";
                cadr_write.Text = "写入";
                rate_write.Text = "写入";
                jn1dl_write.Text = "写入";
                jn2dl_write.Text = "写入";
                join_link.Text = "连接";
                //其余控件
                Local_Time.Text = "配置模式";
                Link_Check.Text = "透传模式";
                Uart_Baud.Text = "波特率";
                Uart_Para.Text = "校验位";
                Read_Cmd.Text = "参数读取";
                Save_Cmd.Text = "参数写入";
                FR.Text = "模块复位";
                RE.Text = "恢复出厂";
                Uart_Com_Lb.Text = "串口";
                // Accepts the caption in either language and rewrites it in Chinese while keeping
                // its open or closed meaning. Uart_Bt_Click decides whether to open or close by
                // this text.
                if (Uart_Bt.Text == "打开串口" || Uart_Bt.Text == "Open Uart")
                {
                    Uart_Bt.Text = "打开串口";
                }
                else if (Uart_Bt.Text == "关闭串口" || Uart_Bt.Text == "Close Uart")
                {
                    Uart_Bt.Text = "关闭串口";
                }
                Clear.Text = "清空";
                CopyRight_Lable.Text = "本软件所属权归示例公司所有";
                Web_Lable.Text = "官方网站：www.fenrenia.com";
            }
            else
            {
                //两个TAB页
                cmd_seting.Text = "Cmd Setting";
                update.Text = "update";
                fwcode.Text = "version";
                devtype.Text = "devtype";

                //通讯参数
                Ymodem_Open_file.Text = "Open File";
                Ymodem_Down.Text = "Download";
                baud_lb.Text = "Baud";
                cappeui_lb.Text = "AppEUI";
                parity_lb.Text = "parity";
                loglevel_lb.Text = "log";
                //空口参数
                region_lb.Text = "region";
                dutycycle_lb.Text = "dutycycle";
                ctxp_lb.Text = "ctxp";
                nwkid_lb.Text = "nwkid";
                freqbandmask_lb.Text = "freqbandmask";
                cadr_lb.Text = "cadr";
                rate_lb.Text = "rate";
                jn1dl_lb.Text = "jn1dl";
                jn2dl_lb.Text = "jn2dl";

                //相关按钮
                baud_read.Text = "Read";
                parity_read.Text = "Read";
                loglevel_read.Text = "Read";
                region_read.Text = "Read";
                cclass_read.Text = "Read";
                dutycycle_read.Text = "Read";
                ctxp_read.Text = "Read";
                cappeui_read.Text = "Read";
                cdeveui_read.Text = "Read";
                appkey_read.Text = "Read";
                devaddr_read.Text = "Read";
                appskey_read.Text = "Read";
                nwkskey_read.Text = "Read";
                nwkid_read.Text = "Read";
                freqbandmask_read.Text = "Read";
                cadr_read.Text = "Read";
                rate_read.Text = "Read";
                jn1dl_read.Text = "Read";
                jn2dl_read.Text = "Read";

                baud_write.Text = "Write";
                parity_write.Text = "Write";
                loglevel_write.Text = "Write";
                region_write.Text = "Write";
                cclass_write.Text = "Write";
                dutycycle_write.Text = "Write";
                ctxp_write.Text = "Write";
                cappeui_write.Text = "Write";
                cdeveui_write.Text = "Write";
                appkey_write.Text = "Write";
                devaddr_write.Text = "Write";
                appskey_write.Text = "Write";
                nwkskey_write.Text = "Write";
                nwkid_write.Text = "Write";
                freqbandmask_write.Text = "Write";
                cadr_write.Text = "Write";
                rate_write.Text = "Write";
                jn1dl_write.Text = "Write";
                jn2dl_write.Text = "Write";
                join_link.Text = "Connect";
                //其余控件
                Local_Time.Text = "Enter Seting";
                Link_Check.Text = "Enter Trans";
                Uart_Baud.Text = "Baud";
                Uart_Para.Text = "Para";
                Read_Cmd.Text = "Read";
                Save_Cmd.Text = "Write";
                FR.Text = "Reset";
                RE.Text = "Restore";
                Uart_Com_Lb.Text = "Uart";
                // The same mapping in the other direction: whatever language the caption is in,
                // its open/closed meaning is written in English.
                if (Uart_Bt.Text == "打开串口" || Uart_Bt.Text == "Open Uart")
                {
                    Uart_Bt.Text = "Open Uart";
                }
                else if (Uart_Bt.Text == "关闭串口" || Uart_Bt.Text == "Close Uart")
                {
                    Uart_Bt.Text = "Close Uart";
                }
                Clear.Text = "Clear";
                CopyRight_Lable.Text = "Copyright@ Chengdu Fenrenia Electronic Technology Co.Ltd";
                Web_Lable.Text = "Website：www.fenrenia.com";
            }
        }

        /// <summary>
        /// Mirror of CN_LB_LinkClicked for English: language 1, then rebuild the combos and
        /// captions.
        /// </summary>
        private void EN_LB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            language = 1;
            combo_init();
            ui_init();
        }

        /// <summary>
        /// On .NET Framework, Process.Start with an address string goes through the shell, which
        /// opens it in the default browser.
        /// </summary>
        private void Web_Lable_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.fenrenia.com");
        }

        /// <summary>
        /// This is the pattern shared by every read handler. Setting uart_flag keeps
        /// serialPort1_DataReceived off the reply, and DiscardInBuffer drops older bytes.
        /// Thread.Sleep then blocks the UI thread for baudtime[baudnow] so the reply can arrive. If
        /// no more than 6 bytes came, nothing is parsed, but "Success" is logged either way.
        /// </summary>
        private void baud_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_BAUD + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                // This splits at '=', ':' and CR. For example, "2:1\r\n" gives "2", "1", "\n".
                // baud_cb is matched against piece 0; a hit advances j, so parity_cb is then
                // matched against piece 1.
                string[] str2 = serialPort1rebuffer.Split('=', ':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_BAUD)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            // After a hit, any later entries in the same table are
                                            // compared with the next piece, not the one that just
                                            // matched.
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[1];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Needs more than 8 bytes before parsing. Without '=' among the separators, piece 0 is
        /// everything before the first ':' or CR, and that is the piece the log-level table is
        /// compared with.
        /// </summary>
        private void loglevel_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_LOGLEVEL + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 8)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_LOGLEVEL)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Baud and parity share the AT_BAUD command, so this queries the same command as baud_read
        /// and can fill both baud_cb and parity_cb from one reply. It splits only at ':' and CR,
        /// not at '='.
        /// </summary>
        private void parity_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_BAUD + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_BAUD)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Region uses a larger threshold, more than 10 bytes, before parsing. Otherwise it follows
        /// the same steps as the other combo reads.
        /// </summary>
        private void region_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_REGION + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 10)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_REGION)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Needs more than 8 bytes. The cclass table values are compared with piece 0, the text
        /// before the first ':' or CR.
        /// </summary>
        private void cclass_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CCLASS + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 8)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CCLASS)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same steps as the other combo reads, with the 8-byte threshold, matched against the
        /// dutycycle table.
        /// </summary>
        private void dutycycle_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_DUTYCYCLE + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 8)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_DUTYCYCLE)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same steps as the other combo reads, with the 8-byte threshold, matched against the ctxp
        /// table.
        /// </summary>
        private void ctxp_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CTXP + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 8)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CTXP)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// A typed entry: the text box receives piece 0, the reply up to the first ':' or CR. For
        /// example, "ABCD\r\nOK\r\n" fills the box with "ABCD".
        /// </summary>
        private void cappeui_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CAPPEUI + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CAPPEUI)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same as cappeui_read: more than 6 bytes, split at ':' and CR, and the box receives the
        /// first piece.
        /// </summary>
        private void cdeveui_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CDEVEUI + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CDEVEUI)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same as cappeui_read, for the appkey box.
        /// </summary>
        private void appkey_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CAPPKEY + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CAPPKEY)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Splits only at CR, so a ':' in the reply stays in the text. For example, "01:02\r\n"
        /// fills the box with "01:02".
        /// </summary>
        private void devaddr_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CDEVADDR + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split('\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CDEVADDR)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same as cappeui_read, for the appskey box; the text stops at the first ':' or CR.
        /// </summary>
        private void appskey_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CAPPSKEY + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CAPPSKEY)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same as cappeui_read, for the nwkskey box.
        /// </summary>
        private void nwkskey_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CNWKSKEY + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CNWKSKEY)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same as cappeui_read, for the nwkid box.
        /// </summary>
        private void nwkid_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CNWKID + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CNWKID)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Like devaddr_read, this splits only at CR, so the whole first line goes into the box,
        /// colons included.
        /// </summary>
        private void freqbandmask_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CFREQBANDMASK + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split('\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CFREQBANDMASK)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// A combo read with the 8-byte threshold, matched against the cadr table using piece 0.
        /// </summary>
        private void cadr_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CADR + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 8)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CADR)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// A combo read with the 8-byte threshold, matched against the datarate table using piece
        /// 0.
        /// </summary>
        private void rate_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CDATARATE + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 8)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split(':', '\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CDATARATE)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                            {
                                string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                if (str1[1] == str2[j])
                                {
                                    control.COMBOBOX.SelectedIndex = i;
                                    j++;
                                }
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Splits only at CR, so the box receives the whole first line of the reply.
        /// </summary>
        private void jn1dl_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CJN1DL + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split('\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CJN1DL)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Same as jn1dl_read, for the second join delay box.
        /// </summary>
        private void jn2dl_read_Click(object sender, EventArgs e)
        {
            uart_flag = true;
            serialPort1.DiscardInBuffer();
            string str = "AT+" + cmd.AT_CJN2DL + "=?" + "\r\n";
            serialPort1.Write(str);
            System.Threading.Thread.Sleep(baudtime[baudnow]);
            int count = serialPort1.BytesToRead;
            if (count > 6)
            {
                Byte[] receivedData = new Byte[count];
                serialPort1.Read(receivedData, 0, count);
                string serialPort1rebuffer = System.Text.Encoding.Default.GetString(receivedData);
                string[] str2 = serialPort1rebuffer.Split('\r');
                int j = 0;
                foreach (CMD.CMD_ATT temp_att in att_list)
                {
                    if (temp_att.CMD == cmd.AT_CJN2DL)
                    {
                        foreach (var control in temp_att.cmd_control)
                        {
                            switch (temp_att.cmd_type)
                            {
                                case 0:
                                    for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                                    {
                                        string[] str1 = control.CMD_PARA_LIST[language, i].Split('&');
                                        if (str1[1] == str2[j])
                                        {
                                            control.COMBOBOX.SelectedIndex = i;
                                            j++;
                                        }
                                    }
                                    break;

                                case 1:
                                    control.CONTROL.Text = str2[0];
                                    break;
                            }
                        }
                        break;
                    }
                }

            }
            uart_flag = false;
            MSG.AppendText("Success" + "\r\n");
        }

        /// <summary>
        /// Written directly with a fixed command text rather than a name from cmd, and with no MSG
        /// log entry; any reply appears through serialPort1_DataReceived.
        /// </summary>
        private void Save_Cmd_Click(object sender, EventArgs e)
        {
            string str = "AT+CSAVE" + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Sends the positions in the lists, not table values. For example, baud item 2 with parity
        /// item 0 sends "AT+" + AT_BAUD + "=2:0" and CRLF. A combo with nothing selected
        /// contributes "-1".
        /// </summary>
        private void baud_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_BAUD + "=" + baud_cb.SelectedIndex.ToString() + ":" + parity_cb.SelectedIndex.ToString() + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Builds the same line as baud_write_Click, because baud and parity travel together in one
        /// command.
        /// </summary>
        private void parity_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_BAUD + "=" + baud_cb.SelectedIndex.ToString() + ":" + parity_cb.SelectedIndex.ToString() + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Sends the list position of the chosen log level, not the value from its table.
        /// </summary>
        private void loglevel_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_LOGLEVEL + "=" + loglevel_cb.SelectedIndex.ToString() + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Turns the shown label into its value. For example, if the current language's table has
        /// an entry "A&amp;3" and the combo shows "A", the command ends in "=3". If the text
        /// matches no label, var stays "" and the line is sent with nothing after "=".
        /// </summary>
        private void region_write_Click(object sender, EventArgs e)
        {
            string var = "";
            foreach (var temp_att in att_list)
            {
                if (temp_att.CMD == cmd.AT_REGION)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                        {
                            string[] str = control.CMD_PARA_LIST[language, i].Split('&');
                            if (str[0] == control.COMBOBOX.Text)
                            {
                                var = str[1];
                            }
                        }
                    }
                    break;
                }
            }
            string str1 = "AT+" + cmd.AT_REGION + "=" + var + "\r\n";
            serialPort1.Write(str1);
        }

        /// <summary>
        /// Same label-to-value lookup as region_write_Click, against the cclass table.
        /// </summary>
        private void cclass_write_Click(object sender, EventArgs e)
        {
            string var = "";
            foreach (var temp_att in att_list)
            {
                if (temp_att.CMD == cmd.AT_CCLASS)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                        {
                            string[] str = control.CMD_PARA_LIST[language, i].Split('&');
                            if (str[0] == control.COMBOBOX.Text)
                            {
                                var = str[1];
                            }
                        }
                    }
                    break;
                }
            }
            string str1 = "AT+" + cmd.AT_CCLASS + "=" + var + "\r\n";
            serialPort1.Write(str1);
        }

        /// <summary>
        /// Same label-to-value lookup, against the dutycycle table.
        /// </summary>
        private void dutycycle_write_Click(object sender, EventArgs e)
        {
            string var = "";
            foreach (var temp_att in att_list)
            {
                if (temp_att.CMD == cmd.AT_DUTYCYCLE)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                        {
                            string[] str = control.CMD_PARA_LIST[language, i].Split('&');
                            if (str[0] == control.COMBOBOX.Text)
                            {
                                var = str[1];
                            }
                        }
                    }
                    break;
                }
            }
            string str1 = "AT+" + cmd.AT_DUTYCYCLE + "=" + var + "\r\n";
            serialPort1.Write(str1);
        }

        /// <summary>
        /// Same label-to-value lookup, against the ctxp table.
        /// </summary>
        private void ctxp_write_Click(object sender, EventArgs e)
        {
            string var = "";
            foreach (var temp_att in att_list)
            {
                if (temp_att.CMD == cmd.AT_CTXP)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                        {
                            string[] str = control.CMD_PARA_LIST[language, i].Split('&');
                            if (str[0] == control.COMBOBOX.Text)
                            {
                                var = str[1];
                            }
                        }
                    }
                    break;
                }
            }
            string str1 = "AT+" + cmd.AT_CTXP + "=" + var + "\r\n";
            serialPort1.Write(str1);
        }

        /// <summary>
        /// The box text is sent exactly as typed. There is no range check here, unlike write_cmd.
        /// </summary>
        private void cappeui_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CAPPEUI + "=" + cappeui_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        private void cdeveui_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CDEVEUI + "=" + cdeveui_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        private void appkey_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CAPPKEY + "=" + appkey_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// As with the other typed writes, an empty box sends the command with nothing after "=".
        /// </summary>
        private void devaddr_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CDEVADDR + "=" + devaddr_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        private void appskey_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CAPPSKEY + "=" + appskey_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        private void nwkskey_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CNWKSKEY + "=" + nwkskey_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        private void nwkid_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CNWKID + "=" + nwkid_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        private void freqbandmask_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CFREQBANDMASK + "=" + freqbandmask_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Same label-to-value lookup, against the cadr table.
        /// </summary>
        private void cadr_write_Click(object sender, EventArgs e)
        {
            string var = "";
            foreach (var temp_att in att_list)
            {
                if (temp_att.CMD == cmd.AT_CADR)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                        {
                            string[] str = control.CMD_PARA_LIST[language, i].Split('&');
                            if (str[0] == control.COMBOBOX.Text)
                            {
                                var = str[1];
                            }
                        }
                    }
                    break;
                }
            }
            string str1 = "AT+" + cmd.AT_CADR + "=" + var + "\r\n";
            serialPort1.Write(str1);
        }

        /// <summary>
        /// Same label-to-value lookup, against the datarate table.
        /// </summary>
        private void rate_write_Click(object sender, EventArgs e)
        {
            string var = "";
            foreach (var temp_att in att_list)
            {
                if (temp_att.CMD == cmd.AT_CDATARATE)
                {
                    foreach (var control in temp_att.cmd_control)
                    {
                        for (int i = 0; i < control.CMD_PARA_LIST.Length / 2; i++)
                        {
                            string[] str = control.CMD_PARA_LIST[language, i].Split('&');
                            if (str[0] == control.COMBOBOX.Text)
                            {
                                var = str[1];
                            }
                        }
                    }
                    break;
                }
            }
            string str1 = "AT+" + cmd.AT_CDATARATE + "=" + var + "\r\n";
            serialPort1.Write(str1);
        }

        private void jn1dl_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CJN1DL + "=" + jn1dl_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        private void jn2dl_write_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CJN2DL + "=" + jn2dl_txt.Text + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Sends the list positions of both join combos, separated by ':'. An unselected combo
        /// contributes "-1".
        /// </summary>
        private void join_link_Click(object sender, EventArgs e)
        {
            string str = "AT+" + cmd.AT_CJOIN + "=" + join_cb1.SelectedIndex.ToString() + ":" + join_cb2.SelectedIndex.ToString() + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// The filter has an empty description and the pattern *.bin. Cancelling marks no file as
        /// loaded but leaves the previous path and its text in place.
        /// </summary>
        private void Ymodem_Open_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "|*.bin"
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                _loadUpdateFileStatus = true;
                filepath.Text = openFileDialog.FileName;
                _updatePath = openFileDialog.FileName;
            }
            else
            {
                _loadUpdateFileStatus = false;
            }
        }

        /// <summary>
        /// One button does both jobs. While a transfer thread is alive, a click asks ymodem to
        /// stop; otherwise a new background thread runs FileDownloadProc. Being a background
        /// thread, it does not keep the process alive after the form closes.
        /// </summary>
        private void FileDownloadThreadProc()
        {
            if (_fileDownloadThread != null && _fileDownloadThread.IsAlive)
            {
                ymodem.YmodemUploadFileStop();
            }
            else
            {
                _fileDownloadThread = new Thread(() =>
                {
                    FileDownloadProc();
                });
                _fileDownloadThread.IsBackground = true;
                _fileDownloadThread.Start();
            }
        }

        /// <summary>
        /// Runs on the transfer thread, so form controls are changed only through Invoke. Check is
        /// written raw, without a MSG log entry. MessageBox.Show blocks this thread until the user
        /// closes it, so the 3000 ms wait begins only then. The second discard drops whatever the
        /// port received during that wait.
        /// </summary>
        private bool FileDownloadProc()
        {
            byte[] Check = new byte[8] { 0x41, 0x54, 0x2B, 0x49, 0x41, 0x50, 0x0D, 0x0A };
            // With the port closed the module cannot be told to take the file: the download fails.
            if (!serialPort1.IsOpen)
            {
                // The failure is passed as a boxed false, so UploadFileResult shows the failure
                // message.
                DownloadFinishEvent(false, EventArgs.Empty);
                return false;
            }
            serialPort1.DiscardInBuffer();
            serialPort1.Write(Check, 0, Check.Length);
            MessageBox.Show("Please Wait");
            System.Threading.Thread.Sleep(3000);
            serialPort1.DiscardInBuffer();

            this.Invoke(new Action(() =>
            {
                progressBar_Upload.Value = 0;
                label_UploadProgress.Text = "0 %";
            }));
            // The port is closed so that Ymodem can open the same port by name at its own speed.
            serialPort1.Close();
            // The button follows the closed port, so its next click opens the port again.
            this.Invoke(new Action(() => { Uart_Bt.Text = language == 0 ? "打开串口" : "Open Uart"; }));

            // Every transfer uses the 1K variant, whatever _yModemType held before.
            _yModemType = YModemType.YModem_1K;

            // A fresh instance for each run, so the handlers below are attached to this run's
            // object. The instance is also what a later click stops.
            ymodem = new Ymodem();
            ymodem.path = _updatePath;
            ymodem.portName = serialPort1.PortName;
            // The transfer always runs at 115200 baud, whatever speed is chosen in Uart_Baud_CB.
            ymodem.baudRate = 115200;
            ymodem.NowDownloadProgressEvent += NowDownloadProgressEvent;
            ymodem.DownloadResultEvent += DownloadFinishEvent;
            ymodem.YmodemUploadFile(_yModemType, 0);

            return true;
        }

        /// <summary>
        /// The percentage arrives as the sender object. progressBar_Upload keeps its default range
        /// of 0 to 100, so the value has to stay within it.
        /// </summary>
        private void NowDownloadProgressEvent(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(sender);
            this.Invoke(new Action(() =>
            {
                progressBar_Upload.Value = value;
                label_UploadProgress.Text = value.ToString() + " %";
            }));
        }

        private delegate void DownloadFinish(bool finish);
        /// <summary>
        /// The result arrives as a boxed bool in sender and is unboxed here before being handed to
        /// the UI thread.
        /// </summary>
        private void DownloadFinishEvent(object sender, EventArgs e)
        {
            bool result = (bool)sender;
            this.Invoke(new DownloadFinish(UploadFileResult), result);
        }


        /// <summary>
        /// Runs on the UI thread through Invoke, so the message box belongs to the form's thread.
        /// </summary>
        private void UploadFileResult(bool result)
        {
            if (result)
            {
                MessageBox.Show("下载成功！");
            }
            else
            {
                MessageBox.Show("下载失败！");
            }
        }

        /// <summary>
        /// The download starts only after a file has been chosen in Ymodem_Open_file_Click. A
        /// cancelled dialog also blocks it.
        /// </summary>
        private void Ymodem_Down_Click_1(object sender, EventArgs e)
        {
            if (_loadUpdateFileStatus == false)
            {
                MessageBox.Show("请先加载升级文件！");
                return;
            }
            else
            {
                FileDownloadThreadProc();
            }
        }

        /// <summary>
        /// Queries the firmware code with a fixed command text. The reply is not parsed and appears
        /// in MSG through serialPort1_DataReceived.
        /// </summary>
        private void fwcode_Click(object sender, EventArgs e)
        {
            string str = "AT+FWCODE=?" + "\r\n";
            serialPort1.Write(str);
        }

        /// <summary>
        /// Queries the device type the same way. The reply is shown only through the receive echo
        /// into MSG.
        /// </summary>
        private void devtype_Click(object sender, EventArgs e)
        {
            string str = "AT+DEVTYPE=?" + "\r\n";
            serialPort1.Write(str);
        }
    }
}
