/*
 * MvvmCross messenger message that carries an order count from its sender to subscribers.
 */
using MvvmCross.Plugin.Messenger;

namespace Daldetro.Dalvalia.Core.Models;

public class OrderUpdateMessage : MvxMessage
{
    public int OrderCount { get; private set; }

    public OrderUpdateMessage(object sender, int orderCount)
        : base(sender)
    {
        OrderCount = orderCount;
    }
}
