/*
 * Declares a parameterless delegate with no result, used for signal events.
 */
namespace PririTo.EventScripting
{
    public delegate void SignalEventHandler();
}
