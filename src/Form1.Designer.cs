namespace NW
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.uart_panel = new System.Windows.Forms.Panel();
            this.Link_Check = new System.Windows.Forms.Button();
            this.Uart_Para = new System.Windows.Forms.Label();
            this.Uart_Para_CB = new System.Windows.Forms.ComboBox();
            this.Uart_Baud = new System.Windows.Forms.Label();
            this.Uart_Baud_CB = new System.Windows.Forms.ComboBox();
            this.Local_Time = new System.Windows.Forms.Button();
            this.Uart_Com_Lb = new System.Windows.Forms.Label();
            this.RE = new System.Windows.Forms.Button();
            this.FR = new System.Windows.Forms.Button();
            this.Save_Cmd = new System.Windows.Forms.Button();
            this.Read_Cmd = new System.Windows.Forms.Button();
            this.EN_LB = new System.Windows.Forms.LinkLabel();
            this.Uart_Bt = new System.Windows.Forms.Button();
            this.Uart_Com = new System.Windows.Forms.ComboBox();
            this.CN_LB = new System.Windows.Forms.LinkLabel();
            this.cmd_tb = new System.Windows.Forms.TabControl();
            this.cmd_seting = new System.Windows.Forms.TabPage();
            this.cmd_panel = new System.Windows.Forms.Panel();
            this.jn2dl_write = new System.Windows.Forms.Button();
            this.jn2dl_read = new System.Windows.Forms.Button();
            this.jn2dl_lb = new System.Windows.Forms.Label();
            this.jn2dl_txt = new System.Windows.Forms.TextBox();
            this.jn1dl_write = new System.Windows.Forms.Button();
            this.jn1dl_read = new System.Windows.Forms.Button();
            this.jn1dl_lb = new System.Windows.Forms.Label();
            this.jn1dl_txt = new System.Windows.Forms.TextBox();
            this.rate_write = new System.Windows.Forms.Button();
            this.rate_read = new System.Windows.Forms.Button();
            this.rate_cb = new System.Windows.Forms.ComboBox();
            this.rate_lb = new System.Windows.Forms.Label();
            this.cadr_write = new System.Windows.Forms.Button();
            this.cadr_read = new System.Windows.Forms.Button();
            this.cadr_cb = new System.Windows.Forms.ComboBox();
            this.cadr_lb = new System.Windows.Forms.Label();
            this.join_link = new System.Windows.Forms.Button();
            this.join_cb2 = new System.Windows.Forms.ComboBox();
            this.join_cb1 = new System.Windows.Forms.ComboBox();
            this.join_lb = new System.Windows.Forms.Label();
            this.freqbandmask_write = new System.Windows.Forms.Button();
            this.freqbandmask_read = new System.Windows.Forms.Button();
            this.freqbandmask_lb = new System.Windows.Forms.Label();
            this.freqbandmask_txt = new System.Windows.Forms.TextBox();
            this.nwkid_write = new System.Windows.Forms.Button();
            this.nwkid_read = new System.Windows.Forms.Button();
            this.nwkid_lb = new System.Windows.Forms.Label();
            this.nwkid_txt = new System.Windows.Forms.TextBox();
            this.nwkskey_write = new System.Windows.Forms.Button();
            this.nwkskey_read = new System.Windows.Forms.Button();
            this.nwkskey_lb = new System.Windows.Forms.Label();
            this.nwkskey_txt = new System.Windows.Forms.TextBox();
            this.appskey_write = new System.Windows.Forms.Button();
            this.appskey_read = new System.Windows.Forms.Button();
            this.appskey_lb = new System.Windows.Forms.Label();
            this.appskey_txt = new System.Windows.Forms.TextBox();
            this.devaddr_write = new System.Windows.Forms.Button();
            this.devaddr_read = new System.Windows.Forms.Button();
            this.devaddr_lb = new System.Windows.Forms.Label();
            this.devaddr_txt = new System.Windows.Forms.TextBox();
            this.appkey_write = new System.Windows.Forms.Button();
            this.appkey_read = new System.Windows.Forms.Button();
            this.appkey_lb = new System.Windows.Forms.Label();
            this.appkey_txt = new System.Windows.Forms.TextBox();
            this.cdeveui_write = new System.Windows.Forms.Button();
            this.cdeveui_read = new System.Windows.Forms.Button();
            this.cdeveui_lb = new System.Windows.Forms.Label();
            this.cdeveui_txt = new System.Windows.Forms.TextBox();
            this.cappeui_write = new System.Windows.Forms.Button();
            this.cappeui_read = new System.Windows.Forms.Button();
            this.ctxp_write = new System.Windows.Forms.Button();
            this.ctxp_read = new System.Windows.Forms.Button();
            this.ctxp_cb = new System.Windows.Forms.ComboBox();
            this.ctxp_lb = new System.Windows.Forms.Label();
            this.dutycycle_write = new System.Windows.Forms.Button();
            this.dutycycle_read = new System.Windows.Forms.Button();
            this.dutycycle_cb = new System.Windows.Forms.ComboBox();
            this.dutycycle_lb = new System.Windows.Forms.Label();
            this.cclass_write = new System.Windows.Forms.Button();
            this.cclass_read = new System.Windows.Forms.Button();
            this.cclass_cb = new System.Windows.Forms.ComboBox();
            this.cclass_lb = new System.Windows.Forms.Label();
            this.region_write = new System.Windows.Forms.Button();
            this.region_read = new System.Windows.Forms.Button();
            this.region_cb = new System.Windows.Forms.ComboBox();
            this.region_lb = new System.Windows.Forms.Label();
            this.loglevel_write = new System.Windows.Forms.Button();
            this.loglevel_read = new System.Windows.Forms.Button();
            this.loglevel_cb = new System.Windows.Forms.ComboBox();
            this.loglevel_lb = new System.Windows.Forms.Label();
            this.parity_write = new System.Windows.Forms.Button();
            this.parity_read = new System.Windows.Forms.Button();
            this.baud_write = new System.Windows.Forms.Button();
            this.baud_read = new System.Windows.Forms.Button();
            this.parity_cb = new System.Windows.Forms.ComboBox();
            this.parity_lb = new System.Windows.Forms.Label();
            this.baud_cb = new System.Windows.Forms.ComboBox();
            this.baud_lb = new System.Windows.Forms.Label();
            this.cappeui_lb = new System.Windows.Forms.Label();
            this.cappeui_txt = new System.Windows.Forms.TextBox();
            this.update = new System.Windows.Forms.TabPage();
            this.devtype = new System.Windows.Forms.Button();
            this.fwcode = new System.Windows.Forms.Button();
            this.Ymodem_Down = new System.Windows.Forms.Button();
            this.Ymodem_Open_file = new System.Windows.Forms.Button();
            this.label_UploadProgress = new System.Windows.Forms.Label();
            this.progressBar_Upload = new System.Windows.Forms.ProgressBar();
            this.Path_label = new System.Windows.Forms.Label();
            this.filepath = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Clear = new System.Windows.Forms.LinkLabel();
            this.MSG = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CopyRight_Lable = new System.Windows.Forms.Label();
            this.Web_Lable = new System.Windows.Forms.LinkLabel();
            this.uart_panel.SuspendLayout();
            this.cmd_tb.SuspendLayout();
            this.cmd_seting.SuspendLayout();
            this.cmd_panel.SuspendLayout();
            this.update.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // uart_panel
            // 
            this.uart_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uart_panel.Controls.Add(this.Link_Check);
            this.uart_panel.Controls.Add(this.Uart_Para);
            this.uart_panel.Controls.Add(this.Uart_Para_CB);
            this.uart_panel.Controls.Add(this.Uart_Baud);
            this.uart_panel.Controls.Add(this.Uart_Baud_CB);
            this.uart_panel.Controls.Add(this.Local_Time);
            this.uart_panel.Controls.Add(this.Uart_Com_Lb);
            this.uart_panel.Controls.Add(this.RE);
            this.uart_panel.Controls.Add(this.FR);
            this.uart_panel.Controls.Add(this.Save_Cmd);
            this.uart_panel.Controls.Add(this.Read_Cmd);
            this.uart_panel.Controls.Add(this.EN_LB);
            this.uart_panel.Controls.Add(this.Uart_Bt);
            this.uart_panel.Controls.Add(this.Uart_Com);
            this.uart_panel.Controls.Add(this.CN_LB);
            this.uart_panel.Location = new System.Drawing.Point(7, 111);
            this.uart_panel.Margin = new System.Windows.Forms.Padding(4);
            this.uart_panel.Name = "uart_panel";
            this.uart_panel.Size = new System.Drawing.Size(833, 103);
            this.uart_panel.TabIndex = 18;
            // 
            // Link_Check
            // 
            this.Link_Check.Location = new System.Drawing.Point(363, 45);
            this.Link_Check.Margin = new System.Windows.Forms.Padding(4);
            this.Link_Check.Name = "Link_Check";
            this.Link_Check.Size = new System.Drawing.Size(115, 29);
            this.Link_Check.TabIndex = 29;
            this.Link_Check.Text = "网络连接";
            this.Link_Check.UseVisualStyleBackColor = true;
            this.Link_Check.Click += new System.EventHandler(this.Link_Check_Click);
            // 
            // Uart_Para
            // 
            this.Uart_Para.AutoSize = true;
            this.Uart_Para.Location = new System.Drawing.Point(4, 52);
            this.Uart_Para.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uart_Para.Name = "Uart_Para";
            this.Uart_Para.Size = new System.Drawing.Size(52, 15);
            this.Uart_Para.TabIndex = 27;
            this.Uart_Para.Text = "校验位";
            // 
            // Uart_Para_CB
            // 
            this.Uart_Para_CB.FormattingEnabled = true;
            this.Uart_Para_CB.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.Uart_Para_CB.Location = new System.Drawing.Point(63, 48);
            this.Uart_Para_CB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Para_CB.Name = "Uart_Para_CB";
            this.Uart_Para_CB.Size = new System.Drawing.Size(92, 23);
            this.Uart_Para_CB.TabIndex = 26;
            this.Uart_Para_CB.Text = "None";
            // 
            // Uart_Baud
            // 
            this.Uart_Baud.AutoSize = true;
            this.Uart_Baud.Location = new System.Drawing.Point(4, 12);
            this.Uart_Baud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uart_Baud.Name = "Uart_Baud";
            this.Uart_Baud.Size = new System.Drawing.Size(52, 15);
            this.Uart_Baud.TabIndex = 25;
            this.Uart_Baud.Text = "波特率";
            // 
            // Uart_Baud_CB
            // 
            this.Uart_Baud_CB.FormattingEnabled = true;
            this.Uart_Baud_CB.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600"});
            this.Uart_Baud_CB.Location = new System.Drawing.Point(63, 9);
            this.Uart_Baud_CB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Baud_CB.Name = "Uart_Baud_CB";
            this.Uart_Baud_CB.Size = new System.Drawing.Size(92, 23);
            this.Uart_Baud_CB.TabIndex = 24;
            this.Uart_Baud_CB.Text = "9600";
            // 
            // Local_Time
            // 
            this.Local_Time.Location = new System.Drawing.Point(363, 6);
            this.Local_Time.Margin = new System.Windows.Forms.Padding(4);
            this.Local_Time.Name = "Local_Time";
            this.Local_Time.Size = new System.Drawing.Size(115, 29);
            this.Local_Time.TabIndex = 28;
            this.Local_Time.Text = "本地时间";
            this.Local_Time.UseVisualStyleBackColor = true;
            this.Local_Time.Click += new System.EventHandler(this.Local_Time_Click);
            // 
            // Uart_Com_Lb
            // 
            this.Uart_Com_Lb.AutoSize = true;
            this.Uart_Com_Lb.Location = new System.Drawing.Point(179, 13);
            this.Uart_Com_Lb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uart_Com_Lb.Name = "Uart_Com_Lb";
            this.Uart_Com_Lb.Size = new System.Drawing.Size(37, 15);
            this.Uart_Com_Lb.TabIndex = 23;
            this.Uart_Com_Lb.Text = "串口";
            // 
            // RE
            // 
            this.RE.Location = new System.Drawing.Point(618, 44);
            this.RE.Margin = new System.Windows.Forms.Padding(4);
            this.RE.Name = "RE";
            this.RE.Size = new System.Drawing.Size(100, 29);
            this.RE.TabIndex = 22;
            this.RE.Text = "恢复出厂";
            this.RE.UseVisualStyleBackColor = true;
            this.RE.Click += new System.EventHandler(this.RE_Click);
            // 
            // FR
            // 
            this.FR.Location = new System.Drawing.Point(618, 5);
            this.FR.Margin = new System.Windows.Forms.Padding(4);
            this.FR.Name = "FR";
            this.FR.Size = new System.Drawing.Size(100, 29);
            this.FR.TabIndex = 21;
            this.FR.Text = "模块复位";
            this.FR.UseVisualStyleBackColor = true;
            this.FR.Click += new System.EventHandler(this.FR_Click);
            // 
            // Save_Cmd
            // 
            this.Save_Cmd.Location = new System.Drawing.Point(499, 45);
            this.Save_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.Save_Cmd.Name = "Save_Cmd";
            this.Save_Cmd.Size = new System.Drawing.Size(100, 29);
            this.Save_Cmd.TabIndex = 19;
            this.Save_Cmd.Text = "参数保存";
            this.Save_Cmd.UseVisualStyleBackColor = true;
            this.Save_Cmd.Click += new System.EventHandler(this.Save_Cmd_Click);
            // 
            // Read_Cmd
            // 
            this.Read_Cmd.Location = new System.Drawing.Point(499, 6);
            this.Read_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.Read_Cmd.Name = "Read_Cmd";
            this.Read_Cmd.Size = new System.Drawing.Size(100, 29);
            this.Read_Cmd.TabIndex = 8;
            this.Read_Cmd.Text = "参数读取";
            this.Read_Cmd.UseVisualStyleBackColor = true;
            this.Read_Cmd.Click += new System.EventHandler(this.Read_Cmd_Click);
            // 
            // EN_LB
            // 
            this.EN_LB.AutoSize = true;
            this.EN_LB.Location = new System.Drawing.Point(752, 52);
            this.EN_LB.Name = "EN_LB";
            this.EN_LB.Size = new System.Drawing.Size(63, 15);
            this.EN_LB.TabIndex = 15;
            this.EN_LB.TabStop = true;
            this.EN_LB.Text = "English";
            this.EN_LB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EN_LB_LinkClicked);
            // 
            // Uart_Bt
            // 
            this.Uart_Bt.Location = new System.Drawing.Point(182, 43);
            this.Uart_Bt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Bt.Name = "Uart_Bt";
            this.Uart_Bt.Size = new System.Drawing.Size(165, 30);
            this.Uart_Bt.TabIndex = 10;
            this.Uart_Bt.Text = "打开串口";
            this.Uart_Bt.UseVisualStyleBackColor = true;
            this.Uart_Bt.Click += new System.EventHandler(this.Uart_Bt_Click);
            // 
            // Uart_Com
            // 
            this.Uart_Com.FormattingEnabled = true;
            this.Uart_Com.Location = new System.Drawing.Point(223, 10);
            this.Uart_Com.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Com.Name = "Uart_Com";
            this.Uart_Com.Size = new System.Drawing.Size(124, 23);
            this.Uart_Com.TabIndex = 12;
            this.Uart_Com.Click += new System.EventHandler(this.Uart_Com_Click);
            // 
            // CN_LB
            // 
            this.CN_LB.AutoSize = true;
            this.CN_LB.Location = new System.Drawing.Point(752, 11);
            this.CN_LB.Name = "CN_LB";
            this.CN_LB.Size = new System.Drawing.Size(37, 15);
            this.CN_LB.TabIndex = 16;
            this.CN_LB.TabStop = true;
            this.CN_LB.Text = "中文";
            this.CN_LB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CN_LB_LinkClicked);
            // 
            // cmd_tb
            // 
            this.cmd_tb.Controls.Add(this.cmd_seting);
            this.cmd_tb.Controls.Add(this.update);
            this.cmd_tb.Location = new System.Drawing.Point(7, 221);
            this.cmd_tb.Name = "cmd_tb";
            this.cmd_tb.SelectedIndex = 0;
            this.cmd_tb.Size = new System.Drawing.Size(494, 394);
            this.cmd_tb.TabIndex = 19;
            // 
            // cmd_seting
            // 
            this.cmd_seting.BackColor = System.Drawing.SystemColors.Control;
            this.cmd_seting.Controls.Add(this.cmd_panel);
            this.cmd_seting.Location = new System.Drawing.Point(4, 25);
            this.cmd_seting.Name = "cmd_seting";
            this.cmd_seting.Padding = new System.Windows.Forms.Padding(3);
            this.cmd_seting.Size = new System.Drawing.Size(486, 365);
            this.cmd_seting.TabIndex = 0;
            this.cmd_seting.Text = "参数配置";
            // 
            // cmd_panel
            // 
            this.cmd_panel.AutoScroll = true;
            this.cmd_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmd_panel.Controls.Add(this.jn2dl_write);
            this.cmd_panel.Controls.Add(this.jn2dl_read);
            this.cmd_panel.Controls.Add(this.jn2dl_lb);
            this.cmd_panel.Controls.Add(this.jn2dl_txt);
            this.cmd_panel.Controls.Add(this.jn1dl_write);
            this.cmd_panel.Controls.Add(this.jn1dl_read);
            this.cmd_panel.Controls.Add(this.jn1dl_lb);
            this.cmd_panel.Controls.Add(this.jn1dl_txt);
            this.cmd_panel.Controls.Add(this.rate_write);
            this.cmd_panel.Controls.Add(this.rate_read);
            this.cmd_panel.Controls.Add(this.rate_cb);
            this.cmd_panel.Controls.Add(this.rate_lb);
            this.cmd_panel.Controls.Add(this.cadr_write);
            this.cmd_panel.Controls.Add(this.cadr_read);
            this.cmd_panel.Controls.Add(this.cadr_cb);
            this.cmd_panel.Controls.Add(this.cadr_lb);
            this.cmd_panel.Controls.Add(this.join_link);
            this.cmd_panel.Controls.Add(this.join_cb2);
            this.cmd_panel.Controls.Add(this.join_cb1);
            this.cmd_panel.Controls.Add(this.join_lb);
            this.cmd_panel.Controls.Add(this.freqbandmask_write);
            this.cmd_panel.Controls.Add(this.freqbandmask_read);
            this.cmd_panel.Controls.Add(this.freqbandmask_lb);
            this.cmd_panel.Controls.Add(this.freqbandmask_txt);
            this.cmd_panel.Controls.Add(this.nwkid_write);
            this.cmd_panel.Controls.Add(this.nwkid_read);
            this.cmd_panel.Controls.Add(this.nwkid_lb);
            this.cmd_panel.Controls.Add(this.nwkid_txt);
            this.cmd_panel.Controls.Add(this.nwkskey_write);
            this.cmd_panel.Controls.Add(this.nwkskey_read);
            this.cmd_panel.Controls.Add(this.nwkskey_lb);
            this.cmd_panel.Controls.Add(this.nwkskey_txt);
            this.cmd_panel.Controls.Add(this.appskey_write);
            this.cmd_panel.Controls.Add(this.appskey_read);
            this.cmd_panel.Controls.Add(this.appskey_lb);
            this.cmd_panel.Controls.Add(this.appskey_txt);
            this.cmd_panel.Controls.Add(this.devaddr_write);
            this.cmd_panel.Controls.Add(this.devaddr_read);
            this.cmd_panel.Controls.Add(this.devaddr_lb);
            this.cmd_panel.Controls.Add(this.devaddr_txt);
            this.cmd_panel.Controls.Add(this.appkey_write);
            this.cmd_panel.Controls.Add(this.appkey_read);
            this.cmd_panel.Controls.Add(this.appkey_lb);
            this.cmd_panel.Controls.Add(this.appkey_txt);
            this.cmd_panel.Controls.Add(this.cdeveui_write);
            this.cmd_panel.Controls.Add(this.cdeveui_read);
            this.cmd_panel.Controls.Add(this.cdeveui_lb);
            this.cmd_panel.Controls.Add(this.cdeveui_txt);
            this.cmd_panel.Controls.Add(this.cappeui_write);
            this.cmd_panel.Controls.Add(this.cappeui_read);
            this.cmd_panel.Controls.Add(this.ctxp_write);
            this.cmd_panel.Controls.Add(this.ctxp_read);
            this.cmd_panel.Controls.Add(this.ctxp_cb);
            this.cmd_panel.Controls.Add(this.ctxp_lb);
            this.cmd_panel.Controls.Add(this.dutycycle_write);
            this.cmd_panel.Controls.Add(this.dutycycle_read);
            this.cmd_panel.Controls.Add(this.dutycycle_cb);
            this.cmd_panel.Controls.Add(this.dutycycle_lb);
            this.cmd_panel.Controls.Add(this.cclass_write);
            this.cmd_panel.Controls.Add(this.cclass_read);
            this.cmd_panel.Controls.Add(this.cclass_cb);
            this.cmd_panel.Controls.Add(this.cclass_lb);
            this.cmd_panel.Controls.Add(this.region_write);
            this.cmd_panel.Controls.Add(this.region_read);
            this.cmd_panel.Controls.Add(this.region_cb);
            this.cmd_panel.Controls.Add(this.region_lb);
            this.cmd_panel.Controls.Add(this.loglevel_write);
            this.cmd_panel.Controls.Add(this.loglevel_read);
            this.cmd_panel.Controls.Add(this.loglevel_cb);
            this.cmd_panel.Controls.Add(this.loglevel_lb);
            this.cmd_panel.Controls.Add(this.parity_write);
            this.cmd_panel.Controls.Add(this.parity_read);
            this.cmd_panel.Controls.Add(this.baud_write);
            this.cmd_panel.Controls.Add(this.baud_read);
            this.cmd_panel.Controls.Add(this.parity_cb);
            this.cmd_panel.Controls.Add(this.parity_lb);
            this.cmd_panel.Controls.Add(this.baud_cb);
            this.cmd_panel.Controls.Add(this.baud_lb);
            this.cmd_panel.Controls.Add(this.cappeui_lb);
            this.cmd_panel.Controls.Add(this.cappeui_txt);
            this.cmd_panel.Location = new System.Drawing.Point(3, 6);
            this.cmd_panel.Name = "cmd_panel";
            this.cmd_panel.Size = new System.Drawing.Size(472, 353);
            this.cmd_panel.TabIndex = 18;
            // 
            // jn2dl_write
            // 
            this.jn2dl_write.Location = new System.Drawing.Point(358, 679);
            this.jn2dl_write.Margin = new System.Windows.Forms.Padding(4);
            this.jn2dl_write.Name = "jn2dl_write";
            this.jn2dl_write.Size = new System.Drawing.Size(84, 27);
            this.jn2dl_write.TabIndex = 103;
            this.jn2dl_write.Text = "写入";
            this.jn2dl_write.UseVisualStyleBackColor = true;
            this.jn2dl_write.Click += new System.EventHandler(this.jn2dl_write_Click);
            // 
            // jn2dl_read
            // 
            this.jn2dl_read.Location = new System.Drawing.Point(265, 681);
            this.jn2dl_read.Margin = new System.Windows.Forms.Padding(4);
            this.jn2dl_read.Name = "jn2dl_read";
            this.jn2dl_read.Size = new System.Drawing.Size(84, 27);
            this.jn2dl_read.TabIndex = 102;
            this.jn2dl_read.Text = "读取";
            this.jn2dl_read.UseVisualStyleBackColor = true;
            this.jn2dl_read.Click += new System.EventHandler(this.jn2dl_read_Click);
            // 
            // jn2dl_lb
            // 
            this.jn2dl_lb.AutoSize = true;
            this.jn2dl_lb.Location = new System.Drawing.Point(12, 684);
            this.jn2dl_lb.Name = "jn2dl_lb";
            this.jn2dl_lb.Size = new System.Drawing.Size(75, 15);
            this.jn2dl_lb.TabIndex = 101;
            this.jn2dl_lb.Text = "入网延时2";
            // 
            // jn2dl_txt
            // 
            this.jn2dl_txt.Location = new System.Drawing.Point(115, 681);
            this.jn2dl_txt.Name = "jn2dl_txt";
            this.jn2dl_txt.Size = new System.Drawing.Size(143, 25);
            this.jn2dl_txt.TabIndex = 100;
            // 
            // jn1dl_write
            // 
            this.jn1dl_write.Location = new System.Drawing.Point(358, 646);
            this.jn1dl_write.Margin = new System.Windows.Forms.Padding(4);
            this.jn1dl_write.Name = "jn1dl_write";
            this.jn1dl_write.Size = new System.Drawing.Size(84, 27);
            this.jn1dl_write.TabIndex = 99;
            this.jn1dl_write.Text = "写入";
            this.jn1dl_write.UseVisualStyleBackColor = true;
            this.jn1dl_write.Click += new System.EventHandler(this.jn1dl_write_Click);
            // 
            // jn1dl_read
            // 
            this.jn1dl_read.Location = new System.Drawing.Point(265, 648);
            this.jn1dl_read.Margin = new System.Windows.Forms.Padding(4);
            this.jn1dl_read.Name = "jn1dl_read";
            this.jn1dl_read.Size = new System.Drawing.Size(84, 27);
            this.jn1dl_read.TabIndex = 98;
            this.jn1dl_read.Text = "读取";
            this.jn1dl_read.UseVisualStyleBackColor = true;
            this.jn1dl_read.Click += new System.EventHandler(this.jn1dl_read_Click);
            // 
            // jn1dl_lb
            // 
            this.jn1dl_lb.AutoSize = true;
            this.jn1dl_lb.Location = new System.Drawing.Point(12, 651);
            this.jn1dl_lb.Name = "jn1dl_lb";
            this.jn1dl_lb.Size = new System.Drawing.Size(75, 15);
            this.jn1dl_lb.TabIndex = 97;
            this.jn1dl_lb.Text = "入网延时1";
            // 
            // jn1dl_txt
            // 
            this.jn1dl_txt.Location = new System.Drawing.Point(115, 648);
            this.jn1dl_txt.Name = "jn1dl_txt";
            this.jn1dl_txt.Size = new System.Drawing.Size(143, 25);
            this.jn1dl_txt.TabIndex = 96;
            // 
            // rate_write
            // 
            this.rate_write.Location = new System.Drawing.Point(358, 614);
            this.rate_write.Margin = new System.Windows.Forms.Padding(4);
            this.rate_write.Name = "rate_write";
            this.rate_write.Size = new System.Drawing.Size(84, 27);
            this.rate_write.TabIndex = 95;
            this.rate_write.Text = "写入";
            this.rate_write.UseVisualStyleBackColor = true;
            this.rate_write.Click += new System.EventHandler(this.rate_write_Click);
            // 
            // rate_read
            // 
            this.rate_read.Location = new System.Drawing.Point(266, 614);
            this.rate_read.Margin = new System.Windows.Forms.Padding(4);
            this.rate_read.Name = "rate_read";
            this.rate_read.Size = new System.Drawing.Size(84, 27);
            this.rate_read.TabIndex = 94;
            this.rate_read.Text = "读取";
            this.rate_read.UseVisualStyleBackColor = true;
            this.rate_read.Click += new System.EventHandler(this.rate_read_Click);
            // 
            // rate_cb
            // 
            this.rate_cb.FormattingEnabled = true;
            this.rate_cb.Location = new System.Drawing.Point(115, 617);
            this.rate_cb.Name = "rate_cb";
            this.rate_cb.Size = new System.Drawing.Size(144, 23);
            this.rate_cb.TabIndex = 93;
            // 
            // rate_lb
            // 
            this.rate_lb.AutoSize = true;
            this.rate_lb.Location = new System.Drawing.Point(13, 620);
            this.rate_lb.Name = "rate_lb";
            this.rate_lb.Size = new System.Drawing.Size(67, 15);
            this.rate_lb.TabIndex = 92;
            this.rate_lb.Text = "通信速率";
            // 
            // cadr_write
            // 
            this.cadr_write.Location = new System.Drawing.Point(358, 580);
            this.cadr_write.Margin = new System.Windows.Forms.Padding(4);
            this.cadr_write.Name = "cadr_write";
            this.cadr_write.Size = new System.Drawing.Size(84, 27);
            this.cadr_write.TabIndex = 91;
            this.cadr_write.Text = "写入";
            this.cadr_write.UseVisualStyleBackColor = true;
            this.cadr_write.Click += new System.EventHandler(this.cadr_write_Click);
            // 
            // cadr_read
            // 
            this.cadr_read.Location = new System.Drawing.Point(266, 580);
            this.cadr_read.Margin = new System.Windows.Forms.Padding(4);
            this.cadr_read.Name = "cadr_read";
            this.cadr_read.Size = new System.Drawing.Size(84, 27);
            this.cadr_read.TabIndex = 90;
            this.cadr_read.Text = "读取";
            this.cadr_read.UseVisualStyleBackColor = true;
            this.cadr_read.Click += new System.EventHandler(this.cadr_read_Click);
            // 
            // cadr_cb
            // 
            this.cadr_cb.FormattingEnabled = true;
            this.cadr_cb.Location = new System.Drawing.Point(115, 583);
            this.cadr_cb.Name = "cadr_cb";
            this.cadr_cb.Size = new System.Drawing.Size(144, 23);
            this.cadr_cb.TabIndex = 89;
            // 
            // cadr_lb
            // 
            this.cadr_lb.AutoSize = true;
            this.cadr_lb.Location = new System.Drawing.Point(13, 586);
            this.cadr_lb.Name = "cadr_lb";
            this.cadr_lb.Size = new System.Drawing.Size(82, 15);
            this.cadr_lb.TabIndex = 88;
            this.cadr_lb.Text = "速率自适应";
            // 
            // join_link
            // 
            this.join_link.Location = new System.Drawing.Point(357, 548);
            this.join_link.Margin = new System.Windows.Forms.Padding(4);
            this.join_link.Name = "join_link";
            this.join_link.Size = new System.Drawing.Size(84, 27);
            this.join_link.TabIndex = 87;
            this.join_link.Text = "连接";
            this.join_link.UseVisualStyleBackColor = true;
            this.join_link.Click += new System.EventHandler(this.join_link_Click);
            // 
            // join_cb2
            // 
            this.join_cb2.FormattingEnabled = true;
            this.join_cb2.Location = new System.Drawing.Point(240, 552);
            this.join_cb2.Name = "join_cb2";
            this.join_cb2.Size = new System.Drawing.Size(111, 23);
            this.join_cb2.TabIndex = 86;
            // 
            // join_cb1
            // 
            this.join_cb1.FormattingEnabled = true;
            this.join_cb1.Location = new System.Drawing.Point(116, 552);
            this.join_cb1.Name = "join_cb1";
            this.join_cb1.Size = new System.Drawing.Size(118, 23);
            this.join_cb1.TabIndex = 85;
            // 
            // join_lb
            // 
            this.join_lb.AutoSize = true;
            this.join_lb.Location = new System.Drawing.Point(13, 552);
            this.join_lb.Name = "join_lb";
            this.join_lb.Size = new System.Drawing.Size(39, 15);
            this.join_lb.TabIndex = 84;
            this.join_lb.Text = "Join";
            // 
            // freqbandmask_write
            // 
            this.freqbandmask_write.Location = new System.Drawing.Point(357, 516);
            this.freqbandmask_write.Margin = new System.Windows.Forms.Padding(4);
            this.freqbandmask_write.Name = "freqbandmask_write";
            this.freqbandmask_write.Size = new System.Drawing.Size(84, 27);
            this.freqbandmask_write.TabIndex = 82;
            this.freqbandmask_write.Text = "写入";
            this.freqbandmask_write.UseVisualStyleBackColor = true;
            this.freqbandmask_write.Click += new System.EventHandler(this.freqbandmask_write_Click);
            // 
            // freqbandmask_read
            // 
            this.freqbandmask_read.Location = new System.Drawing.Point(265, 516);
            this.freqbandmask_read.Margin = new System.Windows.Forms.Padding(4);
            this.freqbandmask_read.Name = "freqbandmask_read";
            this.freqbandmask_read.Size = new System.Drawing.Size(84, 27);
            this.freqbandmask_read.TabIndex = 81;
            this.freqbandmask_read.Text = "读取";
            this.freqbandmask_read.UseVisualStyleBackColor = true;
            this.freqbandmask_read.Click += new System.EventHandler(this.freqbandmask_read_Click);
            // 
            // freqbandmask_lb
            // 
            this.freqbandmask_lb.AutoSize = true;
            this.freqbandmask_lb.Location = new System.Drawing.Point(12, 519);
            this.freqbandmask_lb.Name = "freqbandmask_lb";
            this.freqbandmask_lb.Size = new System.Drawing.Size(37, 15);
            this.freqbandmask_lb.TabIndex = 80;
            this.freqbandmask_lb.Text = "掩码";
            // 
            // freqbandmask_txt
            // 
            this.freqbandmask_txt.Location = new System.Drawing.Point(116, 516);
            this.freqbandmask_txt.Name = "freqbandmask_txt";
            this.freqbandmask_txt.Size = new System.Drawing.Size(142, 25);
            this.freqbandmask_txt.TabIndex = 79;
            // 
            // nwkid_write
            // 
            this.nwkid_write.Location = new System.Drawing.Point(358, 484);
            this.nwkid_write.Margin = new System.Windows.Forms.Padding(4);
            this.nwkid_write.Name = "nwkid_write";
            this.nwkid_write.Size = new System.Drawing.Size(84, 27);
            this.nwkid_write.TabIndex = 78;
            this.nwkid_write.Text = "写入";
            this.nwkid_write.UseVisualStyleBackColor = true;
            this.nwkid_write.Click += new System.EventHandler(this.nwkid_write_Click);
            // 
            // nwkid_read
            // 
            this.nwkid_read.Location = new System.Drawing.Point(266, 484);
            this.nwkid_read.Margin = new System.Windows.Forms.Padding(4);
            this.nwkid_read.Name = "nwkid_read";
            this.nwkid_read.Size = new System.Drawing.Size(84, 27);
            this.nwkid_read.TabIndex = 77;
            this.nwkid_read.Text = "读取";
            this.nwkid_read.UseVisualStyleBackColor = true;
            this.nwkid_read.Click += new System.EventHandler(this.nwkid_read_Click);
            // 
            // nwkid_lb
            // 
            this.nwkid_lb.AutoSize = true;
            this.nwkid_lb.Location = new System.Drawing.Point(13, 487);
            this.nwkid_lb.Name = "nwkid_lb";
            this.nwkid_lb.Size = new System.Drawing.Size(53, 15);
            this.nwkid_lb.TabIndex = 76;
            this.nwkid_lb.Text = "网络ID";
            // 
            // nwkid_txt
            // 
            this.nwkid_txt.Location = new System.Drawing.Point(116, 484);
            this.nwkid_txt.Name = "nwkid_txt";
            this.nwkid_txt.Size = new System.Drawing.Size(143, 25);
            this.nwkid_txt.TabIndex = 75;
            // 
            // nwkskey_write
            // 
            this.nwkskey_write.Location = new System.Drawing.Point(358, 448);
            this.nwkskey_write.Margin = new System.Windows.Forms.Padding(4);
            this.nwkskey_write.Name = "nwkskey_write";
            this.nwkskey_write.Size = new System.Drawing.Size(84, 27);
            this.nwkskey_write.TabIndex = 74;
            this.nwkskey_write.Text = "写入";
            this.nwkskey_write.UseVisualStyleBackColor = true;
            this.nwkskey_write.Click += new System.EventHandler(this.nwkskey_write_Click);
            // 
            // nwkskey_read
            // 
            this.nwkskey_read.Location = new System.Drawing.Point(266, 448);
            this.nwkskey_read.Margin = new System.Windows.Forms.Padding(4);
            this.nwkskey_read.Name = "nwkskey_read";
            this.nwkskey_read.Size = new System.Drawing.Size(84, 27);
            this.nwkskey_read.TabIndex = 73;
            this.nwkskey_read.Text = "读取";
            this.nwkskey_read.UseVisualStyleBackColor = true;
            this.nwkskey_read.Click += new System.EventHandler(this.nwkskey_read_Click);
            // 
            // nwkskey_lb
            // 
            this.nwkskey_lb.AutoSize = true;
            this.nwkskey_lb.Location = new System.Drawing.Point(13, 451);
            this.nwkskey_lb.Name = "nwkskey_lb";
            this.nwkskey_lb.Size = new System.Drawing.Size(63, 15);
            this.nwkskey_lb.TabIndex = 72;
            this.nwkskey_lb.Text = "NwkSKey";
            // 
            // nwkskey_txt
            // 
            this.nwkskey_txt.Location = new System.Drawing.Point(116, 448);
            this.nwkskey_txt.Name = "nwkskey_txt";
            this.nwkskey_txt.Size = new System.Drawing.Size(143, 25);
            this.nwkskey_txt.TabIndex = 71;
            // 
            // appskey_write
            // 
            this.appskey_write.Location = new System.Drawing.Point(358, 415);
            this.appskey_write.Margin = new System.Windows.Forms.Padding(4);
            this.appskey_write.Name = "appskey_write";
            this.appskey_write.Size = new System.Drawing.Size(84, 27);
            this.appskey_write.TabIndex = 70;
            this.appskey_write.Text = "写入";
            this.appskey_write.UseVisualStyleBackColor = true;
            this.appskey_write.Click += new System.EventHandler(this.appskey_write_Click);
            // 
            // appskey_read
            // 
            this.appskey_read.Location = new System.Drawing.Point(266, 415);
            this.appskey_read.Margin = new System.Windows.Forms.Padding(4);
            this.appskey_read.Name = "appskey_read";
            this.appskey_read.Size = new System.Drawing.Size(84, 27);
            this.appskey_read.TabIndex = 69;
            this.appskey_read.Text = "读取";
            this.appskey_read.UseVisualStyleBackColor = true;
            this.appskey_read.Click += new System.EventHandler(this.appskey_read_Click);
            // 
            // appskey_lb
            // 
            this.appskey_lb.AutoSize = true;
            this.appskey_lb.Location = new System.Drawing.Point(13, 418);
            this.appskey_lb.Name = "appskey_lb";
            this.appskey_lb.Size = new System.Drawing.Size(63, 15);
            this.appskey_lb.TabIndex = 68;
            this.appskey_lb.Text = "AppSKey";
            // 
            // appskey_txt
            // 
            this.appskey_txt.Location = new System.Drawing.Point(116, 415);
            this.appskey_txt.Name = "appskey_txt";
            this.appskey_txt.Size = new System.Drawing.Size(143, 25);
            this.appskey_txt.TabIndex = 67;
            // 
            // devaddr_write
            // 
            this.devaddr_write.Location = new System.Drawing.Point(358, 381);
            this.devaddr_write.Margin = new System.Windows.Forms.Padding(4);
            this.devaddr_write.Name = "devaddr_write";
            this.devaddr_write.Size = new System.Drawing.Size(84, 27);
            this.devaddr_write.TabIndex = 66;
            this.devaddr_write.Text = "写入";
            this.devaddr_write.UseVisualStyleBackColor = true;
            this.devaddr_write.Click += new System.EventHandler(this.devaddr_write_Click);
            // 
            // devaddr_read
            // 
            this.devaddr_read.Location = new System.Drawing.Point(266, 381);
            this.devaddr_read.Margin = new System.Windows.Forms.Padding(4);
            this.devaddr_read.Name = "devaddr_read";
            this.devaddr_read.Size = new System.Drawing.Size(84, 27);
            this.devaddr_read.TabIndex = 65;
            this.devaddr_read.Text = "读取";
            this.devaddr_read.UseVisualStyleBackColor = true;
            this.devaddr_read.Click += new System.EventHandler(this.devaddr_read_Click);
            // 
            // devaddr_lb
            // 
            this.devaddr_lb.AutoSize = true;
            this.devaddr_lb.Location = new System.Drawing.Point(13, 384);
            this.devaddr_lb.Name = "devaddr_lb";
            this.devaddr_lb.Size = new System.Drawing.Size(63, 15);
            this.devaddr_lb.TabIndex = 64;
            this.devaddr_lb.Text = "DEVADDR";
            // 
            // devaddr_txt
            // 
            this.devaddr_txt.Location = new System.Drawing.Point(116, 381);
            this.devaddr_txt.Name = "devaddr_txt";
            this.devaddr_txt.Size = new System.Drawing.Size(143, 25);
            this.devaddr_txt.TabIndex = 63;
            // 
            // appkey_write
            // 
            this.appkey_write.Location = new System.Drawing.Point(358, 347);
            this.appkey_write.Margin = new System.Windows.Forms.Padding(4);
            this.appkey_write.Name = "appkey_write";
            this.appkey_write.Size = new System.Drawing.Size(84, 27);
            this.appkey_write.TabIndex = 62;
            this.appkey_write.Text = "写入";
            this.appkey_write.UseVisualStyleBackColor = true;
            this.appkey_write.Click += new System.EventHandler(this.appkey_write_Click);
            // 
            // appkey_read
            // 
            this.appkey_read.Location = new System.Drawing.Point(266, 347);
            this.appkey_read.Margin = new System.Windows.Forms.Padding(4);
            this.appkey_read.Name = "appkey_read";
            this.appkey_read.Size = new System.Drawing.Size(84, 27);
            this.appkey_read.TabIndex = 61;
            this.appkey_read.Text = "读取";
            this.appkey_read.UseVisualStyleBackColor = true;
            this.appkey_read.Click += new System.EventHandler(this.appkey_read_Click);
            // 
            // appkey_lb
            // 
            this.appkey_lb.AutoSize = true;
            this.appkey_lb.Location = new System.Drawing.Point(13, 350);
            this.appkey_lb.Name = "appkey_lb";
            this.appkey_lb.Size = new System.Drawing.Size(55, 15);
            this.appkey_lb.TabIndex = 60;
            this.appkey_lb.Text = "APPKEY";
            // 
            // appkey_txt
            // 
            this.appkey_txt.Location = new System.Drawing.Point(116, 347);
            this.appkey_txt.Name = "appkey_txt";
            this.appkey_txt.Size = new System.Drawing.Size(143, 25);
            this.appkey_txt.TabIndex = 59;
            // 
            // cdeveui_write
            // 
            this.cdeveui_write.Location = new System.Drawing.Point(358, 311);
            this.cdeveui_write.Margin = new System.Windows.Forms.Padding(4);
            this.cdeveui_write.Name = "cdeveui_write";
            this.cdeveui_write.Size = new System.Drawing.Size(84, 27);
            this.cdeveui_write.TabIndex = 58;
            this.cdeveui_write.Text = "写入";
            this.cdeveui_write.UseVisualStyleBackColor = true;
            this.cdeveui_write.Click += new System.EventHandler(this.cdeveui_write_Click);
            // 
            // cdeveui_read
            // 
            this.cdeveui_read.Location = new System.Drawing.Point(266, 311);
            this.cdeveui_read.Margin = new System.Windows.Forms.Padding(4);
            this.cdeveui_read.Name = "cdeveui_read";
            this.cdeveui_read.Size = new System.Drawing.Size(84, 27);
            this.cdeveui_read.TabIndex = 57;
            this.cdeveui_read.Text = "读取";
            this.cdeveui_read.UseVisualStyleBackColor = true;
            this.cdeveui_read.Click += new System.EventHandler(this.cdeveui_read_Click);
            // 
            // cdeveui_lb
            // 
            this.cdeveui_lb.AutoSize = true;
            this.cdeveui_lb.Location = new System.Drawing.Point(13, 314);
            this.cdeveui_lb.Name = "cdeveui_lb";
            this.cdeveui_lb.Size = new System.Drawing.Size(55, 15);
            this.cdeveui_lb.TabIndex = 56;
            this.cdeveui_lb.Text = "DEVEUI";
            // 
            // cdeveui_txt
            // 
            this.cdeveui_txt.Location = new System.Drawing.Point(116, 311);
            this.cdeveui_txt.Name = "cdeveui_txt";
            this.cdeveui_txt.Size = new System.Drawing.Size(143, 25);
            this.cdeveui_txt.TabIndex = 55;
            // 
            // cappeui_write
            // 
            this.cappeui_write.Location = new System.Drawing.Point(358, 274);
            this.cappeui_write.Margin = new System.Windows.Forms.Padding(4);
            this.cappeui_write.Name = "cappeui_write";
            this.cappeui_write.Size = new System.Drawing.Size(84, 27);
            this.cappeui_write.TabIndex = 54;
            this.cappeui_write.Text = "写入";
            this.cappeui_write.UseVisualStyleBackColor = true;
            this.cappeui_write.Click += new System.EventHandler(this.cappeui_write_Click);
            // 
            // cappeui_read
            // 
            this.cappeui_read.Location = new System.Drawing.Point(266, 274);
            this.cappeui_read.Margin = new System.Windows.Forms.Padding(4);
            this.cappeui_read.Name = "cappeui_read";
            this.cappeui_read.Size = new System.Drawing.Size(84, 27);
            this.cappeui_read.TabIndex = 53;
            this.cappeui_read.Text = "读取";
            this.cappeui_read.UseVisualStyleBackColor = true;
            this.cappeui_read.Click += new System.EventHandler(this.cappeui_read_Click);
            // 
            // ctxp_write
            // 
            this.ctxp_write.Location = new System.Drawing.Point(358, 236);
            this.ctxp_write.Margin = new System.Windows.Forms.Padding(4);
            this.ctxp_write.Name = "ctxp_write";
            this.ctxp_write.Size = new System.Drawing.Size(84, 27);
            this.ctxp_write.TabIndex = 52;
            this.ctxp_write.Text = "写入";
            this.ctxp_write.UseVisualStyleBackColor = true;
            this.ctxp_write.Click += new System.EventHandler(this.ctxp_write_Click);
            // 
            // ctxp_read
            // 
            this.ctxp_read.Location = new System.Drawing.Point(266, 236);
            this.ctxp_read.Margin = new System.Windows.Forms.Padding(4);
            this.ctxp_read.Name = "ctxp_read";
            this.ctxp_read.Size = new System.Drawing.Size(84, 27);
            this.ctxp_read.TabIndex = 51;
            this.ctxp_read.Text = "读取";
            this.ctxp_read.UseVisualStyleBackColor = true;
            this.ctxp_read.Click += new System.EventHandler(this.ctxp_read_Click);
            // 
            // ctxp_cb
            // 
            this.ctxp_cb.FormattingEnabled = true;
            this.ctxp_cb.Location = new System.Drawing.Point(115, 239);
            this.ctxp_cb.Name = "ctxp_cb";
            this.ctxp_cb.Size = new System.Drawing.Size(144, 23);
            this.ctxp_cb.TabIndex = 50;
            // 
            // ctxp_lb
            // 
            this.ctxp_lb.AutoSize = true;
            this.ctxp_lb.Location = new System.Drawing.Point(13, 242);
            this.ctxp_lb.Name = "ctxp_lb";
            this.ctxp_lb.Size = new System.Drawing.Size(67, 15);
            this.ctxp_lb.TabIndex = 49;
            this.ctxp_lb.Text = "发送功率";
            // 
            // dutycycle_write
            // 
            this.dutycycle_write.Location = new System.Drawing.Point(358, 201);
            this.dutycycle_write.Margin = new System.Windows.Forms.Padding(4);
            this.dutycycle_write.Name = "dutycycle_write";
            this.dutycycle_write.Size = new System.Drawing.Size(84, 27);
            this.dutycycle_write.TabIndex = 48;
            this.dutycycle_write.Text = "写入";
            this.dutycycle_write.UseVisualStyleBackColor = true;
            this.dutycycle_write.Click += new System.EventHandler(this.dutycycle_write_Click);
            // 
            // dutycycle_read
            // 
            this.dutycycle_read.Location = new System.Drawing.Point(266, 201);
            this.dutycycle_read.Margin = new System.Windows.Forms.Padding(4);
            this.dutycycle_read.Name = "dutycycle_read";
            this.dutycycle_read.Size = new System.Drawing.Size(84, 27);
            this.dutycycle_read.TabIndex = 47;
            this.dutycycle_read.Text = "读取";
            this.dutycycle_read.UseVisualStyleBackColor = true;
            this.dutycycle_read.Click += new System.EventHandler(this.dutycycle_read_Click);
            // 
            // dutycycle_cb
            // 
            this.dutycycle_cb.FormattingEnabled = true;
            this.dutycycle_cb.Location = new System.Drawing.Point(115, 204);
            this.dutycycle_cb.Name = "dutycycle_cb";
            this.dutycycle_cb.Size = new System.Drawing.Size(144, 23);
            this.dutycycle_cb.TabIndex = 46;
            // 
            // dutycycle_lb
            // 
            this.dutycycle_lb.AutoSize = true;
            this.dutycycle_lb.Location = new System.Drawing.Point(13, 207);
            this.dutycycle_lb.Name = "dutycycle_lb";
            this.dutycycle_lb.Size = new System.Drawing.Size(52, 15);
            this.dutycycle_lb.TabIndex = 45;
            this.dutycycle_lb.Text = "占空比";
            // 
            // cclass_write
            // 
            this.cclass_write.Location = new System.Drawing.Point(358, 164);
            this.cclass_write.Margin = new System.Windows.Forms.Padding(4);
            this.cclass_write.Name = "cclass_write";
            this.cclass_write.Size = new System.Drawing.Size(84, 27);
            this.cclass_write.TabIndex = 44;
            this.cclass_write.Text = "写入";
            this.cclass_write.UseVisualStyleBackColor = true;
            this.cclass_write.Click += new System.EventHandler(this.cclass_write_Click);
            // 
            // cclass_read
            // 
            this.cclass_read.Location = new System.Drawing.Point(266, 164);
            this.cclass_read.Margin = new System.Windows.Forms.Padding(4);
            this.cclass_read.Name = "cclass_read";
            this.cclass_read.Size = new System.Drawing.Size(84, 27);
            this.cclass_read.TabIndex = 43;
            this.cclass_read.Text = "读取";
            this.cclass_read.UseVisualStyleBackColor = true;
            this.cclass_read.Click += new System.EventHandler(this.cclass_read_Click);
            // 
            // cclass_cb
            // 
            this.cclass_cb.FormattingEnabled = true;
            this.cclass_cb.Location = new System.Drawing.Point(115, 167);
            this.cclass_cb.Name = "cclass_cb";
            this.cclass_cb.Size = new System.Drawing.Size(144, 23);
            this.cclass_cb.TabIndex = 42;
            // 
            // cclass_lb
            // 
            this.cclass_lb.AutoSize = true;
            this.cclass_lb.Location = new System.Drawing.Point(13, 170);
            this.cclass_lb.Name = "cclass_lb";
            this.cclass_lb.Size = new System.Drawing.Size(55, 15);
            this.cclass_lb.TabIndex = 41;
            this.cclass_lb.Text = "CCLASS";
            // 
            // region_write
            // 
            this.region_write.Location = new System.Drawing.Point(358, 125);
            this.region_write.Margin = new System.Windows.Forms.Padding(4);
            this.region_write.Name = "region_write";
            this.region_write.Size = new System.Drawing.Size(84, 27);
            this.region_write.TabIndex = 40;
            this.region_write.Text = "写入";
            this.region_write.UseVisualStyleBackColor = true;
            this.region_write.Click += new System.EventHandler(this.region_write_Click);
            // 
            // region_read
            // 
            this.region_read.Location = new System.Drawing.Point(266, 125);
            this.region_read.Margin = new System.Windows.Forms.Padding(4);
            this.region_read.Name = "region_read";
            this.region_read.Size = new System.Drawing.Size(84, 27);
            this.region_read.TabIndex = 39;
            this.region_read.Text = "读取";
            this.region_read.UseVisualStyleBackColor = true;
            this.region_read.Click += new System.EventHandler(this.region_read_Click);
            // 
            // region_cb
            // 
            this.region_cb.FormattingEnabled = true;
            this.region_cb.Location = new System.Drawing.Point(115, 128);
            this.region_cb.Name = "region_cb";
            this.region_cb.Size = new System.Drawing.Size(144, 23);
            this.region_cb.TabIndex = 38;
            // 
            // region_lb
            // 
            this.region_lb.AutoSize = true;
            this.region_lb.Location = new System.Drawing.Point(13, 131);
            this.region_lb.Name = "region_lb";
            this.region_lb.Size = new System.Drawing.Size(67, 15);
            this.region_lb.TabIndex = 37;
            this.region_lb.Text = "工作频段";
            // 
            // loglevel_write
            // 
            this.loglevel_write.Location = new System.Drawing.Point(358, 91);
            this.loglevel_write.Margin = new System.Windows.Forms.Padding(4);
            this.loglevel_write.Name = "loglevel_write";
            this.loglevel_write.Size = new System.Drawing.Size(84, 27);
            this.loglevel_write.TabIndex = 36;
            this.loglevel_write.Text = "写入";
            this.loglevel_write.UseVisualStyleBackColor = true;
            this.loglevel_write.Click += new System.EventHandler(this.loglevel_write_Click);
            // 
            // loglevel_read
            // 
            this.loglevel_read.Location = new System.Drawing.Point(266, 91);
            this.loglevel_read.Margin = new System.Windows.Forms.Padding(4);
            this.loglevel_read.Name = "loglevel_read";
            this.loglevel_read.Size = new System.Drawing.Size(84, 27);
            this.loglevel_read.TabIndex = 35;
            this.loglevel_read.Text = "读取";
            this.loglevel_read.UseVisualStyleBackColor = true;
            this.loglevel_read.Click += new System.EventHandler(this.loglevel_read_Click);
            // 
            // loglevel_cb
            // 
            this.loglevel_cb.FormattingEnabled = true;
            this.loglevel_cb.Location = new System.Drawing.Point(115, 94);
            this.loglevel_cb.Name = "loglevel_cb";
            this.loglevel_cb.Size = new System.Drawing.Size(144, 23);
            this.loglevel_cb.TabIndex = 34;
            // 
            // loglevel_lb
            // 
            this.loglevel_lb.AutoSize = true;
            this.loglevel_lb.Location = new System.Drawing.Point(13, 97);
            this.loglevel_lb.Name = "loglevel_lb";
            this.loglevel_lb.Size = new System.Drawing.Size(67, 15);
            this.loglevel_lb.TabIndex = 33;
            this.loglevel_lb.Text = "日志等级";
            // 
            // parity_write
            // 
            this.parity_write.Location = new System.Drawing.Point(358, 52);
            this.parity_write.Margin = new System.Windows.Forms.Padding(4);
            this.parity_write.Name = "parity_write";
            this.parity_write.Size = new System.Drawing.Size(84, 27);
            this.parity_write.TabIndex = 32;
            this.parity_write.Text = "写入";
            this.parity_write.UseVisualStyleBackColor = true;
            this.parity_write.Click += new System.EventHandler(this.parity_write_Click);
            // 
            // parity_read
            // 
            this.parity_read.Location = new System.Drawing.Point(266, 52);
            this.parity_read.Margin = new System.Windows.Forms.Padding(4);
            this.parity_read.Name = "parity_read";
            this.parity_read.Size = new System.Drawing.Size(84, 27);
            this.parity_read.TabIndex = 31;
            this.parity_read.Text = "读取";
            this.parity_read.UseVisualStyleBackColor = true;
            this.parity_read.Click += new System.EventHandler(this.parity_read_Click);
            // 
            // baud_write
            // 
            this.baud_write.Location = new System.Drawing.Point(358, 18);
            this.baud_write.Margin = new System.Windows.Forms.Padding(4);
            this.baud_write.Name = "baud_write";
            this.baud_write.Size = new System.Drawing.Size(84, 27);
            this.baud_write.TabIndex = 30;
            this.baud_write.Text = "写入";
            this.baud_write.UseVisualStyleBackColor = true;
            this.baud_write.Click += new System.EventHandler(this.baud_write_Click);
            // 
            // baud_read
            // 
            this.baud_read.Location = new System.Drawing.Point(266, 18);
            this.baud_read.Margin = new System.Windows.Forms.Padding(4);
            this.baud_read.Name = "baud_read";
            this.baud_read.Size = new System.Drawing.Size(84, 27);
            this.baud_read.TabIndex = 29;
            this.baud_read.Text = "读取";
            this.baud_read.UseVisualStyleBackColor = true;
            this.baud_read.Click += new System.EventHandler(this.baud_read_Click);
            // 
            // parity_cb
            // 
            this.parity_cb.FormattingEnabled = true;
            this.parity_cb.Location = new System.Drawing.Point(115, 55);
            this.parity_cb.Name = "parity_cb";
            this.parity_cb.Size = new System.Drawing.Size(144, 23);
            this.parity_cb.TabIndex = 28;
            // 
            // parity_lb
            // 
            this.parity_lb.AutoSize = true;
            this.parity_lb.Location = new System.Drawing.Point(13, 58);
            this.parity_lb.Name = "parity_lb";
            this.parity_lb.Size = new System.Drawing.Size(52, 15);
            this.parity_lb.TabIndex = 27;
            this.parity_lb.Text = "校验位";
            // 
            // baud_cb
            // 
            this.baud_cb.FormattingEnabled = true;
            this.baud_cb.Location = new System.Drawing.Point(115, 21);
            this.baud_cb.Name = "baud_cb";
            this.baud_cb.Size = new System.Drawing.Size(144, 23);
            this.baud_cb.TabIndex = 26;
            // 
            // baud_lb
            // 
            this.baud_lb.AutoSize = true;
            this.baud_lb.Location = new System.Drawing.Point(13, 24);
            this.baud_lb.Name = "baud_lb";
            this.baud_lb.Size = new System.Drawing.Size(52, 15);
            this.baud_lb.TabIndex = 12;
            this.baud_lb.Text = "波特率";
            // 
            // cappeui_lb
            // 
            this.cappeui_lb.AutoSize = true;
            this.cappeui_lb.Location = new System.Drawing.Point(13, 277);
            this.cappeui_lb.Name = "cappeui_lb";
            this.cappeui_lb.Size = new System.Drawing.Size(55, 15);
            this.cappeui_lb.TabIndex = 8;
            this.cappeui_lb.Text = "AppEUI";
            // 
            // cappeui_txt
            // 
            this.cappeui_txt.Location = new System.Drawing.Point(116, 274);
            this.cappeui_txt.Name = "cappeui_txt";
            this.cappeui_txt.Size = new System.Drawing.Size(143, 25);
            this.cappeui_txt.TabIndex = 3;
            // 
            // update
            // 
            this.update.BackColor = System.Drawing.SystemColors.Control;
            this.update.Controls.Add(this.devtype);
            this.update.Controls.Add(this.fwcode);
            this.update.Controls.Add(this.Ymodem_Down);
            this.update.Controls.Add(this.Ymodem_Open_file);
            this.update.Controls.Add(this.label_UploadProgress);
            this.update.Controls.Add(this.progressBar_Upload);
            this.update.Controls.Add(this.Path_label);
            this.update.Controls.Add(this.filepath);
            this.update.Location = new System.Drawing.Point(4, 25);
            this.update.Name = "update";
            this.update.Padding = new System.Windows.Forms.Padding(3);
            this.update.Size = new System.Drawing.Size(486, 365);
            this.update.TabIndex = 1;
            this.update.Text = "固件升级";
            // 
            // devtype
            // 
            this.devtype.Location = new System.Drawing.Point(298, 79);
            this.devtype.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.devtype.Name = "devtype";
            this.devtype.Size = new System.Drawing.Size(119, 34);
            this.devtype.TabIndex = 86;
            this.devtype.Text = "设备型号";
            this.devtype.UseVisualStyleBackColor = true;
            this.devtype.Click += new System.EventHandler(this.devtype_Click);
            // 
            // fwcode
            // 
            this.fwcode.Location = new System.Drawing.Point(146, 79);
            this.fwcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fwcode.Name = "fwcode";
            this.fwcode.Size = new System.Drawing.Size(100, 34);
            this.fwcode.TabIndex = 85;
            this.fwcode.Text = "版本号";
            this.fwcode.UseVisualStyleBackColor = true;
            this.fwcode.Click += new System.EventHandler(this.fwcode_Click);
            // 
            // Ymodem_Down
            // 
            this.Ymodem_Down.Location = new System.Drawing.Point(298, 134);
            this.Ymodem_Down.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Ymodem_Down.Name = "Ymodem_Down";
            this.Ymodem_Down.Size = new System.Drawing.Size(119, 34);
            this.Ymodem_Down.TabIndex = 84;
            this.Ymodem_Down.Text = "开始下载";
            this.Ymodem_Down.UseVisualStyleBackColor = true;
            this.Ymodem_Down.Click += new System.EventHandler(this.Ymodem_Down_Click_1);
            // 
            // Ymodem_Open_file
            // 
            this.Ymodem_Open_file.Location = new System.Drawing.Point(146, 134);
            this.Ymodem_Open_file.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Ymodem_Open_file.Name = "Ymodem_Open_file";
            this.Ymodem_Open_file.Size = new System.Drawing.Size(100, 34);
            this.Ymodem_Open_file.TabIndex = 83;
            this.Ymodem_Open_file.Text = "打开文件";
            this.Ymodem_Open_file.UseVisualStyleBackColor = true;
            this.Ymodem_Open_file.Click += new System.EventHandler(this.Ymodem_Open_file_Click);
            // 
            // label_UploadProgress
            // 
            this.label_UploadProgress.AutoSize = true;
            this.label_UploadProgress.BackColor = System.Drawing.Color.Transparent;
            this.label_UploadProgress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_UploadProgress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_UploadProgress.Location = new System.Drawing.Point(207, 255);
            this.label_UploadProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_UploadProgress.Name = "label_UploadProgress";
            this.label_UploadProgress.Size = new System.Drawing.Size(45, 25);
            this.label_UploadProgress.TabIndex = 82;
            this.label_UploadProgress.Text = "0 %";
            // 
            // progressBar_Upload
            // 
            this.progressBar_Upload.Location = new System.Drawing.Point(60, 245);
            this.progressBar_Upload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBar_Upload.Name = "progressBar_Upload";
            this.progressBar_Upload.Size = new System.Drawing.Size(357, 46);
            this.progressBar_Upload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_Upload.TabIndex = 81;
            // 
            // Path_label
            // 
            this.Path_label.AutoSize = true;
            this.Path_label.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Path_label.Location = new System.Drawing.Point(56, 187);
            this.Path_label.Name = "Path_label";
            this.Path_label.Size = new System.Drawing.Size(69, 20);
            this.Path_label.TabIndex = 79;
            this.Path_label.Text = "Path：";
            // 
            // filepath
            // 
            this.filepath.Font = new System.Drawing.Font("宋体", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filepath.Location = new System.Drawing.Point(145, 181);
            this.filepath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filepath.Name = "filepath";
            this.filepath.Size = new System.Drawing.Size(272, 34);
            this.filepath.TabIndex = 78;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Clear);
            this.panel1.Controls.Add(this.MSG);
            this.panel1.Location = new System.Drawing.Point(507, 221);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 394);
            this.panel1.TabIndex = 21;
            // 
            // Clear
            // 
            this.Clear.AutoSize = true;
            this.Clear.Location = new System.Drawing.Point(278, 374);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(37, 15);
            this.Clear.TabIndex = 28;
            this.Clear.TabStop = true;
            this.Clear.Text = "清空";
            this.Clear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Clear_LinkClicked);
            // 
            // MSG
            // 
            this.MSG.Location = new System.Drawing.Point(8, 8);
            this.MSG.Multiline = true;
            this.MSG.Name = "MSG";
            this.MSG.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MSG.Size = new System.Drawing.Size(307, 351);
            this.MSG.TabIndex = 20;
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 13);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(833, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 70;
            this.pictureBox1.TabStop = false;
            // 
            // CopyRight_Lable
            // 
            this.CopyRight_Lable.AutoSize = true;
            this.CopyRight_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.CopyRight_Lable.Location = new System.Drawing.Point(16, 628);
            this.CopyRight_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CopyRight_Lable.Name = "CopyRight_Lable";
            this.CopyRight_Lable.Size = new System.Drawing.Size(339, 20);
            this.CopyRight_Lable.TabIndex = 71;
            this.CopyRight_Lable.Text = "本软件所属权归示例公司所有";
            // 
            // Web_Lable
            // 
            this.Web_Lable.AutoSize = true;
            this.Web_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Web_Lable.Location = new System.Drawing.Point(622, 628);
            this.Web_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Web_Lable.Name = "Web_Lable";
            this.Web_Lable.Size = new System.Drawing.Size(202, 20);
            this.Web_Lable.TabIndex = 72;
            this.Web_Lable.TabStop = true;
            this.Web_Lable.Text = "官方网站：www.fenrenia.com";
            this.Web_Lable.Click += new System.EventHandler(this.Web_Lable_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 654);
            this.Controls.Add(this.Web_Lable);
            this.Controls.Add(this.CopyRight_Lable);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmd_tb);
            this.Controls.Add(this.uart_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "E77_Setting V1.1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.uart_panel.ResumeLayout(false);
            this.uart_panel.PerformLayout();
            this.cmd_tb.ResumeLayout(false);
            this.cmd_seting.ResumeLayout(false);
            this.cmd_panel.ResumeLayout(false);
            this.cmd_panel.PerformLayout();
            this.update.ResumeLayout(false);
            this.update.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel uart_panel;
        private System.Windows.Forms.Label Uart_Para;
        private System.Windows.Forms.ComboBox Uart_Para_CB;
        private System.Windows.Forms.Label Uart_Baud;
        private System.Windows.Forms.ComboBox Uart_Baud_CB;
        private System.Windows.Forms.Label Uart_Com_Lb;
        private System.Windows.Forms.Button RE;
        private System.Windows.Forms.Button FR;
        private System.Windows.Forms.Button Save_Cmd;
        private System.Windows.Forms.Button Read_Cmd;
        private System.Windows.Forms.LinkLabel EN_LB;
        private System.Windows.Forms.Button Uart_Bt;
        private System.Windows.Forms.ComboBox Uart_Com;
        private System.Windows.Forms.LinkLabel CN_LB;
        private System.Windows.Forms.TabControl cmd_tb;
        private System.Windows.Forms.TabPage cmd_seting;
        private System.Windows.Forms.Panel cmd_panel;
        private System.Windows.Forms.Label baud_lb;
        private System.Windows.Forms.Label cappeui_lb;
        private System.Windows.Forms.TextBox cappeui_txt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel Clear;
        private System.Windows.Forms.TextBox MSG;
        private System.Windows.Forms.ComboBox baud_cb;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button Link_Check;
        private System.Windows.Forms.Button Local_Time;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label CopyRight_Lable;
        private System.Windows.Forms.LinkLabel Web_Lable;
        private System.Windows.Forms.ComboBox parity_cb;
        private System.Windows.Forms.Label parity_lb;
        private System.Windows.Forms.Button baud_read;
        private System.Windows.Forms.Button baud_write;
        private System.Windows.Forms.Button parity_write;
        private System.Windows.Forms.Button parity_read;
        private System.Windows.Forms.Button loglevel_write;
        private System.Windows.Forms.Button loglevel_read;
        private System.Windows.Forms.ComboBox loglevel_cb;
        private System.Windows.Forms.Label loglevel_lb;
        private System.Windows.Forms.Button region_write;
        private System.Windows.Forms.Button region_read;
        private System.Windows.Forms.ComboBox region_cb;
        private System.Windows.Forms.Label region_lb;
        private System.Windows.Forms.Button cclass_write;
        private System.Windows.Forms.Button cclass_read;
        private System.Windows.Forms.ComboBox cclass_cb;
        private System.Windows.Forms.Label cclass_lb;
        private System.Windows.Forms.Button dutycycle_write;
        private System.Windows.Forms.Button dutycycle_read;
        private System.Windows.Forms.ComboBox dutycycle_cb;
        private System.Windows.Forms.Label dutycycle_lb;
        private System.Windows.Forms.Button ctxp_write;
        private System.Windows.Forms.Button ctxp_read;
        private System.Windows.Forms.ComboBox ctxp_cb;
        private System.Windows.Forms.Label ctxp_lb;
        private System.Windows.Forms.Button cappeui_write;
        private System.Windows.Forms.Button cappeui_read;
        private System.Windows.Forms.Button cdeveui_write;
        private System.Windows.Forms.Button cdeveui_read;
        private System.Windows.Forms.Label cdeveui_lb;
        private System.Windows.Forms.TextBox cdeveui_txt;
        private System.Windows.Forms.Button appkey_write;
        private System.Windows.Forms.Button appkey_read;
        private System.Windows.Forms.Label appkey_lb;
        private System.Windows.Forms.TextBox appkey_txt;
        private System.Windows.Forms.Button devaddr_write;
        private System.Windows.Forms.Button devaddr_read;
        private System.Windows.Forms.Label devaddr_lb;
        private System.Windows.Forms.TextBox devaddr_txt;
        private System.Windows.Forms.Button appskey_write;
        private System.Windows.Forms.Button appskey_read;
        private System.Windows.Forms.Label appskey_lb;
        private System.Windows.Forms.TextBox appskey_txt;
        private System.Windows.Forms.Button nwkskey_write;
        private System.Windows.Forms.Button nwkskey_read;
        private System.Windows.Forms.Label nwkskey_lb;
        private System.Windows.Forms.TextBox nwkskey_txt;
        private System.Windows.Forms.Button nwkid_write;
        private System.Windows.Forms.Button nwkid_read;
        private System.Windows.Forms.Label nwkid_lb;
        private System.Windows.Forms.TextBox nwkid_txt;
        private System.Windows.Forms.Button freqbandmask_write;
        private System.Windows.Forms.Button freqbandmask_read;
        private System.Windows.Forms.Label freqbandmask_lb;
        private System.Windows.Forms.TextBox freqbandmask_txt;
        private System.Windows.Forms.ComboBox join_cb1;
        private System.Windows.Forms.Label join_lb;
        private System.Windows.Forms.Button join_link;
        private System.Windows.Forms.ComboBox join_cb2;
        private System.Windows.Forms.Button cadr_write;
        private System.Windows.Forms.Button cadr_read;
        private System.Windows.Forms.ComboBox cadr_cb;
        private System.Windows.Forms.Label cadr_lb;
        private System.Windows.Forms.Button rate_write;
        private System.Windows.Forms.Button rate_read;
        private System.Windows.Forms.ComboBox rate_cb;
        private System.Windows.Forms.Label rate_lb;
        private System.Windows.Forms.Button jn1dl_write;
        private System.Windows.Forms.Button jn1dl_read;
        private System.Windows.Forms.Label jn1dl_lb;
        private System.Windows.Forms.TextBox jn1dl_txt;
        private System.Windows.Forms.Button jn2dl_write;
        private System.Windows.Forms.Button jn2dl_read;
        private System.Windows.Forms.Label jn2dl_lb;
        private System.Windows.Forms.TextBox jn2dl_txt;
        private System.Windows.Forms.TabPage update;
        private System.Windows.Forms.Label label_UploadProgress;
        private System.Windows.Forms.ProgressBar progressBar_Upload;
        private System.Windows.Forms.Label Path_label;
        private System.Windows.Forms.TextBox filepath;
        private System.Windows.Forms.Button devtype;
        private System.Windows.Forms.Button fwcode;
        private System.Windows.Forms.Button Ymodem_Down;
        private System.Windows.Forms.Button Ymodem_Open_file;
    }
}
