/*
 * Measures elapsed time against a target span by recording a start time from the shared root timer
 * and comparing the timer's current time to it.
 */
using System;

namespace PririTo.Timing
{
  public class FCIntegratedTimeSpan
  {
    protected double _startingTime;
    protected double _timespan;
    protected FCTimer _timer;

    public FCIntegratedTimeSpan( float timespan)
    {
      // A zero span is replaced by 1, so PercentDone has a nonzero divisor.
      _timespan = timespan != 0.0f ? timespan : 1.0f;
      _timer    = FCRoot.Timer;
      _startingTime = _timer.Time;
    }

    public void Reset( float timespan)
    {
      _startingTime = _timer.Time;
      _timespan     = timespan;
    }

    public void Reset()
    {
      _startingTime = _timer.Time;
    }

    public float ElapsedTime
    {
      get { return (float)(_timer.Time - _startingTime); }
    }

    public bool HasFinished
    {
      get { return ElapsedTime >= _timespan; }
    }

    public float TimeSpan
    {
      get { return (float)_timespan; }
    }

    /// <summary>
    /// The percentage of the timespan that has elapsed (maximum value of ONE).
    /// </summary>
    public float PercentDone
    {
      // The result is clamped at 1 once the span has passed: 3 seconds into a 2-second span gives
      // 1.5, which is reported as 1.
      get { return (float)Math.Min(ElapsedTime / _timespan, 1.0); }
    }

  }
}
