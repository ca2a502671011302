namespace 网络设置器
{
    public partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            System.IO.File.Delete(ConsVal.TEMPBATFILE);
            System.IO.File.Delete(ConsVal.NETINFOFILE);
            if (OnTimeThread.isRunning)
            {
                OnTimeThread.isRunning = false;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkMAC = new System.Windows.Forms.LinkLabel();
            this.btnNetCon = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDes = new System.Windows.Forms.Label();
            this.lblSpd = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDo = new System.Windows.Forms.Button();
            this.btnDHCP = new System.Windows.Forms.Button();
            this.btnNetInfo = new System.Windows.Forms.Button();
            this.btnAttribute = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkQuickInput = new System.Windows.Forms.LinkLabel();
            this.linkClear = new System.Windows.Forms.LinkLabel();
            this.linkExit = new System.Windows.Forms.LinkLabel();
            this.linkLAbout = new System.Windows.Forms.LinkLabel();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDNS2 = new System.Windows.Forms.TextBox();
            this.txtDNS1 = new System.Windows.Forms.TextBox();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.linkEthernet = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(126, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(39, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "执行";
            this.toolTip1.SetToolTip(this.btnOK, "执行网卡操作");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkMAC);
            this.groupBox1.Controls.Add(this.btnNetCon);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(12, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 46);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网卡操作";
            // 
            // linkMAC
            // 
            this.linkMAC.AutoSize = true;
            this.linkMAC.Location = new System.Drawing.Point(253, 19);
            this.linkMAC.Name = "linkMAC";
            this.linkMAC.Size = new System.Drawing.Size(23, 12);
            this.linkMAC.TabIndex = 8;
            this.linkMAC.TabStop = true;
            this.linkMAC.Text = "MAC";
            this.toolTip1.SetToolTip(this.linkMAC, "对MAC进行操作");
            this.linkMAC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMAC_LinkClicked);
            // 
            // btnNetCon
            // 
            this.btnNetCon.Location = new System.Drawing.Point(172, 14);
            this.btnNetCon.Name = "btnNetCon";
            this.btnNetCon.Size = new System.Drawing.Size(61, 23);
            this.btnNetCon.TabIndex = 7;
            this.btnNetCon.Text = "网络连接";
            this.toolTip1.SetToolTip(this.btnNetCon, "打开控制面板中的网络连接");
            this.btnNetCon.UseVisualStyleBackColor = true;
            this.btnNetCon.Click += new System.EventHandler(this.btnNetCon_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(71, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 5;
            this.radioButton2.Text = "关闭";
            this.toolTip1.SetToolTip(this.radioButton2, "停用网卡");
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(18, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "开启";
            this.toolTip1.SetToolTip(this.radioButton1, "启用网卡");
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(40, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 20);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(10, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "描述";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(10, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "速度";
            // 
            // lblDes
            // 
            this.lblDes.AutoSize = true;
            this.lblDes.Location = new System.Drawing.Point(40, 30);
            this.lblDes.Name = "lblDes";
            this.lblDes.Size = new System.Drawing.Size(53, 12);
            this.lblDes.TabIndex = 8;
            this.lblDes.Text = "网卡描述";
            this.lblDes.MouseHover += new System.EventHandler(this.lblDes_MouseHover);
            // 
            // lblSpd
            // 
            this.lblSpd.AutoSize = true;
            this.lblSpd.Location = new System.Drawing.Point(40, 48);
            this.lblSpd.Name = "lblSpd";
            this.lblSpd.Size = new System.Drawing.Size(53, 12);
            this.lblSpd.TabIndex = 10;
            this.lblSpd.Text = "网卡速度";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 2000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(6, 19);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(101, 208);
            this.listBox1.TabIndex = 11;
            this.toolTip1.SetToolTip(this.listBox1, "双击应用当前设置");
            this.listBox1.MouseHover += new System.EventHandler(this.listBox1_MouseHover);
            this.listBox1.MouseEnter += new System.EventHandler(this.listBox1_MouseEnter);
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDown);
            this.listBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBox1_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Location = new System.Drawing.Point(149, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "IP";
            this.toolTip1.SetToolTip(this.label3, "点击快捷输入IP");
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(214, 157);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(39, 23);
            this.btnSaveAs.TabIndex = 24;
            this.btnSaveAs.Text = "另存";
            this.toolTip1.SetToolTip(this.btnSaveAs, "另存为一个IP解决方案");
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(172, 157);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(39, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "保存";
            this.toolTip1.SetToolTip(this.btnSave, "保存一个IP解决方案");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Location = new System.Drawing.Point(137, 136);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "DNS2";
            this.toolTip1.SetToolTip(this.label8, "点击快捷输入DNS2");
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Location = new System.Drawing.Point(137, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "DNS1";
            this.toolTip1.SetToolTip(this.label7, "点击快捷输入DNS1");
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Location = new System.Drawing.Point(137, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "网关";
            this.toolTip1.SetToolTip(this.label6, "点击快捷输入网关");
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Location = new System.Drawing.Point(113, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "子网掩码";
            this.toolTip1.SetToolTip(this.label5, "点击快捷输入子网掩码");
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // btnDo
            // 
            this.btnDo.Location = new System.Drawing.Point(6, 14);
            this.btnDo.Name = "btnDo";
            this.btnDo.Size = new System.Drawing.Size(63, 23);
            this.btnDo.TabIndex = 27;
            this.btnDo.Text = "应用当前";
            this.toolTip1.SetToolTip(this.btnDo, "应用当前设定IP地址");
            this.btnDo.UseVisualStyleBackColor = true;
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // btnDHCP
            // 
            this.btnDHCP.Location = new System.Drawing.Point(72, 14);
            this.btnDHCP.Name = "btnDHCP";
            this.btnDHCP.Size = new System.Drawing.Size(63, 23);
            this.btnDHCP.TabIndex = 28;
            this.btnDHCP.Text = "自动获取";
            this.toolTip1.SetToolTip(this.btnDHCP, "把当前网卡的IP地址设置为自动获取");
            this.btnDHCP.UseVisualStyleBackColor = true;
            this.btnDHCP.Click += new System.EventHandler(this.btnDHCP_Click);
            // 
            // btnNetInfo
            // 
            this.btnNetInfo.Location = new System.Drawing.Point(237, 5);
            this.btnNetInfo.Name = "btnNetInfo";
            this.btnNetInfo.Size = new System.Drawing.Size(61, 23);
            this.btnNetInfo.TabIndex = 3;
            this.btnNetInfo.Text = "网络信息";
            this.toolTip1.SetToolTip(this.btnNetInfo, "生成网络信息文本文件");
            this.btnNetInfo.UseVisualStyleBackColor = true;
            this.btnNetInfo.Click += new System.EventHandler(this.btnNetInfo_Click);
            // 
            // btnAttribute
            // 
            this.btnAttribute.Location = new System.Drawing.Point(189, 5);
            this.btnAttribute.Name = "btnAttribute";
            this.btnAttribute.Size = new System.Drawing.Size(39, 23);
            this.btnAttribute.TabIndex = 2;
            this.btnAttribute.Text = "属性";
            this.toolTip1.SetToolTip(this.btnAttribute, "查看该网卡的属性");
            this.btnAttribute.UseVisualStyleBackColor = true;
            this.btnAttribute.Click += new System.EventHandler(this.btnAttribute_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(230, 10);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "快捷配置";
            this.toolTip1.SetToolTip(this.linkLabel1, "配置快捷填入的值");
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkQuickInput
            // 
            this.linkQuickInput.AutoSize = true;
            this.linkQuickInput.Location = new System.Drawing.Point(175, 10);
            this.linkQuickInput.Name = "linkQuickInput";
            this.linkQuickInput.Size = new System.Drawing.Size(53, 12);
            this.linkQuickInput.TabIndex = 12;
            this.linkQuickInput.TabStop = true;
            this.linkQuickInput.Text = "快捷填入";
            this.toolTip1.SetToolTip(this.linkQuickInput, "填充快捷配置中的值");
            this.linkQuickInput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkQuickInput_LinkClicked);
            // 
            // linkClear
            // 
            this.linkClear.AutoSize = true;
            this.linkClear.Location = new System.Drawing.Point(254, 162);
            this.linkClear.Name = "linkClear";
            this.linkClear.Size = new System.Drawing.Size(29, 12);
            this.linkClear.TabIndex = 24;
            this.linkClear.TabStop = true;
            this.linkClear.Text = "清空";
            this.toolTip1.SetToolTip(this.linkClear, "清空输入值");
            this.linkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClear_LinkClicked);
            // 
            // linkExit
            // 
            this.linkExit.AutoSize = true;
            this.linkExit.Location = new System.Drawing.Point(258, 204);
            this.linkExit.Name = "linkExit";
            this.linkExit.Size = new System.Drawing.Size(29, 12);
            this.linkExit.TabIndex = 29;
            this.linkExit.TabStop = true;
            this.linkExit.Text = "退出";
            this.toolTip1.SetToolTip(this.linkExit, "退出程序");
            this.linkExit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkExit_LinkClicked);
            // 
            // linkLAbout
            // 
            this.linkLAbout.AutoSize = true;
            this.linkLAbout.Location = new System.Drawing.Point(264, 50);
            this.linkLAbout.Name = "linkLAbout";
            this.linkLAbout.Size = new System.Drawing.Size(29, 12);
            this.linkLAbout.TabIndex = 14;
            this.linkLAbout.TabStop = true;
            this.linkLAbout.Text = "关于";
            this.toolTip1.SetToolTip(this.linkLAbout, "someone @ 2011");
            this.linkLAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLAbout_LinkClicked);
            // 
            // txtMask
            // 
            this.txtMask.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMask.Location = new System.Drawing.Point(172, 52);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(111, 21);
            this.txtMask.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkExit);
            this.groupBox2.Controls.Add(this.btnSaveAs);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.linkClear);
            this.groupBox2.Controls.Add(this.linkQuickInput);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.txtDNS2);
            this.groupBox2.Controls.Add(this.txtDNS1);
            this.groupBox2.Controls.Add(this.txtGateway);
            this.groupBox2.Controls.Add(this.txtMask);
            this.groupBox2.Controls.Add(this.txtIP);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.listBox1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Location = new System.Drawing.Point(12, 119);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 241);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IP管理";
            // 
            // txtDNS2
            // 
            this.txtDNS2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDNS2.Location = new System.Drawing.Point(172, 133);
            this.txtDNS2.Name = "txtDNS2";
            this.txtDNS2.Size = new System.Drawing.Size(111, 21);
            this.txtDNS2.TabIndex = 21;
            // 
            // txtDNS1
            // 
            this.txtDNS1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDNS1.Location = new System.Drawing.Point(172, 106);
            this.txtDNS1.Name = "txtDNS1";
            this.txtDNS1.Size = new System.Drawing.Size(111, 21);
            this.txtDNS1.TabIndex = 20;
            // 
            // txtGateway
            // 
            this.txtGateway.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGateway.Location = new System.Drawing.Point(172, 79);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(111, 21);
            this.txtGateway.TabIndex = 19;
            // 
            // txtIP
            // 
            this.txtIP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIP.Location = new System.Drawing.Point(172, 25);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(111, 21);
            this.txtIP.TabIndex = 17;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDo);
            this.groupBox3.Controls.Add(this.btnDHCP);
            this.groupBox3.Location = new System.Drawing.Point(115, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(141, 43);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "TCP/IP操作";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 26);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.ToolStripMenuItem1.Text = "示例";
            // 
            // linkEthernet
            // 
            this.linkEthernet.AutoSize = true;
            this.linkEthernet.Location = new System.Drawing.Point(10, 10);
            this.linkEthernet.Name = "linkEthernet";
            this.linkEthernet.Size = new System.Drawing.Size(29, 12);
            this.linkEthernet.TabIndex = 16;
            this.linkEthernet.TabStop = true;
            this.linkEthernet.Text = "网卡";
            this.linkEthernet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEthernet_LinkClicked);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 372);
            this.Controls.Add(this.linkEthernet);
            this.Controls.Add(this.btnNetInfo);
            this.Controls.Add(this.linkLAbout);
            this.Controls.Add(this.lblDes);
            this.Controls.Add(this.btnAttribute);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSpd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网络设置器";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.Label lblSpd;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDo;
        private System.Windows.Forms.TextBox txtDNS2;
        private System.Windows.Forms.TextBox txtDNS1;
        private System.Windows.Forms.TextBox txtGateway;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDHCP;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnNetCon;
        private System.Windows.Forms.Button btnNetInfo;
        private System.Windows.Forms.Button btnAttribute;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkQuickInput;
        private System.Windows.Forms.LinkLabel linkClear;
        private System.Windows.Forms.LinkLabel linkExit;
        private System.Windows.Forms.LinkLabel linkLAbout;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.LinkLabel linkEthernet;
        private System.Windows.Forms.LinkLabel linkMAC;

    }
}
