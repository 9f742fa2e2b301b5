// The runtime object of the attribute computation. Its public requests may come from any thread:
// each is queued, its event is signalled, and the compute thread (CComputeThread) runs it later
// through the matching Consume_* method, which calls the base member on that thread.
using System;
using System.Collections;
using System.Threading;
using Types;
using DeviceDriver.Types;
using log4net;

namespace DeviceDriver.AttributeComputation
{
    public class CProducerConsumer : CAttributeComputation, IAttributeComputationProdCons_ForDeviceDriver
    {
        /// <summary>
        /// Logger shared by every instance. The request methods use it only when the flag below is
        /// true.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CProducerConsumer));
        /// <summary>
        /// Read once, when the type is initialised. Each request method tests this cached flag
        /// before building its log string, so the string concatenation is skipped whenever debug
        /// logging was off at that moment.
        /// </summary>
        private static readonly Boolean isDebugEnabled = log.IsDebugEnabled;

        /// <summary>
        /// The first entry of every record in m_UpdateFromDeviceInteractionQueue.
        /// Consume_UpdateFromDeviceInteraction switches on it to choose the base call. The record
        /// length is the same for all four kinds.
        /// </summary>
        private enum eUpdateKind { ValueUpdate, StatusFlagsUpdate, StatusUpdate, ClosingBraceUpdate };

        /// <summary>
        /// Signalled by the request methods; CComputeThread waits on them in the order of
        /// CComputeThread.eventArrayIdx.
        /// </summary>
        internal readonly AutoResetEvent TriggerGetODEvent = new AutoResetEvent(false);
        /// <summary>
        /// Each event is Set after its record is enqueued, outside the queue lock. Several Sets
        /// before the compute thread wakes collapse into one signal, which is enough because each
        /// consumer drains its whole queue. A signal can also arrive for a queue that is already
        /// empty, and the consumer's while loop then runs zero times.
        /// </summary>
        internal readonly AutoResetEvent StartStopObserveEvent = new AutoResetEvent(false);
        internal readonly AutoResetEvent SetValueEvent = new AutoResetEvent(false);
        internal readonly AutoResetEvent TriggerMethodExecuteEvent = new AutoResetEvent(false);
        internal readonly AutoResetEvent UpdateFromDeviceInteractionEvent = new AutoResetEvent(false);
        internal readonly AutoResetEvent EnterExitScopeEvent = new AutoResetEvent(false);
        internal readonly AutoResetEvent CopyDatasetEvent = new AutoResetEvent(false);
        internal readonly AutoResetEvent RefreshDatasetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Volatile because the compute thread writes it and IsThreadEmpty may read it on any
        /// thread. The Consume_* methods only set it to their own kind; it goes back to evDefault
        /// through the CurrentlyProcessedQueue setter.
        /// </summary>
        private volatile CComputeThread.eventArrayIdx m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evDefault;

        /// <summary>
        /// Each request is stored as several consecutive entries, enqueued and dequeued together
        /// under the queue's SyncRoot.
        /// </summary>
        private Queue m_TriggerGetODQueue = new Queue();
        /// <summary>
        /// Record of four entries: Boolean start flag, eAttributeIdx, eOnOfflineIdx, observer. The
        /// enqueue order must match the dequeue order in Consume_StartStopObserve.
        /// </summary>
        private Queue m_StartStopObserveQueue = new Queue();
        /// <summary>
        /// Record of four entries: attribute, dataset index, value (any object, possibly null),
        /// callback.
        /// </summary>
        private Queue m_SetValueQueue = new Queue();
        /// <summary>
        /// Record of five entries: attribute, dataset index, allowGUIAccess, allowGUILock,
        /// callback.
        /// </summary>
        private Queue m_TriggerMethodExecuteQueue = new Queue();
        /// <summary>
        /// Record of six entries, for all four update kinds: kind, param, dataset index, old flags,
        /// modified flags, isFlagSet. Sharing one queue keeps the kinds in the order the device
        /// interaction reported them.
        /// </summary>
        private Queue m_UpdateFromDeviceInteractionQueue = new Queue();
        /// <summary>
        /// Record of five entries: enter flag, target (a boxed eAttributeIdx or Int16), dataset
        /// index, allowLockGUI, callback.
        /// </summary>
        private Queue m_EnterExitScopeQueue = new Queue();
        /// <summary>
        /// Variable-length records. A true first entry is followed by source, target and callback
        /// (four entries in all); a lone false entry is a sanity check. Sharing the queue runs each
        /// check after the copies queued before it.
        /// </summary>
        private Queue m_CopyDatasetQueue = new Queue();
        /// <summary>
        /// Record of two entries: dataset index, callback.
        /// </summary>
        private Queue m_RefreshDatasetQueue = new Queue();

