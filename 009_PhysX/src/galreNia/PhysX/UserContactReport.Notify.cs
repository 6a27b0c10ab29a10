using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public abstract partial class UserContactReport
	{
		#region Methods

		/// <summary>
		/// Called by the native report object: the pair's actors are found in the scene by their
		/// native pointers.
		/// </summary>
		internal unsafe void onContactNotify( NxContactPair* pair, uint events )
		{
			Actor actorA = this._scene.Actors.FromPointer( pair->actor0 );
			Actor actorB = this._scene.Actors.FromPointer( pair->actor1 );

			Vector3 normalForce = new Vector3( pair->sumNormalForce.x, pair->sumNormalForce.y, pair->sumNormalForce.z );
			Vector3 frictionForce = new Vector3( pair->sumFrictionForce.x, pair->sumFrictionForce.y, pair->sumFrictionForce.z );

			this.OnContactNotify( new ContactPair( actorA, actorB, normalForce, frictionForce ), (ContactPairFlag)events );
		}

		#endregion
	}
}
