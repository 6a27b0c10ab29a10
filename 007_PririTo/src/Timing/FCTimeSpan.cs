using System;

namespace PririTo.Timing
{
    /// <summary>
    /// A countdown timer in seconds. Completion is checked against the elapsed time, and OnComplete
    /// fires once per Reset.
    /// </summary>
    public class FCTimeSpan
    {
        public delegate void TimeSpanCompleted();

        protected float _elapsedTime;
        protected float _timespan;

        // This encapsulates the function(s) that interested objects subscribe to.
        protected event TimeSpanCompleted _onComplete;
        protected bool _eventFired;

        public FCTimeSpan(float timespan)
        {
            // A negative span becomes 0, so the timer counts as finished at once.
            _timespan = timespan >= 0 ? timespan : 0;
            _elapsedTime = 0;
        }

        public void Update(float deltaInSec)
        {
            // A tick longer than 1 second is dropped completely, not clamped, so a long stall adds
            // no time.
            if (deltaInSec > 1.0f)
                return;

            _elapsedTime += deltaInSec;

            // _eventFired keeps the event to one call, even as later Updates keep finishing.
            if (!_eventFired && HasFinished)
            {
                _eventFired = true;

                if (_onComplete != null)
                    _onComplete();
            }
        }

        public void ClearEvent()
        {
            _onComplete = null;
        }

        /// <summary>
        /// Unlike the constructor and the setter, this does not clamp a negative timespan.
        /// </summary>
        public void Reset(float timespan)
        {
            _elapsedTime = 0;
            _timespan = timespan;
            _eventFired = false;
        }

        public void Reset()
        {
            _elapsedTime = 0;
            _eventFired = false;
        }

        /// <summary>
        /// Gets the elapsed time that has occurred on this TimeSpan.
        /// </summary>
        public float ElapsedTime
        {
            get { return _elapsedTime; }
        }

        /// <summary>
        /// Gets a value indicating whether this TimeSpan has finished.
        /// </summary>
        public bool HasFinished
        {
            get { return _elapsedTime >= _timespan; }
        }

        /// <summary>
        /// Gets or sets the timespan for this FCTimeSpan.
        /// </summary>
        /// <remarks>
        /// Note that <b>changing the timespan on an existing FCTimeSpan does not
        /// reset its elapsed time</b>.
        /// </remarks>
        public float TimeSpan
        {
            get { return _timespan; }
            set { _timespan = value < 0 ? 0 : value; }
        }

        /// <summary>
        /// Gets the percentage of time elapsed, i.e. 1.0f being 100%.
        /// </summary>
        public float PercentDone
        {
            // For example, 1.5 seconds out of 3 gives 0.5. A span of 0 counts as 100%.
            get { return _timespan > 0 ? Math.Min(_elapsedTime / _timespan, 1.0f) : 1.0f; }
        }

        /// <summary>
        /// Events which are fired when this TimeSpan completes.
        /// </summary>
        public event TimeSpanCompleted OnComplete
        {
            add { _onComplete += value; }
            remove { _onComplete -= value; }
        }
    }
}
