// The start on this machine: Android's part for the app, on a console. The backend is named by
// the setting DALVALIA_SERVER (or the first argument), e.g. http://127.0.0.1:5099.
using Dalvalia.Host;

var server = args.FirstOrDefault() ?? Environment.GetEnvironmentVariable(HostPlatform.ServerSetting);
var presenter = await HostPlatform.Start(server, Console.Out);
var console = new HostConsole(presenter, Console.Out);
presenter.Changed += () => Console.WriteLine($"-- scherm: {presenter.Visible.LastOrDefault()?.Shown.GetType().Name}");
Console.WriteLine(HostConsole.Help);
console.Render();
while (Console.ReadLine() is { } line)
{
    try
    {
        if (!await console.Execute(line))
            break;
    }
    catch (Exception e)
    {
        Console.WriteLine($"Fout: {e.Message}");
    }
}
