/*
 * Builds Windows batch scripts that reconfigure a named network adapter with netsh, then launches
 * them. A caller sets the address properties and then calls one of the run methods. Each run
 * method builds the script line by line in a StringBuilder, overwrites the file at
 * ConsVal.TEMPBATFILE, and starts that file with Process.Start without waiting for it to finish.
 * The two runBat overloads put IP, Mask, Gateway, DNS1 and DNS2 into the script after passing each
 * one through CleanArg. runDHCP uses only the adapter name, and runCommonBat writes the caller's
 * text unchanged.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace 网络设置器 {
    /// <summary>
    /// 批处理内容类
    /// </summary>
    class MakeBat {
        // 批处理文件名称
        private String batName;
        // IP地址
        private String iP;
        // 子网掩码
        private String mask;
        // 网关
        private String gateway;
        // 主DNS
        private String dNS1;
        // 辅DNS
        private String dNS2;
        // WINS
        private String wins = "none";

        /// <summary>
        /// 构造函数
        /// </summary>
        public MakeBat() {
            // Each address starts as the literal word "none", so a script built before the caller
            // sets a property gets "addr=none", "mask=none" and so on rather than an empty value.
            // BatName has no default and stays null.
            IP = "none";
            Mask = "none";
            Gateway = "none";
            DNS1 = "none";
            DNS2 = "none";
        }


        /// <summary>
        /// 批处理文件名
        /// </summary>
        public String BatName {
            set { batName = value; }
            get { return batName; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public String IP {
            set { iP = value; }
            get { return iP; }
        }


        /// <summary>
        /// 子网掩码
        /// </summary>
        public String Mask {
            set { mask = value; }
            get { return mask; }
        }

        /// <summary>
        /// 网关
        /// </summary>
        public String Gateway {
            set { gateway = value; }
            get { return gateway; }
        }

        /// <summary>
        /// 主DNS
        /// </summary>
        public String DNS1 {
            set { dNS1 = value; }
            get { return dNS1; }
        }

        /// <summary>
        /// 辅DNS
        /// </summary>
        public String DNS2 {
            set { dNS2 = value; }
            get { return dNS2; }
        }

        /// <summary>
        /// 去掉会改变批处理命令含义的字符
        /// </summary>
        /// <param name="value">要写入批处理的值</param>
        /// <returns>清理后的值</returns>
        private static String CleanArg(String value) {
            // A null value is returned as null. Concatenating null into the script adds nothing,
            // so the matching argument becomes empty rather than causing an exception.
            if (value == null) {
                return value;
            }
            StringBuilder cleaned = new StringBuilder();
            foreach (char ch in value) {
                // Characters in this set are dropped and all others are kept in order. For
                // example, "LAN & x" becomes "LAN  x" and "50%" becomes "50", so a value cannot
                // close the quoted name, chain or redirect a command, expand a variable or begin a
                // new line.
                if ("\"&|<>^%\r\n".IndexOf(ch) < 0) {
                    cleaned.Append(ch);
                }
            }
            return cleaned.ToString();
        }


        /// <summary>
        /// 执行批处理操作，应用网络配置
        /// </summary>
        /// <param name="netName">当前active的网卡名称</param>
        public void runBat(String netName) {
            // The cleaned name is reused for every netsh line and echo below, so it is stripped
            // once here.
            netName = CleanArg(netName);
            StringBuilder batContent = new StringBuilder();
            batContent.AppendLine("mode con cols=50 lines=20");
            batContent.AppendLine("@echo off");
            batContent.AppendLine("@echo --------------------------");
            batContent.AppendLine("@echo   " + netName + " 配置");
            batContent.AppendLine("@echo --------------------------");
            // In a batch file "%%" prints a single "%". The title therefore reads "0%", and it
            // changes at each step to show progress in the console window.
            batContent.AppendLine("title 正在设置(0%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 IP、子网掩码");
            // The static address must be set before the gateway line. That line uses "set address"
            // again on the same adapter.
            batContent.AppendLine("netsh interface ip set address name=\"" + netName + "\" source=static addr=" + CleanArg(IP) + " mask=" + CleanArg(Mask));
            batContent.AppendLine("title 正在设置(25%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 网关");
            // This overload adds gwmetric=0 to the gateway command. The two-argument overload
            // leaves it out.
            batContent.AppendLine("netsh interface ip set address name=\"" + netName + "\" gateway=" + CleanArg(Gateway) + " gwmetric=0");
            batContent.AppendLine("title 正在设置(50%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 DNS1");
            batContent.AppendLine("netsh interface ip set dns name=\"" + netName + "\" source=static addr=" + CleanArg(DNS1) + " register=PRIMARY");
            batContent.AppendLine("title 正在设置(75%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 DNS2");
            batContent.AppendLine("netsh interface ip add dns name=\"" + netName + "\" addr=" + CleanArg(DNS2));
            batContent.AppendLine("title 正在设置(100%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 WINS");
            // WINS is always set to the literal "none" here. The wins field is not read.
            batContent.AppendLine("netsh interface ip set wins name=\"" + netName + "\" source=static addr=none");
            batContent.AppendLine("exit");
            // Passing false as the append flag overwrites any earlier script at this path. The
            // script is written in the system default encoding, which affects how the Chinese echo
            // and title text appear in the console.
            StreamWriter StrW = new StreamWriter(ConsVal.TEMPBATFILE, false, Encoding.Default);
            StrW.Write(batContent.ToString());
            StrW.Close();
            // The method returns as soon as the script starts. Whether netsh succeeds is not
            // reported back to the caller.
            Process.Start(ConsVal.TEMPBATFILE);
        }

        /// <summary>
        /// 执行批处理操作，应用网络配置（网关为空）
        /// </summary>
        /// <param name="netName">当前active的网卡名称</param>
        /// <param name="gatewayisnull">网关是否为空。</param>
        public void runBat(String netName,bool gatewayisnull){
            // The steps match the one-argument runBat, except that the gateway line below has no
            // gwmetric option.
            netName = CleanArg(netName);
            StringBuilder batContent = new StringBuilder();
            batContent.AppendLine("mode con cols=50 lines=20");
            batContent.AppendLine("@echo off");
            batContent.AppendLine("@echo --------------------------");
            batContent.AppendLine("@echo   " + netName + " 配置");
            batContent.AppendLine("@echo --------------------------");
            batContent.AppendLine("title 正在设置(0%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 IP、子网掩码");
            batContent.AppendLine("netsh interface ip set address name=\"" + netName + "\" source=static addr=" + CleanArg(IP) + " mask=" + CleanArg(Mask));
            batContent.AppendLine("title 正在设置(25%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 网关");
            // Gateway is written as given after cleaning. When it is still the default, the
            // command reads "gateway=none".
            batContent.AppendLine("netsh interface ip set address name=\"" + netName + "\" gateway=" + CleanArg(Gateway));
            batContent.AppendLine("title 正在设置(50%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 DNS1");
            batContent.AppendLine("netsh interface ip set dns name=\"" + netName + "\" source=static addr=" + CleanArg(DNS1) + " register=PRIMARY");
            batContent.AppendLine("title 正在设置(75%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 DNS2");
            batContent.AppendLine("netsh interface ip add dns name=\"" + netName + "\" addr=" + CleanArg(DNS2));
            batContent.AppendLine("title 正在设置(100%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 WINS");
            batContent.AppendLine("netsh interface ip set wins name=\"" + netName + "\" source=static addr=none");
            batContent.AppendLine("exit");
            StreamWriter StrW = new StreamWriter(ConsVal.TEMPBATFILE, false, Encoding.Default);
            StrW.Write(batContent.ToString());
            StrW.Close();
            Process.Start(ConsVal.TEMPBATFILE);
        }
        /// <summary>
        /// 执行批处理操作，应用自动获取地址
        /// </summary>
        /// <param name="netName">当前active的网卡名称</param>
        public void runDHCP(String netName) {
            // The DHCP script does not read any address property. The adapter name is its only
            // input.
            netName = CleanArg(netName);
            StringBuilder batContent = new StringBuilder();
            batContent.AppendLine("mode con cols=50 lines=20");
            batContent.AppendLine("@echo off");
            batContent.AppendLine("@echo --------------------------------");
            batContent.AppendLine("@echo   " + netName + " 配置(DHCP)");
            batContent.AppendLine("@echo --------------------------------");
            batContent.AppendLine("title 正在设置(0%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 IP、子网掩码");
            // Address and mask are switched to DHCP first. The next line then clears any static
            // gateway with gateway=none.
            batContent.AppendLine("netsh interface ip set address name=\"" + netName + "\" source=dhcp");
            batContent.AppendLine("title 正在设置(33%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 网关");
            batContent.AppendLine("netsh interface ip set address name=\"" + netName + "\" gateway=none");
            batContent.AppendLine("title 正在设置(66%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 DNS");
            // DNS and WINS are both set back to DHCP, so every setting that the static scripts
            // write is undone by this script.
            batContent.AppendLine("netsh interface ip set dns name=\"" + netName + "\" source=dhcp register=PRIMARY");
            batContent.AppendLine("title 正在设置(99%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("@echo 正在设置 WINS");
            batContent.AppendLine("netsh interface ip set wins name=\"" + netName + "\" source=dhcp");
            // Unlike the static scripts, this one ends its title at 100% after the WINS step. The
            // static scripts reach 100% before their WINS step.
            batContent.AppendLine("title 正在设置(100%%) - 网络设置器 v1.0.0.6");
            batContent.AppendLine("exit");
            StreamWriter StrW = new StreamWriter(ConsVal.TEMPBATFILE, false, Encoding.Default);
            StrW.Write(batContent.ToString());
            StrW.Close();
            Process.Start(ConsVal.TEMPBATFILE);
        }

        /// <summary>
        /// 执行调用者构造的批处理脚本
        /// </summary>
        /// <param name="sbuider">调用者构造的批处理脚本内容</param>
        public void runCommonBat(StringBuilder sbuider) {
            // The caller's text is written unchanged, without CleanArg and without the standard
            // header lines. The caller must supply a complete script, including any "%%" escaping.
            StreamWriter StrW = new StreamWriter(ConsVal.TEMPBATFILE, false, Encoding.Default);
            StrW.Write(sbuider.ToString());
            StrW.Close();
            Process.Start(ConsVal.TEMPBATFILE);
        }

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>格式化输出</returns>
        public override string ToString() {
            // Fields are joined with commas in declaration order, and a null field becomes an
            // empty slot. For example, a new object with BatName "a" gives
            // "a,none,none,none,none,none,none".
            return batName + "," + iP + "," + mask + "," + gateway + "," + dNS1 + "," + dNS2 + "," + wins;
        }

        /// <summary>
        /// 重写Equals方法
        /// </summary>
        /// <param name="obj">被作为参数传进来的对象</param>
        /// <returns>判断当前对象和参数对象是否相等</returns>
        public override bool Equals(object obj) {
            MakeBat other = obj as MakeBat;
            // Equality depends only on BatName, compared by string value. Two objects whose
            // BatName is null are equal to each other, and any object that is not a MakeBat is
            // unequal.
            if (other != null && other.BatName == this.batName) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// 重写GetHasCode方法
        /// </summary>
        /// <returns>获取当前对象的Hash码</returns>
        public override int GetHashCode() {
            // Equal objects have the same BatName, so the hash comes from it alone.
            return batName == null ? 0 : batName.GetHashCode();
        }
    }

}
