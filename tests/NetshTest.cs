/*
 * Checks the commands the main window writes to .\data\temp.bat and what it reads back after
 * running them. Each test clicks a button, then either reads temp.bat directly or calls
 * getCurrentIPConfig. That helper waits, asks the form to load the selected connection's
 * configuration and returns the five text boxes or the dialog texts. Reading back an applied
 * profile relies on the batch having finished within the fixed one-second sleep.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace 网络设置器.Tests
{
    /// <summary>
    /// 写 temp.bat 并运行的工作（cmd.exe 与 netsh 的替身在 PATH 上）
    /// </summary>
    [TestFixture]
    public class NetshTest : Ui
    {
        const string TEMPBAT = ".\\data\\temp.bat";
        const string NETINFO = ".\\data\\网络信息.txt";

        /// <summary>
        /// 选中一个IP配置，点“应用当前”并确认
        /// </summary>
        void apply(int profile)
        {
            Get<ListBox>("listBox1").SelectedIndex = profile;
            // Exactly one dialog, the confirmation, appears and is answered Yes.
            Assert.AreEqual(1, Answering(Result(DialogResult.Yes), () => Click("btnDo")).Count);
        }

        /// <summary>
        /// 等批处理跑完，再从“网卡”链接的菜单获取当前网卡的IP配置，其间弹出的对话框交给 answer；返回它们的文字
        /// </summary>
        List<string> getCurrentIPConfig(Action<Form> answer)
        {
            // A fixed one-second pause gives the batch started by the previous click time to
            // finish before reading back.
            Thread.Sleep(1000);
            // Clearing first ensures any values in the boxes afterwards came from the read-back,
            // not from the selected profile.
            Click("linkClear");
            Click("linkEthernet");
            ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuStrip1");
            Assert.AreEqual("获取“" + Get<ComboBox>("comboBox1").Text + "”IP配置", menu.Items[0].Text);
            // Item 0 is the read-back command named for the selected connection, and dialogs it
            // opens go to answer.
            return Answering(answer, () => Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[0])));
        }

        /// <summary>
        /// 同上，返回五个输入框的值
        /// </summary>
        string[] getCurrentIPConfig()
        {
            getCurrentIPConfig(delegate { });
            return new[] { Get<TextBox>("txtIP").Text, Get<TextBox>("txtMask").Text, Get<TextBox>("txtGateway").Text, Get<TextBox>("txtDNS1").Text, Get<TextBox>("txtDNS2").Text };
        }

        [Test]
        public void NetworkConnectionsRunsControlPanel()
        {
            Click("btnNetCon");
            // The whole batch is exactly this one command.
            Assert.AreEqual("start control ncpa.cpl", Read(TEMPBAT));
        }

        [Test]
        public void NetworkInfoDumpsIntoTextFile()
        {
            Click("btnNetInfo");
            StringAssert.Contains("netsh -c interface dump > .\\data\\网络信息.txt", Read(TEMPBAT));
            // The dump is written by another process, so the test polls for its closing marker
            // instead of reading once.
            WaitFor(() => Read(NETINFO).Contains("# 接口 IP 配置结束"));
            StringAssert.Contains("pushd interface ip", Read(NETINFO));
        }

        [Test]
        public void ApplyingProfileWritesNetshCommands()
        {
            string name = Get<ComboBox>("comboBox1").Text;
            apply(0);
            // Each netsh line ends with \n; profile 0 sets a static address, a gateway with
            // gwmetric=0 and a DNS server.
            StringAssert.Contains("netsh interface ip set address name=\"" + name + "\" source=static addr=192.168.0.5 mask=255.255.255.0\n", Read(TEMPBAT));
            StringAssert.Contains("netsh interface ip set address name=\"" + name + "\" gateway=192.168.0.1 gwmetric=0\n", Read(TEMPBAT));
            StringAssert.Contains("netsh interface ip add dns name=\"" + name + "\" addr=202.98.0.68\n", Read(TEMPBAT));
            apply(1);
            // Profile 1 has no gateway, so gateway= is written empty and gwmetric appears nowhere
            // in the batch.
            StringAssert.Contains("netsh interface ip set address name=\"" + name + "\" gateway=\n", Read(TEMPBAT));
            StringAssert.DoesNotContain("gwmetric", Read(TEMPBAT));

            // temp.bat is deleted so that Read returning "" later proves nothing was written when
            // every field is empty.
            System.IO.File.Delete(TEMPBAT);
            Click("linkClear");
            Assert.AreEqual(new[] { "请先设置值" }, Answering(Result(DialogResult.OK), () => Click("btnDo")));
            Assert.AreEqual("", Read(TEMPBAT));
        }

        [Test]
        public void AppliedProfileIsReadBack()
        {
            apply(0);
            // Values are in the order IP, mask, gateway, DNS1, DNS2, and both DNS servers of
            // profile 0 come back.
            Assert.AreEqual(new[] { "192.168.0.5", "255.255.255.0", "192.168.0.1", "202.98.5.68", "202.98.0.68" }, getCurrentIPConfig());

            // 转储文件不在时提示错误，等待框照样关掉
            List<string> texts = getCurrentIPConfig(delegate(Form form)
            {
                // Waiting for the dump's end marker while the progress form is showing, then
                // deleting the file, makes the read fail; any other dialog is answered OK.
                if (form is FrmProgress)
                {
                    WaitFor(() => Read(NETINFO).Contains("# 接口 IP 配置结束"));
                    File.Delete(NETINFO);
                }
                else
                {
                    form.DialogResult = DialogResult.OK;
                }
            });
            // texts[0] is the progress form's title and texts[1] the error message.
            StringAssert.StartsWith("获取IP配置失败：", texts[1]);

            // 另一个连接（上面设了静态地址）的名称包含所选连接的名称时，读回的只是所选连接的配置
            ReopenWithSavedPrefix();
            Assert.AreEqual(1, Answering(Result(DialogResult.Yes), () => Click("btnDHCP")).Count);
            // DHCP reads back as 自动获取 for IP, mask and both DNS fields, with an empty gateway.
            Assert.AreEqual(new[] { "自动获取", "自动获取", "", "自动获取", "自动获取" }, getCurrentIPConfig());
        }

        [Test]
        public void DHCPIsReadBackAsAutomatic()
        {
            Assert.AreEqual(1, Answering(Result(DialogResult.Yes), () => Click("btnDHCP")).Count);
            StringAssert.Contains("source=dhcp", Read(TEMPBAT));
            Assert.AreEqual(new[] { "自动获取", "自动获取", "", "自动获取", "自动获取" }, getCurrentIPConfig());
        }
    }
}
