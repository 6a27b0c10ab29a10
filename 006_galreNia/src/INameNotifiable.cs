/*
 * Extends IName with an event that implementers raise on renaming.
 */
using System;

namespace galreNia
{
	public interface INameNotifiable : IName
	{
		event EventHandler onNameChanged;
	}
}
