using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace 网络设置器
{
    /// <summary>
    /// MAC 地址管理：应用/恢复当前网卡的MAC，保存/删除mac.data中的MAC
    /// </summary>
    public partial class FrmMAC : Form
    {
        private FrmMain frmMain;

        public FrmMAC(FrmMain frmMain)
        {
            InitializeComponent();
            this.frmMain = frmMain;
            reloadMacList();
        }

        /// <summary>
        /// 重新加载MAC列表
        /// </summary>
        private void reloadMacList()
        {
            listMAC.Items.Clear();
            foreach (MAC item in frmMain.MacList)
            {
                listMAC.Items.Add(item.Name);
            }
        }

        private void listMAC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listMAC.SelectedIndex >= 0)
            {
                txtName.Text = frmMain.MacList[listMAC.SelectedIndex].Name;
                txtMAC.Text = frmMain.MacList[listMAC.SelectedIndex].MACAddress;
            }
        }

        /// <summary>
        /// 打开主窗口所选网卡的注册表键（DriverDesc等于网卡描述），找不到时提示并返回null
        /// </summary>
        private RegistryKey openNetCardKey()
        {
            string des = frmMain.getLblDes().Text;
            RegistryKey root = Registry.LocalMachine.OpenSubKey(ConsVal.REGKEYNETCARDROOT);
            if (root != null)
            {
                foreach (string subKeyName in root.GetSubKeyNames())
                {
                    RegistryKey key = root.OpenSubKey(subKeyName, true);
                    if (des == (key.GetValue("DriverDesc") as string))
                    {
                        root.Close();
                        return key;
                    }
                    key.Close();
                }
                root.Close();
            }
            MessageBox.Show("注册表中找不到网卡“" + des + "”", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            RegistryKey key = openNetCardKey();
            if (key != null)
            {
                key.SetValue("NetworkAddress", txtMAC.Text);
                key.Close();
                MessageBox.Show("MAC已修改，关闭并重新开启网卡（关闭/开启 + 执行）后生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            RegistryKey key = openNetCardKey();
            if (key != null)
            {
                key.DeleteValue("NetworkAddress", false);
                key.Close();
                MessageBox.Show("已恢复网卡原有MAC，关闭并重新开启网卡（关闭/开启 + 执行）后生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            MAC mac = new MAC(txtName.Text, txtMAC.Text);
            // 同名的替换原位置，否则加在最后
            int index = frmMain.MacList.FindIndex(delegate(MAC item) { return item.Name == mac.Name; });
            if (index >= 0)
            {
                frmMain.MacList[index] = mac;
            }
            else
            {
                frmMain.MacList.Add(mac);
            }
            writeMacList();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (listMAC.SelectedIndex >= 0)
            {
                frmMain.MacList.RemoveAt(listMAC.SelectedIndex);
                writeMacList();
            }
        }

        /// <summary>
        /// 把MAC列表写到mac.data中，并重新加载列表
        /// </summary>
        private void writeMacList()
        {
            StreamWriter sw = new StreamWriter(ConsVal.MACDATAFILE);
            foreach (MAC item in frmMain.MacList)
            {
                sw.WriteLine(item.Name + "," + item.MACAddress);
            }
            sw.Close();
            reloadMacList();
        }
    }
}
