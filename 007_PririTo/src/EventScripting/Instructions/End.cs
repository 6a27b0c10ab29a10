namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Representation of C#'s return statement and void methods' closing brace.
    /// </summary>
    public class End : Instruction
    {
        /// <summary>
        /// Moves the pointer past the last instruction and marks the script done. It always returns
        /// true.
        /// </summary>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript script)
        {
            script.InstrPtr = script.Instructions.Count;
            return script._isDone = true;
        }
    }
}
