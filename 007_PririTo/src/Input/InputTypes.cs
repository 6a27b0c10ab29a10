namespace PririTo.Input
{
    public enum KeyState
    {
        Up = 0,
        Down = 1,
    }

    /// <summary>
    /// Identifies which supported motion controller hardware is connected, with Unknown as the
    /// fallback.
    /// </summary>
    public enum MotionControllerType
    {
        Unknown = 0,
        WiredFriiHand = 1,
        WirelessFriiHand = 2,
        ITooHammer = 3,
        PXN365 = 4,
    }
}

namespace PririTo
{
    /// <summary>
    /// Axis numbers that FCMotionControllers.GetAxis takes.
    /// </summary>
    public static class ControllerAxis
    {
        public const int X = 0;
        public const int Y = 1;
        public const int Z = 2;
    }

    /// <summary>
    /// Button numbers that FCMotionControllers.GetButton and GetButtonPress take: A is the left
    /// (OK) button, B the right (back) one.
    /// </summary>
    public static class ControllerButton
    {
        public const int A = 0;
        public const int B = 1;
    }
}
