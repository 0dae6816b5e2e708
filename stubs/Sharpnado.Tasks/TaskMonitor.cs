// Stand-in for Sharpnado.Tasks' TaskMonitor: starts a task and observes it, so that its failure
// is reported instead of being lost.
namespace Sharpnado.Tasks;

public class TaskMonitor
{
    private TaskMonitor(Task task)
    {
        Task = task;
    }

    public Task Task { get; }

    /// <summary>Where a failure goes; the console by default.</summary>
    public static Action<Exception> DefaultErrorHandler { get; set; } = e => Console.Error.WriteLine($"Task failed: {e}");

    public static TaskMonitor Create(Func<Task> taskFactory)
    {
        return new TaskMonitor(Observe(taskFactory));
    }

    /// <summary>Observes a task that is already running.</summary>
    public static TaskMonitor Create(Task task)
    {
        return Create(() => task);
    }

    private static async Task Observe(Func<Task> taskFactory)
    {
        try
        {
            await taskFactory();
        }
        catch (Exception e)
        {
            DefaultErrorHandler(e);
        }
    }
}
