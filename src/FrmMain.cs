/*
 * Manages the computer's network adapters and a list of saved IP profiles from one form. On load,
 * initMyApplication fills comboBox1 with adapters and creates the quick-input INI, IP data and MAC
 * data files with default values when they are missing. It then reads those files into batList and
 * macList and hooks validation and menu-hiding handlers onto the controls. Picking an adapter
 * refreshes the description, speed and enable/disable radio buttons from the adapter's shell
 * verbs, and picking a profile fills the five text boxes. Saving rewrites the IP data file from
 * batList, and applying hands the boxes to a MakeBat. Reading the current configuration runs a
 * netsh dump and parses it on a worker thread while a modal progress dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Threading;
using System.Text.RegularExpressions;
using Shell32;

namespace 网络设置器
{
    public partial class FrmMain : Form
    {

        /// <summary>
        /// Snapshot from NetworkInterface.GetAllNetworkInterfaces, refreshed only by reload and
        /// getAllEthernet; loadEthernet, getAdaptersCount and comboBox1_SelectedIndexChanged all
        /// read this array, so after an adapter is enabled or disabled it stays stale until reload
        /// runs.
        /// </summary>
        NetworkInterface[] adapters;//NIC

        /// <summary>
        /// In-memory IP profiles in the same order as listBox1's items and the lines of the IP data
        /// file; saveMakeBat and delIPConfig rewrite the whole file from this list.
        /// </summary>
        private List<MakeBat> batList = new List<MakeBat>(); // ip地址配置文件
        /// <summary>
        /// Hands out the list object itself; assigning a new list does not refresh listBox1 until
        /// reloadBatList runs.
        /// </summary>
        internal List<MakeBat> BatList
        {
            get { return batList; }
            set { batList = value; }
        }

        /// <summary>
        /// Filled once in initMyApplication from the MAC data file, one MAC per line from its first
        /// two comma-separated fields; nothing in this class writes it back.
        /// </summary>
        private List<MAC> macList = new List<MAC>(); // MAC配置文件
        internal List<MAC> MacList
        {
            get { return macList; }
            set { macList = value; }
        }

        /// <summary>
        /// The profile last picked in listBox1. saveMakeBat prefills the name from it and replaces
        /// that entry in place; when it is null a save inserts a new entry at the top.
        /// </summary>
        MakeBat curMb=null; // 当前操作

        /// <summary>
        /// Set only for the duration of linkQuickInput_LinkClicked so the five TextChanged events
        /// it causes skip valiTextBox's warnings.
        /// </summary>
        bool bQuick = false; //是否启用快捷输入

        /// <summary>
        /// Set while doIPInfo fills the boxes, because its placeholder text "自动获取" would fail the
        /// digits-and-dots check.
        /// </summary>
        bool bGetIpInfo = false;//一键获取当前网卡IP配置信息

        /// <summary>
        /// Toggled from the list's context menu; when false, listBoxDelCurSel deletes without
        /// asking.
        /// </summary>
        bool bTipDel = true; // 是否提示删除listBox

        /// <summary>
        /// At most one delete link exists at a time; it is created as a child of listBox1 for the
        /// selected row and disposed whenever the selection changes.
        /// </summary>
        private LinkLabel linkIPDel; //删除当前行
        /// <summary>
        /// In this class it is only read after the FrmInput dialog closes and reset to empty after
        /// a save, so its value comes in through the public BatName property.
        /// </summary>
        private string batName; // 保存新Bat的文件名
        public string BatName
        {
            get { return batName; }
            set { batName = value; }
        }

        public FrmMain()
        {
            // Controls must exist before the load handler and the helpers below touch them.
            InitializeComponent();
            // Turning this off lets readNetInfo read comboBox1 and close the progress dialog from
            // its worker thread without an exception.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void btnCancle_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Captured before reload, because loadEthernet clears comboBox1's items and with them
            // the selection.
            int index = comboBox1.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            // NetWork runs the first shell verb of the named connection whose name contains the
            // given word.
            if (radioButton1.Checked)
            {
                NetWork(comboBox1.SelectedItem.ToString(), "启用");

            }
            else if (radioButton2.Checked)
            {
                NetWork(comboBox1.SelectedItem.ToString(), "停用");
            }
            // The states are written before reload: loadEthernet uses the names in this file when
            // fewer adapters with a physical address are reported than the file has lines, which
            // keeps a just-disabled adapter in the list.
            writeEthernetList();
            reload();
            if (radioButton2.Checked)
            {
                // These labels can be overwritten by the selection changes below, because
                // comboBox1_SelectedIndexChanged resets them and refills them for any adapter it
                // still finds.
                lblDes.Text = "未启用";
                lblSpd.Text = "未启用";
            }

            // Selecting each index in turn runs comboBox1_SelectedIndexChanged and setStatus for
            // each adapter, after which the saved selection is set again.
            if (index >= 0)
            {
                for (int i = 0; i < getAdaptersCount(); i++)
                {

                    comboBox1.SelectedIndex = i;
                }
                comboBox1.SelectedIndex = index;
            }
            
        }

        /// <summary>
        /// 重新加载网卡列表
        /// </summary>
        private void reload()
        {
            // Takes a fresh snapshot before loadEthernet rebuilds comboBox1, so the list reflects
            // the state after an enable or disable.
            adapters = NetworkInterface.GetAllNetworkInterfaces();
            loadEthernet();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Data files, lists and handlers are set up before the timed helper is created; the
            // OnTimeThread object is not stored, and Dispose stops it through the static
            // OnTimeThread.isRunning flag.
            initMyApplication();
            new OnTimeThread(this);
        }

        /// <summary>
        /// 程序初始化
        /// </summary>
        private void initMyApplication()
        {
            // 创建临时文件夹
            DirectoryInfo di = new DirectoryInfo(ConsVal.DATAFOLDER);
            // The folder is created before anything below writes files; the netsh batch commands
            // later also redirect into .\\data.
            if (!di.Exists)
            {
                di.Create();
            }
            // 获取所有可用网卡
            getAllEthernet();
            // 初始化快捷输入配置
            INIFile iniFile = new INIFile(ConsVal.INIFILEPATH);
            // The INI is seeded only when it does not exist, so an existing file keeps whatever
            // values it holds.
            if (!iniFile.isINIFileExists())
            {
                iniFile.createINIFile();
                // The ip value is a prefix ending in a dot; setSpecValueInTextBox places the caret
                // after it so the user can type the rest.
                iniFile.setValue("ip", "192.168.");
                iniFile.setValue("mask", "255.255.255.0");
                iniFile.setValue("gateway", "192.168.0.1");
                iniFile.setValue("dns1", "202.98.5.68");
                iniFile.setValue("dns2", "202.98.0.68");
            }

            // 初始化ip配置
            if (!File.Exists(ConsVal.IPDATAFILE))
            {
                // Seed format is name,IP,mask,gateway,DNS1,DNS2 plus a seventh field that
                // getAllIPConfig ignores; an empty field, such as the gateway in the second line,
                // loads as an empty string.
                StreamWriter sw = new StreamWriter(ConsVal.IPDATAFILE);
                sw.WriteLine("办公室,192.168.0.5,255.255.255.0,192.168.0.1,202.98.5.68,202.98.0.68,none");
                sw.WriteLine("家里,192.168.0.1,255.255.255.0,,202.98.5.68,202.98.0.68,none");
                sw.WriteLine("服务端1-吉林,192.168.1.5,255.255.255.0,,202.98.5.68,202.98.0.68,none");
                sw.WriteLine("客户端1-吉林,192.168.1.7,255.255.255.0,192.168.1.5,202.98.5.68,202.98.0.68,none");
                sw.Close();
            }
            // Called only here, after the data file is certain to exist; it appends to batList
            // rather than replacing it.
            getAllIPConfig();

            // 初始化MAC配置
            if (!File.Exists(ConsVal.MACDATAFILE))
            {
                // Seed format is name,address, one entry per line.
                StreamWriter sw1 = new StreamWriter(ConsVal.MACDATAFILE);
                sw1.WriteLine("办公室,001201AABB99");
                sw1.WriteLine("别野,112233445566");
                sw1.Close();
            }
            // Each line must hold at least one comma, since temp1[1] is read; fields after the
            // second are ignored.
            StreamReader sr1 = new StreamReader(ConsVal.MACDATAFILE);
            string lineStr1 = "";
            while ((lineStr1 = sr1.ReadLine()) != null)
            {
                string[] temp1 = lineStr1.Split(',');
                macList.Add(new MAC(temp1[0], temp1[1]));
            }
            sr1.Close();


            //负责当内存中存储的对象为空时的检测并
            //设置默认输入框的提示字符
            Control control = null;
            // GetNextControl with forward set to true walks the tab order into child containers,
            // so the text boxes inside groupBox2 are reached as well.
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).TextChanged += new EventHandler(All_TextChanged);
                    ((TextBox)control).Enter += new EventHandler(All_TextEnter);
                }
            }

            // 为控件赋隐藏contextMenuStrip1的事件处理
            control = null;
            // Every control present at this point gets the handler, containers included; controls
            // created later, such as linkIPDel, do not.
            while ((control = this.GetNextControl(control, true)) != null)
            {
                control.Click += new EventHandler(allControl_Click);
            }
        }

        /// <summary>
        /// 获取非[类型/]的类型字符串
        /// </summary>
        /// <returns></returns>
        string getDescNotType()
        {
            // Works on a fixed string: s1 is "Realtek RTL8139", the part from the '/' is "/810x
            // Family Fast Ethernet NIC", and from its first space it is " Family Fast Ethernet
            // NIC", so the result is "Realtek RTL8139 Family Fast Ethernet NIC".
            string s = "Realtek RTL8139/810x Family Fast Ethernet NIC";
            string s1 = s.Substring(0, s.IndexOf('/'));
            string s2 = s.Substring(s.IndexOf('/')).Substring(s.Substring(s.IndexOf('/')).IndexOf(' '));
            return s1 + s2;
        }

        /// <summary>
        /// 给数字前面添零
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        string formatInt(int num)
        {
            // Left-pads to four characters: 7 gives "0007", 42 gives "0042", 999 gives "0999";
            // values of 1000 and up fall through and give "".
            if (num <= 9)
                return "000" + num;
            else if (num > 9 && num <= 99)
                return "00" + num;
            else if (num > 99 && num <= 999)
                return "0" + num;

            return "";
        }

        /// <summary>
        /// 当Enter进一个Text_Box时，对其值进行初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void All_TextEnter(object sender, EventArgs e)
        {
            // Clears the placeholder from every text box, not only the one entered, so entering
            // any box wipes all "自动获取" values left by doIPInfo; the empty text then passes
            // valiTextBox.
            Control control = null;
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if ((control is TextBox) && (((TextBox)control).Text == "自动获取"))
                    ((TextBox)control).Text = "";
            }
        }

        /// <summary>
        /// 点击其他控件时，隐藏contextMenuStrip1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void allControl_Click(object sender, EventArgs e)
        {
            // Shared by all controls so a click anywhere on the form closes an open list or
            // adapter menu.
            if(contextMenuStrip1.Visible)
                contextMenuStrip1.Hide();
        }

        void All_TextChanged(object sender, EventArgs e)
        {
            // sender is a TextBox because only text boxes subscribe to this handler in
            // initMyApplication.
            valiTextBox((TextBox)sender);
        }

        /// <summary>
        /// Returns false at the first broken rule after warning and focusing the box. Empty text
        /// passes, and every check is skipped while bQuick or bGetIpInfo is set; btnSave and
        /// btnSaveAs use the result to stop before saving.
        /// </summary>
        private bool valiTextBox(TextBox tb)
        {
            if (!bQuick&&!bGetIpInfo)
            {
                if (tb.Text != "")
                {
                    // Kept so the caret returns to where the user was typing after the text is
                    // shortened.
                    int pos = tb.SelectionStart;
                    //判断字符长度
                    if (tb.Text.Length > 15)
                    {
                        MessageBox.Show("输入超过范围", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tb.Focus();
                        // Assigning Text raises TextChanged again, so the shortened text is
                        // checked once more, including for illegal characters.
                        tb.Text = tb.Text.Substring(0, 15);
                        tb.SelectionStart = pos;
                        return false;
                    }
                    // Every character is checked, so a character refused while typing still stops a
                    // later save. For example, with "192.168.a" only 'a' fails, and the warning
                    // selects it.
                    Match mc = Regex.Match(tb.Text, @"[^0-9\.]");
                    if (mc.Success)
                    {
                        MessageBox.Show("输入非法，只能是数字和英文状态下的.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tb.Focus();
                        // Selects only the first illegal character, the one the regex matched.
                        tb.Select(mc.Index, 1);
                        return false;
                    }
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// 执行网卡右键菜单上的命令（启用/停用/属性）
        /// </summary>
        /// <param name="netWorkName"></param>
        /// <param name="operation"></param>
        private static void NetWork(string netWorkName,string operation)
        {
            // Looks through the shell folder's items for the connection whose display name equals
            // netWorkName; if none matches, nothing happens. Used for 启用, 停用 and 属性.
            Shell32.Shell shell = new Shell32.ShellClass();
            Shell32.Folder folder = shell.NameSpace(0x31);
            foreach (Shell32.FolderItem item in folder.Items())
            {
                //只对指定的网络连接进行操作
                if (item.Name != netWorkName)
                    continue;
                //把FolderItem转为ShellFolderItem，此转型允许我们调用里面的一些方法
                Shell32.ShellFolderItem sfitem = (Shell32.ShellFolderItem)item;
                //调用右键菜单上的命令
                foreach (Shell32.FolderItemVerb verb in sfitem.Verbs())
                {
                    // Matching is by substring, and only the first matching verb of an item runs
                    // before the verb loop is left.
                    if (verb.Name.Contains(operation))
                    {
                        verb.DoIt();//执行右键菜单上的命令
                        // Blocks the calling thread, the UI thread for its callers here, for one
                        // second so the change has time to take effect before the following steps
                        // read adapter state.
                        Thread.Sleep(1000);//等待耗时操作完成
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取所有网卡
        /// </summary>
        private void getAllEthernet()
        {
            // Takes the first snapshot and fills comboBox1 before choosing a default selection.
            adapters = NetworkInterface.GetAllNetworkInterfaces();
            loadEthernet();
            foreach (NetworkInterface item in adapters)
            {
                // The first adapter whose name contains 本地连接 is preferred; each non-matching
                // adapter seen before it selects index 0, which this match then replaces.
                if (item.Name.Contains("本地连接"))
                {
                    comboBox1.SelectedItem = item.Name;
                    // The description is cut at the first '-', and the trailing white space, normally
                    // the space before the dash, is trimmed. For example, "Intel Adapter - Packet
                    // Scheduler" becomes "Intel Adapter". If there is no '-', the whole description
                    // is kept.
                    lblDes.Text = item.Description.Split('-')[0].TrimEnd();
                    // Speed is in bits per second, and the two factors of 0.001 turn it into
                    // megabits: 100,000,000 gives about 100, shown with an M.
                    lblSpd.Text = (item.Speed * 0.001 * 0.001) + "M";
                    break;
                }
                else if (comboBox1.Items.Count > 0)
                {
                    comboBox1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 获取全部配置的IP信息
        /// </summary>
        private void getAllIPConfig()
        {
            // Each line needs at least six comma-separated fields, read as name, IP, mask,
            // gateway, DNS1 and DNS2 with no trimming; extra fields are ignored.
            StreamReader sr = new StreamReader(ConsVal.IPDATAFILE);
            MakeBat mb = null;
            string lineStr = "";
            while ((lineStr = sr.ReadLine()) != null)
            {
                mb = new MakeBat();
                string[] tempArr = lineStr.Split(',');
                mb.BatName = tempArr[0];
                mb.IP = tempArr[1];
                mb.Mask = tempArr[2];
                mb.Gateway = tempArr[3];
                mb.DNS1 = tempArr[4];
                mb.DNS2 = tempArr[5];
                batList.Add(mb);
            }
            sr.Close();
            reloadBatList();
        }

        /// <summary>
        /// 读取目前网络连接信息文件中的列表
        /// </summary>
        void loadEthernet()
        {
            // Counts the lines in the saved adapter file. If at least that many adapters with a
            // physical address are reported, the live names are listed; otherwise the first field
            // of each file line is listed. For example, 3 file lines and 2 live adapters after one
            // is disabled lists the 3 saved names.
            try
            {
                StreamReader sr = new StreamReader(ConsVal.ETHERNETFILE);
                int Count = 0;
                while (sr.ReadLine() != null)
                {
                    Count++;
                }
                if (sr != null)
                {
                    sr.Close();
                }
                comboBox1.Items.Clear();
                if (getAdaptersCount() >= Count)
                {
                    foreach (NetworkInterface item in adapters)
                    {
                        // Adapters whose physical address prints as an empty string are left out;
                        // getAdaptersCount uses the same test, so its count matches what this
                        // branch lists.
                        if (item.GetPhysicalAddress().ToString() != "")
                        {
                            comboBox1.Items.Add(item.Name);
                        }
                    }
                }
                else
                {
                    StreamReader sr2 = new StreamReader(ConsVal.ETHERNETFILE);
                    string lineStr = "";
                    comboBox1.Items.Clear();
                    while ((lineStr = sr2.ReadLine()) != null)
                    {
                        string[] temp = lineStr.Split(',');
                        comboBox1.Items.Add(temp[0]);
                    }
                    sr2.Close();
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing file on first run, falls back to the live
                // adapters with the same filter.
                comboBox1.Items.Clear();
                foreach (NetworkInterface item in adapters)
                {
                    if (item.GetPhysicalAddress().ToString() != "")
                    {
                        comboBox1.Items.Add(item.Name);
                    }
                }
            }
        }

        private void lblDes_MouseHover(object sender, EventArgs e)
        {
            // Shows the full description as a tooltip for whichever control raised the hover.
            toolTip1.SetToolTip(sender as Control, lblDes.Text);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset first so an adapter that appears only in the saved file, and so is not in
            // adapters, keeps showing 未启用.
            lblDes.Text = "未启用";
            lblSpd.Text = "未启用";
            ComboBox cb=sender as ComboBox;
            if (cb.SelectedItem == null)
            {
                return;
            }
            string curValue = cb.SelectedItem.ToString();
            foreach (NetworkInterface item in adapters)
            {
                if (item.Name == curValue)
                {
                    // Assigning the item that is already selected leaves the index unchanged, so
                    // the handler is not raised again.
                    comboBox1.SelectedItem = item.Name;
                    lblDes.Text = item.Description.Split('-')[0].TrimEnd();
                    lblSpd.Text = (item.Speed * 0.001 * 0.001) + "M";
                }
            }
            // Runs even when no adapter matched, so the radio buttons still follow the shell verbs
            // for that name.
            setStatus(cb);
        }

        private void setStatus(ComboBox cb)
        {
            // All verb names of the matching shell item are joined into one string with no
            // separator; getStatus only tests for substrings, so the joining does not matter.
            StringBuilder sb = new StringBuilder();
            Shell32.Shell shell = new Shell32.ShellClass();
            Shell32.Folder folder = shell.NameSpace(0x31);
            foreach (Shell32.FolderItem item in folder.Items())
            {
                //只对选中的网络连接进行操作
                if (item.Name != cb.SelectedItem.ToString())
                    continue;
                //把FolderItem转为ShellFolderItem，此转型允许我们调用里面的一些方法
                Shell32.ShellFolderItem sfitem = (Shell32.ShellFolderItem)item;
                //收集右键菜单上的命令名称
                foreach (Shell32.FolderItemVerb verb in sfitem.Verbs())
                {
                    // A connection that offers 启用 is currently disabled, and one that offers 停用 is
                    // enabled; getStatus relies on this.
                    sb.Append(verb.Name);
                }
            }
            // true means the adapter is disabled (see getStatus), so the 关闭 button is checked.
            // Otherwise 开启 is checked.
            if (!getStatus(sb.ToString()))
            {
                this.radioButton1.Checked = true;
            }
            else
            {
                this.radioButton2.Checked = true;
            }
        }

        /// <summary>
        /// A verb list that contains "启用" means the adapter is currently disabled, so this returns
        /// true and setStatus checks the 关闭 button. "启用" is tested before "停用". A list with
        /// neither, for example when no folder item matched, counts as enabled.
        /// </summary>
        private bool getStatus(string s)
        {
            if (s.Contains("启用"))
            {
                return true;
            }
            else if (s.Contains("停用"))
            {
                return false;
            }
            return false;
        }

        #region 把控件中的值写到文件中去

        /// <summary>
        /// 把网卡列表情况写到ethernet.data中
        /// </summary>
        private void writeEthernetList()
        {
            // Overwrites the saved adapter file with one line per comboBox1 item; loadEthernet
            // reads only the first field back. Exceptions are rethrown unchanged to the caller.
            try
            {
                StreamWriter sw = new StreamWriter(ConsVal.ETHERNETFILE);
                StringBuilder sb = null;
                int index = comboBox1.SelectedIndex;
                comboBox1.Enabled = false;
                // Each item is selected in turn so that comboBox1_SelectedIndexChanged and
                // setStatus refresh the radio buttons. The checked button then gives that
                // adapter's state, and the line is written as "name,启用" or "name,停用". The combo
                // box is disabled while this runs, and the selection is restored afterwards.
                for (int i = 0; i < comboBox1.Items.Count; i++)
                {
                    sb = new StringBuilder();
                    comboBox1.SelectedIndex = i;
                    sb.Append(comboBox1.SelectedItem.ToString());
                    if (radioButton1.Checked)
                    {
                        sb.Append(",启用");
                    }
                    else if (radioButton2.Checked)
                    {
                        sb.Append(",停用");
                    }
                    sw.WriteLine(sb.ToString());
                }
                sw.Close();
                // Restores the selection, which runs the change handler once more for that
                // adapter.
                comboBox1.SelectedIndex = index;
                comboBox1.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the adapter states on every close, so the next start can list adapters that
            // are disabled.
            writeEthernetList();
        }

        /// <summary>
        /// Counts adapters with a non-empty physical address, the same ones loadEthernet lists;
        /// loadEthernet compares this count with the saved file's line count.
        /// </summary>
        int getAdaptersCount()
        {
            int count = 0;
            foreach (NetworkInterface item in adapters)
            {
                if (item.GetPhysicalAddress().ToString() != "")
                {
                    count++;
                }
            }
            return count;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Does nothing when all five boxes are empty or white space. Otherwise each text box
            // is checked in tab order, and the first failure stops the save after its warning has
            // been shown.
            if (!allTextBoxIsNull())
            {
                Control control = null; // 判断IP Textbox 是否满足条件
                while ((control = this.GetNextControl(control, true)) != null)
                {
                    if (control is TextBox)
                    {
                        if (!valiTextBox((TextBox)control))
                        {
                            return;
                        }
                    }
                }
                saveMakeBat();
            }

        }

        /// <summary>
        /// 保存一个MakeBat对象到文件；修改IP配置保存；另存为IP配置
        /// </summary>
        private void saveMakeBat()
        {
            // The dialog receives this form and is modal, so batName is read only after it closes;
            // the name box is prefilled with the current profile's name when there is one.
            FrmInput fi = new FrmInput(this);
            fi.Title = "输入框";
            fi.InputTitle = "存为";
            if (curMb != null)
            {
                fi.InputName = curMb.BatName;
            }
            fi.ShowDialog(this);
            // A null or empty name means the dialog ended without a name, and nothing is saved.
            if (batName != null && batName != "")
            {
                MakeBat mb = new MakeBat();
                mb.BatName = batName;
                mb.IP = txtIP.Text;
                mb.Mask = txtMask.Text;
                mb.Gateway = txtGateway.Text;
                mb.DNS1 = txtDNS1.Text;
                mb.DNS2 = txtDNS2.Text;
                // Defaults to the top. It stays 0 for a new profile or when curMb's name is no
                // longer in the list. For example, [A,B,C] with curMb B saved as "B2" becomes
                // [A,B2,C].
                int selectIndex = 0;
                if (curMb != null)
                {
                    for (int i = 0; i < batList.Count; i++)
                    {
                        if (batList[i].BatName == curMb.BatName)
                        {
                            batList.Remove(batList[i]);
                            selectIndex = i;
                            break;
                        }
                    }
                }
                batList.Insert(selectIndex, mb);
                // Each item's ToString() text becomes one line, and getAllIPConfig reads the lines
                // back as comma-separated fields.
                StreamWriter sw = new StreamWriter(ConsVal.IPDATAFILE);
                foreach (MakeBat item in batList)
                {
                    sw.WriteLine(item);
                }
                sw.Close();
                // reloadBatList keeps the list box's index rather than the profile, so after an
                // insert at the top the selection points at whatever entry now sits at that index.
                reloadBatList();
                // Cleared so that a later dialog that sets no name does not save again under this
                // one.
                batName = "";
            }
        }

        /// <summary>
        /// 重新加载IP配置列表
        /// </summary>
        private void reloadBatList()
        {
            // The previous index is kept and clamped to the last item: index 3 in a list that now
            // holds 3 entries becomes 2, and an empty list gives -1 with nothing selected. Setting
            // the index runs listBox1_SelectedIndexChanged, which refills the boxes.
            int currentIndex = listBox1.SelectedIndex;
            listBox1.Items.Clear();
            foreach (MakeBat item in batList)
            {
                listBox1.Items.Add(item.BatName);
            }
            if (currentIndex >= batList.Count)
            {
                currentIndex = batList.Count - 1;
            }
            listBox1.SelectedIndex = currentIndex;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (linkIPDel != null) // 重新选择时，删除当前行删除提示按钮
            {
                linkIPDel.Dispose();
                linkIPDel = null;
            }
            ListBox lb = (ListBox)sender;
            // Only a real selection fills the boxes and adds a delete link; -1 after Items.Clear
            // only removes the old link.
            if (lb.SelectedIndex >= 0 && lb.SelectedIndex < lb.Items.Count)
            {
                string selectedString = lb.SelectedItem.ToString();
                // Profiles are matched by name without a break, so if two share a name the last
                // one fills the boxes and becomes curMb.
                foreach (MakeBat item in batList)
                {
                    if (selectedString == item.BatName)
                    {
                        this.curMb = item;
                        txtIP.Text = item.IP;
                        txtMask.Text = item.Mask;
                        txtGateway.Text = item.Gateway;
                        txtDNS1.Text = item.DNS1;
                        txtDNS2.Text = item.DNS2;
                    }
                }

                // 在当前行绘制删除提示图标
                Rectangle rect = lb.GetItemRectangle(lb.SelectedIndex);
                linkIPDel = new LinkLabel();
                linkIPDel.AutoSize = true;
                // Placed 16 pixels in from the right edge of the selected row and at its top, in
                // the list box's own coordinates, because it is added as the list box's child.
                linkIPDel.Location = new System.Drawing.Point(rect.Width-16, rect.Y);
                linkIPDel.Name = "linkIPDel";
                linkIPDel.Size = new System.Drawing.Size(18, 18);
                linkIPDel.TabIndex = 12;
                linkIPDel.TabStop = true;
                linkIPDel.Text = "删";
                toolTip1.SetToolTip(linkIPDel, "删除当前行");
                linkIPDel.LinkClicked += new LinkLabelLinkClickedEventHandler(linkIPDel_LinkClicked);
                lb.Controls.Add(linkIPDel);
            }
        }

        /// <summary>
        /// Deletes the row the link was drawn on, which is the selected one.
        /// </summary>
        void linkIPDel_LinkClicked(object sender, EventArgs e)
        {
            listBoxDelCurSel();
        }

        private void btnDo_Click(object sender, EventArgs e)
        {
            // Focus goes back to the form after the confirmation and the run.
            setCurIPConfig();
            this.Focus();
        }

        /// <summary>
        /// 获取MakeBat列表的数量
        /// </summary>
        /// <returns></returns>
        public int getBatCount()
        {
            return batList.Count;
        }

        /// <summary>
        /// 设置当前网卡为自动获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDHCP_Click(object sender, EventArgs e)
        {
            // comboBox1.Text is the selected adapter's name, which is shown in the question and
            // passed to runDHCP.
            string message = "将“" + comboBox1.Text + "”设为自动获取IP地址？";

            //如果用户点击YES
            if (DialogResult.Yes == MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                MakeBat mb = new MakeBat();
                // Only the adapter name is passed; the text boxes and curMb are left unchanged.
                mb.runDHCP(comboBox1.Text);
                this.Focus();
            }
        }

        private void clearTextAndCurMB()
        {
            // Clearing curMb makes the next save insert a new profile at the top instead of
            // replacing one. Each empty Text assignment raises TextChanged, which empty text
            // passes.
            curMb = null;
            txtIP.Text = "";
            txtGateway.Text = "";
            txtMask.Text = "";
            txtDNS1.Text = "";
            txtDNS2.Text = "";
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // curMb is cleared first so the save inserts rather than replaces and the name box
            // starts empty. Unlike btnSave there is no all-empty check, so a profile with blank
            // boxes can be saved.
            curMb = null;
            Control control = null;
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is TextBox)
                {
                    if (!valiTextBox((TextBox)control))
                    {
                        return;
                    }
                }
            }
            saveMakeBat();
        }

        /// <summary>
        /// 从内存写入持久存储
        /// </summary>
        private void memory2Persist()
        {
            // Writes the same line format as saveMakeBat, one ToString() line per profile,
            // overwriting the file.
            StreamWriter sw = new StreamWriter(ConsVal.IPDATAFILE);
            foreach (MakeBat item in batList)
            {
                sw.WriteLine(item);
            }
            sw.Close();
        }

        private bool oneTextBoxIsNotNull()
        {
            // The exact negation of allTextBoxIsNull: true when any box has text other than white
            // space.
            if ((txtIP.Text.Trim() != "")
    || (txtMask.Text.Trim() != "")
    || (txtGateway.Text.Trim() != "")
    || (txtDNS1.Text.Trim() != "")
    || (txtDNS2.Text.Trim() != ""))
            {
                return true;
            }
            return false;
        }

        private bool allTextBoxIsNull()
        {

            // Trim means a box that holds only spaces counts as empty.
            if ((txtIP.Text.Trim() == "")
    && (txtMask.Text.Trim() == "")
    && (txtGateway.Text.Trim() == "")
    && (txtDNS1.Text.Trim() == "")
    && (txtDNS2.Text.Trim() == ""))
            {
                return true;
            }
            return false;
        }

        private void btnNetCon_Click(object sender, EventArgs e)
        {
            // "control ncpa.cpl" opens the Windows Network Connections window; it is started
            // through the shared batch runner.
            new MakeBat().runCommonBat(new StringBuilder("start control ncpa.cpl"));
        }

        private void btnNetInfo_Click(object sender, EventArgs e)
        {
            // The batch shrinks its console window, writes the netsh interface dump to
            // .\\data\\网络信息.txt relative to the working directory, then opens that file with
            // start.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("mode con cols=20 lines=1");
            sb.AppendLine("@echo off");
            sb.AppendLine("netsh -c interface dump > .\\data\\网络信息.txt");
            sb.AppendLine("start .\\data\\网络信息.txt");
            new MakeBat().runCommonBat(sb);
            
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {

            // false means the pointer must be over the selected row for the profile to be applied.
            dBClickToApply(false);
        }

        /// <summary>
        /// 通过双击应用当前IP设置
        /// </summary>
        private void dBClickToApply(bool fromContextMenuStrip)
        {
            // The context-menu path applies at once, because the menu was only offered while the
            // pointer was over the selected row.
            if (fromContextMenuStrip)
            {
                setCurIPConfig();
                return;
            }
            if (listBox1.SelectedIndex < 0)
            {
                return;
            }
            Rectangle rect = listBox1.GetItemRectangle(listBox1.SelectedIndex);
            // Control.MousePosition is in screen coordinates, so the row rectangle is converted
            // from list client coordinates before the inclusive bounds test. A double-click on
            // empty space below the rows does nothing.
            Rectangle parentRect = listBox1.RectangleToScreen(rect);
            int i = listBox1.SelectedIndex;
            if (Control.MousePosition.X >= parentRect.X && Control.MousePosition.X <= parentRect.X + parentRect.Width && Control.MousePosition.Y >= parentRect.Top && Control.MousePosition.Y <= parentRect.Top + parentRect.Height)
            {
                if (i >= 0 && i < listBox1.Items.Count)
                {
                    setCurIPConfig();
                }
            }
        }

        /// <summary>
        /// 如果参数是"",返回none
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string makebatParaIsNull(string s)
        {
            // Only the exact empty string becomes "none": "" gives "none", while " " is returned
            // unchanged.
            if (s != "")
            {
                return s;
            }
            return "none";
        }

        private void setCurIPConfig()
        {
            // Refuses, with an error and focus on the IP box, when all five boxes are blank;
            // otherwise asks for confirmation before anything runs.
            if (!allTextBoxIsNull())
            {
                string message = "将“" + comboBox1.Text+"”设为当前IP地址？";

                //如果用户点击YES
                if (DialogResult.Yes == MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    MakeBat mb = new MakeBat();
                    mb.IP = makebatParaIsNull(txtIP.Text);
                    mb.Mask = makebatParaIsNull(txtMask.Text);
                    // The gateway is not turned into "none", so the empty test below can pick the
                    // overload.
                    mb.Gateway = txtGateway.Text;
                    mb.DNS1 = makebatParaIsNull(txtDNS1.Text);
                    mb.DNS2 = makebatParaIsNull(txtDNS2.Text);
                    // A blank gateway selects the runBat overload with true as its second
                    // argument; any other gateway uses the one-argument form.
                    if (txtGateway.Text == "")
                    {

                        mb.runBat(comboBox1.Text, true);

                    }
                    else
                    {
                        mb.runBat(comboBox1.Text);
                    }
                }
            }
            else
            {
                MessageBox.Show("请先设置值", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtIP.Focus();
            }
        }

        private void btnAttribute_Click(object sender, EventArgs e)
        {
            // Runs the 属性 verb, which opens the connection's properties through the shell.
            NetWork(comboBox1.SelectedItem.ToString(), "属性");
        }

        private void lblExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void label3_Click(object sender, EventArgs e)
        {
            // Each label fills its box from the INI key of the same field: ip, mask, gateway, dns1
            // or dns2.
            setSpecValueInTextBox(txtIP, "ip");
        }

        private void label5_Click(object sender, EventArgs e)
        {
            setSpecValueInTextBox(txtMask, "mask");
        }

        /// <summary>
        /// 设置指定文本框的内容
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="key"></param>
        private void setSpecValueInTextBox(TextBox tb, string key)
        {
            // Does nothing when the INI file is missing. Otherwise the stored value replaces the
            // text, and the caret goes to its end, for example after the dot in "192.168.".
            // TextChanged validation runs because bQuick is not set here.
            INIFile iniFile = new INIFile(ConsVal.INIFILEPATH);
            if (!iniFile.isINIFileExists())
            {
                return;
            }
            tb.Text = iniFile.getValue(key);
            tb.Focus();
            tb.SelectionStart = tb.Text.Length;
        }

        /// <summary>
        /// 打开快捷配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Modal, so the quick-input values are not read again until it closes.
            FrmQuick fq = new FrmQuick();
            fq.ShowDialog(this);
        }

        private void label6_Click(object sender, EventArgs e)
        {
            setSpecValueInTextBox(txtGateway, "gateway");
        }

        private void label7_Click(object sender, EventArgs e)
        {
            setSpecValueInTextBox(txtDNS1, "dns1");
        }

        private void label8_Click(object sender, EventArgs e)
        {
            setSpecValueInTextBox(txtDNS2, "dns2");
        }

        private void linkQuickInput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raised for all five assignments and lowered afterwards. If the INI file is missing,
            // the boxes are left as they are, but the IP box is still focused.
            bQuick = true;
            INIFile iniFile = new INIFile(ConsVal.INIFILEPATH);
            if (iniFile.isINIFileExists())
            {
                txtIP.Text = iniFile.getValue("ip");
                txtMask.Text = iniFile.getValue("mask");
                txtGateway.Text = iniFile.getValue("gateway");
                txtDNS1.Text = iniFile.getValue("dns1");
                txtDNS2.Text = iniFile.getValue("dns2");
            }
            txtIP.Focus();
            txtIP.SelectionStart=txtIP.Text.Length;
            bQuick = false;
        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        private void listBoxDelCurSel()
        {
            // Does nothing without a selection; the confirmation is shown only while bTipDel is
            // true.
            int i = listBox1.SelectedIndex;
            if (i >= 0)
            {
                if (bTipDel)
                {
                    if (DialogResult.Yes == MessageBox.Show("确定删除吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        delIPConfig(i);
                    }
                }
                else
                {
                    delIPConfig(i);
                }
            }
        }

        private void delIPConfig(int selectIndex)
        {
            // Removes the entry, rewrites the data file, and reselects through reloadBatList's
            // clamping, so the row that moved into the deleted position becomes selected.
            batList.RemoveAt(selectIndex);
            memory2Persist();
            reloadBatList();
            // When the only entry was deleted, the leftover delete link is disposed here as well.
            if (listBox1.Items.Count == 0 && selectIndex == 0)
            {
                if (linkIPDel != null)
                {
                    linkIPDel.Dispose();
                }
            }
        }

        private void linkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Leaves listBox1's selection as it is; only the boxes and curMb are cleared.
            clearTextAndCurMB();
        }

        private void linkExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Closing the main window ends the program as Application.Exit does, and also raises
            // FormClosed under Mono, whose Application.Exit skips it, so ethernet.data is written.
            this.Close();
        }

        private void linkLAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("网络设置器 v1.0.0.6\n\n谢谢您的支持！\n\n someone @ forum.example 2011", "关于", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // 解决鼠标滚轮在列表上滚动，控件未刷新
        private void listBox1_MouseEnter(object sender, EventArgs e)
        {
            // Both mouse handlers repaint the list so it is redrawn after wheel scrolling.
            listBox1.Refresh();
        }

        private void listBox1_MouseHover(object sender, EventArgs e)
        {
            listBox1.Refresh();
        }

        private void listBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the boxes' current values with the usual confirmation, without the
            // pointer-position test used for a double-click.
            if (e.KeyChar == '\r')
            {
                setCurIPConfig();
            }
        }

        void button1_Click(object sender, EventArgs e)
        {
            new OnTimeThread(this);
        }

        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click does not move the selection here, so the menu appears only when the
            // pointer is over the row that is already selected.
            if (e.Button == MouseButtons.Right)
            {
                if (listBox1.SelectedIndex < 0)
                {
                    return;
                }
                Rectangle rect = listBox1.GetItemRectangle(listBox1.SelectedIndex);
                Rectangle parentRect = listBox1.RectangleToScreen(rect);
                if (Control.MousePosition.X >= parentRect.X && Control.MousePosition.X <= parentRect.X + parentRect.Width && Control.MousePosition.Y >= parentRect.Top && Control.MousePosition.Y <= parentRect.Top + parentRect.Height)
                {
                    // The menu is rebuilt every time, which replaces the designer's placeholder
                    // item. The apply item shows the current adapter name, and the delete-prompt
                    // item is checked to match bTipDel.
                    contextMenuStrip1.Items.Clear();
                    // The &A marks A as the item's keyboard access key.
                    ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem("应用到“" + this.comboBox1.Text + "” (&A)");
                    contextMenuStrip1.Items.Add(toolStripMenuItem1);
                    ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem("删除提示 (&D)");
                    toolStripMenuItem2.Checked = bTipDel;
                    contextMenuStrip1.Items.Add(toolStripMenuItem2);
                    contextMenuStrip1.Show(Control.MousePosition);
                }
            }
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            contextMenuStrip1.Hide();
            // The same menu holds either the list items or linkEthernet's single 获取 item, so items
            // are dispatched by substrings of their text.
            if (e.ClickedItem.Text.Contains("应用到"))
            {
                dBClickToApply(true);
            }
            else if (e.ClickedItem.Text.Contains("删除提示"))
            {
                // Only the flag changes; the check mark is shown the next time the menu is built.
                bTipDel = !bTipDel;
            }
            else if (e.ClickedItem.Text.Contains("获取"))
            {
                getCurIPInfo();
            }
        }

        private void readNetInfo()
        {
            // This waits a fixed five seconds for the batch file to write the netsh dump before
            // reading it. It runs on a worker thread and reads comboBox1 and closes the dialog
            // directly, which depends on CheckForIllegalCrossThreadCalls being false.
            Thread.Sleep(5000);
            try
            {
                // Read with Encoding.Default, the system's ANSI code page, instead of
                // StreamReader's UTF-8 default.
                StreamReader sr = new StreamReader(ConsVal.NETINFOFILE, Encoding.Default);
                List<string> tempList = new List<string>();
                string s;// 保存一行的值
                while ((s = sr.ReadLine()) != null)
                {
                    // Lines are kept only if they contain the selected connection name in quotes,
                    // so only that adapter's address and DNS lines reach doIPInfo, not those of a
                    // connection whose name merely contains it.
                    if (s.Contains("\"" + comboBox1.Text + "\""))
                    {
                        tempList.Add(s);
                    }
                }
                sr.Close();
                // The boxes are filled on the form's thread: filling them from this thread races the
                // form's own drawing, which corrupts memory under Mono.
                this.Invoke(new Action<List<string>>(doIPInfo), tempList);
            }
            catch (IOException ex)
            {
                // The dump is absent or still locked: the boxes are left as they are, the error is
                // shown on the form's thread, and the progress dialog is still closed below.
                this.Invoke(new MethodInvoker(delegate { MessageBox.Show("获取IP配置失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
            }
            // The progress dialog is closed from this worker thread, after success or failure,
            // which ends fp.ShowDialog in getCurIPInfo.
            if (fp != null)
            {
                fp.Close();
            }
        }

        /// <summary>
        /// The progress dialog created by getCurIPInfo and closed by readNetInfo.
        /// </summary>
        private FrmProgress fp;

        /// <summary>
        /// Writes the same netsh dump as btnNetInfo without opening it; a worker thread then waits,
        /// reads the file and fills the boxes.
        /// </summary>
        private void getCurIPInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("mode con cols=20 lines=1");
            sb.AppendLine("@echo off");
            sb.AppendLine("title 正在获取IP配置…");
            sb.AppendLine("netsh -c interface dump > .\\data\\网络信息.txt");
            new MakeBat().runCommonBat(sb);
            Thread thread = new Thread(new ThreadStart(readNetInfo));
            thread.Start();
            // fp is assigned only after the worker thread has started. The five-second sleep in
            // readNetInfo is what normally ensures fp exists before that thread tries to close it.
            fp = new FrmProgress();
            // ShowDialog keeps the form's message loop running, which lets the worker's Invoke
            // calls run doIPInfo and the error box on the form's thread while the dialog is open.
            fp.ShowDialog(this);
        }

        /// <summary>
        /// 把IP详细信息，应用到当前IP设置
        /// </summary>
        /// <param name="sList"></param>
        private void doIPInfo(List<string> sList)
        {
            // Clears the boxes and curMb first, so no values from a previous profile remain, and
            // the next save creates a new profile. Placeholders are written while the flag is up,
            // so valiTextBox skips them.
            bGetIpInfo = true;
            clearTextAndCurMB();
            foreach (string netinfo in sList)
            {
                if (netinfo.Contains("address"))
                {
                    // A DHCP address fills the IP and mask boxes with the placeholder that
                    // All_TextEnter clears later.
                    if (netinfo.Contains("source=dhcp"))
                    {
                        txtIP.Text = "自动获取";
                        txtMask.Text = "自动获取";
                    }
                    else if (netinfo.Contains("source=static"))
                    {
                        string[] tempArr = netinfo.Split(' ');
                        foreach (string ipOrMask in tempArr)
                        {
                            if (ipOrMask.Contains("addr="))
                            {
                                string[] tempArr1 = ipOrMask.Split('=');
                                txtIP.Text = tempArr1[1];
                            }
                            if (ipOrMask.Contains("mask="))
                            {
                                string[] tempArr1 = ipOrMask.Split('=');
                                txtMask.Text = tempArr1[1];
                            }
                        }
                    }
                    // The gateway is read from any address line that carries gateway=, whatever
                    // its source.
                    if (netinfo.Contains("gateway="))
                    {
                        string[] tempArr = netinfo.Split(' ');
                        foreach (string gateway in tempArr)
                        {
                            if (gateway.Contains("gateway="))
                            {
                                string[] tempArr1 = gateway.Split('=');
                                txtGateway.Text = tempArr1[1];
                            }
                        }
                    }
                }
                else if (netinfo.Contains("dns"))
                {
                    if (netinfo.Contains("source=dhcp"))
                    {
                        txtDNS1.Text = "自动获取";
                        txtDNS2.Text = "自动获取";
                    }
                    else if (netinfo.Contains("source=static"))
                    {
                        // DNS1 comes only from a static dns line marked register=PRIMARY, and only
                        // its addr= token is used.
                        if (netinfo.Contains("register=PRIMARY"))
                        {
                            string[] tempArr = netinfo.Split(' ');
                            foreach (string dns in tempArr)
                            {
                                if (dns.Contains("addr="))
                                {
                                    string[] tempArr1 = dns.Split('=');
                                    txtDNS1.Text = tempArr1[1];
                                }
                            }
                        }

                    }
                    else if (netinfo.Contains("index="))
                    {
                        string[] tempArr = netinfo.Split(' ');
                        foreach (string index in tempArr)
                        {
                            if (index.Contains("index="))
                            {
                                string[] tempArr1 = index.Split('=');
                                // DNS2 comes from a dns line with no source= whose index token is
                                // exactly "2"; a line with index=3 is ignored.
                                if (tempArr1[1] == "2")
                                {
                                    string[] tempArr2 = netinfo.Split(' ');
                                    foreach (string dns in tempArr2)
                                    {
                                        if (dns.Contains("addr="))
                                        {
                                            string[] tempArr3 = dns.Split('=');
                                            txtDNS2.Text = tempArr3[1];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Lowered only after every line has been processed, so the fills above never trigger
            // validation warnings.
            bGetIpInfo = false;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Collects the dump from the "pushd interface ip" line through the "# 接口 IP 配置结束"
            // line, both included, and shows the result in a message box.
            StreamReader sr = new StreamReader(ConsVal.NETINFOFILE, Encoding.Default);
            StringBuilder sb = new StringBuilder();
            string s;
            bool flag = false;
            while ((s = sr.ReadLine()) != null)
            {
                if (s == "pushd interface ip")
                {
                    flag = true;
                }
                if (flag)
                {
                    sb.AppendLine(s);
                }
                if (s == "# 接口 IP 配置结束")
                {
                    break;
                }

            }
            sr.Close();
            MessageBox.Show(sb.ToString());
        }

        private void linkEthernet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's location is relative to its parent, so it is converted to screen
            // coordinates to open the menu at the link's top-left corner.
            Point p = linkEthernet.Parent.PointToScreen(linkEthernet.Location);
            contextMenuStrip1.Items.Clear();
            // The only item offered here; contextMenuStrip1_ItemClicked sends it to getCurIPInfo
            // because its text contains 获取.
            ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem("获取“" + this.comboBox1.Text + "”IP配置");
            contextMenuStrip1.Items.Add(toolStripMenuItem2);
            contextMenuStrip1.Show(p.X, p.Y);
        }

        private void linkMAC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Modal, with this form passed in.
            FrmMAC frmMAC = new FrmMAC(this);
            frmMAC.ShowDialog(this);
        }

        /// <summary>
        /// Gives other classes access to the description label itself, not a copy of its text.
        /// </summary>
        public Label getLblDes()
        {
            return this.lblDes;
        }
    }
}
