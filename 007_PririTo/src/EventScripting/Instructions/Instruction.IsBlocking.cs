using System;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Instruction to perform on a single object.  The script just contains a list of these
    /// in the order specified.  They are executed sequentially.  They return false if
    /// the execution was obstructed (in which case the instruction pointer will stay on
    /// this instruction).  If it has executed to completion the function returns true
    /// and the instruction pointer will point to the next instruction.
    /// </summary>
    abstract partial class Instruction
    {
        /// <summary>
        /// Whether the instruction performed a blocking call and must wait some
        /// specified amount of time.
        /// </summary>
        internal bool IsBlocking
        {
            // This always returns false; blocking is shown only by Execute's return value.
            get { return false; }
        }
    }
}
