using System;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Represents a Goto instruction in a script, which sets the instruction pointer
    /// to point to another Label instruction in the script.
    /// </summary>
    public class Goto : Instruction
    {
        private readonly string LabelName;

        internal Goto(string label)
            : base()
        {
            LabelName = label;
        }

        /// <summary>
        /// Jumps to the first Label whose name matches exactly, with case counted. The match with
        /// the lowest index wins.
        /// </summary>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript script)
        {
            for (int counter = 0; counter < script.Instructions.Count; counter++)
            {
                Label currentInstruction = script.Instructions[counter] as Label;

                if (currentInstruction != null && currentInstruction.Name.Equals(LabelName))
                {
                    // Returning true after setting InstrPtr may make the caller step forward as
                    // well. That depends on how EventScript steps through instructions.
                    script.InstrPtr = counter;
                    return true;
                }
            }

            // A missing label throws and stops the script.
            throw new InvalidOperationException("There is no label with the specified name.");
        }
    }
}
