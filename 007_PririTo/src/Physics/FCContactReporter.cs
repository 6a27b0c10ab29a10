/*
 * Routes physics contact events to receivers registered at several scopes: a pair of actors, an
 * actor and a group, a pair of groups, one actor with anything, one group with anything, or every
 * contact. Each scope holds an FCReceiverMapping that sorts receivers into buckets by the values
 * of ContactFlag. OnContactNotify gathers receivers from every scope that matches the pair, in
 * both actor orders, removes duplicates, builds one ContactReport and calls each receiver once.
 * FCTriggerMapping applies the same bucketing to trigger receivers and TriggerReportFlag.
 */
using System;
using System.Collections.Generic;
using galreNia.PhysX;

namespace PririTo.Physics
{
    /// <summary>
    /// Buckets trigger receivers by each TriggerReportFlag value, so a lookup by flags finds every
    /// receiver registered for any overlapping value.
    /// </summary>
    class FCTriggerMapping<T>
    {
        private T _target;
        private Dictionary<int, List<IFCTriggerReceiver>> _receiverMap;
        /// <summary>
        /// All values of the flag enum, used both as dictionary keys and as the bit masks tested
        /// against the flags passed in.
        /// </summary>
        private Array _flagMasks;

        public FCTriggerMapping(T target)
        {
            _target = target;

            _receiverMap = new Dictionary<int, List<IFCTriggerReceiver>>();
            // One empty list is created per enum value up front, so later lookups by mask always
            // find their key.
            _flagMasks = Enum.GetValues(typeof(TriggerReportFlag));

            foreach (int mask in _flagMasks)
            {
                _receiverMap[mask] = new List<IFCTriggerReceiver>();
            }
        }

        /// <summary>
        /// The receiver goes into every bucket whose mask shares a bit with flags. An enum value
        /// that combines several bits has its own bucket and catches any overlap. Adding the same
        /// receiver twice puts it in a bucket twice.
        /// </summary>
        public void AddReceiver(IFCTriggerReceiver receiver, TriggerReportFlag flags)
        {
            int masked;

            foreach (int mask in _flagMasks)
            {
                masked = (int)flags & mask;
                if (masked != 0)
                {
                    _receiverMap[mask].Add(receiver);
                }
            }
        }

        /// <summary>
        /// List.Remove drops only the first occurrence in each matching bucket, so a receiver added
        /// twice needs two removals.
        /// </summary>
        public void RemoveReceiver(IFCTriggerReceiver receiver, TriggerReportFlag flags)
        {
            int masked;

            foreach (int mask in _flagMasks)
            {
                masked = (int)flags & mask;
                if (masked != 0)
                {
                    _receiverMap[mask].Remove(receiver);
                }
            }
        }

        /// <summary>
        /// Appends to output without clearing it; a receiver found in several matching buckets is
        /// appended once per bucket.
        /// </summary>
        public void GetReceivers(TriggerReportFlag flags, ref List<IFCTriggerReceiver> output)
        {
            int masked;

            foreach (int mask in _flagMasks)
            {
                masked = (int)flags & mask;
                if (masked != 0)
                {
                    foreach (IFCTriggerReceiver receiver in _receiverMap[mask])
                    {
                        output.Add(receiver);
                    }
                }
            }
        }

        public T Target
        {
            get { return _target; }
        }
    }

    /// <summary>
    /// Same bucketing as FCTriggerMapping, for contact receivers keyed by ContactFlag values.
    /// Target holds the partner key (actor, group or true) under which the reporter stored the
    /// mapping.
    /// </summary>
    class FCReceiverMapping<T>
    {
        private T _target;
        private Dictionary<int, List<IFCReportReceiver>> _receiverMap;
        private Array _flagMasks;

        public FCReceiverMapping(T target)
        {
            _target = target;

            _receiverMap = new Dictionary<int, List<IFCReportReceiver>>();
            _flagMasks = Enum.GetValues(typeof(ContactFlag));

            foreach (int mask in _flagMasks)
            {
                _receiverMap[mask] = new List<IFCReportReceiver>(10);
            }
        }

        public void AddReceiver(IFCReportReceiver receiver, ContactFlag flags)
        {
            int masked;

            foreach (int mask in _flagMasks)
            {
                masked = (int)flags & mask;
                if (masked != 0)
                {
                    _receiverMap[mask].Add(receiver);
                }
            }
        }

