// 替身：代替 NewLife.Cube 组件契约，无站点
namespace NewLife.Cube;

/// <summary>组件类型</summary>
public enum WidgetTypes { Kpi }

/// <summary>组件特性</summary>
public class WidgetAttribute(String name, String title) : Attribute
{
    /// <summary>名称、标题、图标、分类、颜色</summary>
    public String Name = name, Title = title, Icon, Category, Color;

    /// <summary>列宽、排序</summary>
    public Int32 Cols, Sort;

    /// <summary>组件类型</summary>
    public WidgetTypes WidgetType;
}

/// <summary>组件</summary>
public interface IWidget
{
    /// <summary>获取数据</summary>
    Object GetData();
}
