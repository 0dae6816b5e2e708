// The screen and the keys: the view model on top is written as text, and each input line does
// what a touch or a key does on the device (type into a field, press a button, pick a row, switch
// a tab, go back, scan). No job logic lives here: every action runs the app's own members.
using System.Collections;
using System.Reflection;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.ViewModels;

namespace Dalvalia.Host;

public class HostConsole(HostPresenter presenter, TextWriter output)
{
    public const string Help = "show | set <veld> <waarde> | <Command of methode> [rij] | pick <rij> | tab <n> | back | scan <code> | quit";

    private static readonly string[] Hidden = ["NavigationService", "UserDialogs", "AssetProvider", "Title"];

    /// <summary>Runs one input line; false when the line asks to quit. Returns once the action
    /// has finished or waits for the user (a dialog, another screen), so input is never blocked.</summary>
    public async Task<bool> Execute(string line)
    {
        if (UserDialogs.Instance.IsWaiting)
        {
            UserDialogs.Instance.Answer(line);
            await Settle(() => Task.Delay(50));
            return true;
        }
        var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var verb = parts.FirstOrDefault() ?? "show";
        var rest = parts.Length > 1 ? parts[1] : "";
        switch (verb.ToLowerInvariant())
        {
            case "quit":
                return false;
            case "show":
                break;
            case "help":
                output.WriteLine(Help);
                return true;
            case "back":
                await presenter.Back();
                break;
            case "tab":
                presenter.SwitchToTab(int.Parse(rest) - 1);
                break;
            case "scan":
                await Settle(() =>
                {
                    if (!HostPlatform.Scan(rest))
                        output.WriteLine("Geen scanner actief (kies er een in Instellingen).");
                    return Task.Delay(50);
                });
                break;
            case "set":
                var field = rest.Split(' ', 2);
                Set(field[0], field.Length > 1 ? field[1] : "");
                break;
            case "pick":
                await Settle(() => Pick(int.Parse(rest)));
                break;
            default:
                await Settle(() => Run(verb, rest));
                break;
        }
        Render();
        return true;
    }

    public IEnumerable<IMvxViewModel> Targets => presenter.Visible.Select(s => s.Shown).Reverse();

    public void Render()
    {
        foreach (var screen in presenter.Visible)
        {
            if (screen.Tabs.Count > 0)
            {
                output.WriteLine($"== {Title(screen.ViewModel)} ==");
                output.WriteLine("   " + string.Join("  ", screen.Tabs.Select((t, i) =>
                    $"[tab {i + 1}{(i == screen.CurrentTab ? "*" : "")}] {Title(t) ?? t.GetType().Name}{(i == 1 && screen.Badge > 0 ? $" ({screen.Badge})" : "")}")));
            }
            var viewModel = screen.Shown;
            output.WriteLine($"{(screen.IsDialog ? "  >> " : "== ")}{Title(viewModel) ?? ""} [{viewModel.GetType().Name}]");
            var commands = new List<string>();
            foreach (var property in Properties(viewModel))
            {
                var value = Read(property, viewModel);
                if (value is ICommand)
                    commands.Add(property.Name);
                else if (value is IEnumerable rows and not string)
                {
                    output.WriteLine($"   {property.Name}:");
                    var number = 1;
                    foreach (var row in rows)
                        output.WriteLine($"     {number++}. {Describe(row, 2)}");
                }
                else
                    output.WriteLine($"   {property.Name}: {Describe(value, 1)}");
            }
            output.WriteLine($"   Commands: {string.Join(", ", commands)}");
        }
    }

    private void Set(string path, string text)
    {
        var (target, property) = Resolve(path);
        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        object? value = type == typeof(string) ? text
            : type.IsEnum ? Enum.Parse(type, text, true)
            : Convert.ChangeType(text, type);
        property.SetValue(target, value);
    }

