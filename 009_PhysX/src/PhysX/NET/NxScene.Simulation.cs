/*
 * Wraps a native scene object's simulation, threading, query and solver settings as managed
 * methods, each forwarding to a native entry point with the wrapper's ClassPointer and its
 * doSetFunctionPointers flag. Every public method first refuses to run when doSetFunctionPointers
 * is set, throwing NotSupportedException, so only an instance with the flag clear reaches native
 * code. Each private _virtual companion calls straight back into its public virtual method, so a
 * derived class's override is what answers; the handle-typed companions convert between IntPtr and
 * wrapper objects. A static table of weak references maps native pointers to wrappers: SetPointer
 * adds entries, Dispose removes them, and GetClass reuses a live wrapper or builds a new one.
 */
namespace PhysX.NET
{
    using System;
    using System.Collections.Generic;

    public partial class NxScene : DoxyBindObject
    {
        /// <summary>
        /// Passes cpuFraction through unchanged; no range check is done on the managed side, so any
        /// limit on the fraction is left to the native call.
        /// </summary>
        public virtual void setMaxCPUForLoadBalancing(float cpuFraction)
        {
            // The same guard opens every public member here: when doSetFunctionPointers is true
            // the call is rejected before native code is touched, and the flag is still passed
            // into each native call when it is false.
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_setMaxCPUForLoadBalancing_INVOKE(this.ClassPointer, this.doSetFunctionPointers, cpuFraction);
        }

        /// <summary>
        /// Dispatches virtually, so if a subclass overrides setMaxCPUForLoadBalancing its version
        /// runs rather than the native forwarder above.
        /// </summary>
        private void setMaxCPUForLoadBalancing_virtual(float cpuFraction)
        {
            this.setMaxCPUForLoadBalancing(cpuFraction);
        }

        /// <summary>
        /// Nothing is cached in managed fields, so each getter in this file reads through to the
        /// native side on every call.
        /// </summary>
        public virtual float getMaxCPUForLoadBalancing()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_getMaxCPUForLoadBalancing_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private float getMaxCPUForLoadBalancing_virtual()
        {
            return this.getMaxCPUForLoadBalancing();
        }

        public virtual bool isWritable()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_isWritable_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private bool isWritable_virtual()
        {
            return this.isWritable();
        }

        /// <summary>
        /// elapsedTime is forwarded as-is; the managed side neither validates it nor tracks whether
        /// a step is in progress, so ordering simulate against the check and fetch calls below is
        /// left to the caller.
        /// </summary>
        public virtual void simulate(float elapsedTime)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_simulate_INVOKE(this.ClassPointer, this.doSetFunctionPointers, elapsedTime);
        }

        private void simulate_virtual(float elapsedTime)
        {
            this.simulate(elapsedTime);
        }

