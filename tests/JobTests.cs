/*
 * Xunit tests for the Omron config file round trip, the two PLC drivers' generic wiring, and two
 * user widgets, which read the shared static ManageProvider.User, so each test sets it first.
 */
using System;
using System.IO;
using System.Reflection;
using NewLife.Cube.Widgets.System;
using NewLife.Fatek.Drivers;
using NewLife.Fuji.Drivers;
using NewLife.IoT.Drivers;
using NewLife.Omron.Config;
using XCode.Membership;
using Xunit;

public class JobTests
{
    [Fact]
    public void OmronConfigReadsAndSaves()
    {
        Directory.CreateDirectory("Config");
        // Written before Current is first read, since Current caches the first load; the missing
        // AuthorizationCode element deserializes as null.
        File.WriteAllText("Config/Omron.xml", "<OmronConfig><Description>B</Description></OmronConfig>");
        var config = OmronConfig.Current;
        Assert.Equal((null, "B"), (config.AuthorizationCode, config.Description));

        config.AuthorizationCode = "C";
        config.Save();
        Assert.Contains("<AuthorizationCode>C</AuthorizationCode>", File.ReadAllText("Config/Omron.xml"));
    }

    [Theory]
    [InlineData(typeof(KeyenceDriver), "KeyencePLC")]
    [InlineData(typeof(FatekDriver), "FatekPLC")]
    public void DriverOpensNode(Type type, String name)
    {
        Assert.Equal(name, type.GetCustomAttribute<DriverAttribute>().Name);
        dynamic driver = Activator.CreateInstance(type);
        IDriverParameter parameter = driver.GetDefaultParameter();
        Node node = driver.Open(parameter);
        Assert.Same(parameter, node.Parameter);
        // The driver's base type is DriverBase<TNode, TParameter>, so its type arguments must
        // match the node and parameter runtime types, in that order.
        Assert.Equal(type.BaseType.GenericTypeArguments, [node.GetType(), parameter.GetType()]);
    }

    [Fact]
    public void MyDaysCountsWholeDays()
    {
        var widget = new MyDaysWidget();
        // 1234.5 days ago must show 1234, so the half day is dropped; n0 uses the current
        // culture's grouping.
        ManageProvider.User = new User { RegisterTime = DateTime.Now.AddDays(-1234.5) };
        Assert.Equivalent(new { value = 1234.ToString("n0") }, widget.GetData());

        ManageProvider.User.RegisterTime = new DateTime(2000, 12, 31);
        Assert.Equivalent(new { value = "0" }, widget.GetData());

        // With no user, the days widget shows "0" rather than failing.
        ManageProvider.User = null;
        Assert.Equivalent(new { value = "0" }, widget.GetData());
    }

    [Fact]
    public void MyLoginsShowsCount()
    {
        var widget = new MyLoginsWidget();
        ManageProvider.User = new User { Logins = 12345 };
        Assert.Equivalent(new { value = 12345.ToString("n0"), url = "/Admin/User/Info" }, widget.GetData());

        ManageProvider.User = null;
        Assert.Equivalent(new { value = "0" }, widget.GetData());
    }
}
