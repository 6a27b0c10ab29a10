/*
 * Declares add and remove events and their item-carrying handler delegate.
 */
namespace galreNia
{
    public interface INotifiable<T>
    {
        event EventHandlerItem<T> onAdd;
        event EventHandlerItem<T> onRemove;
    }

    public delegate void EventHandlerItem<T>(object sender, T item);
}
