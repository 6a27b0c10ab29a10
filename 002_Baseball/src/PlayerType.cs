namespace Baseball
{
	// These are the player Ids and "types"!
    public enum PlayerType
    {
		/// <summary>
		/// Explicit values matter, since these numbers double as player ids.
		/// </summary>
		Pitcher = 0, /* Pitchers index is always 0 */
		Batter  = 1, /* Batters index is always 1 */
		Runner  = 2,
	}
}
