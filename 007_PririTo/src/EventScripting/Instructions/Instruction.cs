namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Base class for script instructions.
    /// </summary>
    public abstract partial class Instruction
    {
        /// <summary>
        /// Execute the code of the instruction.
        /// </summary>
        /// <param name="deltaInSec">The time in seconds passed since this method
        /// was last called (for this instruction).</param>
        /// <param name="referencedObject">The instance calling this script.</param>
        /// <param name="script">The script calling this method.</param>
        internal abstract bool Execute(float deltaInSec, object referencedObject, EventScript script);
    }
}