        /// <summary>
        /// Nothing is set up here; the link to the device interaction and the base start happen in
        /// StartAttributeComputation.
        /// </summary>
        public CProducerConsumer()
        {
        }

        /// <summary>
        /// The kind of request the compute thread is working on; evDefault while it waits or
        /// computes queued attributes.
        /// </summary>
        internal CComputeThread.eventArrayIdx CurrentlyProcessedQueue
        {
            get { return m_CurrentlyProcessedQueue; }
            set { m_CurrentlyProcessedQueue = value; }
        }

        /// <summary>
        /// True when no request is queued, none is being processed and no attribute waits for its
        /// computation.
        /// </summary>
        internal bool IsThreadEmpty
        {
            get
            {
                // A snapshot only: the counts are read without the SyncRoot locks, so a request
                // queued by another thread right after the read makes the answer stale. The
                // m_CurrentlyProcessedQueue test covers the window in which a consumer has already
                // dequeued its last record but is still running it, when every count is zero.
                return m_TriggerGetODQueue.Count == 0 && m_StartStopObserveQueue.Count == 0
                    && m_SetValueQueue.Count == 0 && m_TriggerMethodExecuteQueue.Count == 0
                    && m_UpdateFromDeviceInteractionQueue.Count == 0 && m_EnterExitScopeQueue.Count == 0
                    && m_CopyDatasetQueue.Count == 0 && m_RefreshDatasetQueue.Count == 0
                    && m_CurrentlyProcessedQueue == CComputeThread.eventArrayIdx.evDefault
                    && IsComputationQueueIdle;
            }
        }

        /// <summary>
        /// The device interaction reports back to this object, so it is linked before the start.
        /// </summary>
        public new void StartAttributeComputation(DeviceDriver.DeviceInteraction.CProducerConsumer pDevInteraction, IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule)
        {
            // Linked before the base start so that any update the device interaction reports from
            // then on reaches this object's queueing ValueUpdate/StatusUpdate members.
            pDevInteraction.AttributeComputationProdCons = this;
            base.StartAttributeComputation(pDevInteraction, pDebuggerLayer, pSDKModule);
        }

        #region requests (any thread)

        /// <summary>
        /// Declared with new, so it only hides the base member: a call through a
        /// CAttributeComputation reference runs the base method directly on the caller's thread and
        /// skips the queue. The same holds for every request method here.
        /// </summary>
        public new void TriggerGetOD(tMethodExecCallBack callback)
        {
            if (isDebugEnabled) log.Debug("TriggerGetOD(" + callback + ")");
            lock (m_TriggerGetODQueue.SyncRoot)
            {
                // A single-entry record; Consume_TriggerGetOD casts it back to
                // tMethodExecCallBack.
                m_TriggerGetODQueue.Enqueue(callback);
            }
            TriggerGetODEvent.Set();
        }

        public new void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("StartObserve(" + attr + ", " + idx + ", " + observer + ")");
            lock (_SyncObject)
            {
                // The counter changes at once, on the caller's thread and under _SyncObject,
                // whereas the registration itself happens later on the compute thread. The counter
                // therefore reflects requested observers, not ones already registered.
                _uiObserverCounter++;
            }
            EnqueueStartStopObserve(true, attr, idx, observer);
        }

