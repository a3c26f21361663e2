// 替身：代替 NewLife.IoT.Drivers 驱动框架，无协议
namespace NewLife.IoT.Drivers;

/// <summary>驱动特性</summary>
public class DriverAttribute(String name) : Attribute
{
    /// <summary>名称</summary>
    public String Name { get; } = name;
}

/// <summary>驱动参数</summary>
public interface IDriverParameter { }

/// <summary>数据节点</summary>
public class Node
{
    /// <summary>参数</summary>
    public IDriverParameter Parameter { get; set; }
}

/// <summary>驱动基类</summary>
public abstract class DriverBase<TNode, TParameter> where TNode : Node, new() where TParameter : IDriverParameter, new()
{
    /// <summary>默认参数</summary>
    public IDriverParameter GetDefaultParameter() => new TParameter();

    /// <summary>以参数打开节点</summary>
    public Node Open(IDriverParameter parameter) => new TNode { Parameter = parameter };
}
