/*
 * Declares contact and trigger flag sets, force modes, shape kinds and the two receiver interfaces
 * that take contact and trigger reports.
 */
using System;

namespace PririTo.Physics
{
    [Flags]
    public enum ContactFlag
    {
        /// <summary>
        /// All (254) is the sum of the bits 2 through 128, so it covers every touch event and
        /// Forces but excludes IgnorePair and ContactModification.
        /// </summary>
        All = 254,
        ContactModification = 65536,
        Forces = 128,
        IgnorePair = 1,
        OnEndTouch = 4,
        OnImpact = 16,
        OnRoll = 32,
        OnSlide = 64,
        OnStartTouch = 2,
        StartTouching = OnStartTouch,
        OnTouch = 8,
    }

    public enum FCForceMode
    {
        Force = 0,
        Impulse = 1,
        VelocityChange = 2,
        SmoothImpulse = 3,
        SmoothVelocityChange = 4,
        Acceleration = 5,
    }

    public interface IFCReportReceiver
    {
        void OnContactRecieved(ContactReport report, ContactFlag flag);
    }

    public interface IFCTriggerReceiver
    {
        void OnTriggerActivated(TriggerReport report, TriggerReportFlag flags);
    }

    public enum ShapeType
    {
        Sphere = 0,
        Box = 1,
        Capsule = 2,
        Mesh = 3,
        TriangleMesh = Mesh,
    }

    [Flags]
    public enum TriggerReportFlag
    {
        OnEnter = 1,
        OnLeave = 2,
        OnStay = 4,
        /// <summary>
        /// All is 7, the union of OnEnter, OnLeave and OnStay.
        /// </summary>
        All = 7,
    }
}
