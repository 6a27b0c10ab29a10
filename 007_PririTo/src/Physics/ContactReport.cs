/*
 * Immutable value holding the two entities in a contact and the normal and friction forces between
 * them. FCContactReporter builds one per contact and passes it to each receiver.
 */
using IrrlichtNETCP;

namespace PririTo.Physics
{
    public struct ContactReport
    {
        private FCEntity _entityA;
        private FCEntity _entityB;
        
        private Vector3D _frictionForce;
        private Vector3D _normalForce;

        /// <summary>
        /// The force arguments come normal first, then friction, which is the reverse of the field
        /// order.
        /// </summary>
        public ContactReport(FCEntity entityA, FCEntity entityB, Vector3D normalForce, Vector3D frictionForce)
        {
            _entityA = entityA;
            _entityB = entityB;
            _normalForce = normalForce;
            _frictionForce = frictionForce;
        }

        public FCEntity EntityA
        {
            get { return _entityA; }
        }

        public FCEntity EntityB
        {
            get { return _entityB; }
        }

        public Vector3D NormalForce
        {
            get { return _normalForce; }
        }

        public Vector3D FrictionForce
        {
            get { return _frictionForce; }
        }
    }
}
