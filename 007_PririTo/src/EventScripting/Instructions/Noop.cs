namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// An empty instruction that does nothing at all.
    /// </summary>
    public class Noop : Instruction
    {
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript script)
        {
            return true;
        }
    }
}
