using System;
using System.IO;
using System.Reflection;
using PririTo.IO;
using PririTo.EventScripting.Instructions;

namespace PririTo.EventScripting
{
    /// <summary>
    /// This class creates an event script from a text file.
    /// 
    /// The resulting EventScriptDirective is a series of events that can
    /// affect a specified object.  EventScriptDirectives are curently called
    /// from within the object's Update cycle, similar to a listener, but
    /// have controlled termination built in.  The object to be updated must
    /// be specified either in the creation of the script, or immediately 
    /// thereafter.
    /// 
    /// Although scripting syntax may seem similar to a MASM script, all
    /// EventScriptDirectives are run each Update() cycle concurrently.  In other words
    /// there is no thread-blocking when calling a function without a return
    /// value or when waiting for a true/false condition to be met.
    /// </summary>
    public class EventScriptReader
    {
        /// <summary>
        /// The event script is specified as a filename containing the script commands.
        /// </summary>
        private string fullfilename;
        /// <summary>
        /// Reference to the event script.
        /// </summary>
        private EventScript script;
        /// <summary>
        /// Reading file stream.
        /// </summary>
        private TextReader tr;
        /// <summary>
        /// Characters on which we wish to break each line.
        /// </summary>
        private readonly char[] SPLIT_CHARS = {' ', '\t'};

        /// <summary>
        /// Create an EventScriptDirective based on a text file.
        /// </summary>
        /// <param name="fullfilename">Full path to the file.</param>
        internal EventScriptReader(string fullfilename)
        {
            if (fullfilename == null)
                throw new ArgumentNullException("fullfilename");
            
            this.fullfilename = fullfilename;
        }

        /// <summary>
        /// Reads the script from a file.  The script is ready for execution once 
        /// read.
        /// </summary>
        /// <param name="referencedObj">Object to be manipulated by the EventScriptDirective.</param>
        internal EventScript ReadScript(object referencedObj)
        {
            // A second call returns the script already built and ignores the new referencedObj, so
            // one reader serves exactly one object.
            if (script != null) //Already read
                return script;

            //Create event script
            script = new EventScript();
            //Pass reference
            script.ReferencedObject = referencedObj;

            //Create and open data file
            tr = new StreamReader(fullfilename);

            // The reference must be set before parsing, because GetMethodInfo looks up method
            // names on the referenced object's runtime type.
            ParseScript();
            
            return script;
        }

        /// <summary>
        /// Parse the EventScriptDirective
        /// </summary>
        private void ParseScript()
        {
            //Input
            string input = "";

            // The reader is never closed here, so the file stays open after parsing.
            while ((input = tr.ReadLine()) != null) //while not EOF
            {
                // Spaces and tabs both separate tokens, and repeated separators collapse, so
                // indentation and alignment in the script are free.
                string[] tokens = input.Split(SPLIT_CHARS, StringSplitOptions.RemoveEmptyEntries); //split kw and arguments
                
                // Blank or whitespace-only lines produce no tokens and are skipped before
                // tokens[0] is read.
                if (tokens.Length == 0) //Empty line
                    continue;

                Instruction instr = ParseInstruction(tokens);

                // Unknown keywords return null and are dropped silently, so a misspelled keyword
                // removes that line without any error.
                if (instr != null) //null if comment or invalid argument
                    script.Instructions.Add(instr);  //add to script
                
            } //end while
        }

