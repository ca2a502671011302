/*
 * Pairs a name with a MAC address string; the parameterless constructor leaves both null, and the
 * other sets both through the properties.
 */
namespace 网络设置器
{
/// <summary>
///  MAC 地址
/// </summary>
internal class MAC
{
private string name;

public string Name
{
get { return name; }
set { name = value; }
}
private string mACAddress;

public string MACAddress
{
get { return mACAddress; }
set { mACAddress = value; }
}

public MAC()
{
}
public MAC(string name, string mACAddress)
{
Name = name;
MACAddress = mACAddress;
}

}
}
