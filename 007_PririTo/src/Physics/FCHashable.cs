/*
 * Gives each object an id from FCHashFactory that serves as both its hash code and its equality.
 * Copies share the id and so compare equal. ReleaseHash returns the id and sets it to -1.
 */
using System;

namespace PririTo.Physics
{
    public class FCHashable
    {
        protected internal int _hash;

        protected internal FCHashable()
        {
            _hash = FCHashFactory.GetNextHash();
        }

        protected internal FCHashable(FCHashable hashable)
        {
            _hash = hashable._hash;
        }

        protected internal void ReleaseHash()
        {
            FCHashFactory.ReleaseHash(_hash);
            _hash = -1;
        }
        
        public override int GetHashCode()
        {
 	        return this._hash;
        }

        public override bool Equals(object obj)
        {
            return _hash.Equals(obj.GetHashCode());
        }

    }
}
