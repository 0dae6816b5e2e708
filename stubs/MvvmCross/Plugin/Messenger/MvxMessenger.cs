// Stand-in for MvvmCross's messenger plugin: a hub where subscribers get the messages of one type
// on the publishing thread. Subscriptions are held strongly until unsubscribed or disposed.
namespace MvvmCross.Plugin.Messenger;

public abstract class MvxMessage
{
    protected MvxMessage(object sender)
    {
    }
}

public interface IMvxMessenger
{
    MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
    void Unsubscribe<TMessage>(MvxSubscriptionToken? token) where TMessage : MvxMessage;
    void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
}

/// <summary>Disposing the token ends its subscription.</summary>
public sealed class MvxSubscriptionToken : IDisposable
{
    private Action? _unsubscribe;

    internal MvxSubscriptionToken(Action unsubscribe)
    {
        _unsubscribe = unsubscribe;
    }

    public void Dispose() => Interlocked.Exchange(ref _unsubscribe, null)?.Invoke();
}

public class MvxMessengerHub : IMvxMessenger
{
    private readonly object _gate = new();
    private readonly Dictionary<Type, Dictionary<MvxSubscriptionToken, Action<MvxMessage>>> _subscriptions = new();

    public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
    {
        MvxSubscriptionToken? token = null;
        token = new MvxSubscriptionToken(() => Remove(typeof(TMessage), token!));
        lock (_gate)
        {
            if (!_subscriptions.TryGetValue(typeof(TMessage), out var subscribers))
                _subscriptions[typeof(TMessage)] = subscribers = new();
            subscribers[token] = message => deliveryAction((TMessage)message);
        }
        return token;
    }

    /// <summary>A null or already ended token is ignored.</summary>
    public void Unsubscribe<TMessage>(MvxSubscriptionToken? token) where TMessage : MvxMessage
        => token?.Dispose();

    /// <summary>Delivers to the subscribers of the message's own type, on this thread.</summary>
    public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
    {
        Action<MvxMessage>[] deliveries;
        lock (_gate)
        {
            deliveries = _subscriptions.TryGetValue(message.GetType(), out var subscribers)
                ? subscribers.Values.ToArray()
                : [];
        }
        foreach (var deliver in deliveries)
            deliver(message);
    }

    private void Remove(Type messageType, MvxSubscriptionToken token)
    {
        lock (_gate)
        {
            if (_subscriptions.TryGetValue(messageType, out var subscribers))
                subscribers.Remove(token);
        }
    }
}

/// <summary>The messenger plugin: registers one hub as IMvxMessenger.</summary>
[MvxPlugin]
public class Plugin : IMvxPlugin
{
    public void Load() => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxMessenger, MvxMessengerHub>();
}
