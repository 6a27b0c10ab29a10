/*
 * Exposes the two actors of a contact, plus the normal and friction force vectors, through
 * get-only properties over private fields. Vector3 is a struct, so each force getter hands back
 * its own value.
 */
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A <see cref="ContactPair"/> represents two shapes that are in contact.
	/// </summary>
	public partial class ContactPair
	{
		#region Fields (4) 

		private Actor _actorA;
		private Actor _actorB;

		private Vector3 _normalForce;
		private Vector3 _frictionForce;

		#endregion Fields 


		#region Properties (4) 

		public Actor ActorA
		{
			get { return this._actorA; }
		}

		public Actor ActorB
		{
			get { return this._actorB; }
		}

		public Vector3 NormalForce
		{
			get { return this._normalForce; }
		}

		public Vector3 FrictionForce
		{
			get { return this._frictionForce; }
		}

		#endregion Properties 
	}
}
