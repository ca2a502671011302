using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace 网络设置器.Tests
{
    /// <summary>
    /// FrmInput、FrmQuick、FrmMAC，经由 FrmMain 打开
    /// </summary>
    [TestFixture]
    public class DialogTest : Ui
    {
        const string IPDATA = ".\\data\\ip.data";

        /// <summary>
        /// 在 FrmInput 中输入 name 并确定；返回它预填的名称
        /// </summary>
        string saveAs(string button, string name)
        {
            string prefilled = null;
            Answering(delegate(Form form)
            {
                TextBox input = Get<TextBox>(form, "txtInputName");
                prefilled = input.Text;
                input.Text = name;
                Click(form, "btnOK");
            }, () => Click(button));
            return prefilled;
        }

        [Test]
        public void SaveAsAddsProfileFirst()
        {
            Get<ListBox>("listBox1").SelectedIndex = 1;
            saveAs("btnSaveAs", "新配置");
            Assert.AreEqual("新配置", Get<ListBox>("listBox1").Items[0]);
            Assert.AreEqual(5, Get<ListBox>("listBox1").Items.Count);
            Assert.AreEqual("新配置,192.168.0.1,255.255.255.0,,202.98.5.68,202.98.0.68,none", File.ReadAllLines(IPDATA)[0]);
        }

        [Test]
        public void SaveReplacesProfileInPlace()
        {
            Get<ListBox>("listBox1").SelectedIndex = 2;
            Get<TextBox>("txtIP").Text = "192.168.1.6";
            Assert.AreEqual("服务端1-吉林", saveAs("btnSave", "服务端1-吉林"));
            Assert.AreEqual("服务端1-吉林", Get<ListBox>("listBox1").Items[2]);
            Assert.AreEqual(4, File.ReadAllLines(IPDATA).Length);
            StringAssert.StartsWith("服务端1-吉林,192.168.1.6,", File.ReadAllLines(IPDATA)[2]);
        }

        [Test]
        public void CancelledInputOrEmptyFieldsSaveNothing()
        {
            string before = File.ReadAllText(IPDATA);
            Get<ListBox>("listBox1").SelectedIndex = 0;
            Answering(form => Click(form, "btnCancle"), () => Click("btnSaveAs"));
            Assert.AreEqual(before, File.ReadAllText(IPDATA));

            Click("linkClear");
            Assert.AreEqual(0, Answering(Result(DialogResult.OK), () => Click("btnSave")).Count);
            Assert.AreEqual(before, File.ReadAllText(IPDATA));
        }

        [Test]
        public void QuickValuesFillFieldsAndFrmQuickSavesThem()
        {
            Click("linkQuickInput");
            Assert.AreEqual("192.168.", Get<TextBox>("txtIP").Text);
            Assert.AreEqual("202.98.0.68", Get<TextBox>("txtDNS2").Text);

            Answering(delegate(Form form)
            {
                Assert.AreEqual("192.168.0.1", Get<TextBox>(form, "txtGateway").Text);
                Get<TextBox>(form, "txtGateway").Text = "10.0.0.1";
                Click(form, "btnSave");
            }, () => Click("linkLabel1"));
            Click("linkClear");
            Click("label6");
            Assert.AreEqual("10.0.0.1", Get<TextBox>("txtGateway").Text);
            Assert.AreEqual("", Get<TextBox>("txtIP").Text);
        }

        /// <summary>
        /// 注册表中有 NetworkAddress 的网卡键，每个为“DriverDesc=NetworkAddress”
        /// </summary>
        static List<string> networkAddresses()
        {
            List<string> list = new List<string>();
            RegistryKey root = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002bE10318}");
            foreach (string name in root.GetSubKeyNames())
            {
                RegistryKey key = root.OpenSubKey(name);
                if (key.GetValue("NetworkAddress") != null)
                {
                    list.Add(key.GetValue("DriverDesc") + "=" + key.GetValue("NetworkAddress"));
                }
            }
            return list;
        }

        [Test]
        public void MACIsAppliedToAndRestoredFromTheAdapterKey()
        {
            FrmMAC frmMAC = new FrmMAC(frm);
            frmMAC.Show();
            string description = frm.getLblDes().Text;
            Get<ListBox>(frmMAC, "listMAC").SelectedIndex = 0;
            Assert.AreEqual("001201AABB99", Get<TextBox>(frmMAC, "txtMAC").Text);
            Answering(Result(DialogResult.OK), () => Click(frmMAC, "btnApply"));
            Assert.AreEqual(new[] { description + "=001201AABB99" }, networkAddresses());
            Answering(Result(DialogResult.OK), () => Click(frmMAC, "btnRestore"));
            Assert.AreEqual(0, networkAddresses().Count);

            frm.getLblDes().Text = "不存在的网卡";
            StringAssert.StartsWith("注册表中找不到网卡", Answering(Result(DialogResult.OK), () => Click(frmMAC, "btnApply"))[0]);
            Assert.AreEqual(0, networkAddresses().Count);
            frmMAC.Dispose();
        }

        [Test]
        public void MACSaveAndDeleteRewriteMacData()
        {
            FrmMAC frmMAC = new FrmMAC(frm);
            frmMAC.Show();
            Get<TextBox>(frmMAC, "txtName").Text = "家";
            Get<TextBox>(frmMAC, "txtMAC").Text = "AABBCCDDEEFF";
            Click(frmMAC, "btnSave");
            Get<TextBox>(frmMAC, "txtName").Text = "办公室";
            Click(frmMAC, "btnSave");
            Assert.AreEqual(new[] { "办公室,AABBCCDDEEFF", "别野,112233445566", "家,AABBCCDDEEFF" }, File.ReadAllLines(".\\data\\mac.data"));
            Get<ListBox>(frmMAC, "listMAC").SelectedIndex = 1;
            Click(frmMAC, "btnDel");
            Assert.AreEqual(new[] { "办公室", "家" }, Get<ListBox>(frmMAC, "listMAC").Items);
            Assert.AreEqual(new[] { "办公室,AABBCCDDEEFF", "家,AABBCCDDEEFF" }, File.ReadAllLines(".\\data\\mac.data"));
            frmMAC.Dispose();
        }
    }
}
