/*
 * Contract for any object exposing a readable and writable Name.
 */
namespace galreNia
{
	public interface IName
	{
		string Name
		{
			get;
			set;
		}
	}
}
