using NewLife.IoT.Drivers;

namespace NewLife.Fatek.Drivers;

/// <summary>永宏参数</summary>
public class FatekParameter : IDriverParameter
{

}
