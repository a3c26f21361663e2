/*
 * Returns a KPI card payload: the whole days since the current user registered, formatted, with a
 * label and an empty link.
 */
using NewLife.Cube.Entity;
using NewLife.Data;
using XCode.Membership;

namespace NewLife.Cube.Widgets.System;

/// <summary>注册天数卡片</summary>
[Widget("MyDays", "注册天数", Icon = "fa-calendar", Cols = 3, Sort = 30, Category = "个人", Color = "blue", WidgetType = WidgetTypes.Kpi)]
public class MyDaysWidget : IWidget
{
    /// <summary>获取数据</summary>
    /// <returns></returns>
    public Object GetData()
    {
        var user = ManageProvider.User;
        // A null user, or a register time in year 2000 or earlier, gives 0. Days truncates, so 10
        // days and 5 hours gives 10.
        var days = user is { RegisterTime.Year: > 2000 } ? (DateTime.Now - user.RegisterTime).Days : 0;

        return new
        {
            value = days.ToString("n0"),
            label = "加入魔方以来",
            url = ""
        };
    }
}
