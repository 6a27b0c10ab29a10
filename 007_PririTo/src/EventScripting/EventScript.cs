using System;
using System.Collections.Generic;
using PririTo.EventScripting.Instructions;

namespace PririTo.EventScripting
{
    /// <summary>
    /// A class to hold a collection of EventScript instructions which are to be executed 
    /// when a time (in seconds) has elapsed.
    /// Each instruction may be processed multiple times, which allows it to represent
    /// a property of the referenced object, or a state that it is in.
    /// </summary>
    public class EventScript
    {
        /// <summary>
        /// The referenced object that the script is to modify.
        /// </summary>
        internal object _referencedObject;
        /// <summary>
        /// Al script instructions, in order of execution.
        /// </summary>
        internal List<Instruction> _instructions = new List<Instruction>();
        /// <summary>
        /// All Fork instructions.
        /// </summary>
        internal List<Fork> _forks = new List<Fork>();
        /// <summary>
        /// Pointer to the currently executing instruction.
        /// </summary>
        internal int InstrPtr;
        /// <summary>
        /// Represents when the script has terminated.
        /// </summary>
        internal bool _isDone;

        /// <summary>
        /// Never instantiated by users.
        /// </summary>
        internal EventScript() { }

        /// <summary>
        /// Executes the event script
        /// </summary>
        /// <param name="deltaInSec">Time since last update in seconds.</param>
        public void Update(float deltaInSec)
        {
            // Instructions run in one frame until one returns false or the list ends, so
            // non-blocking runs such as labels, gotos and ifs finish in the same Update. A goto
            // loop with no blocking instruction never leaves this loop.
            while (!(_isDone = InstrPtr >= _instructions.Count) && //Still in progress
                  _instructions[InstrPtr].Execute(deltaInSec, //Execute until true (or method returns false)
                                                  _referencedObject, this))
            {
                // An instruction that returns true always advances, so a Goto that sets InstrPtr
                // to a label index resumes just after that label.
                InstrPtr++; //Incremente instruction
            }

            //Execute forks
            foreach (Fork fork in _forks)
                fork.Execute(deltaInSec, _referencedObject, this);
        }

        #region PROPERTIES
        /// <summary>
        /// Assigning a new list does not reset InstrPtr.
        /// </summary>
        internal List<Instruction> Instructions
        {
            set { _instructions = value; }
            get { return _instructions; }
        }

        internal object ReferencedObject
        {
            set { _referencedObject = value; }
            get { return _referencedObject; }
        }

        /// <summary>
        /// Setting IsDone does not stop execution, because the next Update recomputes it from
        /// InstrPtr.
        /// </summary>
        public bool IsDone
        {
            set { _isDone = value; }
            get { return _isDone; }
        }
        #endregion
    }
}
