/*
 * Label is a script instruction that only carries a Name; its Execute always returns true and does
 * nothing else.
 */
namespace PririTo.EventScripting.Instructions
{
	public class Label : Instruction
	{
		public readonly string Name;

		internal Label( string name )
		{
			this.Name = name;
		}

		internal override bool Execute( float deltaInSec, object referencedObject, EventScript script )
		{
			return true;
		}
	}
}
