using NewLife.IoT.Drivers;
using NewLife.Log;
using NewLife.Serialization;
using System.ComponentModel;

namespace NewLife.Fatek.Drivers;

/// <summary>永宏PLC</summary>
[Driver("FatekPLC")]
[DisplayName("永宏PLC")]
public class FatekDriver : DriverBase<FatekNode, FatekParameter>
{

}
