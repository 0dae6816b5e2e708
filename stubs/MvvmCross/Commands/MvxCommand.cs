// Stand-in for MvvmCross (core): commands. An async command refuses a second run while one is
// going (unless allowConcurrentExecutions), and ExecuteAsync hands back the running task.
using System.Windows.Input;

namespace MvvmCross.Commands;

public interface IMvxCommand : ICommand
{
    void Execute();
    bool CanExecute();
    void RaiseCanExecuteChanged();
}

public interface IMvxAsyncCommand : IMvxCommand
{
    /// <summary>The running task, or a completed one if the command cannot execute now.</summary>
    Task ExecuteAsync(object? parameter = null);
}

public abstract class MvxCommandBase : IMvxCommand
{
    public event EventHandler? CanExecuteChanged;

    public abstract bool CanExecute(object? parameter);
    public abstract void Execute(object? parameter);
    public bool CanExecute() => CanExecute(null);
    public void Execute() => Execute(null);
    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

    /// <summary>A bound parameter as <typeparamref name="T"/>; null gives the default.</summary>
    protected static T Cast<T>(object? parameter) => parameter is null ? default! : (T)parameter;
}

public class MvxCommand : MvxCommandBase
{
    private readonly Action _execute;
    private readonly Func<bool>? _canExecute;

    public MvxCommand(Action execute, Func<bool>? canExecute = null)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public override bool CanExecute(object? parameter) => _canExecute?.Invoke() ?? true;

    public override void Execute(object? parameter)
    {
        if (CanExecute(parameter)) _execute();
    }
}

public class MvxCommand<T> : MvxCommandBase
{
    private readonly Action<T> _execute;
    private readonly Func<T, bool>? _canExecute;

    public MvxCommand(Action<T> execute, Func<T, bool>? canExecute = null)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public override bool CanExecute(object? parameter) => _canExecute?.Invoke(Cast<T>(parameter)) ?? true;

    public override void Execute(object? parameter)
    {
        if (CanExecute(parameter)) _execute(Cast<T>(parameter));
    }
}

public abstract class MvxAsyncCommandBase : MvxCommandBase, IMvxAsyncCommand
{
    private readonly bool _allowConcurrentExecutions;
    private int _running;

    protected MvxAsyncCommandBase(bool allowConcurrentExecutions)
    {
        _allowConcurrentExecutions = allowConcurrentExecutions;
    }

    protected abstract bool CanExecuteCore(object? parameter);
    protected abstract Task ExecuteCore(object? parameter);

    public override bool CanExecute(object? parameter)
        => (_allowConcurrentExecutions || Volatile.Read(ref _running) == 0) && CanExecuteCore(parameter);

    /// <summary>As ICommand: runs without being awaited; a failure is rethrown where an
    /// unhandled error goes (on a device, it ends the app).</summary>
    public override async void Execute(object? parameter) => await ExecuteAsync(parameter);

    public async Task ExecuteAsync(object? parameter = null)
    {
        if (!CanExecuteCore(parameter))
            return;
        if (_allowConcurrentExecutions)
            Interlocked.Increment(ref _running);
        else if (Interlocked.CompareExchange(ref _running, 1, 0) != 0)
            return;
        else
            RaiseCanExecuteChanged();
        try
        {
            await ExecuteCore(parameter);
        }
        finally
        {
            Interlocked.Decrement(ref _running);
            if (!_allowConcurrentExecutions) RaiseCanExecuteChanged();
        }
    }
}

public class MvxAsyncCommand : MvxAsyncCommandBase
{
    private readonly Func<Task> _execute;
    private readonly Func<bool>? _canExecute;

    public MvxAsyncCommand(Func<Task> execute, Func<bool>? canExecute = null, bool allowConcurrentExecutions = false)
        : base(allowConcurrentExecutions)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    protected override bool CanExecuteCore(object? parameter) => _canExecute?.Invoke() ?? true;
    protected override Task ExecuteCore(object? parameter) => _execute() ?? Task.CompletedTask;
}

public class MvxAsyncCommand<T> : MvxAsyncCommandBase
{
    private readonly Func<T, Task> _execute;
    private readonly Func<T, bool>? _canExecute;

    public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool>? canExecute = null, bool allowConcurrentExecutions = false)
        : base(allowConcurrentExecutions)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    protected override bool CanExecuteCore(object? parameter) => _canExecute?.Invoke(Cast<T>(parameter)) ?? true;
    protected override Task ExecuteCore(object? parameter) => _execute(Cast<T>(parameter)) ?? Task.CompletedTask;
}
