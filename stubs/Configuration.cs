// 替身：代替 NewLife.Configuration 配置库，只读写 XML
using System.Reflection;
using System.Xml.Serialization;

namespace NewLife.Configuration;

/// <summary>配置特性</summary>
public class ConfigAttribute(String name, String provider) : Attribute
{
    /// <summary>配置文件</summary>
    public String FileName { get; } = $"Config/{name}.{provider}";
}

/// <summary>配置基类</summary>
public class Config<TConfig> where TConfig : Config<TConfig>, new()
{
    private static readonly String _FileName = typeof(TConfig).GetCustomAttribute<ConfigAttribute>().FileName;
    /// <summary>
    /// XML is used whatever provider ConfigAttribute names, unlike NewLife.Configuration, which
    /// picks the format by provider.
    /// </summary>
    private static readonly XmlSerializer _Serializer = new(typeof(TConfig));
    private static TConfig _Current;

    /// <summary>当前配置，首次使用时读取，无文件时以默认值创建</summary>
    public static TConfig Current => _Current ??= Load();

    private static TConfig Load()
    {
        if (!File.Exists(_FileName)) new TConfig().Save();

        using var fs = File.OpenRead(_FileName);
        return (TConfig)_Serializer.Deserialize(fs);
    }

    /// <summary>保存到配置文件</summary>
    public void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(_FileName));
        using var fs = File.Create(_FileName);
        _Serializer.Serialize(fs, this);
    }
}
