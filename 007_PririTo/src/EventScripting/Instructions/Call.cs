using PririTo.Resources;
using System.Reflection;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Represents a method call with optional method parameters.
    /// </summary>
    public class Call : Instruction
    {
        #region Members
        private string[] args;
        private readonly MethodInfo ReferencedMethod;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new instance of a method call instruction.
        /// </summary>
        internal Call(MethodInfo referencedMethod, string[] tokens)
        {
            this.ReferencedMethod = referencedMethod;
            // The first two tokens are skipped, and the rest become string arguments. With two or
            // fewer tokens, args stays null.
            if (tokens.Length > 2)
            {
                args = new string[tokens.Length - 2];
                for (int arg = 0; arg < args.Length; arg++)
                    args[arg] = tokens[arg + 2];
            }
        }
        #endregion
        
        /// <summary>
        /// Executes the method call referenced by this instruction
        /// on the specified object with the specified script arguments.
        /// This method has the potential to call methods which are void, which in
        /// this case the method Execute will always return true.  The script containing
        /// these void method calls will never block.
        /// </summary>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript script)
        {
            // Each argument is passed as a string, so the target's parameters must accept strings.
            // Any return value is discarded, and the instruction always completes in one step.
            ReferencedMethod.Invoke(referencedObject, (object[])args);
            return true;
        }
    }
}
