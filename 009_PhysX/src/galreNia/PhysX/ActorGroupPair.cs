/*
 * Holds two short group numbers as a mutable value pair; a default instance has both groups set to
 * 0.
 */
using System;

namespace galreNia.PhysX
{
    public struct ActorGroupPair
    {
        #region Private Attribute(s)

        private short _group0;
        private short _group1;

        #endregion


        #region Public Properties

        public short Group0{get{return _group0;}set{_group0 = value;}}
        public short Group1{get{return _group1;}set{_group1 = value;}}

        #endregion
    }
}
