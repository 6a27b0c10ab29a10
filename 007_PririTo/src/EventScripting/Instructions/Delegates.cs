/*
 * Parameterless callback signatures: one with no result, one returning bool.
 */
namespace PririTo.EventScripting.Instructions
{
    public delegate void MethodCall();

    public delegate bool ValueChecker();
}
