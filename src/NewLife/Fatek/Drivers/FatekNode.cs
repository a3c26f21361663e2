using NewLife.Data;
using NewLife.Serialization;
using NewLife.IoT;
using NewLife.IoT.Drivers;

namespace NewLife.Fatek.Drivers;

/// <summary>永宏节点</summary>
public class FatekNode : Node
{

}
