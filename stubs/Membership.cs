// 替身：代替 XCode.Membership 登录服务
namespace XCode.Membership;

/// <summary>用户</summary>
public class User
{
    /// <summary>注册时间</summary>
    public DateTime RegisterTime { get; set; }

    /// <summary>登录次数</summary>
    public Int32 Logins { get; set; }
}

/// <summary>管理提供者</summary>
public static class ManageProvider
{
    /// <summary>当前用户，无人登录时为空</summary>
    public static User User { get; set; }
}