    private Task Run(string path, string argument)
    {
        foreach (var viewModel in Targets)
        {
            var (target, name) = Walk(viewModel, path);
            if (target == null)
                continue;
            if (target.GetType().GetProperty(name) is { } property && property.GetValue(target) is ICommand command)
                return Execute(command, int.TryParse(argument, out var row) ? Rows(viewModel).ElementAtOrDefault(row - 1) : argument.Length > 0 ? argument : null);
            if (target.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance) is { } method)
                return method.Invoke(target, method.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue : null).ToArray()) as Task ?? Task.CompletedTask;
        }
        output.WriteLine($"Onbekend: {path}. {Help}");
        return Task.CompletedTask;
    }

    private Task Pick(int number)
    {
        foreach (var viewModel in Targets)
        {
            var row = Rows(viewModel).ElementAtOrDefault(number - 1);
            if (row == null)
                continue;
            foreach (var property in Properties(viewModel))
            {
                if (Read(property, viewModel) is ICommand command && ParameterType(command) is { } type && type.IsInstanceOfType(row))
                    return Execute(command, row);
            }
        }
        output.WriteLine($"Geen rij {number} om te kiezen.");
        return Task.CompletedTask;
    }

    private static Task Execute(ICommand command, object? parameter)
    {
        var run = command.GetType().GetMethod("ExecuteAsync", [typeof(object)]);
        if (run != null)
            return (Task)run.Invoke(command, [parameter])!;
        command.Execute(parameter);
        return Task.CompletedTask;
    }

    /// <summary>Waits until the action is done, a dialog waits for an answer, another screen
    /// shows, or a while has passed.</summary>
    private async Task Settle(Func<Task> start)
    {
        var changes = presenter.Changes;
        var action = start();
        for (var waited = 0; waited < 15000 && !action.IsCompleted && !UserDialogs.Instance.IsWaiting && presenter.Changes == changes; waited += 20)
            await Task.Delay(20);
        if (action.IsFaulted)
            throw action.Exception!.InnerException!;
    }

    /// <summary>The rows of the first list the view model (or its config) shows.</summary>
    private static IEnumerable<object> Rows(object viewModel)
    {
        foreach (var property in Properties(viewModel))
        {
            var value = Read(property, viewModel);
            if (value is IEnumerable rows and not string)
                return rows.Cast<object>();
            if (property.Name == "Config" && value != null)
                return Rows(value);
        }
        return [];
    }

    private (object target, PropertyInfo property) Resolve(string path)
    {
        foreach (var viewModel in Targets)
        {
            var (target, name) = Walk(viewModel, path);
            if (target?.GetType().GetProperty(name) is { CanWrite: true } property)
                return (target, property);
        }
        throw new ArgumentException($"Geen veld {path}");
    }

    /// <summary>Follows a dotted path of properties and 1-based row numbers to its last segment.</summary>
    private static (object? target, string name) Walk(object start, string path)
    {
        var segments = path.Split('.');
        object? target = start;
        foreach (var segment in segments[..^1])
        {
            target = int.TryParse(segment, out var row)
                ? (target as IEnumerable)?.Cast<object>().ElementAtOrDefault(row - 1)
                : target?.GetType().GetProperty(segment)?.GetValue(target);
        }
        return (target, segments[^1]);
    }

    private static Type? ParameterType(ICommand command)
    {
        for (var type = command.GetType(); type != null; type = type.BaseType)
            if (type.IsGenericType)
                return type.GetGenericArguments()[0];
        return null;
    }

    private static IEnumerable<PropertyInfo> Properties(object target) =>
        target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetIndexParameters().Length == 0 && !Hidden.Contains(p.Name) && !p.PropertyType.Name.EndsWith("Service")
                        && !typeof(Delegate).IsAssignableFrom(p.PropertyType) && !p.PropertyType.Name.StartsWith("TaskCompletionSource")
                        && p.DeclaringType?.Namespace?.StartsWith("MvvmCross") != true);

    private static object? Read(PropertyInfo property, object target)
    {
        try { return property.GetValue(target); }
        catch (Exception) { return null; }
    }

    private static string? Title(object viewModel) =>
        viewModel.GetType().GetProperty("Title")?.GetValue(viewModel) as string;

    /// <summary>A value as text: plain values as they are, the app's objects by their fields.</summary>
    private static string Describe(object? value, int depth)
    {
        if (value == null || value is string or ValueType)
            return value?.ToString() ?? "-";
        var type = value.GetType();
        if (depth == 0 || !(type.Namespace?.StartsWith("Daldetro") == true || type.Namespace?.StartsWith("LordaVo") == true))
            return type.Name;
        var fields = new List<string>();
        if (Title(value) is { } title)
            fields.Add(title);
        foreach (var property in Properties(value))
        {
            var field = Read(property, value);
            if (field is null or ICommand or Delegate or (IEnumerable and not string))
                continue;
            fields.Add($"{property.Name}={Describe(field, depth - 1)}");
        }
        return string.Join(", ", fields);
    }
}
