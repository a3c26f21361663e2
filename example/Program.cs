/*
 * Prints the Omron configuration, optionally sets a current user from the command line, then
 * reflects over the Omron config's assembly to run every driver type (default parameter, opened
 * node) and print every widget type's data.
 */
using System;
using System.Reflection;
using NewLife.Cube;
using NewLife.IoT.Drivers;
using NewLife.Omron.Config;
using XCode.Membership;

var config = OmronConfig.Current;
Console.WriteLine($"Omron: {config.AuthorizationCode} / {config.Description}");

if (args.Length > 1) ManageProvider.User = new User { RegisterTime = DateTime.Parse(args[0]), Logins = Int32.Parse(args[1]) };

foreach (var type in typeof(OmronConfig).Assembly.GetTypes())
{
    if (type.GetCustomAttribute<DriverAttribute>() is { } att)
    {
        // dynamic defers binding of GetDefaultParameter and Open to run time.
        dynamic driver = Activator.CreateInstance(type);
        var parameter = driver.GetDefaultParameter();
        Console.WriteLine($"{att.Name}: {parameter.GetType().Name}, {driver.Open(parameter).GetType().Name}");
    }
    if (type.GetCustomAttribute<WidgetAttribute>() is { } widget)
        Console.WriteLine($"{widget.Title}: {((IWidget)Activator.CreateInstance(type)).GetData()}");
}
