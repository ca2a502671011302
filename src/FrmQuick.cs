using System;
using System.Windows.Forms;

namespace 网络设置器
{
    /// <summary>
    /// 快捷配置：编辑quick.ini中快捷填入的值
    /// </summary>
    public partial class FrmQuick : Form
    {
        INIFile iniFile = new INIFile(ConsVal.INIFILEPATH);

        public FrmQuick()
        {
            InitializeComponent();
            txtIP.Text = iniFile.getValue("ip");
            txtMask.Text = iniFile.getValue("mask");
            txtGateway.Text = iniFile.getValue("gateway");
            txtDNS1.Text = iniFile.getValue("dns1");
            txtDNS2.Text = iniFile.getValue("dns2");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            iniFile.changeValue("ip", txtIP.Text);
            iniFile.changeValue("mask", txtMask.Text);
            iniFile.changeValue("gateway", txtGateway.Text);
            iniFile.changeValue("dns1", txtDNS1.Text);
            iniFile.changeValue("dns2", txtDNS2.Text);
            this.Close();
        }
    }
}
