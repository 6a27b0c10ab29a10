/*
 * Handles forking inside an event script. An instance not yet marked as forked makes a copy with
 * the same checker, marks the copy, adds it to the script's fork list and reports success. A
 * marked copy calls the checker on the referenced object and removes itself from that list once
 * the checker returns true.
 */
using System.Collections.Generic;
using System.Reflection;
using IrrlichtNETCP;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Represents a Fork instruction, which creates a separate script thread based on the
    /// state of an event.
    /// </summary>
    public class Fork : Instruction
    {
        public readonly MethodInfo Checker;
        public bool HasBeenForked;

        internal Fork(MethodInfo checker) : base()
        {
            Checker = checker;
            HasBeenForked = false;
        }

        internal override bool Execute(float deltaInSec, object referencedObject, EventScript script)
        {
            if (!HasBeenForked)
            {
                Fork newFork = CreateThread(this);
                newFork.HasBeenForked = true;
                script._forks.Add(newFork);
                
                return true;
            }
            else
            {
                // Checker is invoked with no arguments and its result is cast to bool.
                bool isFinished = (bool)Checker.Invoke(referencedObject, null);

                if (isFinished)
                    script._forks.Remove(this);

                return isFinished;
            }
        }

        internal Fork CreateThread(Fork fork)
        {
            return new Fork(fork.Checker);    
        }
    }
}
