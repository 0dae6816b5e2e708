// Stand-in for Android's Application (android.app.Application): the process's one application,
// which is the Context that Application.Context hands out.
namespace Android.App;

public class Application : Android.Content.Context
{
    public static Android.Content.Context Context { get; } = new Application();
}
