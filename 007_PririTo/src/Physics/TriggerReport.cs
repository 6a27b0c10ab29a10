using PririTo.IO;

namespace PririTo.Physics
{
    /// <summary>
    /// A structure containing the entity and trigger of a TriggerEvent callback.
    /// </summary>
    public struct TriggerReport
    {
        // I really don't want to deal with the actor and shape so I'm not including them here...
        private FCEntity _entity;
        private FCTrigger _trigger;

        /// <summary>
        /// Either argument may be null, and no check is made.
        /// </summary>
        public TriggerReport(FCEntity entity, FCTrigger trigger)
        {
            _entity = entity;
            _trigger = trigger;
        }
        
        /// <summary>
        /// Gets the trigger that this trigger touched.
        /// </summary>
        public FCTrigger Trigger
        {
            get { return _trigger; }
        }
        
        /// <summary>
        /// Gets the entity that touched this trigger.
        /// </summary>
        public FCEntity Entity
        {
            get { return _entity; }
        }
    }
}
