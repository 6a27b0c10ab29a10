using PririTo.Timing;

namespace PririTo.EventScripting.Instructions
{
    /// <summary>
    /// Represents a pause instruction in an eventscript.  This causes the instruction pointer to
    /// stop for a specified amount of time, then continue on to the next instruction.
    /// </summary>
    public class Pause : Instruction
    {
        /// <summary>
        /// Time is in seconds. A negative value is clamped to 0 by FCTimeSpan.
        /// </summary>
        private readonly float Time;
        private FCTimeSpan _timespan;

        internal Pause(float time) : base()
        {
            Time = time;
        }

        internal override bool Execute(float deltaInSec, object referencedObject, EventScript script)
        {
            // The timer is created on the first tick, so the pause begins counting when it is
            // reached, not when the script is loaded.
            if (_timespan == null)
            {
                _timespan = new FCTimeSpan(Time);
                _timespan.Reset();
            }

            // A tick longer than 1 second is ignored by FCTimeSpan.Update, so a long frame does
            // not end the pause.
            _timespan.Update(deltaInSec);

            if (_timespan.HasFinished)
            {
                // Cleared once finished so a loop back to this instruction starts a new full
                // pause.
                _timespan = null;
                return true;
            }

            return false;
        }
    }
}
