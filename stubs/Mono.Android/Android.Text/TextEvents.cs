// Stand-in for the event arguments of Android's text watcher (android.text.TextWatcher), which a
// text field raises after its text changed.
namespace Android.Text;

public class AfterTextChangedEventArgs : EventArgs
{
}
