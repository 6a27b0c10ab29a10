/*
 * Owns a native NxBodyDesc block that each constructor requests, 132 bytes, from Module1.@new and
 * fills with the same defaults; the float constructor differs only in the mass it stores.
 * Properties read and write the block's fields in place, SetToDefault rewrites the defaults, and
 * IsValid checks ranges on the current values. Dispose returns the block through Module1.delete
 * and nulls the pointer, after which every property and method except Dispose would dereference
 * null.
 */
using System;
using Microsoft.DirectX;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public class BodyDescription : IDisposable
    {
        #region Private Attribute(s)

        /// <summary>
        /// Null when allocation returned null, and after disposal.
        /// </summary>
        unsafe private NxBodyDesc * _desc = null;

        #endregion


        #region Constructor(s)

        [CLSCompliant(false)]
        unsafe public BodyDescription(float mass)
        {
            _desc = (NxBodyDesc *)Module1.@new(132u);
            // When allocation fails, no field is written and _desc stays null.
            if (_desc != null)
            {
                _desc->massSpaceInertia.x = 0;
                _desc->massSpaceInertia.y = 0;
                _desc->massSpaceInertia.z = 0;
                // The mass frame starts as the identity: ones on the diagonal of M and a zero
                // translation t.
                _desc->massLocalPose.M.column0.x = 1;
                _desc->massLocalPose.M.column0.y = 0;
                _desc->massLocalPose.M.column0.z = 0;
                _desc->massLocalPose.M.column1.x = 0;
                _desc->massLocalPose.M.column1.y = 1;
                _desc->massLocalPose.M.column1.z = 0;
                _desc->massLocalPose.M.column2.x = 0;
                _desc->massLocalPose.M.column2.y = 0;
                _desc->massLocalPose.M.column2.z = 1;
                _desc->massLocalPose.t.x = 0;
                _desc->massLocalPose.t.y = 0;
                _desc->massLocalPose.t.z = 0;
                _desc->linearVelocity.x = 0;
                _desc->linearVelocity.y = 0;
                _desc->linearVelocity.z = 0;
                _desc->angularVelocity.x = 0;
                _desc->angularVelocity.y = 0;
                _desc->angularVelocity.z = 0;
                // wakeUpCounter starts at 0.4, which IsValid accepts because it rejects only
                // negative values.
                _desc->wakeUpCounter = 0.4f;
                // The only value that differs from the parameterless constructor, which stores 0.
                _desc->mass = mass;
                _desc->linearDamping = 0;
                _desc->angularDamping = 0.05f;
                _desc->maxAngularVelocity = -1;
                _desc->CCDMotionThreshold = 0;
                _desc->sleepLinearVelocity = -1;
                _desc->sleepAngularVelocity = -1;
                _desc->softStepCount = 4;
                _desc->bodyFlags = (int)(BodyFlag.Visualization | BodyFlag.EnergySleepTest);
                _desc->sleepEnergyThreshold = -1;
                _desc->sleepDamping = 0;
            }
            else
            {
                _desc = null;
            }
        }
        [CLSCompliant(false)]
        unsafe public BodyDescription()
        {
            // Same defaults as the float constructor, but with mass 0.
            _desc = (NxBodyDesc *)Module1.@new(132u);
            if (_desc != null)
            {
                _desc->massSpaceInertia.x = 0;
                _desc->massSpaceInertia.y = 0;
                _desc->massSpaceInertia.z = 0;
                _desc->massLocalPose.M.column0.x = 1;
                _desc->massLocalPose.M.column0.y = 0;
                _desc->massLocalPose.M.column0.z = 0;
                _desc->massLocalPose.M.column1.x = 0;
                _desc->massLocalPose.M.column1.y = 1;
                _desc->massLocalPose.M.column1.z = 0;
                _desc->massLocalPose.M.column2.x = 0;
                _desc->massLocalPose.M.column2.y = 0;
                _desc->massLocalPose.M.column2.z = 1;
                _desc->massLocalPose.t.x = 0;
                _desc->massLocalPose.t.y = 0;
                _desc->massLocalPose.t.z = 0;
                _desc->linearVelocity.x = 0;
                _desc->linearVelocity.y = 0;
                _desc->linearVelocity.z = 0;
                _desc->angularVelocity.x = 0;
                _desc->angularVelocity.y = 0;
                _desc->angularVelocity.z = 0;
                _desc->wakeUpCounter = 0.4f;
                _desc->mass = 0;
                _desc->linearDamping = 0;
                _desc->angularDamping = 0.05f;
                _desc->maxAngularVelocity = -1;
                _desc->CCDMotionThreshold = 0;
                _desc->sleepLinearVelocity = -1;
                _desc->sleepAngularVelocity = -1;
                _desc->softStepCount = 4;
                _desc->bodyFlags = (int)(BodyFlag.Visualization | BodyFlag.EnergySleepTest);
                _desc->sleepEnergyThreshold = -1;
                _desc->sleepDamping = 0;
            }
            else
            {
                _desc = null;
            }
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Returns the 132-byte allocation and drops the pointer.
        /// </summary>
        unsafe private void _Dispose()
        {
            if (_desc != null)
            {
                Module1.delete(_desc);
                _desc = null;
            }
        }
        /// <summary>
        /// Same steps as _Dispose; the null check makes a second call, from either path, do
        /// nothing.
        /// </summary>
        unsafe private void _DisposeFinalizer()
        {
            if (_desc != null)
            {
                Module1.delete(_desc);
                _desc = null;
            }
        }
        /// <summary>
        /// True when Module1._fpclass(value) shares no bit with the mask 519; IsValid applies it
        /// only to the twelve massLocalPose entries.
        /// </summary>
        private static bool IsFinite(float value)
        {
            return (Module1._fpclass(value) & 519) == 0;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Writes the same values as the parameterless constructor, including mass 0, so a mass
        /// passed to the float constructor is overwritten. It reads _desc with no null check, so
        /// the description must be allocated and not yet disposed.
        /// </summary>
        unsafe public void SetToDefault()
        {
            NxBodyDesc * desc = _desc;
            desc->massSpaceInertia.x = 0;
            desc->massSpaceInertia.y = 0;
            desc->massSpaceInertia.z = 0;
            desc->massLocalPose.M.column0.x = 1;
            desc->massLocalPose.M.column0.y = 0;
            desc->massLocalPose.M.column0.z = 0;
            desc->massLocalPose.M.column1.x = 0;
            desc->massLocalPose.M.column1.y = 1;
            desc->massLocalPose.M.column1.z = 0;
            desc->massLocalPose.M.column2.x = 0;
            desc->massLocalPose.M.column2.y = 0;
            desc->massLocalPose.M.column2.z = 1;
            desc->massLocalPose.t.x = 0;
            desc->massLocalPose.t.y = 0;
            desc->massLocalPose.t.z = 0;
            desc->linearVelocity.x = 0;
            desc->linearVelocity.y = 0;
            desc->linearVelocity.z = 0;
            desc->angularVelocity.x = 0;
            desc->angularVelocity.y = 0;
            desc->angularVelocity.z = 0;
            desc->wakeUpCounter = 0.4f;
            desc->mass = 0;
            desc->linearDamping = 0;
            desc->angularDamping = 0.05f;
            desc->maxAngularVelocity = -1;
            desc->CCDMotionThreshold = 0;
            desc->sleepLinearVelocity = -1;
            desc->sleepAngularVelocity = -1;
            desc->softStepCount = 4;
            desc->bodyFlags = (int)(BodyFlag.Visualization | BodyFlag.EnergySleepTest);
            desc->sleepEnergyThreshold = -1;
            desc->sleepDamping = 0;
        }

        /// <summary>
        /// Checks run in order and return false at the first failure: the sign of mass,
        /// wakeUpCounter, both dampings and CCDMotionThreshold, then softStepCount in the range 1
        /// to 255, then finiteness of the mass pose. Zero passes every sign test.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsValid()
        {
            NxBodyDesc * desc = _desc;
            if (desc->mass < 0)
                return false;
            if (desc->wakeUpCounter < 0)
                return false;
            if (desc->linearDamping < 0)
                return false;
            if (desc->angularDamping < 0)
                return false;
            if (desc->CCDMotionThreshold < 0)
                return false;

            // The uint cast turns a negative count into a large value, so one range test rejects
            // both cases: -1 becomes 4294967295, which is above 255.
            uint softStepCount = (uint)desc->softStepCount;
            if (softStepCount < 1 || softStepCount > 255)
                return false;

            // Only the pose goes through IsFinite; the scalar fields above are checked for sign
            // only.
            return IsFinite(desc->massLocalPose.M.column0.x)
                && IsFinite(desc->massLocalPose.M.column0.y)
                && IsFinite(desc->massLocalPose.M.column0.z)
                && IsFinite(desc->massLocalPose.M.column1.x)
                && IsFinite(desc->massLocalPose.M.column1.y)
                && IsFinite(desc->massLocalPose.M.column1.z)
                && IsFinite(desc->massLocalPose.M.column2.x)
                && IsFinite(desc->massLocalPose.M.column2.y)
                && IsFinite(desc->massLocalPose.M.column2.z)
                && IsFinite(desc->massLocalPose.t.x)
                && IsFinite(desc->massLocalPose.t.y)
                && IsFinite(desc->massLocalPose.t.z);
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Read-only; the mass frame changes only through UnmanagedPointer or SetToDefault.
        /// </summary>
        unsafe public Matrix MassLocalPose{get{return Math.Mat34ToMatrix(&_desc->massLocalPose);}}
        unsafe public float Mass{get{return _desc->mass;}set{_desc->mass = value;}}
        unsafe public Vector3 MassSpaceInertia{get{return new Vector3(_desc->massSpaceInertia.x, _desc->massSpaceInertia.y, _desc->massSpaceInertia.z);}set{_desc->massSpaceInertia.x = value.X; _desc->massSpaceInertia.y = value.Y; _desc->massSpaceInertia.z = value.Z;}}
        unsafe public float WakeUpCounter{get{return _desc->wakeUpCounter;}set{_desc->wakeUpCounter = value;}}
        unsafe public float LinearDamping{get{return _desc->linearDamping;}set{_desc->linearDamping = value;}}
        unsafe public float AngularDamping{get{return _desc->angularDamping;}set{_desc->angularDamping = value;}}
        unsafe public float MaxAngularVelocity{get{return _desc->maxAngularVelocity;}set{_desc->maxAngularVelocity = value;}}
        unsafe public float CCDMotionThreshold{get{return _desc->CCDMotionThreshold;}set{_desc->CCDMotionThreshold = value;}}
        unsafe public BodyFlag BodyFlags{get{return (BodyFlag)_desc->bodyFlags;}set{_desc->bodyFlags = (int)value;}}
        unsafe public float SleepLinearVelocity{get{return _desc->sleepLinearVelocity;}set{_desc->sleepLinearVelocity = value;}}
        unsafe public float SleepAngularVelocity{get{return _desc->sleepAngularVelocity;}set{_desc->sleepAngularVelocity = value;}}
        /// <summary>
        /// Stored as the native softStepCount through casts. In the default unchecked context,
        /// setting 3000000000 stores -1294967296, which reads back as 3000000000 and fails
        /// IsValid's limit of 255; setting 0 also fails IsValid.
        /// </summary>
        unsafe public uint SolverIterationCount{get{return (uint)_desc->softStepCount;}set{_desc->softStepCount = (int)value;}}
        unsafe public float SleepEnergyThreshold{get{return _desc->sleepEnergyThreshold;}set{_desc->sleepEnergyThreshold = value;}}
        unsafe public float SleepDamping{get{return _desc->sleepDamping;}set{_desc->sleepDamping = value;}}
        /// <summary>
        /// Raw pointer to the owned block; it becomes null after Dispose and must not be kept past
        /// that point.
        /// </summary>
        [CLSCompliant(false)]
        unsafe public NxBodyDesc * UnmanagedPointer{get{return _desc;}}

        #endregion


        #region Protected OverRidable/Abstract Methods

        /// <summary>
        /// Both paths free the descriptor and clear the pointer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this._Dispose();
            }
            else
            {
                this._DisposeFinalizer();
            }
        }

        #endregion		


        #region Public Methods

        /// <summary>
        /// SuppressFinalize stops the GC from running a finalizer once the block has been released
        /// explicitly.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
