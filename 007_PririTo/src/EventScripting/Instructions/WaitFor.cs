using System.Reflection;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// An instruction to make the script wait for a condition.
    /// </summary>
    public class WaitFor : Instruction
    {
        /// <summary>
        /// A pointer to the method used to evaluate the condition.
        /// </summary>
        public readonly MethodInfo Checker;

        /// <summary>
        /// The checker must be a parameterless method returning bool.
        /// </summary>
        internal WaitFor(MethodInfo checker)
        {
            this.Checker = checker;
        }

        internal override bool Execute(float deltaInSec, object referencedObject,
            EventScript script)
        {
            // The result is whether the wait condition holds; a null referencedObject only works
            // for a static checker.
            return (bool)Checker.Invoke(referencedObject, null);
        }
    }
}