        public void RemoveReceiver(IFCReportReceiver receiver, ContactFlag flags)
        {
            int masked;

            foreach (int mask in _flagMasks)
            {
                masked = (int)flags & mask;
                if (masked != 0)
                {
                    _receiverMap[mask].Remove(receiver);
                }
            }
        }

        public void GetReceivers(ContactFlag flags, ref List<IFCReportReceiver> output)
        {
            int masked;

            foreach (int mask in _flagMasks)
            {
                masked = (int)flags & mask;
                if (masked != 0)
                {
                    foreach (IFCReportReceiver receiver in _receiverMap[mask])
                    {
                        output.Add(receiver);
                    }
                }
            }
        }

        public T Target
        {
            get { return _target; }
        }
    }

    public class FCContactReporter : UserContactReport
    {
        /// <summary>
        /// Nested maps are keyed by the first scope, then by the second. AddMapping creates the
        /// inner dictionary and FCReceiverMapping on first use.
        /// </summary>
        Dictionary<Actor, Dictionary<Actor, FCReceiverMapping<Actor>>> _actorActorMap;
        Dictionary<Actor, Dictionary<short, FCReceiverMapping<short>>> _actorGroupMap;
        Dictionary<short, Dictionary<short, FCReceiverMapping<short>>> _groupGroupMap;
        /// <summary>
        /// The actor-with-anything and group-with-anything maps use a bool inner key, and
        /// registration stores only under true.
        /// </summary>
        Dictionary<Actor, Dictionary<bool, FCReceiverMapping<bool>>> _actorAllMap;
        Dictionary<short, Dictionary<bool, FCReceiverMapping<bool>>> _groupAllMap;
        /// <summary>
        /// Global receivers, consulted for every contact.
        /// </summary>
        FCReceiverMapping<bool> _allMapping;
        
        FCPhysicsManager _manager;

        /// <summary>
        /// Reused instead of allocated per call; each call clears them first, so their contents
        /// matter only during one call.
        /// </summary>
        List<IFCReportReceiver> tempReceivers = new List<IFCReportReceiver>(100);
        Dictionary<IFCReportReceiver, bool> uniqueReceivers = new Dictionary<IFCReportReceiver, bool>(100);

        public FCContactReporter(FCPhysicsManager manager)
            : base(manager.WorldScene)
        {
            _actorActorMap = new Dictionary<Actor, Dictionary<Actor, FCReceiverMapping<Actor>>>(100);
            _actorGroupMap = new Dictionary<Actor, Dictionary<short, FCReceiverMapping<short>>>(100);
            _groupGroupMap = new Dictionary<short, Dictionary<short, FCReceiverMapping<short>>>(100);
            _actorAllMap = new Dictionary<Actor, Dictionary<bool, FCReceiverMapping<bool>>>(100);
            _groupAllMap = new Dictionary<short, Dictionary<bool, FCReceiverMapping<bool>>>(100);
            _allMapping = new FCReceiverMapping<bool>(true);

            _manager = manager;
        }

