namespace PririTo.Input
{
    /// <summary>
    /// Raised with the ID of the controller that was removed.
    /// </summary>
    public delegate void ControllerUnpluggedEvent(int controllerID);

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
