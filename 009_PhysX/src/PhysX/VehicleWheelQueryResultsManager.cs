using System.Collections.Generic;

namespace PhysX
{
    public class VehicleWheelQueryResultsManager
    {
        private List<WheelQueryResult> mWheelQueryResults;
	    private int mMaxNumWheels;
	    private int mNumWheels;

        /// <summary>
        /// Creates one empty result per wheel up front, e.g. 4 gives a list of 4 distinct objects.
        /// Zero or negative gives an empty list rather than an error.
        /// </summary>
        public static VehicleWheelQueryResultsManager Allocate(int maxNumWheels)
        {
            VehicleWheelQueryResultsManager manager = new VehicleWheelQueryResultsManager();
            manager.mMaxNumWheels = maxNumWheels;
            manager.mWheelQueryResults = new List<WheelQueryResult>();
            if (0 < maxNumWheels)
            {
                int i = maxNumWheels;
                do
                {
                    manager.mWheelQueryResults.Add(new WheelQueryResult());
                    --i;
                }
                while (i > 0);
            }
            return manager;
        }

        /// <summary>
        /// Nulls each slot and then clears the list, leaving it empty. Lists already handed out are
        /// separate ranges and keep their entries. Calling again is harmless.
        /// </summary>
        public void Free()
        {
            int i = 0;
            if (0 < this.mWheelQueryResults.Count)
            {
                do
                {
                    this.mWheelQueryResults[i] = null;
                    ++i;
                }
                while (i < this.mWheelQueryResults.Count);
            }
            this.mWheelQueryResults.Clear();
        }

        /// <summary>
        /// Hands out the next numWheels results from Allocate, so each vehicle gets its own
        /// results; asking for more than remain throws.
        /// </summary>
        public List<WheelQueryResult> AddVehicle(int numWheels)
        {
            if (numWheels < 0 || this.mNumWheels + numWheels > this.mMaxNumWheels)
                throw new System.ArgumentOutOfRangeException("numWheels");
            List<WheelQueryResult> results = this.mWheelQueryResults.GetRange(this.mNumWheels, numWheels);
            this.mNumWheels += numWheels;
            return results;
        }

        /// <summary>
        /// Returns the live list, not a copy; changes made by the caller affect the manager
        /// directly.
        /// </summary>
        public List<WheelQueryResult> GetWheelQueryList()
        {
            return this.mWheelQueryResults;
        }
    }
}