        /// <summary>
        /// Parses a single instruction and returns the instruction object.
        /// </summary>
        /// <param name="tokens">Tokens found for this line.</param>
        private Instruction ParseInstruction(string[] tokens)
        {            
            // Keywords match case-insensitively, but method and label names in later tokens keep
            // their case.
            switch (tokens[0].ToLower())
            {
                #region KEYWORDS
                //Is a function which has a return value.  Blocks other 
                //instructions from executing until the return is true.
                //Exec() returns true when the method returns true.
                case "call":
                    // The whole token array goes to Call, whose arguments begin at tokens[2]; for
                    // example "call Move 1.5 2" passes 1.5 and 2.
                    return new Call(GetMethodInfo(tokens[1]), tokens);
                //Is a function that has a return value that blocks other instructions
                //from executing until the return is true.   
                //Returns true whennthe return from the method is true.
                case "waitfor":
                    // A method name that is not found yields a null MethodInfo here, and the
                    // failure only shows when the instruction runs.
                    return new WaitFor(GetMethodInfo(tokens[1]));
                //Same as Call instruction, but doesn't block other instructions from
                //executing.  Exec() always returns true.
                case "fork":
                    return new Fork(GetMethodInfo(tokens[1]));
                //Wait for tokens[1] seconds.  Exec() returns true when enough time has
                //elapsed.
                case "pause":
                    return new Pause(SpecObject.ParseAsFloat(tokens[1]));
                //Is a function that begins a conditional statement
                //tokens[2] and tokens[3] are intended to be "True" and
                //"False" respectively, but these keywords are ignored
                //and the grammar is determined by the location of instructions
                //in the list.
                case "if":
                    // ParseIf reads the next two lines itself, so those lines never reach the main
                    // loop and become only the true and false branches.
                    return ParseIf(tokens[1]);
                //Ends the script
                case "end":
                    return new End();
                //Go to label
                case "goto":
                    return new Goto(tokens[1]);
                //No-op
                case "noop":
                    return new Noop();

                // "then" and "else" are removed before parsing, so "else pause 2" parses exactly
                // like "pause 2".
                case "then":
                case "else":
                    //Does nothing; these tokens are only sytax sugar for the
                    //"if" statement.

                    //Drop first token and parse
                    string[] newtokens = new string[tokens.Length - 1];
                    for (int i = 1; i < tokens.Length; i++)
                        newtokens[i - 1] = tokens[i];
                    // On a line holding only "then" or "else", the recursion gets an empty array
                    // and tokens[0] throws.
                    return ParseInstruction(newtokens);
                #endregion
                
                default:
                    // A label is any token wrapped in brackets; for example "[loop]" becomes a
                    // Label named "loop". Other tokens on that line are ignored.
                    if (tokens[0][0] == '[' &&
                        tokens[0][tokens[0].Length - 1] == ']')
                    {
                        string name = tokens[0].Substring(1, tokens[0].Length - 2);

                        //Is a label
                        return new Label(name);
                    }
                    break;
            } //end switch

           

            //Invalid instruction
            return null; 
        }

        /// <summary>
        /// Parses an If instruction.
        /// </summary>
        /// <param name="methodName">First token after "if" keyword.</param>
        /// <returns>An If instruction.</returns>
        private If ParseIf(string methodName)
        {
            // If takes exactly one instruction per branch, so a branch cannot hold more than one
            // line.
            string input = "";

            //LOOK AHEAD to find true and exec blocks
            //Read the next line; it should be.            
            input = tr.ReadLine();
            // If the file ends right after the "if" line, ReadLine returns null and Split throws.
            string[] tokens = input.Split(SPLIT_CHARS, StringSplitOptions.RemoveEmptyEntries); //split kw and arguments

            // The condition method is resolved before the branches are parsed, so a missing name
            // gives a null condition, not a parse error.
            MethodInfo checkMethod = GetMethodInfo(methodName);
            // A branch line that is blank or unrecognised parses to null, and If then skips that
            // branch.
            Instruction ifBlock = tokens.Length == 0 ? null : ParseInstruction(tokens);

            //Read the next line; it should be.            
            input = tr.ReadLine();
            tokens = input.Split(SPLIT_CHARS, StringSplitOptions.RemoveEmptyEntries); //split kw and arguments

            Instruction elseBlock = tokens.Length == 0 ? null : ParseInstruction(tokens);

            return new If(checkMethod, ifBlock, elseBlock);
        }

        /// <summary>
        /// Gets a method info object that corresponds to the specified string.
        /// This bypasses a super-duper costly Reflection call to get anything
        /// other than a public method.
        /// </summary>
        /// <param name="methodName">Method name from script.</param>
        private MethodInfo GetMethodInfo(string methodName)
        {
            //Get type
            Type type = script.ReferencedObject.GetType();
            
            //Get list of methods
            MethodInfo[] methodInfoArray = type.GetMethods();

            // Only public methods are searched. With overloads, the first match in the order
            // GetMethods returns is used, and that order is not fixed.
            foreach(MethodInfo methodInfo in methodInfoArray)
            {
                //Look for the matching name; well really we just want the first one.
                // Method names match case-sensitively, unlike the keywords.
                if (methodInfo.Name.Equals(methodName))
                    return methodInfo;
            }

            //Not found
            return null;
        }

    } //end class!
}
