/*
 * Matches a stream of three-axis samples against loaded gesture signatures and reports, per
 * gesture name, whether one was completed, a timing score and a progress percentage. The abstract
 * Reader keeps the loaded groups and the shared time-window rule. StoredReader buffers recent
 * samples and rescans them on every query through analyzeData, whose callbacks let checkSignature,
 * checkScore and checkProgress read different results from one scan. FastReader instead advances
 * one GestureProgress entry per open attempt inside feedData, so its queries only read those
 * entries. Time checks subtract a stored start or oldest time from the current time, which assumes
 * samples arrive in time order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gesture
{
    /// <summary>
    /// Owns the list of loaded gesture groups, looked up by exact name, and leaves sample storage
    /// and matching to the subclasses.
    /// </summary>
    public abstract class Reader
    {
        /// <summary>
        /// Lookups take the first group with a matching name, so a later group with a duplicate
        /// name is shadowed for lookups but is still removed by Remove.
        /// </summary>
        protected List<GestureSignatureGroup> gestures = new List<GestureSignatureGroup>();

        /// <summary>
        /// Both readers throw IndexOutOfRangeException from these checks when no group has the
        /// given name.
        /// </summary>
        abstract public Boolean checkSignature(String gestureName);
        abstract public float checkScore(String gestureName);
        abstract public float checkProgress(String gestureName);

        /// <summary>
        /// No duplicate-name check is made; StoredReader overrides this to keep the list ordered.
        /// </summary>
        virtual public void Add(GestureSignatureGroup gesture)
        {
            gestures.Add(gesture);
        }

        /// <summary>
        /// Names come back in list order, which for StoredReader is descending maximum signature
        /// time.
        /// </summary>
        virtual public String[] LoadedGestures
        {
            get
            {
                List<String> gs = new List<String>();
                foreach (GestureSignatureGroup g in gestures)
                {
                    gs.Add(g.name);
                }
                return gs.ToArray();
            }
        }

        virtual public void clearGestures()
        {
            gestures.Clear();
        }

        /// <summary>
        /// Returns the first group whose name is equal by ordinal string comparison.
        /// </summary>
        virtual public GestureSignatureGroup getSignature(String gestureName)
        {
            foreach (GestureSignatureGroup g in gestures)
            {
                if (g.name == gestureName)
                {
                    return g;
                }
            }
            throw new IndexOutOfRangeException("Gesture '" + gestureName + "' not loaded!");
        }

        abstract public void clearData();

        abstract public void feedData(int x, int y, int z, int time);

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift entries still to be checked; every group
        /// with the name is removed.
        /// </summary>
        virtual public void Remove(String gestureName)
        {
            for (int i = gestures.Count - 1; i >= 0; i--)
            {
                if (gestures[i].name == gestureName)
                {
                    gestures.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Computes the timing slack allowed for one element. It runs from the previous element's
        /// time, or the gesture start, to the next element's time, or the total time, widened by
        /// tolerance. With element times 100, 300 and 500, total 700 and tolerance 0.2, index 0
        /// gives 300*1.2=360, index 1 gives (500-100)*1.2=480 and index 2 gives (700-300)*1.2=480.
        /// Timing errors are divided by this window, so a wider window costs less per unit of
        /// lateness.
        /// </summary>
        protected float getTimeWindowSize(GestureSignature target, int highPointIndex)
        {
            // A single element has no neighbours, so the whole gesture duration is its window.
            if (target.signature.Length == 1)
            {
                return target.time * (1 + target.tolerance);
            }
            else if (highPointIndex == 0)
            {
                return (target.signature[1].time) * (1 + target.tolerance);
            }
            else if (highPointIndex == (target.signature.Length - 1))
            {
                return (target.time - target.signature[highPointIndex - 1].time) * (1 + target.tolerance);
            }
            else
            {
                return (target.signature[highPointIndex + 1].time - target.signature[highPointIndex - 1].time) * (1 + target.tolerance);
            }
        }
    }

    /// <summary>
    /// Keeps raw samples and re-runs the full match on every check call. The cost grows with the
    /// buffered sample count times the number of signatures.
    /// </summary>
    public class StoredReader : Reader
    {
        //Constants
        private const int Range = 4096;

        //Stored Data
        private List<int> xData;
        /// <summary>
        /// These lists run parallel with xData: index i of each holds one sample. feedData and
        /// clearData always change the four lists together.
        /// </summary>
        private List<int> yData;
        private List<int> zData;
        private List<int> tData;
        
        //Delegates
        private delegate void Started(int startTime, int startIndex);
        /// <summary>
        /// These are the callbacks analyzeData invokes during a scan. Started fires when the start
        /// sample is found, and HitHighPoint fires for each matched element with its element index
        /// and sample index. After that, at most one of HitEnd or EndOfData fires. A timeout or a
        /// null element list calls neither. EndOfData also fires when no start was found.
        /// </summary>
        private delegate void HitHighPoint(int highPoint, int axisDataIndex);
        private delegate void HitEnd();
        private delegate void EndOfData(int totalXDiffSquared, int totalYDiffSquared, int totalZDiffSquared, int sigElementIndex);


        /// <summary>
        /// Sets how long samples stay buffered: the largest time*(1+tolerance) among the first
        /// group's signatures. For example, times 700 at tolerance 0.2 and 500 at 0.5 give max(840,
        /// 750)=840. Add keeps the list in descending raw maximum time, so the first group is the
        /// longest by that measure. With no gestures this is 0.
        /// </summary>
        private int TimeKept
        {
            get
            {
                if (gestures.Count == 0)
                {
                    return 0;
                }
                else
                {
                    int maxTime = 0;
                    foreach (GestureSignature currentSignature in gestures[0].signatures)
                    {
                        maxTime = Math.Max(maxTime, (int) (currentSignature.time * (1 + currentSignature.tolerance)));
                    }

                    return maxTime;
                }
            }
        }


        public StoredReader()
        {
            xData = new List<int>();
            yData = new List<int>();
            zData = new List<int>();
            tData = new List<int>();
        }


        /// <summary>
        /// Appends the sample, then drops from the front every sample older than TimeKept relative
        /// to this sample's time. With TimeKept 840 and time 2000, samples below 1160 are removed,
        /// and one at exactly 1160 stays because the test is strictly greater.
        /// </summary>
        public override void feedData(int x, int y, int z, int time)
        {
            xData.Add(x);
            yData.Add(y);
            zData.Add(z);
            tData.Add(time);

            // TimeKept is never negative, so the sample just added always survives: its own
            // difference is 0.
            while (tData.Count > 0 && (time - tData[0]) > TimeKept)
            {
                xData.RemoveAt(0);
                yData.RemoveAt(0);
                zData.RemoveAt(0);
                tData.RemoveAt(0);
            }
        }


        /// <summary>
        /// Inserts the group before the first existing group whose longest signature time is
        /// smaller, which keeps the list in descending order; ties go after existing equals. For
        /// example, with existing maxima 800 and 500, a new group with 600 lands at index 1. The
        /// base Add is not called.
        /// </summary>
        public override void Add(GestureSignatureGroup gesture)
        {
            if (gestures.Count > 0)
            {
                int maxTime = 0;
                foreach (GestureSignature s in gesture.signatures)
                {
                    if (s.time > maxTime)
                    {
                        maxTime = s.time;
                    }
                }

                int gMax;
                for (int i = 0; i < gestures.Count; i++)
                {
                    gMax = 0;
                    foreach (GestureSignature s in gestures[i].signatures)
                    {
                        if (s.time > gMax)
                        {
                            gMax = s.time;
                        }
                    }

                    if (maxTime > gMax)
                    {
                        gestures.Insert(i, gesture);
                        return;
                    }
                }
            }
            gestures.Add(gesture);
        }


        public override void clearData()
        {
            xData.Clear();
            yData.Clear();
            zData.Clear();
            tData.Clear();
        }

        /// <summary>
        /// Only the first group with this name is checked.
        /// </summary>
        public override Boolean checkSignature(String gestureName)
        {
            foreach (GestureSignatureGroup gesture in gestures)
            {
                if (gesture.name == gestureName)
                {
                    return checkSignature(gesture);
                }
            }
            throw new IndexOutOfRangeException("Gesture '" + gestureName + "' not loaded!");
        }

        /// <summary>
        /// Returns true as soon as any one of the group's alternative signatures completes against
        /// the buffer.
        /// </summary>
        private Boolean checkSignature(GestureSignatureGroup gesture)
        {
            foreach (GestureSignature signature in gesture.signatures)
            {
                if (checkSignature(signature))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only HitEnd matters here: all elements must have matched, and the end pose and deviation
        /// test must have passed within the time limit.
        /// </summary>
        private Boolean checkSignature(GestureSignature target)
        {
            Boolean success = false;

            analyzeData(target,
                delegate(int sT, int sI)
                {
                    return;
                },
                delegate(int hp, int adi)
                {
                    return;
                },
                delegate()
                {
                    success = true;
                    return;
                },
                delegate(int tXD2, int tYD2, int tZD2, int sEI)
                {
                    return;
                });
            return success;
        }

        /// <summary>
        /// Scans the buffer once from the oldest sample. It finds a start, matches the signature's
        /// elements in order, sums squared deviations from the average pose, and stops at the first
        /// sample that passes the end test. Only one attempt is tried per call. Once a start is
        /// chosen, later starts are not considered, so an earlier start that times out ends the
        /// scan.
        /// </summary>
        private void analyzeData(GestureSignature target,
            Started started, HitHighPoint hitHighPoint, HitEnd hitEnd, EndOfData endOfData)
        {
            //null check
            if (target.signature == null)
            {
                return;
            }

            //instantiates variables
            int startTime = -1, startIndex = -1;
            // Counts the matched elements, which is also the index of the next element to look
            // for.
            int sigElementIndex = 0;
            int totalXDiffSquared = 0, totalYDiffSquared = 0, totalZDiffSquared = 0;


            //iterate through whole data array
            for (int d = 0; d < xData.Count; d++)
            {
                //if a start has not been found
                if (startTime < 0)
                {
                    // A start is the last sample inside the initial pose band on all three axes:
                    // the next sample must leave the band on at least one axis. With tolerance
                    // 0.05 the band is 0.05*4096=204.8, so initX 1000 accepts x from 796 to 1204.
                    // The newest buffered sample can never be a start, because it has no
                    // successor.
                    if (d + 1 < xData.Count
                        && Math.Abs(xData[d] - target.initX) < (target.tolerance * Range)
                        && Math.Abs(yData[d] - target.initY) < (target.tolerance * Range)
                        && Math.Abs(zData[d] - target.initZ) < (target.tolerance * Range)
                        && (Math.Abs(xData[d + 1] - target.initX) >= (target.tolerance * Range)
                        || Math.Abs(yData[d + 1] - target.initY) >= (target.tolerance * Range)
                        || Math.Abs(zData[d + 1] - target.initZ) >= (target.tolerance * Range)))
                    {
                        startTime = tData[d];
                        startIndex = d;
                        started(startTime, startIndex);
                    }
                    // The start sample itself is skipped for element matching and for the
                    // deviation totals.
                    continue;
                }

                //if too much time has passed since the start
                if (tData[d] - startTime > target.time * (1 + target.tolerance))
                {
                    // More than time*(1+tolerance) after the start, for example 840 for time 700
                    // and tolerance 0.2, the scan stops without EndOfData.
                    return;
                }

                //test for hit high point
                if (sigElementIndex < target.signature.Length)
                {
                    // At most one element can match per sample, and only in signature order.
                    int currentAxisVal;
                    switch (target.signature[sigElementIndex].axis)
                    {
                        case 0: currentAxisVal = xData[d]; break;
                        case 1: currentAxisVal = yData[d]; break;
                        case 2: currentAxisVal = zData[d]; break;
                        // An axis code other than 0, 1 or 2 is compared as the value 0.
                        default: currentAxisVal = 0; break;
                    }
                    // A maximum is reached once the axis exceeds value minus the band, and a
                    // minimum once it drops below value plus the band; && binds tighter than ||,
                    // so each side pairs the flag with its own test. With value 3000, isMax and
                    // band 204.8, 2796 passes and 2795 does not.
                    if (target.signature[sigElementIndex].isMax && currentAxisVal > (target.signature[sigElementIndex].value - (target.tolerance * Range))
                        || !target.signature[sigElementIndex].isMax && currentAxisVal < (target.signature[sigElementIndex].value + (target.tolerance * Range)))
                    {
                        // The element index is passed before it is incremented, so callbacks see
                        // the element just matched together with sample index d.
                        hitHighPoint(sigElementIndex, d);
                        sigElementIndex++;
                    }
                }

                //record standard deviation data
                totalXDiffSquared += (xData[d] - target.aveX) * (xData[d] - target.aveX);
                // The totals include every sample after the start, including those after all
                // elements have matched, until the end test passes.
                totalYDiffSquared += (yData[d] - target.aveY) * (yData[d] - target.aveY);
                totalZDiffSquared += (zData[d] - target.aveZ) * (zData[d] - target.aveZ);


                // Ends the gesture when all elements have matched, the sample is within the end
                // pose band, and each axis's root-mean deviation is within std*(1+tolerance). The
                // divisor counts samples from the start to d inclusive, and the integer total is
                // divided with integer division before the square root. For example, 90000 over 9
                // samples gives 100, which passes stdX 90 at tolerance 0.2 (limit 108). The sample
                // that matches the last element can also end here.
                if (sigElementIndex >= target.signature.Length
                    && Math.Abs(xData[d] - target.finX) < (target.tolerance * Range)
                    && Math.Abs(yData[d] - target.finY) < (target.tolerance * Range)
                    && Math.Abs(zData[d] - target.finZ) < (target.tolerance * Range)
                    && (int) Math.Sqrt(totalXDiffSquared / (d - startIndex + 1))
                    <= target.stdX * (1 + target.tolerance)
                    && (int) Math.Sqrt(totalYDiffSquared / (d - startIndex + 1))
                    <= target.stdY * (1 + target.tolerance)
                    && (int) Math.Sqrt(totalZDiffSquared / (d - startIndex + 1))
                    <= target.stdZ * (1 + target.tolerance))
                {
                    hitEnd();
                    return;    
                }
            }

            //eventually
            endOfData(totalXDiffSquared, totalYDiffSquared, totalZDiffSquared, sigElementIndex);
        }


        /// <summary>
        /// Uses the first group with this name and throws when none is loaded.
        /// </summary>
        public override float checkScore(String gestureName)
        {
            foreach (GestureSignatureGroup gesture in gestures)
            {
                if (gesture.name == gestureName)
                {
                    return checkScore(gesture);
                }
            }
            throw new IndexOutOfRangeException("Gesture '" + gestureName + "' not loaded!");
        }

        /// <summary>
        /// Returns the best score over the alternative signatures, or 0 when none completes.
        /// </summary>
        private float checkScore(GestureSignatureGroup gesture)
        {
            float score = 0;

            foreach (GestureSignature signature in gesture.signatures)
            {
                score = Math.Max(score, checkScore(signature));
            }

            return score;
        }

        /// <summary>
        /// Sums a timing penalty per matched element and returns 100 minus that sum, clamped at 0,
        /// only when the end test passed; otherwise it returns 0.
        /// </summary>
        private float checkScore(GestureSignature target)
        {
            float score = 0;
            Boolean ended = false;

            int startTime = 0;
            analyzeData(target,
                delegate(int sT, int sI)
                {
                    startTime = sT;
                },
                delegate(int hp, int adi)
                {
                    // The penalty is the gap between when the element was hit, measured from the
                    // start sample's time, and its expected time, as a fraction of its window. For
                    // example, expected 300, hit 360 after the start, with window 480, gives
                    // 60/480=0.125.
                    score += (Math.Abs(tData[adi] - startTime - target.signature[hp].time)) / (getTimeWindowSize(target, hp));
                },
                delegate()
                {
                    ended = true;
                    return;
                },
                delegate(int tXD2, int tYD2, int tZD2, int sEI)
                {
                    score = 100;
                });

            // Penalties of 0.125 and 0.25 give 99.625.
            return ended ? Math.Max(100 - score, 0) : 0;
        }

        public override float checkProgress(String gestureName)
        {
            foreach (GestureSignatureGroup gesture in gestures)
            {
                if (gesture.name == gestureName)
                {
                    return checkProgress(gesture);
                }
            }
            throw new IndexOutOfRangeException("Gesture '" + gestureName + "' not loaded!");
        }

        /// <summary>
        /// Returns the largest progress over the alternatives.
        /// </summary>
        private float checkProgress(GestureSignatureGroup gesture)
        {
            float progress = 0;

            foreach (GestureSignature signature in gesture.signatures)
            {
                progress = Math.Max(progress, checkProgress(signature));
            }

            return progress;
        }

        /// <summary>
        /// Returns 100 when the end test passes. If the buffer ran out after at least one element
        /// matched and the deviation test passes, it returns the last matched element's expected
        /// time as a percentage of the total. A timeout or no start gives 0.
        /// </summary>
        private float checkProgress(GestureSignature target)
        {
            float progress = 0;

            int startIndex = 0;
            analyzeData(target,
                delegate(int sT, int sI)
                {
                    startIndex = sI;
                },
                delegate(int hp, int adi)
                {
                    return;
                },
                delegate()
                {
                    progress = 100;
                    return;
                },
                delegate(int tXD2, int tYD2, int tZD2, int sEI)
                {
                    // Each deviation total is divided by the samples from the start to the newest,
                    // start included, scaled by total time over the last matched element's time.
                    // This judges the partial deviation as if it covered the whole gesture: 10
                    // samples, time 700 and an element at 300 give a divisor of about 23.33. sEI >
                    // 0 is tested first, so signature[sEI-1] is never read with sEI 0.
                    if (sEI > 0 &&
                        (int)Math.Sqrt(tXD2 / (((float)(xData.Count - startIndex)) * target.time / target.signature[sEI-1].time))
                        <= target.stdX * (1 + target.tolerance)
                        && (int)Math.Sqrt(tYD2 / (((float)(yData.Count - startIndex)) * target.time / target.signature[sEI-1].time))
                        <= target.stdY * (1 + target.tolerance)
                        && (int)Math.Sqrt(tZD2 / (((float)(zData.Count - startIndex)) * target.time / target.signature[sEI-1].time))
                        <= target.stdZ * (1 + target.tolerance))
                    {
                        // An element time of 300 of 700 gives about 42.86.
                        progress = (float) target.signature[sEI - 1].time / target.time * 100;
                        return;
                    }
                    progress = 0;
                    return;
                });

            return progress;
        }
    }



    /// <summary>
    /// Matches incrementally: each feedData call advances every open attempt by one sample and
    /// opens or restarts attempts at the start pose. Nothing is rescanned, and check calls only
    /// read the entries.
    /// </summary>
    public class FastReader : Reader
    {
        /// <summary>
        /// Holds the state of one attempt at one signature of one gesture, keyed by gesture name
        /// and sigIndex. Several attempts at the same signature can be open at different stages.
        /// </summary>
        private class GestureProgress
        {
            /// <summary>
            /// Index into the named group's signatures array.
            /// </summary>
            public int sigIndex = 0;
            /// <summary>
            /// The next element to match; it equals the element count once all have matched.
            /// </summary>
            public int highPointIndex = 0;
            public int totalXDiffSquared = 0;
            public int totalYDiffSquared = 0;
            public int totalZDiffSquared = 0;
            /// <summary>
            /// Samples counted since the start, the start sample included; this is the deviation
            /// divisor.
            /// </summary>
            public int framesSeen = 0;
            public int startTime = 0;
            /// <summary>
            /// Latched: once the end pose is seen after all elements have matched, it stays true
            /// until the entry is removed.
            /// </summary>
            public Boolean hitEnd = false;
            /// <summary>
            /// Running sum of timing penalties, computed as in StoredReader.checkScore.
            /// </summary>
            public float score = 0;
            public String gesture = "";
        }

        private const int Range = 4096;
        /// <summary>
        /// Open attempts. Entries leave on timeout, on Remove of their gesture, at the next
        /// feedData after their gesture is no longer loaded, or on clearData.
        /// </summary>
        private List<GestureProgress> progresses = new List<GestureProgress>();

        /// <summary>
        /// Returns the entry's gesture position by name, or -1 when it is no longer loaded, for
        /// example after clearGestures.
        /// </summary>
        private int GestureIndex(GestureProgress progress)
        {
            for (int i = 0; i < gestures.Count; i++)
            {
                if (gestures[i].name == progress.gesture)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Resolves the first group with the name, then returns true if any open attempt for it
        /// passes the completion test.
        /// </summary>
        public override Boolean checkSignature(String gestureName)
        {
            int gIndex;
            for (gIndex = 0; gIndex < gestures.Count; gIndex++)
            {
                if (gestures[gIndex].name == gestureName)
                {
                    break;
                }
            }
            if (gIndex >= gestures.Count)
            {
                throw new IndexOutOfRangeException("Gesture '" + gestureName + "' not loaded!");
            }

            for (int i = 0; i < progresses.Count; i++)
            {
                if (progresses[i].gesture == gestureName)
                {
                    if (checkSignature(i, gIndex))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Completion needs the end pose latched, all elements matched, and per-axis root-mean
        /// deviation over framesSeen within std*(1+tolerance), with integer division before the
        /// square root. framesSeen is at least 1 here, because every surviving entry was counted in
        /// the feedData call that created or restarted it.
        /// </summary>
        private Boolean checkSignature(int progressIndex, int gestureIndex)
        {
            GestureSignature signature = gestures[gestureIndex].signatures[progresses[progressIndex].sigIndex];
            return (progresses[progressIndex].hitEnd
                && (progresses[progressIndex].highPointIndex >= signature.signature.Length)
                && (int)Math.Sqrt(progresses[progressIndex].totalXDiffSquared / progresses[progressIndex].framesSeen)
                    <= signature.stdX * (1 + signature.tolerance)
                && (int)Math.Sqrt(progresses[progressIndex].totalYDiffSquared / progresses[progressIndex].framesSeen)
                    <= signature.stdY * (1 + signature.tolerance)
                && (int)Math.Sqrt(progresses[progressIndex].totalZDiffSquared / progresses[progressIndex].framesSeen)
                    <= signature.stdZ * (1 + signature.tolerance));
        }

        /// <summary>
        /// Returns 100 at once for an ended attempt whose deviations pass; otherwise returns the
        /// best partial percentage among attempts past their first element.
        /// </summary>
        public override float checkProgress(String gestureName)
        {
            int gIndex;
            for (gIndex = 0; gIndex < gestures.Count; gIndex++)
            {
                if (gestures[gIndex].name == gestureName)
                {
                    break;
                }
            }
            if (gIndex >= gestures.Count)
            {
                throw new IndexOutOfRangeException("Gesture '" + gestureName + "' not loaded!");
            }

            float bestProgress = 0;
            for (int i = 0; i < progresses.Count; i++)
            {
                // Attempts with no matched element add nothing, which also keeps highPointIndex -
                // 1 in range.
                if (progresses[i].gesture == gestureName
                    && progresses[i].highPointIndex > 0)
                {
                    GestureSignature target = gestures[gIndex].signatures[progresses[i].sigIndex];
                    // Unlike checkSignature, this divides by framesSeen scaled by total time over
                    // the last matched element's time, judging the deviation as if it covered the
                    // whole gesture. For example, framesSeen 12, time 700 and an element at 350
                    // give a divisor of 24.
                    if (progresses[i].hitEnd
                        && (int)Math.Sqrt(progresses[i].totalXDiffSquared
                        / ((float)progresses[i].framesSeen
                        * (float)target.time
                        / (float)target.signature[progresses[i].highPointIndex - 1].time))
                        <= target.stdX * (1 + target.tolerance)
                        && (int)Math.Sqrt(progresses[i].totalYDiffSquared
                        / ((float)progresses[i].framesSeen
                        * (float)target.time
                        / (float)target.signature[progresses[i].highPointIndex - 1].time))
                        <= target.stdY * (1 + target.tolerance)
                        && (int)Math.Sqrt(progresses[i].totalZDiffSquared
                        / ((float)progresses[i].framesSeen
                        * (float)target.time
                        / (float)target.signature[progresses[i].highPointIndex - 1].time))
                        <= target.stdZ * (1 + target.tolerance))
                    {
                        return 100;
                    }
                    // Partial credit needs the same deviation test, without the end pose.
                    if ((int)Math.Sqrt(progresses[i].totalXDiffSquared
                        / ((float)progresses[i].framesSeen
                        * (float)target.time
                        / (float)target.signature[progresses[i].highPointIndex - 1].time))
                        <= target.stdX * (1 + target.tolerance)
                        && (int)Math.Sqrt(progresses[i].totalYDiffSquared
                        / ((float)progresses[i].framesSeen
                        * (float)target.time
                        / (float)target.signature[progresses[i].highPointIndex - 1].time))
                        <= target.stdY * (1 + target.tolerance)
                        && (int)Math.Sqrt(progresses[i].totalZDiffSquared
                        / ((float)progresses[i].framesSeen
                        * (float)target.time
                        / (float)target.signature[progresses[i].highPointIndex - 1].time))
                        <= target.stdZ * (1 + target.tolerance))
                    {
                        // A last matched element at 350 of 700 gives 50.
                        bestProgress = Math.Max(bestProgress,
                            (float)target.signature[progresses[i].highPointIndex - 1].time / target.time * 100);
                    }
                }
            }
            return bestProgress;
        }

        /// <summary>
        /// The lowest penalty among ended attempts wins, so the best-timed completion is reported.
        /// Only hitEnd is required, not the deviation test that checkSignature applies.
        /// </summary>
        public override float checkScore(String gestureName)
        {
            int gIndex;
            for (gIndex = 0; gIndex < gestures.Count; gIndex++)
            {
                if (gestures[gIndex].name == gestureName)
                {
                    break;
                }
            }
            if (gIndex >= gestures.Count)
            {
                throw new IndexOutOfRangeException("Gesture '" + gestureName + "' not loaded!");
            }
            float minScore = float.MaxValue;
            for (int i = 0; i < progresses.Count; i++)
            {
                if (progresses[i].gesture == gestureName)
                {
                    if (progresses[i].hitEnd)
                    {
                        minScore = Math.Min(minScore, progresses[i].score);
                    }
                }
            }
            if (minScore != float.MaxValue)
            {
                // A best penalty of 0.4 gives 99.6.
                return Math.Max(100 - minScore, 0);
            }
            return 0;
        }


        /// <summary>
        /// Drops all attempts; loaded gestures stay.
        /// </summary>
        public override void clearData()
        {
            progresses.Clear();
        }

        /// <summary>
        /// Drops the gesture's attempts before the base class removes the group.
        /// </summary>
        public override void Remove(String gestureName)
        {
            for (int i = progresses.Count - 1; i >= 0; i--)
            {
                if (progresses[i].gesture == gestureName)
                {
                    progresses.RemoveAt(i);
                }
            }
            base.Remove(gestureName);
        }

        /// <summary>
        /// Runs two passes per sample. The first opens or restarts attempts for every signature
        /// whose start pose contains the sample. The second advances every attempt, new ones
        /// included, by this same sample.
        /// </summary>
        public override void feedData(int x, int y, int z, int time)
        {
            //Start
            for (int g = 0; g < gestures.Count; g++)
            {
                for (int s = 0; s < gestures[g].signatures.Length; s++)
                {
                    GestureSignature signature = gestures[g].signatures[s];

                    // Uses the same start band as StoredReader, but any in-band sample counts.
                    // Restarting unadvanced attempts below keeps moving their start to the latest
                    // in-band sample.
                    if (Math.Abs(x - signature.initX) < signature.tolerance * Range
                        && Math.Abs(y - signature.initY) < signature.tolerance * Range
                        && Math.Abs(z - signature.initZ) < signature.tolerance * Range)
                    {
                        Boolean needsToMake = true;
                        for (int i = progresses.Count - 1; i >= 0; i--)
                        {
                            // Only attempts that have not yet matched an element are restarted;
                            // advanced ones keep running, so a new start does not disturb them.
                            if (progresses[i].gesture == gestures[g].name && progresses[i].sigIndex == s
                                && progresses[i].highPointIndex == 0)
                            {
                                progresses[i].startTime = time;
                                progresses[i].framesSeen = 0;
                                progresses[i].totalXDiffSquared = 0;
                                progresses[i].totalYDiffSquared = 0;
                                progresses[i].totalZDiffSquared = 0;
                                needsToMake = false;
                            }
                        }
                        // A new entry is made only when no unadvanced attempt for this signature
                        // exists.
                        if (needsToMake)
                        {
                            GestureProgress prog = new GestureProgress();
                            prog.startTime = time;
                            prog.gesture = gestures[g].name;
                            prog.sigIndex = s;
                            progresses.Add(prog);
                        }
                    }
                }
            }

            //If exceeds time
            for (int i = progresses.Count - 1; i >= 0; i--)
            {
                // Iterates backwards so that RemoveAt keeps unvisited indices valid; entries for
                // gestures no longer loaded are dropped.
                int gestureIndex = GestureIndex(progresses[i]);
                if (gestureIndex < 0)
                {
                    progresses.RemoveAt(i);
                    continue;
                }
                GestureSignature signature = gestures[gestureIndex].signatures[progresses[i].sigIndex];
                // An attempt times out once more than time*(1+tolerance) has passed since its
                // start, for example 840 for 700 at tolerance 0.2. Ended attempts are dropped too.
                if (time - progresses[i].startTime > signature.time * (1 + signature.tolerance))
                {
                    progresses.RemoveAt(i);
                }
                else
                {
                    //Add standard deviation data
                    progresses[i].totalXDiffSquared += (x - signature.aveX) * (x - signature.aveX);
                    progresses[i].totalYDiffSquared += (y - signature.aveY) * (y - signature.aveY);
                    progresses[i].totalZDiffSquared += (z - signature.aveZ) * (z - signature.aveZ);
                    // Every surviving sample is counted, the start sample and those after all
                    // elements have matched included.
                    progresses[i].framesSeen++;

                    //high point tolerance || last high point test
                    if (progresses[i].highPointIndex < signature.signature.Length)
                    {
                        int currentAxisVal = 0;
                        switch (signature.signature[progresses[i].highPointIndex].axis)
                        {
                            case 0: currentAxisVal = x; break;
                            case 1: currentAxisVal = y; break;
                            case 2: currentAxisVal = z; break;
                            // Unlike StoredReader, an axis code other than 0 to 2 throws here.
                            default: throw new Exception("Invalid Axis");
                        }
                        if (signature.signature[progresses[i].highPointIndex].isMax
                                && currentAxisVal > signature.signature[progresses[i].highPointIndex].value - (signature.tolerance * Range)
                            || !signature.signature[progresses[i].highPointIndex].isMax
                                && currentAxisVal < signature.signature[progresses[i].highPointIndex].value + (signature.tolerance * Range))
                        {
                            // The penalty is the gap between elapsed time and the element's
                            // expected time, divided by its window.
                            progresses[i].score += (Math.Abs(time - progresses[i].startTime - signature.signature[progresses[i].highPointIndex].time)) / (getTimeWindowSize(signature, progresses[i].highPointIndex));
                            progresses[i].highPointIndex++;
                        }
                    }
                    else
                    {
                        // Once set, hitEnd stays true even when later samples leave the end pose.
                        progresses[i].hitEnd = progresses[i].hitEnd
                            || (Math.Abs(x - signature.finX) < signature.tolerance * Range
                            && Math.Abs(y - signature.finY) < signature.tolerance * Range
                            && Math.Abs(z - signature.finZ) < signature.tolerance * Range);
                    }
                }
            }
        }
    }
}
