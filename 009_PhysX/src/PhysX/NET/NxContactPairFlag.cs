using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxContactPairFlag : System.UInt32
	{
		/// <summary>
		/// Combinable bits; bit 16 is set apart from the notify bits 1 to 10.
		/// </summary>
		NX_IGNORE_PAIR						= (1<<0),	//!< Disables contact generation between the two shapes.
		NX_NOTIFY_ON_START_TOUCH			= (1<<1),	//!< Notify the contact report callback in the user defined contact report class when these two shapes begin touching
		NX_NOTIFY_ON_END_TOUCH				= (1<<2),	//!< Notify the contact report callback in the user defined contact report class when these two shapes  stop touching
		NX_NOTIFY_ON_TOUCH					= (1<<3),	//!< Notify the contact report callback in the user defined contact report class each frame that these two shapes are touching
		NX_NOTIFY_ON_IMPACT					= (1<<4),	//!< Notify of impacts
		NX_NOTIFY_ON_ROLL					= (1<<5),	//!< Notify if these shapes roll against each other
		NX_NOTIFY_ON_SLIDE					= (1<<6),	//!< Notify if these shapes slide against each other
		NX_NOTIFY_FORCES					= (1<<7),	//!< Notify the actual force the solver applied on this shape pair
		NX_NOTIFY_ON_START_TOUCH_FORCE_THRESHOLD = (1<<8),	//!< Notify the contact report callback in the user defined contact report class when the force of the contact between these two shapes is larger than a certain threshold
		NX_NOTIFY_ON_END_TOUCH_FORCE_THRESHOLD	= (1<<9),	//!< Notify the contact report callback in the user defined contact report class as long as the force between the two shapes is larger than a certain threshold
		NX_NOTIFY_ON_TOUCH_FORCE_THRESHOLD		= (1<<10),	//!< Notify the contact report callback in the user defined contact report class each frame that these two shapes are touching with a force larger than a certain threshold
		NX_NOTIFY_CONTACT_MODIFICATION		= (1<<16),	//!< Activates the contact callback "onContactConstraint".
		/// <summary>
		/// 2046 sets bits 1 to 10: every touch, impact, roll, slide, force and threshold
		/// notification, but not IGNORE_PAIR or CONTACT_MODIFICATION.
		/// </summary>
		NX_NOTIFY_ALL						= 2046
	}
}
