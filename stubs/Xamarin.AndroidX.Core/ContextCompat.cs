// Stand-in for AndroidX Core's content helpers (androidx.core.content.ContextCompat). The Android
// head imports the namespace and calls none of its members.
namespace AndroidX.Core.Content;

public static class ContextCompat
{
}
