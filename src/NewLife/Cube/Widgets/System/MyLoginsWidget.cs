/*
 * Returns a KPI card payload with the current user's login count, formatted, and a link to the
 * user info path.
 */
using NewLife.Cube.Entity;
using NewLife.Data;
using XCode.Membership;

namespace NewLife.Cube.Widgets.System;

/// <summary>登录次数卡片</summary>
[Widget("MyLogins", "我的登录", Icon = "fa-sign-in", Cols = 3, Sort = 10, Category = "个人", Color = "green", WidgetType = WidgetTypes.Kpi)]
public class MyLoginsWidget : IWidget
{
    /// <summary>获取数据</summary>
    /// <returns></returns>
    public Object GetData()
    {
        var user = ManageProvider.User;
        // A null user gives 0. The "n0" format uses the current culture's group separators, so
        // 1234 becomes "1,234" under en-US.
        var logins = user?.Logins ?? 0;

        return new
        {
            value = logins.ToString("n0"),
            label = "累计登录次数",
            url = "/Admin/User/Info"
        };
    }
}
