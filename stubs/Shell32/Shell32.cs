// 替身（stand-in）：代替 Windows 的 Shell COM 库（Interop.Shell32），只含 FrmMain 调用的成员。
// 文件夹 0x31（网络连接）里，本机每个网络接口一项，名称为 NetworkInterface.Name。
// 启用/停用只改本次运行中记下的连接状态，不动真实网卡；属性把连接信息打印到标准输出，代替属性对话框。
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object vDir);
    }

    public class ShellClass : Shell
    {
        /// <summary>
        /// 连接名称 → 是否启用；第一次见到时按 OperationalStatus 是否为 Up 记下
        /// </summary>
        internal static Dictionary<string, bool> states = new Dictionary<string, bool>();

        public Folder NameSpace(object vDir)
        {
            if (Convert.ToInt32(vDir) != 0x31)
            {
                return null;
            }
            Folder folder = new Folder();
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (!states.ContainsKey(item.Name))
                {
                    states[item.Name] = item.OperationalStatus == OperationalStatus.Up;
                }
                folder.items.Add(new ShellFolderItem(item));
            }
            return folder;
        }
    }

    public class Folder
    {
        internal List<FolderItem> items = new List<FolderItem>();

        public List<FolderItem> Items()
        {
            return items;
        }
    }

    public class FolderItem
    {
        internal NetworkInterface adapter;

        public string Name
        {
            get { return adapter.Name; }
        }
    }

    public class ShellFolderItem : FolderItem
    {
        internal ShellFolderItem(NetworkInterface adapter)
        {
            this.adapter = adapter;
        }

        public List<FolderItemVerb> Verbs()
        {
            List<FolderItemVerb> verbs = new List<FolderItemVerb>();
            verbs.Add(new FolderItemVerb(this, ShellClass.states[Name] ? "停用(&B)" : "启用(&A)"));
            verbs.Add(new FolderItemVerb(this, "属性(&R)"));
            return verbs;
        }
    }

    public class FolderItemVerb
    {
        private ShellFolderItem item;
        private string name;

        internal FolderItemVerb(ShellFolderItem item, string name)
        {
            this.item = item;
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public void DoIt()
        {
            if (name.StartsWith("属性"))
            {
                Console.WriteLine("属性: " + item.Name + " " + item.adapter.Description + " " + item.adapter.GetPhysicalAddress());
            }
            else
            {
                // 启用 ↔ 停用
                ShellClass.states[item.Name] = name.StartsWith("启用");
            }
        }
    }
}
