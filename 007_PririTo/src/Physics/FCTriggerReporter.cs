using System;
using System.Collections.Generic;
using galreNia.PhysX;

namespace PririTo.Physics
{
    /// <summary>
    /// Implements functionality to check for changes in trigger status
    /// and trigger an event.
    /// </summary>
    public class FCTriggerReporter : UserTriggerReport
    {
        /// <summary>
        /// Maps listeners to specific triggers, and then to specific
        /// entities.
        /// </summary>
        private Dictionary<FCTrigger, Dictionary<FCEntity, FCTriggerMapping<FCEntity>>> _triggerEntityMap;
        /// <summary>
        /// Maps a trigger status to all objects passed through them.
        /// </summary>
        private Dictionary<FCTrigger, Dictionary<bool, FCTriggerMapping<bool>>> _triggerAllMap;
        /// <summary>
        /// Maps listeners to any trigger changes.
        /// </summary>
        private FCTriggerMapping<bool> _allMap;
        /// <summary>
        /// Reference to our parent.
        /// </summary>
        private FCPhysicsManager _manager;
        /// <summary>
        /// List of receivers with same flags that will be activated.
        /// </summary>
        private List<IFCTriggerReceiver> tempReceivers = new List<IFCTriggerReceiver>(100);
        /// <summary>
        /// List of receivers with same flags, but different combinations that will be activated.
        /// This is so we don't have them execute multiple times.
        /// </summary>
        private Dictionary<IFCTriggerReceiver, bool> uniqueReceivers = new Dictionary<IFCTriggerReceiver, bool>(100);

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="manager">Parent.</param>
        public FCTriggerReporter(FCPhysicsManager manager)
            : base(manager.WorldScene)
        {
            // The base class registers with manager.WorldScene, so the manager must already have a
            // scene when the reporter is built.
            this._manager = manager;

            this._triggerEntityMap = new Dictionary<FCTrigger, Dictionary<FCEntity, FCTriggerMapping<FCEntity>>>(100);
            this._triggerAllMap = new Dictionary<FCTrigger, Dictionary<bool, FCTriggerMapping<bool>>>(100);
            this._allMap = new FCTriggerMapping<bool>(true);
        }

        /// <summary>
        /// Receivers are gathered from three sources: the trigger-wide mapping, then the
        /// trigger-and-entity mapping, then the global mapping.
        /// </summary>
        public override void OnTrigger(BaseShape triggerShape, BaseShape otherShape, TriggerFlag status)
        {
            //Clear lists
            tempReceivers.Clear();
            // The lists are members reused on every event to avoid allocation, so OnTrigger must
            // not be re-entered while it is running.
            uniqueReceivers.Clear();

            //Get report broker for this type of event
            TriggerReport report = new TriggerReport(_manager.GetEntity(otherShape), _manager.GetTrigger(triggerShape));

            //Get whether there is such a trigger mapping...
            if (MappingExists(report.Trigger, true))
            {
                // GetReceivers appends to tempReceivers, which is why the three lookups can share
                // one list.
                GetMapping(report.Trigger, true).GetReceivers((TriggerReportFlag)status, ref tempReceivers);
            }           
            // If otherShape has no entity, the lookup key may be null, and a null Dictionary key
            // throws.
            if (MappingExists(report.Trigger, report.Entity))
            {
                GetMapping(report.Trigger, report.Entity).GetReceivers((TriggerReportFlag)status, ref tempReceivers);
            }

            //owner _after_ entities so entities go first
            _allMap.GetReceivers((TriggerReportFlag)status, ref tempReceivers);

            //Perform mapping
            foreach (IFCTriggerReceiver receiver in tempReceivers)
                uniqueReceivers[receiver] = true;

            // Dictionary keys remove duplicates, so a receiver registered in several mappings is
            // called only once. Dictionary enumeration order is not guaranteed, so the gathering
            // order above may not hold when calling.
            foreach(KeyValuePair<IFCTriggerReceiver, bool> kvp in uniqueReceivers)
                kvp.Key.OnTriggerActivated(report, (TriggerReportFlag)status);
        }

        /// <summary>
        /// Attach an IFCTriggerReceiver to watch all events.
        /// </summary>
        /// <param name="receiver">Receiving object.</param>
        internal void AddMapping(IFCTriggerReceiver receiver)
        {
            // With no flags given, a receiver registers for every trigger status.
            _allMap.AddReceiver(receiver, TriggerReportFlag.All);
        }