        /// <summary>
        /// events is cast to ContactFlag for every lookup. Receivers get the full events value even
        /// if they registered for fewer flags, so a receiver must check the flags itself.
        /// </summary>
        public override void OnContactNotify(ContactPair contactInfo, ContactPairFlag events)
        {
            tempReceivers.Clear();
            uniqueReceivers.Clear();
            
            // Pair scopes are checked in both orders, so registration order does not matter. For
            // example, a receiver added for actor P and group 3 fires when a group-3 actor Q is
            // reported as ActorA and P as ActorB, through the ActorB-with-ActorA.Group check.
            if (MappingExists(contactInfo.ActorA, true))
            {
                GetMapping(contactInfo.ActorA, true).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorB, true))
            {
                GetMapping(contactInfo.ActorB, true).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorA, contactInfo.ActorB))
            {
                GetMapping(contactInfo.ActorA, contactInfo.ActorB).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorB, contactInfo.ActorA))
            {
                GetMapping(contactInfo.ActorB, contactInfo.ActorA).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorA, contactInfo.ActorB.Group))
            {
                GetMapping(contactInfo.ActorA, contactInfo.ActorB.Group).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorB, contactInfo.ActorA.Group))
            {
                GetMapping(contactInfo.ActorB, contactInfo.ActorA.Group).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorA.Group, contactInfo.ActorB.Group))
            {
                GetMapping(contactInfo.ActorA.Group, contactInfo.ActorB.Group).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorB.Group, contactInfo.ActorA.Group))
            {
                GetMapping(contactInfo.ActorB.Group, contactInfo.ActorA.Group).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorA.Group, true))
            {
                GetMapping(contactInfo.ActorA.Group, true).GetReceivers((ContactFlag)events, ref tempReceivers);
            }
            if (MappingExists(contactInfo.ActorB.Group, true))
            {
                GetMapping(contactInfo.ActorB.Group, true).GetReceivers((ContactFlag)events, ref tempReceivers);
            }

            _allMapping.GetReceivers((ContactFlag)events, ref tempReceivers);

            // A receiver found in several scopes or buckets appears several times in
            // tempReceivers; using it as a dictionary key keeps one entry per receiver.
            foreach (IFCReportReceiver receiver in tempReceivers)
            {
                uniqueReceivers[receiver] = true;
            }

            // One report is built and shared by all receivers of this contact. Entities come from
            // the manager's actor lookup, and the forces are converted to Irrlicht vectors.
            ContactReport createdReport = new ContactReport(
                _manager.GetEntity(contactInfo.ActorA), _manager.GetEntity(contactInfo.ActorB),
                FCTypeConverter.ToIrr(contactInfo.NormalForce), FCTypeConverter.ToIrr(contactInfo.FrictionForce));
            foreach (KeyValuePair<IFCReportReceiver, bool> receiver in uniqueReceivers)
            {
                receiver.Key.OnContactRecieved(createdReport, (ContactFlag)events);
            }
        }

        #region Mapping Helper Functions
        /// <summary>
        /// The GetMapping overloads index straight into the maps and throw KeyNotFoundException on
        /// a missing key, so each call is guarded by the matching MappingExists.
        /// </summary>
        private FCReceiverMapping<Actor> GetMapping(Actor actorA, Actor actorB)
        {
            return _actorActorMap[actorA][actorB];
        }

        private FCReceiverMapping<short> GetMapping(Actor actor, short group)
        {
            return _actorGroupMap[actor][group];
        }

        private FCReceiverMapping<short> GetMapping(short groupA, short groupB)
        {
            return _groupGroupMap[groupA][groupB];
        }

        private FCReceiverMapping<bool> GetMapping(Actor actor, bool all)
        {
            return _actorAllMap[actor][all];
        }

        private FCReceiverMapping<bool> GetMapping(short group, bool all)
        {
            return _groupAllMap[group][all];
        }

        private bool MappingExists(Actor actorA, Actor actorB)
        {
            return _actorActorMap.ContainsKey(actorA) &&
                _actorActorMap[actorA].ContainsKey(actorB);
        }

        private bool MappingExists(Actor actor, short group)
        {
            return _actorGroupMap.ContainsKey(actor) &&
                _actorGroupMap[actor].ContainsKey(group);
        }

        private bool MappingExists(short groupA, short groupB)
        {
            return _groupGroupMap.ContainsKey(groupA) &&
                _groupGroupMap[groupA].ContainsKey(groupB);
        }

        /// <summary>
        /// Looks up the key true, the only key that registration writes, regardless of the all
        /// argument.
        /// </summary>
        private bool MappingExists(Actor actor, bool all)
        {
            return _actorAllMap.ContainsKey(actor) &&
                _actorAllMap[actor].ContainsKey(true);
        }

        private bool MappingExists(short group, bool all)
        {
            return _groupAllMap.ContainsKey(group) &&
                _groupAllMap[group].ContainsKey(true);
        }
        #endregion

        #region Mapping Creation
        /// <summary>
        /// Overloads without flags register for ContactFlag.All.
        /// </summary>
        internal void AddMapping(IFCReportReceiver receiver)
        {
            AddMapping(receiver, ContactFlag.All);
        }
        internal void AddMapping(IFCReportReceiver receiver, ContactFlag flags)
        {
            // Global registration: the receiver hears every contact whose events overlap flags.
            _allMapping.AddReceiver(receiver, flags);
        }

        internal void AddMapping(IFCReportReceiver receiver, Actor actor)
        {
            AddMapping(receiver, actor, ContactFlag.All);
        }
        /// <summary>
        /// Creates the outer and inner entries on first use, then adds to the existing mapping, so
        /// repeated registrations for one actor share a mapping.
        /// </summary>
        internal void AddMapping(IFCReportReceiver receiver, Actor actor, ContactFlag flags)
        {
            if (!_actorAllMap.ContainsKey(actor))
            {
                _actorAllMap[actor] = new Dictionary<bool, FCReceiverMapping<bool>>(10);
            }
            if (!_actorAllMap[actor].ContainsKey(true))
            {
                _actorAllMap[actor][true] = new FCReceiverMapping<bool>(true);
            }
            _actorAllMap[actor][true].AddReceiver(receiver, flags);
        }

        internal void AddMapping(IFCReportReceiver receiver, Actor actorA, Actor actorB)
        {
            AddMapping(receiver, actorA, actorB, ContactFlag.All);
        }
        /// <summary>
        /// Stored only under actorA, then actorB; the two-order lookup in OnContactNotify still
        /// finds it when the engine reports the actors swapped.
        /// </summary>
        internal void AddMapping(IFCReportReceiver receiver, Actor actorA, Actor actorB, ContactFlag flags)
        {
            if (!_actorActorMap.ContainsKey(actorA))
            {
                _actorActorMap[actorA] = new Dictionary<Actor, FCReceiverMapping<Actor>>(10);
            }
            if (!_actorActorMap[actorA].ContainsKey(actorB))
            {
                _actorActorMap[actorA][actorB] = new FCReceiverMapping<Actor>(actorB);
            }
            _actorActorMap[actorA][actorB].AddReceiver(receiver, flags);
        }

        internal void AddMapping(IFCReportReceiver receiver, short group)
        {
            AddMapping(receiver, group, ContactFlag.All);
        }
        internal void AddMapping(IFCReportReceiver receiver, short group, ContactFlag flags)
        {
            if (!_groupAllMap.ContainsKey(group))
            {
                _groupAllMap[group] = new Dictionary<bool, FCReceiverMapping<bool>>(10);
            }
            if (!_groupAllMap[group].ContainsKey(true))
            {
                _groupAllMap[group][true] = new FCReceiverMapping<bool>(true);
            }
            _groupAllMap[group][true].AddReceiver(receiver, flags);
        }

        internal void AddMapping(IFCReportReceiver receiver, short groupA, short groupB)
        {
            AddMapping(receiver, groupA, groupB, ContactFlag.All);
        }
        /// <summary>
        /// Stored only under groupA, then groupB. A registration for groups 2 and 5 still fires for
        /// a contact reported as 5 and 2.
        /// </summary>
        internal void AddMapping(IFCReportReceiver receiver, short groupA, short groupB, ContactFlag flags)
        {
            if (!_groupGroupMap.ContainsKey(groupA))
            {
                _groupGroupMap[groupA] = new Dictionary<short, FCReceiverMapping<short>>(10);
            }
            if (!_groupGroupMap[groupA].ContainsKey(groupB))
            {
                _groupGroupMap[groupA][groupB] = new FCReceiverMapping<short>(groupB);
            }
            _groupGroupMap[groupA][groupB].AddReceiver(receiver, flags);
        }

        internal void AddMapping(IFCReportReceiver receiver, Actor actor, short group)
        {
            AddMapping(receiver, actor, group, ContactFlag.All);
        }
        /// <summary>
        /// Pairs one actor with every actor of a group; at dispatch it is matched against the other
        /// actor's Group.
        /// </summary>
        internal void AddMapping(IFCReportReceiver receiver, Actor actor, short group, ContactFlag flags)
        {
            if (!_actorGroupMap.ContainsKey(actor))
            {
                _actorGroupMap[actor] = new Dictionary<short, FCReceiverMapping<short>>();
            }
            if (!_actorGroupMap[actor].ContainsKey(group))
            {
                _actorGroupMap[actor][group] = new FCReceiverMapping<short>(group);
            }
            _actorGroupMap[actor][group].AddReceiver(receiver, flags);
        }
        #endregion
    }
}
