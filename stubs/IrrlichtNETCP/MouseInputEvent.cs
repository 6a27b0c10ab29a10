// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): the mouse event kinds, which 007's event
// scripts accept as a call argument by name (SpecObject.ParseAsMouseEnum).
namespace IrrlichtNETCP
{
	public enum EMOUSE_INPUT_EVENT
	{
		EMIE_LMOUSE_PRESSED_DOWN = 0,
		EMIE_RMOUSE_PRESSED_DOWN,
		EMIE_MMOUSE_PRESSED_DOWN,
		EMIE_LMOUSE_LEFT_UP,
		EMIE_RMOUSE_LEFT_UP,
		EMIE_MMOUSE_LEFT_UP,
		EMIE_MOUSE_MOVED,
		EMIE_MOUSE_WHEEL,
		EMIE_COUNT
	}
}
