namespace galreNia
{
	/// <summary>
	/// The result of testing which side of a plane something lies on.
	/// </summary>
	public enum SideOfPlane
	{
		/// <summary>
		/// In front of plane.
		/// </summary>
		Front,

		/// <summary>
		/// Behind plane.
		/// </summary>
		Behind,

		/// <summary>
		/// On plane.
		/// </summary>
		On
	}
}
