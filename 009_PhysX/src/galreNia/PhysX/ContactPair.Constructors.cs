/*
 * Pairs two actors with the normal and friction forces between them; only this assembly creates
 * them.
 */
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public partial class ContactPair
	{
		#region Constructors

		internal ContactPair( Actor actorA, Actor actorB, Vector3 normalForce, Vector3 frictionForce )
		{
			this._actorA = actorA;
			this._actorB = actorB;
			this._normalForce = normalForce;
			this._frictionForce = frictionForce;
		}

		#endregion
	}
}
