using System;
using System.Reflection;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Grammar: if %function% =  //if condition
    ///              %instruction% // then execute
    /// else                       // else...
    ///              %instruction%
    /// </summary>
    class If : Instruction
    {
        /// <summary>
        /// Indentifies the method to be checked at execution time.  Must
        /// return bool, since Execute casts its result to bool.
        /// </summary>
        MethodInfo methodInfo;
        /// <summary>
        /// Executed if the check is true.
        /// </summary>
        Instruction blockTrue;
        /// <summary>
        /// Executed if the check is false.
        /// </summary>
        Instruction blockFalse;

        /// <summary>
        /// Creates an If instruction.
        /// </summary>
        /// <param name="methodInfo">Method to be evaluated</param>
        /// <param name="blockTrue">Instruction to be executed if true.</param>
        /// <param name="blockFalse">Instruction to be executed if false.</param>
        internal If(MethodInfo methodInfo, Instruction blockTrue, Instruction blockFalse)
        {
            // A null methodInfo from an unknown name fails only when the If executes.
            this.methodInfo = methodInfo;
            this.blockTrue = blockTrue;
            this.blockFalse = blockFalse;
        }

        /// <summary>
        /// Executes the if instruction.  Doesn't block.
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>Whether the function is complete (i.e. we should move to the next instruction).</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            //Evaluate if
            if ((bool)methodInfo.Invoke(referencedObject, null))
            {
                // A branch's result is discarded, so a Pause or WaitFor inside a branch never
                // blocks and only runs once each time the If is reached.
                if (blockTrue != null)
                    blockTrue.Execute(deltaInSec, referencedObject, scriptCtx);
            }
            else
            {
                if (blockFalse != null)
                    blockFalse.Execute(deltaInSec, referencedObject, scriptCtx);
            }

            // The If always completes in one step, whichever branch ran.
            return true;
        }
    }

    /// <summary>
    /// Indicates the end of a script.
    /// </summary>
    class End : Instruction
    {
        /// <summary>
        /// Ends the script.  Doesn't block.
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>Whether the function is complete (i.e. we should move to the next instruction).</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            //Set to end
            scriptCtx.InstrPtr = scriptCtx._instructions.Count;
            // Update recomputes IsDone from InstrPtr, so moving the pointer to Count is what
            // really stops the loop.
            scriptCtx.IsDone = true;

            return true; 
        }
    }

    /// <summary>
    /// A Label only marks a position for Goto; it runs as a non-blocking no-op.
    /// </summary>
    class Label : Instruction
    {
        /// <summary>
        /// Name of the label.
        /// </summary>
        string _name;

        /// <summary>
        /// Creates the label.
        /// </summary>
        /// <param name="name">Name of the label.</param>
        internal Label(string name)
        {
            this._name = name;
        }

        /// <summary>
        /// Retrieves the name of the label.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>Whether the function is complete (i.e. we should move to the next instruction).</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            // Returning true lets execution fall through a label within the same frame.
            return true;
        }
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    class Noop : Instruction
    {
        /// <summary>
        /// Does nothing.
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>Whether the function is complete (i.e. we should move to the next instruction).</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            return true;
        }
    }
}
