/*
 * Base fixture that gives each test a fresh FrmMain in a new temporary working directory, plus
 * helpers to drive it the way a user would. Controls are found by name, falling back to private
 * fields for components. Clicks and other events are raised by invoking protected On* methods by
 * reflection. Answering runs an action while a WinForms timer, ticking on the same thread even
 * inside modal loops, answers each new topmost form. WaitFor pumps messages while polling, so work
 * marshalled back to the form can run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace 网络设置器.Tests
{
    /// <summary>
    /// 测试基类：每个测试在新的临时工作目录中打开 FrmMain，按名称找控件，像用户那样点击，回答弹出的对话框
    /// </summary>
    public class Ui
    {
        /// <summary>
        /// The form under test; replaced by Reopen and disposed after each test.
        /// </summary>
        protected FrmMain frm;

        [SetUp]
        public void Open()
        {
            // A unique directory per test makes relative paths like .\data start empty, and no
            // test sees another's files.
            string dir = Path.Combine(Path.GetTempPath(), "网络设置器-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            Reopen();
        }

        /// <summary>
        /// 在当前工作目录中打开一个新的 FrmMain
        /// </summary>
        protected void Reopen()
        {
            frm = new FrmMain();
            frm.Show();
            // DoEvents processes the messages queued by showing the form before the test
            // continues.
            Application.DoEvents();
        }

        /// <summary>
        /// 本机有 MAC 的网卡
        /// </summary>
        protected static List<NetworkInterface> AdaptersWithMAC()
        {
            List<NetworkInterface> list = new List<NetworkInterface>();
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Interfaces with an empty physical address, such as loopback, are left out.
                if (item.GetPhysicalAddress().ToString() != "")
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// 关掉 FrmMain，在 ethernet.data 中存下第一个网卡名称的前缀（如“本地连接”之于“本地连接 2”），再是本机有 MAC
        /// 的网卡，然后重新打开：存下的比本机的多，网卡列表就是存下的名称。返回那个前缀
        /// </summary>
        protected string ReopenWithSavedPrefix()
        {
            frm.Dispose();
            List<string> names = AdaptersWithMAC().ConvertAll(item => item.Name);
            // The prefix drops the last character of the first name, e.g. "eth1" becomes "eth";
            // with no adapters, names[0] throws.
            names.Insert(0, names[0].Substring(0, names[0].Length - 1));
            File.WriteAllLines(".\\data\\ethernet.data", names.ToArray());
            Reopen();
            return names[0];
        }

        [TearDown]
        public void Dispose()
        {
            frm.Dispose();
        }

        /// <summary>
        /// 窗体中名为 name 的控件或组件
        /// </summary>
        protected static T Get<T>(Form form, string name) where T : class
        {
            // Nested controls are searched first; components such as ContextMenuStrip are not in
            // Controls, so their private field is read instead, and a missing field makes GetValue
            // throw.
            Control[] found = form.Controls.Find(name, true);
            if (found.Length > 0)
            {
                return found[0] as T;
            }
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as T;
        }

        protected T Get<T>(string name) where T : class
        {
            return Get<T>(frm, name);
        }

        protected static void Raise(object target, string method, object e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        /// <summary>
        /// 单击按钮、标签或链接
        /// </summary>
        protected static void Click(Form form, string name)
        {
            Control control = Get<Control>(form, name);
            LinkLabel link = control as LinkLabel;
            if (link != null)
            {
                // LinkLabels raise LinkClicked for their first link instead of Click.
                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            }
            else
            {
                Raise(control, "OnClick", EventArgs.Empty);
            }
        }

        protected void Click(string name)
        {
            Click(frm, name);
        }

        /// <summary>
        /// 运行 action，其间弹出的每个对话框交给 answer 回答；返回它们的文字（MessageBox 的提示文字，或窗体标题）
        /// </summary>
        protected static List<string> Answering(Action<Form> answer, Action action)
        {
            List<string> texts = new List<string>();
            List<Form> answered = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Ticks run on the UI thread even inside a modal dialog's loop, so the last open
                // form is the dialog currently showing.
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                // Skipping the main form and forms already seen answers each dialog once, even
                // when it stays open across several ticks.
                if (top is FrmMain || answered.Contains(top))
                {
                    return;
                }
                answered.Add(top);
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(text != null ? (string)text.GetValue(top) : top.Text);
                answer(top);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed even if action throws, and dialogs opened after action
                // returns are not answered.
                timer.Dispose();
            }
            return texts;
        }

        protected static Action<Form> Result(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result.
            return delegate(Form form) { form.DialogResult = result; };
        }

        /// <summary>
        /// 等到 done 成立（最多 10 秒），其间处理窗体消息
        /// </summary>
        protected static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            // On timeout this returns silently, leaving the caller's next assertion to report the
            // failure.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        protected static string Read(string file)
        {
            // A missing file reads as empty, so tests can assert on files that may not exist yet.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }
    }
}
