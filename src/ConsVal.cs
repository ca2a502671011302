/*
 * Holds constants shared across the program: relative paths of its data files, display strings,
 * and a registry key path.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace 网络设置器
{
internal class ConsVal
{
/// <summary>
/// Every path is relative, so it resolves against the process's current working directory, which
/// need not be the executable's folder.
/// </summary>
public const string DATAFOLDER = @".\data";
public const string INIFILEPATH = @".\data\quick.ini";
public const string IPDATAFILE = @".\data\ip.data";
public const string ETHERNETFILE = @".\data\ethernet.data";
public const string MACDATAFILE = @".\data\mac.data";
public const string NETINFOFILE =  @".\data\网络信息.txt";
public const string TEMPBATFILE = @".\data\temp.bat";
public const String SOFTNAME = "网络设置器";
public const String VERSION = "1.0.0.6";
public const String OEM = " bbs.softsite.example ";
public const String REGKEYNETCARDROOT = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002bE10318}";
}

}
