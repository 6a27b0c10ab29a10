using System.Reflection;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Representation of C#'s if statement.
    /// </summary>
    public class If : Instruction
    {
        #region Members

        /// <summary>
        /// Method to check the condition that controls the "if".
        /// </summary>
        public readonly MethodInfo Checker;

        /// <summary>
        /// Instruction to go if the condition is true.
        /// </summary>
        public readonly Instruction IfTrue;

        /// <summary>
        /// Instruction to go if the condition is false.
        /// </summary>
        public readonly Instruction IfFalse;

        #endregion
        #region Constructors

        /// <summary>
        /// Both branches must be non-null, since Execute calls one of them without a check.
        /// </summary>
        internal If(MethodInfo checker, Instruction ifTrue, Instruction ifFalse)
        {
            Checker = checker;
            IfTrue = ifTrue;
            IfFalse = ifFalse;
        }

        #endregion
        #region Methods

        internal override bool Execute(float deltaInSec, object referencedObject, EventScript script)
        {
            // Checker must be a parameterless method that returns bool. It is invoked on
            // referencedObject, which may be null only if the method is static.
            if ((bool)Checker.Invoke(referencedObject, null))
            {
                return IfTrue.Execute(deltaInSec, referencedObject, script);
            }
            return IfFalse.Execute(deltaInSec, referencedObject, script);
        }

        #endregion
    }
}
