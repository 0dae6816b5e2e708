// Stand-in for Acr.UserDialogs: the platform's dialogs, shown as lines on a console. A dialog that
// needs an answer waits for the next input line, which the host (or a test) hands in with Answer.
namespace Acr.UserDialogs;

public interface IUserDialogs
{
    IDisposable? ShowLoading(string? title = null);
    void HideLoading();
    Task AlertAsync(string message, string? title = null, string? okText = null, CancellationToken? cancelToken = null);
    Task<bool> ConfirmAsync(string message, string? title = null, string? okText = null, string? cancelText = null, CancellationToken? cancelToken = null);
    Task<string> ActionSheetAsync(string? title, string? cancel, string? destructive, CancellationToken? cancelToken = null, params string[] buttons);
    Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null);
}

public class PromptConfig
{
    public string? Title { get; set; }
    public string? Message { get; set; }
    public string? Text { get; set; }
}

public class PromptResult
{
    public PromptResult(bool ok, string text)
    {
        Ok = ok;
        Text = text;
    }

    public bool Ok { get; }
    public string Text { get; }
}

public class UserDialogs : IUserDialogs
{
    public static UserDialogs Instance { get; } = new();

    /// <summary>On Android, hands the dialogs the application whose activities show them; the
    /// console needs none.</summary>
    public static void Init(Android.App.Application application)
    {
    }

    private readonly object _lock = new();
    private TaskCompletionSource<string>? _pending;

    public TextWriter Out { get; set; } = Console.Out;

    public bool IsWaiting => _pending != null;

    /// <summary>Hands the next input line to the dialog that waits for one; false when none waits.</summary>
    public bool Answer(string line)
    {
        TaskCompletionSource<string>? pending;
        lock (_lock)
        {
            pending = _pending;
            _pending = null;
        }
        return pending?.TrySetResult(line) ?? false;
    }

    public IDisposable? ShowLoading(string? title = null)
    {
        Out.WriteLine($"[{title ?? "..."}]");
        return null;
    }

    public void HideLoading()
    {
    }

    public async Task AlertAsync(string message, string? title = null, string? okText = null, CancellationToken? cancelToken = null)
    {
        await Ask($"{Header(title)}{message} [Enter: {okText ?? "OK"}]");
    }

    public async Task<bool> ConfirmAsync(string message, string? title = null, string? okText = null, string? cancelText = null, CancellationToken? cancelToken = null)
    {
        var ok = okText ?? "OK";
        var cancel = cancelText ?? "Annuleren";
        var answer = await Ask($"{Header(title)}{message} [1: {ok}, 2: {cancel}]");
        return answer.Trim() == "1" || string.Equals(answer.Trim(), ok, StringComparison.OrdinalIgnoreCase);
    }

    public async Task<string> ActionSheetAsync(string? title, string? cancel, string? destructive, CancellationToken? cancelToken = null, params string[] buttons)
    {
        var choices = buttons.Concat(new[] { destructive, cancel }).Where(b => b != null).Cast<string>().ToArray();
        var answer = (await Ask($"{Header(title)}{string.Join(", ", choices.Select((c, i) => $"{i + 1}: {c}"))}")).Trim();
        return int.TryParse(answer, out var number) && number >= 1 && number <= choices.Length
            ? choices[number - 1]
            : choices.FirstOrDefault(c => string.Equals(c, answer, StringComparison.OrdinalIgnoreCase)) ?? cancel ?? string.Empty;
    }

    public async Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null)
    {
        var prefill = string.IsNullOrEmpty(config.Text) ? "" : $" (Enter: {config.Text})";
        var answer = await Ask($"{Header(config.Title)}{config.Message}{prefill} [typ de tekst, of 'annuleren']");
        if (answer.Trim().Equals("annuleren", StringComparison.OrdinalIgnoreCase))
            return new PromptResult(false, string.Empty);
        return new PromptResult(true, answer.Length == 0 ? config.Text ?? string.Empty : answer);
    }

    private static string Header(string? title) => string.IsNullOrEmpty(title) ? "" : title + ": ";

    private Task<string> Ask(string question)
    {
        var pending = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
        lock (_lock)
        {
            _pending?.TrySetResult(string.Empty);
            _pending = pending;
        }
        Out.WriteLine($"? {question}");
        return pending.Task;
    }
}
