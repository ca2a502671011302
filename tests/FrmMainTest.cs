/*
 * Exercises the main window end to end through the Ui base class. Each test gets a freshly opened
 * FrmMain in its own empty working directory, drives its controls by name and answers any dialogs.
 * It then checks both the control state and the files under .\data. Expected adapter names and
 * counts are computed from the host's interfaces that have a MAC address, not fixed values. Some
 * tests dispose and reopen the form to check what it loads from files written earlier.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace 网络设置器.Tests
{
    [TestFixture]
    public class FrmMainTest : Ui
    {
        [Test]
        public void StartCreatesDataFilesAndListsProfilesAndAdapters()
        {
            // Setup starts in an empty directory, so these files exist only because opening the
            // form wrote them, and the line counts pin what it writes by default.
            Assert.IsTrue(File.Exists(".\\data\\quick.ini"));
            Assert.AreEqual(5, File.ReadAllLines(".\\data\\quick.ini").Length);
            Assert.AreEqual(2, File.ReadAllLines(".\\data\\mac.data").Length);
            // These four profile names match the four lines in ip.data checked next.
            Assert.AreEqual(new[] { "办公室", "家里", "服务端1-吉林", "客户端1-吉林" }, Get<ListBox>("listBox1").Items);
            Assert.AreEqual(4, File.ReadAllLines(".\\data\\ip.data").Length);
            ComboBox combo = Get<ComboBox>("comboBox1");
            // The combo lists exactly the names of adapters with a MAC, in the order
            // GetAllNetworkInterfaces returns them, and selects the first.
            Assert.AreEqual(AdaptersWithMAC().ConvertAll(item => item.Name), combo.Items);
            Assert.AreEqual(0, combo.SelectedIndex);

            // 标题每秒刷新，在窗体自己的线程上设置
            frm.Dispose();
            OnTimeThread.isRunning = true;
            Reopen();
            List<int> threads = new List<int>();
            frm.TextChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
            // WaitFor pumps messages so a change marshalled onto this thread can run; if none
            // arrives within 10 seconds, threads[0] throws instead of the equality failing.
            WaitFor(() => threads.Count > 0);
            Assert.AreEqual(Thread.CurrentThread.ManagedThreadId, threads[0]);
            // Only the name, version and following space are fixed; the rest of the title is not
            // checked.
            StringAssert.StartsWith("网络设置器 v1.0.0.6 ", frm.Text);
        }

        [Test]
        public void SelectingAdapterShowsDescriptionSpeedAndState()
        {
            foreach (NetworkInterface item in AdaptersWithMAC())
            {
                Get<ComboBox>("comboBox1").SelectedItem = item.Name;
                // Only the text before the first '-' is shown, trimmed, e.g. "Intel Ethernet -
                // Scheduler" shows "Intel Ethernet".
                Assert.AreEqual(item.Description.Split('-')[0].Trim(), Get<Label>("lblDes").Text);
                // Speed is in bits per second and the division is integral, so 100000000 shows
                // "100M" and any remainder is dropped.
                Assert.AreEqual(item.Speed / 1000000 + "M", Get<Label>("lblSpd").Text);
                // radioButton1 is checked exactly when the adapter is up; the adapter name is the
                // failure message.
                Assert.AreEqual(item.OperationalStatus == OperationalStatus.Up, Get<RadioButton>("radioButton1").Checked, item.Name);
            }

            // 存下的连接名称是另一个网卡名称的前缀时，选中它不会跳到那个网卡
            string prefix = ReopenWithSavedPrefix();
            // The combo keeps the saved prefix, and the label shows 未启用 rather than the
            // description of the adapter whose name starts with it.
            Assert.AreEqual(prefix, Get<ComboBox>("comboBox1").Text);
            Assert.AreEqual("未启用", Get<Label>("lblDes").Text);
        }

        [Test]
        public void ExecuteDisablesAndEnablesAdapter()
        {
            ComboBox combo = Get<ComboBox>("comboBox1");
            // Find returns null when no adapter is up, and .Name then throws, so this test needs
            // at least one active adapter.
            combo.SelectedItem = AdaptersWithMAC().Find(item => item.OperationalStatus == OperationalStatus.Up).Name;
            string name = combo.Text;
            Get<RadioButton>("radioButton2").Checked = true;
            Click("btnOK");
            // With radioButton2 checked, btnOK leaves a "name,停用" entry in ethernet.data and keeps
            // both the selection and the radio state.
            StringAssert.Contains(name + ",停用", Read(".\\data\\ethernet.data"));
            Assert.AreEqual(name, combo.Text);
            Assert.IsTrue(Get<RadioButton>("radioButton2").Checked);

            Get<RadioButton>("radioButton1").Checked = true;
            Click("btnOK");
            StringAssert.Contains(name + ",启用", Read(".\\data\\ethernet.data"));
            // ethernet.data still has one line per adapter with a MAC, so toggling updates the
            // adapter's line instead of adding one.
            Assert.AreEqual(AdaptersWithMAC().Count, File.ReadAllLines(".\\data\\ethernet.data").Length);
        }

        [Test]
        public void PropertiesRunsTheVerbOfTheSelectedConnection()
        {
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            // Console is redirected to capture what the button prints; restoring it in finally
            // keeps later output intact even if the click throws.
            Console.SetOut(output);
            try
            {
                Click("btnAttribute");
            }
            finally
            {
                Console.SetOut(stdout);
            }
            StringAssert.StartsWith("属性: " + Get<ComboBox>("comboBox1").Text + " ", output.ToString());
        }

        [Test]
        public void DeletingProfileAsksFirstAndClearEmptiesFields()
        {
            ListBox list = Get<ListBox>("listBox1");
            list.SelectedIndex = 1;
            // Answering No yields exactly the one confirmation text and leaves all four profiles.
            Assert.AreEqual(new[] { "确定删除吗？" }, Answering(Result(DialogResult.No), () => Click("linkIPDel")));
            Assert.AreEqual(4, list.Items.Count);
            // Answering Yes removes index 1, 家里, from both the list and ip.data.
            Answering(Result(DialogResult.Yes), () => Click("linkIPDel"));
            Assert.AreEqual(new[] { "办公室", "服务端1-吉林", "客户端1-吉林" }, list.Items);
            StringAssert.DoesNotContain("家里", Read(".\\data\\ip.data"));

            // 右键菜单中取消“删除提示”后，删除不再询问
            list.SelectedIndex = 2;
            // The cursor is placed 5 pixels inside item 2 before the right-button mouse-down, and
            // menu.Items[1] is the delete-prompt toggle.
            Cursor.Position = list.RectangleToScreen(list.GetItemRectangle(2)).Location + new Size(5, 5);
            Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuStrip1");
            Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[1]));
            // No dialog appears, yet the delete still happens: three profiles drop to two lines in
            // ip.data.
            Assert.AreEqual(0, Answering(Result(DialogResult.No), () => Click("linkIPDel")).Count);
            Assert.AreEqual(2, File.ReadAllLines(".\\data\\ip.data").Length);

            list.SelectedIndex = 0;
            // Index 0 is 办公室, whose IP loads into txtIP; linkClear then empties all five fields.
            Assert.AreEqual("192.168.0.5", Get<TextBox>("txtIP").Text);
            Click("linkClear");
            foreach (string name in new[] { "txtIP", "txtMask", "txtGateway", "txtDNS1", "txtDNS2" })
            {
                Assert.AreEqual("", Get<TextBox>(name).Text, name);
            }
        }

        [Test]
        public void TypingRefusesOtherCharactersAndCutsLongInput()
        {
            TextBox ip = Get<TextBox>("txtIP");
            // The refused 'a' is left selected after the message, so only the illegal part is
            // highlighted.
            Assert.AreEqual(new[] { "输入非法，只能是数字和英文状态下的." }, Answering(Result(DialogResult.OK), () => ip.AppendText("192.168.a")));
            Assert.AreEqual("a", ip.SelectedText);
            ip.Text = "";
            // A full 15-character address is accepted without a dialog, and one more digit is
            // refused, leaving the text unchanged.
            Assert.AreEqual(0, Answering(Result(DialogResult.OK), () => ip.AppendText("255.255.255.255")).Count);
            Assert.AreEqual(new[] { "输入超过范围" }, Answering(Result(DialogResult.OK), () => ip.AppendText("1")));
            Assert.AreEqual("255.255.255.255", ip.Text);
        }

        [Test]
        public void AboutAndExitWritesEthernetDataAndRemovesTempFiles()
        {
            // The About text starts with the name, version and a newline.
            StringAssert.StartsWith("网络设置器 v1.0.0.6\n", Answering(Result(DialogResult.OK), () => Click("linkLAbout"))[0]);
            // Both files are planted so that exit can be seen deleting them.
            File.WriteAllText(".\\data\\temp.bat", "exit");
            File.WriteAllText(".\\data\\网络信息.txt", "");
            Click("linkExit");
            // Exit disposes the form, rewrites ethernet.data with one line per adapter and leaves
            // isRunning false.
            Assert.IsTrue(frm.IsDisposed);
            Assert.AreEqual(AdaptersWithMAC().Count, File.ReadAllLines(".\\data\\ethernet.data").Length);
            Assert.IsFalse(File.Exists(".\\data\\temp.bat"));
            Assert.IsFalse(File.Exists(".\\data\\网络信息.txt"));
            Assert.IsFalse(OnTimeThread.isRunning);
        }
    }
}
