using System.ComponentModel;
using NewLife.IoT.Drivers;

namespace NewLife.Fuji.Drivers
{
    /// <summary>基恩士PLC驱动</summary>
    [Driver("KeyencePLC")]
    [DisplayName("基恩士PLC")]
    public class KeyenceDriver : DriverBase<KeyenceNode, KeyenceParameter>
    {
    }

    /// <summary>数据点位</summary>
    public class KeyenceNode : Node
    {
    }

    /// <summary>设备参数</summary>
    public class KeyenceParameter : IDriverParameter
    {
    }
}
