using System;
using System.Reflection;
using PririTo.IO;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Executes a function call with optional arguments whose return must
    /// be true for Exec to return successfully.
    /// </summary>
    class Call : Instruction
    {
        /// <summary>
        /// Method info for the function call.
        /// </summary>
        private MethodInfo methodInfo = null;
        /// <summary>
        /// Method arguments needed to invoke the method, in order.
        /// </summary>
        private object[] methodArgs;

        /// <summary>
        /// Creates a Call instruction with the specified method reflection info.
        /// </summary>
        /// <param name="methodInfo">Method info of the method whose return value is to be returned.</param>
        /// <param name="tokens">Tokens of the script line.</param>
        internal Call(MethodInfo methodInfo, string[] tokens)
        {
            // A null MethodInfo from an unknown name throws in GetParameters below, so a bad
            // method name fails at parse time for Call.
            this.methodInfo = methodInfo;

            //Store method parementers so we don't have to look them up every execution
            ParameterInfo[] methodParameters = this.methodInfo.GetParameters();
            // Arguments are converted once here and reused on every Execute, so they cannot change
            // while the script runs.
            this.methodArgs = new object[methodParameters.Length];

            //Parse arguments
            ParseArgs(methodParameters, tokens);
        }

        /// <summary>
        /// Parse input arguments.
        /// </summary>
        /// <param name="methodParameters">Parameters of the method.</param>
        /// <param name="tokens">Tokens of the script line.</param>
        private void ParseArgs(ParameterInfo[] methodParameters, string[] tokens)
        {
            //Store method parementers so we don't have to look them up every execution
            for (int i = 0; i < methodParameters.Length; i++ )
            {
                Type parameterType = methodParameters[i].ParameterType;

                // Token i+2 feeds parameter i, because tokens 0 and 1 are the keyword and method
                // name. Too few tokens throw IndexOutOfRange.
                if (parameterType == typeof(float))
                    methodArgs[i] = SpecObject.ParseAsFloat(tokens[i + 2]);
                else if (parameterType == typeof(int))
                    methodArgs[i] = SpecObject.ParseAsInt(tokens[i + 2]);
                else if (parameterType == typeof(uint))
                    methodArgs[i] = SpecObject.ParseAsUint(tokens[i + 2]);
                else if (parameterType == typeof(IrrlichtNETCP.EMOUSE_INPUT_EVENT))
                    methodArgs[i] = SpecObject.ParseAsMouseEnum(tokens[i + 2]);
                else if (parameterType == typeof(bool))
                    methodArgs[i] = tokens[i + 2] == "1";
                else
                    methodArgs[i] = tokens[i + 2];
            }
        }

        /// <summary>
        /// Executes the call.  Returns whether the method call was true (wait until
        /// false before calling again).
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>True if the method returned true.</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            // The method must return bool; any other return type fails the cast at run time.
            return (bool)methodInfo.Invoke(referencedObject, methodArgs);
        }
    };

    /// <summary>
    /// Repeatedly calls a bool-returning function until its return value
    /// is true.  No arguments can be provided; NOTE: this method is
    /// relatively slow in comparison to others because it makes a virtual
    /// function call on the Irr class each interval.
    /// </summary>
    class WaitFor : Instruction
    {
        /// <summary>
        /// Method info for the function call.
        /// </summary>
        private MethodInfo methodInfo = null;

        /// <summary>
        /// Creates a WaitFor instruction with the specified method reflection info.
        /// </summary>
        /// <param name="methodInfo">Method info of the method whose return value is to be returned.</param>
        internal WaitFor(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        /// <summary>
        /// Executes the call.  Returns whether the method call was true (wait until
        /// false before calling again).
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>True if the method returned true.</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            //Loop until method returns true
            return (bool)methodInfo.Invoke(referencedObject, null);
        }
    };

    /// <summary>
    /// Runs the method like Call, but does not wait for it to return true; no arguments are
    /// permitted.
    /// </summary>
    class Fork : Instruction
    {
        /// <summary>
        /// Method info for the function call.
        /// </summary>
        private MethodInfo methodInfo = null;

        /// <summary>
        /// Creates a Fork instruction with the specified method reflection info.
        /// </summary>
        /// <param name="methodInfo">Method info of the method to be invoked.</param>
        internal Fork(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        /// <summary>
        /// Invokes the the instruction and returns true (e.g. doesn't block).
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>Always true.</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            //Invoke and ignore return value
            methodInfo.Invoke(referencedObject, null);
            // Fork never blocks here, and EventScript.Update also runs every instruction in _forks
            // each frame.
            return true;
        }
    };

    /// <summary>
    /// Waits for a specified time in seconds.
    /// </summary>
    class Pause : Instruction
    {
        /// <summary>
        /// Time to sleep.
        /// </summary>
        float sleepTimeInSec = 0;
        /// <summary>
        /// Accumulated elapsed; until this time has been reached,
        /// we can't return true.
        /// </summary>
        float elapsedSinceOn = 0;

        /// <summary>
        /// Creates a pause instruction which waits the specified number
        /// of seconds.
        /// </summary>
        /// <param name="sleepTimeInSec">Time in seconds to wait.</param>
        internal Pause(float sleepTimeInSec)
        {
            this.sleepTimeInSec = sleepTimeInSec;
        }

        /// <summary>
        /// Accumulates elapsed time.  Returns true once the pause time has elapsed.
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>True if the pause time has elapsed.</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            elapsedSinceOn += deltaInSec;

            // A zero or negative pause returns true on the first call, in the same frame. The
            // elapsed time starts again from zero, so a goto back to this pause waits again.
            if (elapsedSinceOn >= sleepTimeInSec)
            {
                elapsedSinceOn = 0;
                return true;
            }

            return false;
        }
    };

    /// <summary>
    /// Jumps the current instruction pointer to the specified label.
    /// </summary>
    class Goto : Instruction
    {
        /// <summary>
        /// Label to jump to.
        /// </summary>
        private string label;

        /// <summary>
        /// Performs a jump to the specified location.
        /// </summary>
        /// <param name="label">Location to jump to.</param>
        internal Goto(string label)
        {
            this.label = label;
        }

        /// <summary>
        /// Moves the instruction pointer to the label.  Doesn't block.
        /// </summary>
        /// <param name="deltaInSec">Time elapsed since last update.</param>
        /// <param name="referencedObject">Object being manipulated (need not be one that we pass).</param>
        /// <returns>Always true.</returns>
        internal override bool Execute(float deltaInSec, object referencedObject, EventScript scriptCtx)
        {
            //Search for label
            for (int i = 0; i < scriptCtx._instructions.Count; i++)
            {
                // The list is scanned from the start, so with duplicate label names the first one
                // wins.
                Instruction instr = scriptCtx._instructions[i];

                if (instr is Label && ((Label)instr).Name == label)
                {
                    //Found
                    scriptCtx.InstrPtr = i; //Will auto-advance
                    // Update then increments InstrPtr past the label. If no label matches, the
                    // pointer is unchanged and the script just continues after the goto.
                    break;
                }
            }

            return true;
        }
    }
}