        /// <summary>
        /// The two-argument and one-argument checkResults overloads call different native entry
        /// points, _INVOKE and _1_INVOKE, rather than one overload filling in block and delegating
        /// to the other.
        /// </summary>
        public virtual bool checkResults(NxSimulationStatus status, bool block)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_checkResults_INVOKE(this.ClassPointer, this.doSetFunctionPointers, status, block);
        }

        /// <summary>
        /// Both checkResults_virtual overloads share a name and differ only by parameter list, so
        /// each one forwards to the matching public overload.
        /// </summary>
        private bool checkResults_virtual(NxSimulationStatus status, bool block)
        {
            return this.checkResults(status, block);
        }

        public virtual bool checkResults(NxSimulationStatus status)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_checkResults_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, status);
        }

        private bool checkResults_virtual(NxSimulationStatus status)
        {
            return this.checkResults(status);
        }

        /// <summary>
        /// errorState goes to native code as the array reference; a null array is passed through
        /// without any managed check.
        /// </summary>
        public virtual bool fetchResults(NxSimulationStatus status, bool block, uint[] errorState)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_fetchResults_INVOKE(this.ClassPointer, this.doSetFunctionPointers, status, block, errorState);
        }

        private bool fetchResults_virtual(NxSimulationStatus status, bool block, uint[] errorState)
        {
            return this.fetchResults(status, block, errorState);
        }

        /// <summary>
        /// Each fetchResults overload maps to its own native entry point, suffixed _1 and _2 here,
        /// so changing one overload's path leaves the others untouched.
        /// </summary>
        public virtual bool fetchResults(NxSimulationStatus status, bool block)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_fetchResults_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, status, block);
        }

        private bool fetchResults_virtual(NxSimulationStatus status, bool block)
        {
            return this.fetchResults(status, block);
        }

        public virtual bool fetchResults(NxSimulationStatus status)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_fetchResults_2_INVOKE(this.ClassPointer, this.doSetFunctionPointers, status);
        }

        private bool fetchResults_virtual(NxSimulationStatus status)
        {
            return this.fetchResults(status);
        }

        public virtual void flushCaches()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_flushCaches_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private void flushCaches_virtual()
        {
            this.flushCaches();
        }

        /// <summary>
        /// The returned native pointer is wrapped through NxProfileData.GetClass, so the managed
        /// result is whatever wrapper that lookup yields for it.
        /// </summary>
        public virtual NxProfileData readProfileData(bool clearData)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxProfileData.GetClass(NxScene_readProfileData_INVOKE(this.ClassPointer, this.doSetFunctionPointers, clearData));
        }

        /// <summary>
        /// Unwraps the result of the public method to its raw handle via ClassPointer.Handle, for a
        /// caller that deals in IntPtr.
        /// </summary>
        private IntPtr readProfileData_virtual(bool clearData)
        {
            return this.readProfileData(clearData).ClassPointer.Handle;
        }

        /// <summary>
        /// waitType and the returned poll result are enum values passed through unchanged in both
        /// directions.
        /// </summary>
        public virtual NxThreadPollResult pollForWork(NxThreadWait waitType)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_pollForWork_INVOKE(this.ClassPointer, this.doSetFunctionPointers, waitType);
        }

        private NxThreadPollResult pollForWork_virtual(NxThreadWait waitType)
        {
            return this.pollForWork(waitType);
        }

        public virtual void resetPollForWork()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_resetPollForWork_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private void resetPollForWork_virtual()
        {
            this.resetPollForWork();
        }

        public virtual NxThreadPollResult pollForBackgroundWork(NxThreadWait waitType)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_pollForBackgroundWork_INVOKE(this.ClassPointer, this.doSetFunctionPointers, waitType);
        }

        private NxThreadPollResult pollForBackgroundWork_virtual(NxThreadWait waitType)
        {
            return this.pollForBackgroundWork(waitType);
        }

        public virtual void shutdownWorkerThreads()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_shutdownWorkerThreads_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private void shutdownWorkerThreads_virtual()
        {
            this.shutdownWorkerThreads();
        }

        public virtual void lockQueries()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_lockQueries_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private void lockQueries_virtual()
        {
            this.lockQueries();
        }

        public virtual void unlockQueries()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_unlockQueries_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private void unlockQueries_virtual()
        {
            this.unlockQueries();
        }

        /// <summary>
        /// A null desc is sent as DoxyBindObject.NullRef instead of throwing, and the native
        /// pointer that comes back is turned into a wrapper by NxSceneQuery.GetClass.
        /// </summary>
        public virtual NxSceneQuery createSceneQuery(NxSceneQueryDesc desc)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxSceneQuery.GetClass(NxScene_createSceneQuery_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef));
        }

        /// <summary>
        /// Converts the incoming raw pointer to a descriptor wrapper, calls the virtual
        /// createSceneQuery, and hands back the new query's handle.
        /// </summary>
        private IntPtr createSceneQuery_virtual(IntPtr desc)
        {
            return this.createSceneQuery(NxSceneQueryDesc.GetClass(desc)).ClassPointer.Handle;
        }

        /// <summary>
        /// A null query is likewise mapped to NullRef; the boolean result comes straight from the
        /// native call.
        /// </summary>
        public virtual bool releaseSceneQuery(NxSceneQuery query)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_releaseSceneQuery_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (query != null) ? query.ClassPointer : DoxyBindObject.NullRef);
        }

        /// <summary>
        /// Rewraps the raw pointer through NxSceneQuery.GetClass so an override receives a wrapper
        /// object rather than an IntPtr.
        /// </summary>
        private bool releaseSceneQuery_virtual(IntPtr query)
        {
            return this.releaseSceneQuery(NxSceneQuery.GetClass(query));
        }

        /// <summary>
        /// The hint is an unsigned value; zero is forwarded like any other number.
        /// </summary>
        public virtual void setDynamicTreeRebuildRateHint(uint dynamicTreeRebuildRateHint)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_setDynamicTreeRebuildRateHint_INVOKE(this.ClassPointer, this.doSetFunctionPointers, dynamicTreeRebuildRateHint);
        }

        private void setDynamicTreeRebuildRateHint_virtual(uint dynamicTreeRebuildRateHint)
        {
            this.setDynamicTreeRebuildRateHint(dynamicTreeRebuildRateHint);
        }

        public virtual uint getDynamicTreeRebuildRateHint()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_getDynamicTreeRebuildRateHint_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private uint getDynamicTreeRebuildRateHint_virtual()
        {
            return this.getDynamicTreeRebuildRateHint();
        }

        /// <summary>
        /// As with the rebuild hint, the batch size is forwarded unchecked and read back only
        /// through getSolverBatchSize.
        /// </summary>
        public virtual void setSolverBatchSize(uint solverBatchSize)
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxScene_setSolverBatchSize_INVOKE(this.ClassPointer, this.doSetFunctionPointers, solverBatchSize);
        }

        private void setSolverBatchSize_virtual(uint solverBatchSize)
        {
            this.setSolverBatchSize(solverBatchSize);
        }

        public virtual uint getSolverBatchSize()
        {
            if (this.doSetFunctionPointers)
            {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene_getSolverBatchSize_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private uint getSolverBatchSize_virtual()
        {
            return this.getSolverBatchSize();
        }

        /// <summary>
        /// After the base class records the pointer, the wrapper is registered under it; the
        /// indexer overwrites an existing entry, so if two wrappers are set to the same pointer the
        /// later one is what GetClass finds. A WeakReference is stored so the table alone does not
        /// keep the wrapper alive.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        /// <summary>
        /// Removal comes before base.Dispose so the table stops handing out this wrapper before the
        /// base teardown runs; the key is read from ClassPointer.Handle at that moment.
        /// </summary>
        public override void Dispose()
        {
            database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Resolves a native pointer to a wrapper. IntPtr.Zero gives null. For a pointer p that
        /// SetPointer registered and whose wrapper is still reachable, the same instance comes
        /// back, so reference equality holds across calls; if that wrapper was collected, a fresh
        /// NxScene(p) is built.
        /// </summary>
        public static NxScene GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference reference;
            // IsAlive is checked alongside TryGetValue because an entry can stay in the table
            // after its wrapper is collected without Dispose having run.
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
            {
                return (NxScene) reference.Target;
            }
            // A pointer with no live entry gets a new wrapper, even when a dead entry for it is
            // still present.
            return new NxScene(ptr);
        }
    }
}