        /// <summary>
        /// Attach an IFCTriggerReceiver to watch all events.
        /// </summary>
        /// <param name="receiver">Receiving object.</param>
        /// <param name="flags">Flags to be activated.</param>
        internal void AddMapping(IFCTriggerReceiver receiver, TriggerReportFlag flags)
        {
            _allMap.AddReceiver(receiver, flags);
        }

        /// <summary>
        /// Attach a receiver to watch a specified trigger.
        /// </summary>
        /// <param name="trigger">Trigger.</param>
        /// <param name="receiver">Receiver.</param>
        internal void AddMapping(FCTrigger trigger, IFCTriggerReceiver receiver)
        {
            AddMapping(trigger, receiver, TriggerReportFlag.All);
        }

        /// <summary>
        /// Attach a receiver to watch a specified trigger.
        /// </summary>
        /// <param name="trigger">Trigger.</param>
        /// <param name="receiver">Receiver.</param>
        /// <param name="flags">Flags to be activated.</param>
        internal void AddMapping(FCTrigger trigger, IFCTriggerReceiver receiver, TriggerReportFlag flags)
        {
            // Trigger-wide mappings always use the key true; the bool key has no other meaning.
            if (!this._triggerAllMap.ContainsKey(trigger))
            {
                this._triggerAllMap[trigger] = new Dictionary<bool, FCTriggerMapping<bool>>();
                this._triggerAllMap[trigger][true] = new FCTriggerMapping<bool>(true);
            }
            this._triggerAllMap[trigger][true].AddReceiver(receiver, flags);
        }

        /// <summary>
        /// Attach a receiver to watch a specified trigger and entity.
        /// </summary>
        /// <param name="trigger">Trigger.</param>
        /// <param name="entity">Entity.</param>
        /// <param name="receiver">Receiver.</param>
        internal void AddMapping(FCTrigger trigger, FCEntity entity, IFCTriggerReceiver receiver)
        {
            AddMapping(trigger, entity, receiver, TriggerReportFlag.All);
        }

        /// <summary>
        /// Attach a receiver to watch a specified trigger and entity.
        /// </summary>
        /// <param name="trigger">Trigger.</param>
        /// <param name="entity">Entity.</param>
        /// <param name="receiver">Receiver.</param>
        /// <param name="flags">Flags to be activated.</param>
        internal void AddMapping(FCTrigger trigger, FCEntity entity, IFCTriggerReceiver receiver, TriggerReportFlag flags)
        {
            // The nested dictionaries are created on first use, so each trigger and entity pair
            // gets one mapping that later receivers are added to.
            if (!this._triggerEntityMap.ContainsKey(trigger))
                this._triggerEntityMap[trigger] = new Dictionary<FCEntity, FCTriggerMapping<FCEntity>>();
            if (!this._triggerEntityMap[trigger].ContainsKey(entity))
                this._triggerEntityMap[trigger][entity] = new FCTriggerMapping<FCEntity>(entity);
            this._triggerEntityMap[trigger][entity].AddReceiver(receiver, flags);
        }

        /// <summary>
        /// Get trigger mapping of specified trigger and entity.
        /// </summary>
        private FCTriggerMapping<FCEntity> GetMapping(FCTrigger trigger, FCEntity entity)
        {
            return this._triggerEntityMap[trigger][entity];
        }

        private FCTriggerMapping<bool> GetMapping(FCTrigger trigger, bool all)
        {
            return this._triggerAllMap[trigger][all];
        }

        private FCTriggerMapping<bool> GetMapping(bool all)
        {
            return this._allMap;
        }


        /// <summary>
        /// Returns whether the trigger has an all-entities mapping.
        /// </summary>
        private bool MappingExists(FCTrigger trigger, bool all)
        {
            // The all parameter is not used; the check always tests the key true, matching
            // AddMapping.
            return !this._triggerAllMap.ContainsKey(trigger) ? false :
                !this._triggerAllMap[trigger].ContainsKey(true) ? false : true;
        }

        private bool MappingExists(FCTrigger trigger, FCEntity entity)
        {
                return !this._triggerEntityMap.ContainsKey(trigger) ? false : 
                !this._triggerEntityMap[trigger].ContainsKey(entity) ? false : true;
        }
    }
}
