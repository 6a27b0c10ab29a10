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
            VehicleWheelQueryResultsManager plist = new VehicleWheelQueryResultsManager();
            plist.mMaxNumWheels = maxNumWheels;
            plist.mWheelQueryResults = new List<WheelQueryResult>();
            if (0 < maxNumWheels)
            {
                int i = maxNumWheels;
                do
                {
                    WheelQueryResult wheelQueryResult = new WheelQueryResult();
                    plist.mWheelQueryResults.Add(wheelQueryResult);
                    --i;
                }
                while (i > 0);
            }
            return plist;
        }

        /// <summary>
        /// Nulls each slot and then clears the list, leaving it empty. Lists already handed out are
        /// this same instance, so holders see it empty too. Calling again is harmless.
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
        /// The wheel count is not used; every call returns the same shared list from Allocate, so
        /// two vehicles would write into the same results.
        /// </summary>
        public List<WheelQueryResult> AddVehicle(int numWheels)
        {
            return this.mWheelQueryResults;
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
