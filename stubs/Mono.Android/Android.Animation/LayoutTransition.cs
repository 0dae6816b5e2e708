// Stand-in for Android's LayoutTransition (android.animation.LayoutTransition): the animation a
// view group runs when its children come and go. Made in C#, it is a plain object.
namespace Android.Animation;

public class LayoutTransition : Java.Lang.Object
{
}