        public new void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("StopObserve(" + attr + ", " + idx + ", " + observer + ")");
            lock (_SyncObject)
            {
                // Decremented before the stop is queued, mirroring StartObserve. No check here
                // stops it from going below the number of starts.
                _uiObserverCounter--;
            }
            EnqueueStartStopObserve(false, attr, idx, observer);
        }

        private void EnqueueStartStopObserve(Boolean StartStop, eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
        {
            lock (m_StartStopObserveQueue.SyncRoot)
            {
                // The start flag goes first so that one queue and one consumer serve both
                // StartObserve and StopObserve, in the order they were called.
                m_StartStopObserveQueue.Enqueue(StartStop);
                m_StartStopObserveQueue.Enqueue(attr);
                m_StartStopObserveQueue.Enqueue(idx);
                m_StartStopObserveQueue.Enqueue(observer);
            }
            StartStopObserveEvent.Set();
        }

        public new void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, Object value, tSetValueCallBack callback)
        {
            if (isDebugEnabled) log.Debug("SetValue(" + paramvalue_attr + ", " + idx + ", " + value + ")");
            lock (m_SetValueQueue.SyncRoot)
            {
                // All four entries are added under one lock, so a consumer dequeuing under the
                // same lock never sees a partial record.
                m_SetValueQueue.Enqueue(paramvalue_attr);
                m_SetValueQueue.Enqueue(idx);
                m_SetValueQueue.Enqueue(value);
                m_SetValueQueue.Enqueue(callback);
            }
            SetValueEvent.Set();
        }

        public new void TriggerMethodExecute(eAttributeIdx methodDefinitionAttr, eOnOfflineIdx idx,
            Boolean allowGUIAccess, Boolean allowGUILock, tMethodExecCallBack callback)
        {
            if (isDebugEnabled) log.Debug("TriggerMethodExecute(" + methodDefinitionAttr + ", " + idx + ")");
            lock (m_TriggerMethodExecuteQueue.SyncRoot)
            {
                // The two Booleans are enqueued in the order allowGUIAccess, then allowGUILock;
                // Consume_TriggerMethodExecute dequeues them in that same order.
                m_TriggerMethodExecuteQueue.Enqueue(methodDefinitionAttr);
                m_TriggerMethodExecuteQueue.Enqueue(idx);
                m_TriggerMethodExecuteQueue.Enqueue(allowGUIAccess);
                m_TriggerMethodExecuteQueue.Enqueue(allowGUILock);
                m_TriggerMethodExecuteQueue.Enqueue(callback);
            }
            TriggerMethodExecuteEvent.Set();
        }

        /// <summary>
        /// From the device interaction (and the DD methods): a parameter's value changed; its dependants
        /// and the observers of its value attribute are due.
        /// </summary>
        internal new void ValueUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            // The flag arguments are fillers, so every update record has six entries. The consumer
            // runs base ValueUpdate followed by base StatusUpdate for this kind.
            EnqueueUpdate(eUpdateKind.ValueUpdate, param, OnOffl, tParamFlags.none, tParamFlags.none, false);
        }

        /// <summary>
        /// From the device interaction: modifiedParamFlags were set (isFlagSet) or cleared on flags
        /// that were oldParamFlags before.
        /// </summary>
        internal new void StatusFlagsUpdate(eParamIdx param, eOnOfflineIdx OnOffl, tParamFlags oldParamFlags, tParamFlags modifiedParamFlags, bool isFlagSet)
        {
            // The only kind whose flag entries are used; they are passed unchanged to base
            // StatusFlagsUpdate.
            EnqueueUpdate(eUpdateKind.StatusFlagsUpdate, param, OnOffl, oldParamFlags, modifiedParamFlags, isFlagSet);
        }

        /// <summary>
        /// From the device interaction: the observers of the parameter's value attribute are due.
        /// </summary>
        internal new void StatusUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            EnqueueUpdate(eUpdateKind.StatusUpdate, param, OnOffl, tParamFlags.none, tParamFlags.none, false);
        }

        /// <summary>
        /// From the device interaction: the device's answer for the parameter ends with the
        /// closing brace. The observers of its value attribute are informed with the brace at
        /// once, then the brace is cleared and they are informed again in a later cycle.
        /// </summary>
        internal void ClosingBraceUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            // The consumer handles this kind itself rather than by calling a base member of the
            // same name.
            EnqueueUpdate(eUpdateKind.ClosingBraceUpdate, param, OnOffl, tParamFlags.none, tParamFlags.none, false);
        }

        /// <summary>
        /// Shared by all four update kinds. The debug line names the kind, so the log reads like
        /// the individual calls.
        /// </summary>
        private void EnqueueUpdate(eUpdateKind kind, eParamIdx param, eOnOfflineIdx OnOffl, tParamFlags oldParamFlags, tParamFlags modifiedParamFlags, bool isFlagSet)
        {
            if (isDebugEnabled) log.Debug(kind + "(" + param + ", " + OnOffl + ", " + oldParamFlags + ", " + modifiedParamFlags + ", " + isFlagSet + ")");
            lock (m_UpdateFromDeviceInteractionQueue.SyncRoot)
            {
                // Six entries in a fixed order, whatever the kind;
                // Consume_UpdateFromDeviceInteraction always dequeues six.
                m_UpdateFromDeviceInteractionQueue.Enqueue(kind);
                m_UpdateFromDeviceInteractionQueue.Enqueue(param);
                m_UpdateFromDeviceInteractionQueue.Enqueue(OnOffl);
                m_UpdateFromDeviceInteractionQueue.Enqueue(oldParamFlags);
                m_UpdateFromDeviceInteractionQueue.Enqueue(modifiedParamFlags);
                m_UpdateFromDeviceInteractionQueue.Enqueue(isFlagSet);
            }
            UpdateFromDeviceInteractionEvent.Set();
        }

        public new void EnterScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback)
        {
            // The four scope overloads share one queue, so enters and exits for both target types
            // are run in the order they were requested.
            EnqueueScope(true, attr, OnOffIdx, allowLockGUI, callback);
        }

        public new void EnterScope(Int16 TLOId, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback)
        {
            EnqueueScope(true, TLOId, OnOffIdx, allowLockGUI, callback);
        }

        public new void ExitScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback)
        {
            EnqueueScope(false, attr, OnOffIdx, allowLockGUI, callback);
        }

        public new void ExitScope(Int16 TLOId, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback)
        {
            EnqueueScope(false, TLOId, OnOffIdx, allowLockGUI, callback);
        }

        /// <summary>
        /// target is the eAttributeIdx or the Int16 TLO id; its type picks the overload later.
        /// </summary>
        private void EnqueueScope(Boolean enter, Object target, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback)
        {
            if (isDebugEnabled) log.Debug((enter ? "EnterScope(" : "ExitScope(") + target + ", " + OnOffIdx + ")");
            lock (m_EnterExitScopeQueue.SyncRoot)
            {
                m_EnterExitScopeQueue.Enqueue(enter);
                // The Int16 TLO id is boxed as Int16, and unboxing needs the exact type. The
                // consumer therefore casts back with (Int16): a boxed value of another integer
                // type would throw InvalidCastException there.
                m_EnterExitScopeQueue.Enqueue(target);
                m_EnterExitScopeQueue.Enqueue(OnOffIdx);
                m_EnterExitScopeQueue.Enqueue(allowLockGUI);
                m_EnterExitScopeQueue.Enqueue(callback);
            }
            EnterExitScopeEvent.Set();
        }

        public new void CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback)
        {
            if (isDebugEnabled) log.Debug("CopyDataset(" + frDataset + " -> " + toDataset + ")");
            lock (m_CopyDatasetQueue.SyncRoot)
            {
                Boolean isCopy = true;
                // A true first entry tells Consume_CopyDataset that three more entries follow.
                m_CopyDatasetQueue.Enqueue(isCopy);
                m_CopyDatasetQueue.Enqueue(frDataset);
                m_CopyDatasetQueue.Enqueue(toDataset);
                m_CopyDatasetQueue.Enqueue(callback);
            }
            CopyDatasetEvent.Set();
        }

        /// <summary>
        /// Queues the check after a copy into the online dataset, behind the copies, and returns
        /// the compute cycle running now: the caller waits until NumThreadCycles has passed it.
        /// </summary>
        internal new ulong SanityCheckAfterCopyOfflineToOnline()
        {
            // The cycle number is read before the check is queued, so the check can only run in
            // this cycle or a later one. For example, if the value read is 7, the caller waits
            // until NumThreadCycles exceeds 7.
            ulong cycle = m_ComputeThread.NumThreadCycles;
            lock (m_CopyDatasetQueue.SyncRoot)
            {
                Boolean isCopy = false;
                // A lone false entry; the consumer dequeues nothing more for this record.
                m_CopyDatasetQueue.Enqueue(isCopy);
            }
            CopyDatasetEvent.Set();
            return cycle;
        }

        public new void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
        {
            if (isDebugEnabled) log.Debug("RefreshDataset(" + dataset + ")");
            lock (m_RefreshDatasetQueue.SyncRoot)
            {
                // The dataset goes first, then the callback, matching Consume_RefreshDataset.
                m_RefreshDatasetQueue.Enqueue(dataset);
                m_RefreshDatasetQueue.Enqueue(callback);
            }
            RefreshDatasetEvent.Set();
        }
        #endregion

        #region consumers (compute thread)
        // Each drains its queue: the request is dequeued under the lock and run outside it.

        internal void Consume_TriggerGetOD()
        {
            // Set before the loop so that IsThreadEmpty stays false after the last record has been
            // dequeued but is still being run.
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evTriggerGetOD;
            // Count is read outside the lock. Within this class only the Consume_* methods
            // dequeue, and they run on the compute thread, so a nonzero count cannot drop before
            // the locked Dequeue. A record added meanwhile is taken in this same loop.
            while (m_TriggerGetODQueue.Count > 0)
            {
                tMethodExecCallBack callback;
                lock (m_TriggerGetODQueue.SyncRoot)
                {
                    callback = (tMethodExecCallBack)m_TriggerGetODQueue.Dequeue();
                }
                // Runs outside the lock, so producers can keep queuing while the base request is
                // running.
                base.TriggerGetOD(callback);
            }
        }

        internal void Consume_StartStopObserve()
        {
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evStartStopObserve;
            while (m_StartStopObserveQueue.Count > 0)
            {
                Boolean StartObserve;
                eAttributeIdx attr;
                eOnOfflineIdx idx;
                tObserverCallBack observer;
                lock (m_StartStopObserveQueue.SyncRoot)
                {
                    // All four entries are taken under one lock, so the record stays whole even
                    // while producers add more.
                    StartObserve = (Boolean)m_StartStopObserveQueue.Dequeue();
                    attr = (eAttributeIdx)m_StartStopObserveQueue.Dequeue();
                    idx = (eOnOfflineIdx)m_StartStopObserveQueue.Dequeue();
                    observer = (tObserverCallBack)m_StartStopObserveQueue.Dequeue();
                }
                // The start flag chooses between base StartObserve and base StopObserve; the
                // remaining three entries are passed to either unchanged.
                if (StartObserve) base.StartObserve(attr, idx, observer);
                else base.StopObserve(attr, idx, observer);
            }
        }

        internal void Consume_SetValue()
        {
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evSetValue;
            while (m_SetValueQueue.Count > 0)
            {
                eAttributeIdx paramvalue_attr;
                eOnOfflineIdx idx;
                Object value;
                tSetValueCallBack callback;
                lock (m_SetValueQueue.SyncRoot)
                {
                    paramvalue_attr = (eAttributeIdx)m_SetValueQueue.Dequeue();
                    idx = (eOnOfflineIdx)m_SetValueQueue.Dequeue();
                    // Kept as Object and passed to the base SetValue without a cast.
                    value = m_SetValueQueue.Dequeue();
                    callback = (tSetValueCallBack)m_SetValueQueue.Dequeue();
                }
                base.SetValue(paramvalue_attr, idx, value, callback);
            }
        }

        internal void Consume_TriggerMethodExecute()
        {
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evTriggerMethodExecute;
            while (m_TriggerMethodExecuteQueue.Count > 0)
            {
                eAttributeIdx methodDefinitionAttr;
                eOnOfflineIdx idx;
                Boolean allowGUIAccess, allowGUILock;
                tMethodExecCallBack callback;
                lock (m_TriggerMethodExecuteQueue.SyncRoot)
                {
                    methodDefinitionAttr = (eAttributeIdx)m_TriggerMethodExecuteQueue.Dequeue();
                    idx = (eOnOfflineIdx)m_TriggerMethodExecuteQueue.Dequeue();
                    allowGUIAccess = (Boolean)m_TriggerMethodExecuteQueue.Dequeue();
                    allowGUILock = (Boolean)m_TriggerMethodExecuteQueue.Dequeue();
                    callback = (tMethodExecCallBack)m_TriggerMethodExecuteQueue.Dequeue();
                }
                // Both GUI flags go to the base member unchanged; this class does not interpret
                // them.
                base.TriggerMethodExecute(methodDefinitionAttr, idx, allowGUIAccess, allowGUILock, callback);
            }
        }

        internal void Consume_UpdateFromDeviceInteraction()
        {
            // Set again inside the loop after each call to Consume_StartStopObserve, because that
            // call overwrites it.
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evUpdateFromDeviceInteraction;
            while (m_UpdateFromDeviceInteractionQueue.Count > 0)
            {
                eUpdateKind kind;
                eParamIdx param;
                eOnOfflineIdx OnOffl;
                tParamFlags oldParamFlags, modifiedParamFlags;
                bool isFlagSet;
                // an observer asked for before this update was queued (read_value) gets it
                if (m_StartStopObserveQueue.Count > 0)
                {
                    // The check runs before every update record. Pending start/stop requests are
                    // therefore applied first, including ones queued while earlier updates in this
                    // loop were running.
                    Consume_StartStopObserve();
                    // Restores the kind that Consume_StartStopObserve replaced with
                    // evStartStopObserve.
                    m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evUpdateFromDeviceInteraction;
                }
                lock (m_UpdateFromDeviceInteractionQueue.SyncRoot)
                {
                    // Every record has exactly six entries, so all six are dequeued whichever kind
                    // the record is.
                    kind = (eUpdateKind)m_UpdateFromDeviceInteractionQueue.Dequeue();
                    param = (eParamIdx)m_UpdateFromDeviceInteractionQueue.Dequeue();
                    OnOffl = (eOnOfflineIdx)m_UpdateFromDeviceInteractionQueue.Dequeue();
                    oldParamFlags = (tParamFlags)m_UpdateFromDeviceInteractionQueue.Dequeue();
                    modifiedParamFlags = (tParamFlags)m_UpdateFromDeviceInteractionQueue.Dequeue();
                    isFlagSet = (bool)m_UpdateFromDeviceInteractionQueue.Dequeue();
                }
                switch (kind)
                {
                    case eUpdateKind.ValueUpdate:
                        // Value first, then status, so the observers of the value attribute are
                        // notified after the value and its dependants have been processed.
                        base.ValueUpdate(param, OnOffl);
                        base.StatusUpdate(param, OnOffl);
                        break;
                    case eUpdateKind.StatusFlagsUpdate:
                        // The only branch that uses the old and modified flags and isFlagSet.
                        base.StatusFlagsUpdate(param, OnOffl, oldParamFlags, modifiedParamFlags, isFlagSet);
                        break;
                    case eUpdateKind.StatusUpdate:
                        base.StatusUpdate(param, OnOffl);
                        break;
                    case eUpdateKind.ClosingBraceUpdate:
                        // The parameter's value attribute is found from its parameter index, then
                        // computed through its constant descriptor.
                        eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
                        // Must come before DevParameterDelFlags: the attribute is computed while
                        // cClosingBrace is still set on the parameter.
                        Attribute_const[(int)attr].StartCompute(this, attr, OnOffl);
                        DeviceInteraction.DevParameterDelFlags(param, tParamFlags.cClosingBrace);
                        // Queues a status update after the brace is cleared, so the observers are
                        // informed a second time, now without it.
                        base.StatusUpdate(param, OnOffl);
                        break;
                }
            }
        }

        internal void Consume_EnterExitScope()
        {
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evEnterExitScope;
            while (m_EnterExitScopeQueue.Count > 0)
            {
                Boolean enter;
                Object target;
                eOnOfflineIdx OnOffIdx;
                Boolean allowLockGUI;
                tChangeScopeCallback callback;
                lock (m_EnterExitScopeQueue.SyncRoot)
                {
                    enter = (Boolean)m_EnterExitScopeQueue.Dequeue();
                    target = m_EnterExitScopeQueue.Dequeue();
                    OnOffIdx = (eOnOfflineIdx)m_EnterExitScopeQueue.Dequeue();
                    allowLockGUI = (Boolean)m_EnterExitScopeQueue.Dequeue();
                    callback = (tChangeScopeCallback)m_EnterExitScopeQueue.Dequeue();
                }
                // Any target that is not an eAttributeIdx is treated as a boxed Int16 TLO id.
                if (target is eAttributeIdx)
                {
                    if (enter) base.EnterScope((eAttributeIdx)target, OnOffIdx, allowLockGUI, callback);
                    else base.ExitScope((eAttributeIdx)target, OnOffIdx, allowLockGUI, callback);
                }
                else
                {
                    if (enter) base.EnterScope((Int16)target, OnOffIdx, allowLockGUI, callback);
                    else base.ExitScope((Int16)target, OnOffIdx, allowLockGUI, callback);
                }
            }
        }

        internal void Consume_CopyDataset()
        {
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evCopyDataset;
            while (m_CopyDatasetQueue.Count > 0)
            {
                Boolean isCopy;
                // These defaults only satisfy definite assignment; they are not used when the
                // record is a sanity check.
                eOnOfflineIdx frDataset = eOnOfflineIdx.offline, toDataset = eOnOfflineIdx.offline;
                tMethodExecCallBack callback = null;
                lock (m_CopyDatasetQueue.SyncRoot)
                {
                    // The first entry decides how many entries follow: three for a copy, none for
                    // a check.
                    isCopy = (Boolean)m_CopyDatasetQueue.Dequeue();
                    if (isCopy)
                    {
                        frDataset = (eOnOfflineIdx)m_CopyDatasetQueue.Dequeue();
                        toDataset = (eOnOfflineIdx)m_CopyDatasetQueue.Dequeue();
                        callback = (tMethodExecCallBack)m_CopyDatasetQueue.Dequeue();
                    }
                }
                if (isCopy)
                {
                    // The unit relations convert none of the copied values until the copy has finished.
                    DeviceInteraction.UpDownloadActive = true;
                    // The wrapper clears UpDownloadActive before forwarding the status. The flag
                    // is cleared even when the caller passed a null callback.
                    base.CopyDataset(frDataset, toDataset, status => { DeviceInteraction.UpDownloadActive = false; if (callback != null) callback(status); });
                }
                else base.SanityCheckAfterCopyOfflineToOnline();
            }
        }

        internal void Consume_RefreshDataset()
        {
            // From here on IsThreadEmpty reports busy until the kind is set back to evDefault.
            m_CurrentlyProcessedQueue = CComputeThread.eventArrayIdx.evRefreshDataset;
            while (m_RefreshDatasetQueue.Count > 0)
            {
                eOnOfflineIdx dataset;
                tMethodExecCallBack callback;
                lock (m_RefreshDatasetQueue.SyncRoot)
                {
                    dataset = (eOnOfflineIdx)m_RefreshDatasetQueue.Dequeue();
                    callback = (tMethodExecCallBack)m_RefreshDatasetQueue.Dequeue();
                }
                // Called outside the lock; the callback is passed to the base member unchanged.
                base.RefreshDataset(dataset, callback);
            }
        }
        #endregion
    }
}
