/*
 * Abstract base for shape descriptions that wraps a native NxShapeDesc pointer supplied by the
 * subclass constructor. Most properties read or write that native struct in place, converting
 * between native and DirectX types. Material and CCDSkeleton also keep the managed object next to
 * the index or pointer written into the native struct. Disposal only clears the pointer.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public abstract class BaseShapeDescription: IDisposable
    {
        #region Public Class(es)

        /// <summary>
        /// Adds nothing to ListNotifiable; ActorDescription hooks its onAdd and onRemove events.
        /// </summary>
        [CLSCompliant(false)]
        [System.Reflection.DefaultMember("Item")]
        public class ShapeDescriptionCollection : ListNotifiable<BaseShapeDescription>
        {

    	}

        #endregion


        #region Protected Attribute(s)

        /// <summary>
        /// Every property dereferences this pointer, so using one after Dispose dereferences null.
        /// </summary>
        unsafe protected NxShapeDesc * _desc = null;
        protected Material _material = null;
        protected CCDSkeleton _ccdSkeleton = null;

        #endregion


        #region Protected Constructor(s)

        [CLSCompliant(false)]
        unsafe protected BaseShapeDescription(NxShapeDesc * description)
        {
            _desc = description;
        }

        #endregion


        #region Public Properties

        unsafe public ShapeType Type{get{return (ShapeType)_desc->type;}}
        /// <summary>
        /// Each set writes a pointer to a new ANSI copy made by Functions.ManagedToUnmanagedString.
        /// </summary>
        unsafe public string Name{get{return Functions.UnmanagedToManagedString(_desc->name);}set{_desc->name = Functions.ManagedToUnmanagedString(value);}}
        /// <summary>
        /// LocalPose converts the whole 3x4 pose; LocalRotation converts only its 3x3 part M, and
        /// LocalPosition reads and writes its translation t.
        /// </summary>
        unsafe public Matrix LocalPose{get{return Math.Mat34ToMatrix(&_desc->localPose);}}
        unsafe public Matrix LocalRotation{get{return Math.Mat33ToMatrix(&_desc->localPose.M);}}
        unsafe public Vector3 LocalPosition{get{return new Vector3(_desc->localPose.t.x, _desc->localPose.t.y, _desc->localPose.t.z);}set{_desc->localPose.t.x = value.X; _desc->localPose.t.y = value.Y; _desc->localPose.t.z = value.Z;}}
        /// <summary>
        /// Only the material's Index goes into the native struct; the managed object is kept so the
        /// getter can return it.
        /// </summary>
        unsafe public Material Material{get{return _material;}set{_material = value; _desc->material = value.Index;}}
        /// <summary>
        /// Setting null clears both the managed field and the descriptor's skeleton pointer.
        /// </summary>
        unsafe public CCDSkeleton CCDSkeleton{get{return _ccdSkeleton;}set{_ccdSkeleton = value; if (value != null) _desc->ccdSkeleton = value.UnmanagedPointer; else _desc->ccdSkeleton = null;}}
        unsafe public float Density{get{return _desc->density;}set{_desc->density = value;}}
        unsafe public float Mass{get{return _desc->mass;}set{_desc->mass = value;}}
        unsafe public float SkinWidth{get{return _desc->skinWidth;}set{_desc->skinWidth = value;}}
        unsafe public GroupsMask GroupsMask{get{return (GroupsMask)_desc->groupsMask;}}
        unsafe public ShapeFlag ShapeFlag{get{return (ShapeFlag)_desc->shapeFlags;}set{_desc->shapeFlags = (int)value;}}
        [CLSCompliant(false)]
        unsafe public NxShapeDesc * UnmanagedPointer{get{return _desc;}}

        #endregion


        #region Private Methods

        /// <summary>
        /// Only the pointer is cleared; unlike BodyDescription, no delete is called on it here.
        /// </summary>
        unsafe private void _Dispose()
        {
            if (_desc != null)
                _desc = null;
        }
        unsafe private void _DisposeFinalizer()
        {
            if (_desc != null)
                _desc = null;
        }
        #endregion


        #region Protected OverRidable/Abstract Methods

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
        /// SuppressFinalize keeps the GC from running a finalizer after explicit disposal.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
