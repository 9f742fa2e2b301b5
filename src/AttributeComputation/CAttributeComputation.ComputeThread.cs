/*
 * Runs the attribute computation worker for one driver instance. CComputationQueue keeps two lists
 * of attributes waiting to be computed, one for the offline dataset and one for the online
 * dataset; each list is stored as a head, a tail and a successor array indexed by attribute, and
 * one Mutex guards them all. CComputeThread owns a thread that blocks on nine wait handles. A wake
 * on its own event, set by Add, stop or suspend, makes it empty both lists under the queue lock,
 * calling each attribute's StartCompute in turn; every wake then drains the request kind that was
 * signalled and every kind listed after it in eventArrayIdx. StartComputeThread must run before
 * Add, stop, suspend or signal, because it creates the event and the thread they use.
 * CDelayedAttributeComputation wraps another implementation: it forwards offline requests at once
 * and buffers online ones, plus every CopyDataset and RefreshDataset, as flat records in locked
 * queues until a Consume method or UnqueueAll replays them.
 */
using System;
using DeviceDriver;
using DeviceDriver.DeviceInteraction;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Types;
using DeviceDriver.Types;
using log4net;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        delegate void WaitForFinished(tMethodExecCallBack callback);
        delegate void WaitForFinished2(tMethodExecCallBack callback, eOnOfflineIdx toDataset);
    }

    /// <summary>
    /// Holds one pending-compute list per dataset. For example, Add(A), Add(B), Add(C) on offline
    /// leaves Start=A, Queue[A]=B, Queue[B]=C and Next=C.
    /// </summary>
    internal class CComputationQueue
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CComputationQueue));

        private CComputeThread m_ComputeThread;
        /// <summary>
        /// A Mutex is used so that IsIdle can try it without blocking. It is reentrant for its
        /// owner, so the compute thread can hold it for a whole walk and still enter
        /// DestructiveGetNext and Add.
        /// </summary>
        private Mutex QueueMutex;

        /// <summary>
        /// Head of each dataset's list, indexed by (int)eOnOfflineIdx, or noAttribute when the list
        /// is empty.
        /// </summary>
        private eAttributeIdx[] AttributeComputeListStart;
        /// <summary>
        /// Tail of each dataset's list: the attribute most recently appended, whose successor slot
        /// receives the next one.
        /// </summary>
        private eAttributeIdx[] AttributeComputeListNext;
        /// <summary>
        /// Successor arrays: [dataset][attr] holds the attribute queued after attr, or noAttribute
        /// when attr is the tail or not queued.
        /// </summary>
        private eAttributeIdx[][] AttributeComputeListQueue;

        internal void Init(CComputeThread CompThread)
        {
            AttributeComputeListStart = new eAttributeIdx[2];
            AttributeComputeListNext = new eAttributeIdx[2];
            AttributeComputeListQueue = new eAttributeIdx[2][];
            m_ComputeThread = CompThread;
            // The arrays have length 2, so offline and online must convert to 0 and 1 for this
            // loop and every later index.
            for (eOnOfflineIdx i = eOnOfflineIdx.offline;
                i <= eOnOfflineIdx.online; i++)
            {
                // Every eAttributeIdx that can be queued must convert to an int below last_Attribute, since
                // it indexes this successor array directly.
                AttributeComputeListQueue[(int)i] =
                    new eAttributeIdx[(int)eAttributeIdx.last_Attribute];
                for (int j = 0; j < (int)eAttributeIdx.last_Attribute; j++)
                    AttributeComputeListQueue[(int)i][j] = eAttributeIdx.noAttribute;
                AttributeComputeListStart[(int)i] = eAttributeIdx.noAttribute;
                AttributeComputeListNext[(int)i] = eAttributeIdx.noAttribute;
            }
            QueueMutex = new Mutex();
        }

        internal void QueueLock()
        {
            QueueMutex.WaitOne();
        }

        internal void QueueUnlock()
        {
            QueueMutex.ReleaseMutex();
        }

        internal void Add(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            QueueLock();
            // Rejects an attribute that is already queued, so it keeps its first position. With
            // A→B queued, Add(A) fails because Queue[A]=B, and Add(B) fails because B is the tail.
            if (CheckQueueCondition(attr, idx))
            {
                // An empty list takes attr as its head; otherwise the old tail's successor slot is
                // pointed at attr.
                if (AttributeComputeListStart[(int)idx] == eAttributeIdx.noAttribute)
                    AttributeComputeListStart[(int)idx] = attr;
                else
                    AttributeComputeListQueue[(int)idx][(int)AttributeComputeListNext[(int)idx]] = attr;
                AttributeComputeListNext[(int)idx] = attr;
                // The worker is woken only when something was actually inserted, and while the
                // lock is still held.
                m_ComputeThread.SignalComputeThread();
            }
            QueueUnlock();
        }

        /// <summary>
        /// Takes no lock of its own; the compute thread calls it while holding QueueLock. It
        /// detaches the list by clearing head and tail but leaves the successor links, which the
        /// walk follows and clears one at a time.
        /// </summary>
        internal eAttributeIdx DestructiveGetFirst(eOnOfflineIdx idx)
        {
            eAttributeIdx ret = AttributeComputeListStart[(int)idx];
            AttributeComputeListStart[(int)idx] = eAttributeIdx.noAttribute;
            AttributeComputeListNext[(int)idx] = eAttributeIdx.noAttribute;
            return ret;
        }

        /// <summary>
        /// Returns attr's successor and clears that slot, so attr no longer counts as queued and
        /// can be added again.
        /// </summary>
        internal eAttributeIdx DestructiveGetNext(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            QueueLock();
            eAttributeIdx ret = AttributeComputeListQueue[(int)idx][(int)attr];
            AttributeComputeListQueue[(int)idx][(int)attr] = eAttributeIdx.noAttribute;
            QueueUnlock();
            return ret;
        }

        /// <summary>
        /// True when no attribute waits and no walk runs: the compute thread holds the lock for
        /// the whole walk. For other threads that wait until the computation is done.
        /// </summary>
        internal Boolean IsIdle()
        {
            // WaitOne(0) returns at once. While another thread holds the lock, for instance during
            // a compute walk, the queue is reported busy.
            if (!QueueMutex.WaitOne(0))
                return false;
            Boolean idle = AttributeComputeListStart[(int)eOnOfflineIdx.offline] == eAttributeIdx.noAttribute
                && AttributeComputeListStart[(int)eOnOfflineIdx.online] == eAttributeIdx.noAttribute;
            QueueMutex.ReleaseMutex();
            return idle;
        }

        /// <summary>
        /// Reads without the lock and counts filled successor links, not entries. A→B→C gives 2,
        /// and a list holding only a head gives 0.
        /// </summary>
        internal UInt32 CheckQueueLength()
        {
            UInt32 ret = 0;
            for (eOnOfflineIdx eOfflineOnline = eOnOfflineIdx.offline; eOfflineOnline <= eOnOfflineIdx.online; eOfflineOnline++)
            {
                for (int i_att = 0; i_att < (int)eAttributeIdx.last_Attribute; i_att++)
                {
                    if (AttributeComputeListQueue[(int)eOfflineOnline][i_att] != eAttributeIdx.noAttribute)
                        ret++;
                }
            }

            return ret;
        }

        /// <summary>
        /// Called only from Add, under the queue lock. An attribute counts as queued when it is the
        /// tail or has a successor.
        /// </summary>
        private Boolean CheckQueueCondition(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            Boolean condition = (AttributeComputeListNext[(int)idx] != attr);
            condition = condition & (AttributeComputeListQueue[(int)idx][(int)attr] == eAttributeIdx.noAttribute);
            return condition;
        }
    }

    /// <summary>
    /// Owns the worker thread that serves both the compute queue and the producer/consumer request
    /// queues.
    /// </summary>
    public class CComputeThread
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CComputeThread));

        private CComputationQueue m_ComputationQueue = null;
        private CProducerConsumer m_AttributeComputationConsProd = null;
        private CAttributeComputation m_AttributeComputation = null;
        private IDebuggerLayer m_DebuggerLayer = null;

        private Thread hComputeThread = null;
        /// <summary>
        /// Auto-reset: several Set calls made before the thread waits collapse into one wake. That
        /// is enough, because one wake empties the whole compute queue.
        /// </summary>
        private AutoResetEvent hComputeThreadEvent = null;
        /// <summary>
        /// Written by stop/suspend/resume callers and read by the worker after a wake on its own
        /// event. volatile makes the worker see the newest value.
        /// </summary>
        private volatile eMaintainThread MaintainComputeThread = eMaintainThread.noMaintain;

        private enum eMaintainThread { noMaintain, StopThread, SuspendThread };
        internal enum eventArrayIdx
        {
            evDefault,
            evTriggerGetOD,
            evStartStopObserve,
            evSetValue,
            evTriggerMethodExecute,
            evUpdateFromDeviceInteraction,
            evEnterExitScope,
            evCopyDataset,
            evRefreshDataset,
            numEvents
        };
        /// <summary>
        /// Built in StartComputeThread in the same order as eventArrayIdx, because the index
        /// WaitAny returns is cast straight to that enum.
        /// </summary>
        private WaitHandle[] m_eventArray = null;

        private static int m_Instances = 0;
        /// <summary>
        /// Each instance takes the next number from a static counter; the first instance's thread
        /// is named "DevDrvr[0].AttribCompute".
        /// </summary>
        private readonly int m_InstanceNo = m_Instances++;
        private UInt64 m_NumThreadCycles = 0;
        internal UInt64 NumThreadCycles { get { return m_NumThreadCycles; } }

        private void ComputeThread()
        {
            // A caught exception is recorded here and reported after the try, so a failure while
            // reporting cannot end the loop.
            Boolean ExceptionOccured = false;
            String ExceptionMessage = string.Empty;
            // Pushes the DTM instance ID onto the log4net NDC stack for this thread, so each log
            // line written by the worker carries it until the thread returns.
            using (log4net.ThreadContext.Stacks["NDC"].Push(
                   m_AttributeComputation.SDKModule.DTMInstanceID))
            {

            while (true)
            {
                try
                {
                    // Reset at the start of every cycle, including after an exception, before the
                    // thread blocks again.
                    m_AttributeComputationConsProd.CurrentlyProcessedQueue = eventArrayIdx.evDefault;
                    // WaitAny returns the lowest index among the signalled handles, so the
                    // thread's own event wins over every request event.
                    eventArrayIdx signalledEvent = (eventArrayIdx)WaitHandle.WaitAny(m_eventArray);
                    if (signalledEvent < eventArrayIdx.evDefault || signalledEvent > eventArrayIdx.numEvents)
                    {
                        CDeviceDriver.Fail("unhandled event kind", log);
                    }
                    else
                    {
                        // evDefault is hComputeThreadEvent, set by CComputationQueue.Add,
                        // StopComputeThread and SuspendComputeThread.
                        if (signalledEvent == eventArrayIdx.evDefault)
                        {
                            switch (MaintainComputeThread)
                            {
                                case eMaintainThread.StopThread:
                                    return;
                                case eMaintainThread.SuspendThread:
                                    // Blocks here until ResumeComputeThread; the thread then goes
                                    // on with the walk below.
                                    Thread.CurrentThread.Suspend();
                                    break;
                                case eMaintainThread.noMaintain:
                                    break;
                            }

                            // compute all sequential Method Exec
                            m_ComputationQueue.QueueLock();
                            // The lock stays held for both datasets' walks. Add calls from other
                            // threads block until the walk ends, and IsIdle reports busy
                            // meanwhile.
                            try
                            {
                            for (eOnOfflineIdx eOfflineOnline = eOnOfflineIdx.offline;
                                 eOfflineOnline <= eOnOfflineIdx.online; eOfflineOnline++)
                            {
                                eAttributeIdx attr_idx = m_ComputationQueue.DestructiveGetFirst(eOfflineOnline);
                                // If a compute callback throws, the finally below unlinks the rest
                                // of the chain. Those attributes are dropped without being
                                // computed, and the exception goes to the outer handler.
                                try
                                {
                                // The walk relies on noAttribute converting to a negative int; an
                                // empty list skips the loop.
                                while ((int)attr_idx >= 0)
                                {
                                    // Each attribute's StartCompute entry comes from the static
                                    // Attribute_const table, indexed by the attribute's int value.
                                    tStartCompute Start = CAttributeComputation.Attribute_const[(int)attr_idx].StartCompute;
                                    if (Start != null)
                                        Start(m_AttributeComputation, attr_idx, eOfflineOnline);
                                    else
                                        log.Error("About to call Attribute-Compute -- but ComputeMethod is not set:  " + attr_idx);
                                    // Status is emitted even when no compute method was set.
                                    m_AttributeComputation.EmitAttributeStatus(
                                        attr_idx, eOfflineOnline, "post-compute ");
                                    // Moves to the successor and clears its slot, so attributes
                                    // already computed can be queued again during the rest of the
                                    // walk.
                                    attr_idx = m_ComputationQueue.DestructiveGetNext(attr_idx, eOfflineOnline);
                                }
                                }
                                finally
                                {
                                    // Clear the remaining successor slots so the attributes can be queued again.
                                    while ((int)attr_idx >= 0)
                                        attr_idx = m_ComputationQueue.DestructiveGetNext(attr_idx, eOfflineOnline);
                                }
                            }
                            }
                            finally
                            {
                                m_ComputationQueue.QueueUnlock();
                            }
                        }

                        // consume the signalled request and those of all following event kinds
                        if (signalledEvent <= eventArrayIdx.evTriggerGetOD)
                            m_AttributeComputationConsProd.Consume_TriggerGetOD();
                        // For example, a wake by SetValueEvent gives index 3, so the TriggerGetOD
                        // and StartStopObserve consumers are skipped and SetValue through
                        // RefreshDataset all run. A wake on evDefault runs all eight consumers.
                        if (signalledEvent <= eventArrayIdx.evStartStopObserve)
                            m_AttributeComputationConsProd.Consume_StartStopObserve();
                        if (signalledEvent <= eventArrayIdx.evSetValue)
                            m_AttributeComputationConsProd.Consume_SetValue();
                        if (signalledEvent <= eventArrayIdx.evTriggerMethodExecute)
                            m_AttributeComputationConsProd.Consume_TriggerMethodExecute();
                        if (signalledEvent <= eventArrayIdx.evUpdateFromDeviceInteraction)
                            m_AttributeComputationConsProd.Consume_UpdateFromDeviceInteraction();
                        if (signalledEvent <= eventArrayIdx.evEnterExitScope)
                            m_AttributeComputationConsProd.Consume_EnterExitScope();
                        if (signalledEvent <= eventArrayIdx.evCopyDataset)
                            m_AttributeComputationConsProd.Consume_CopyDataset();
                        if (signalledEvent <= eventArrayIdx.evRefreshDataset)
                            m_AttributeComputationConsProd.Consume_RefreshDataset();
                    }
                }
                catch (Exception exc)
                {
                    ExceptionOccured = true;
                    ExceptionMessage = exc.ToString();
                }
                // Reported through three channels; if reporting itself throws, that exception goes
                // to the event log and the loop continues.
                if (ExceptionOccured == true)
                {
                    try
                    {
                        CDeviceDriver.Fail("thread crashed: " + ExceptionMessage + "\n", log);
                        log.Fatal("thread crashed" + ExceptionMessage);
                        m_AttributeComputation.SDKModule.ErrorMessage("Unexpected exception occured: (ignore)\n" + ExceptionMessage + "\n");
                    }
                    catch (Exception exc)
                    {
                        CDeviceDriver.WriteEventLog("CAttributeComputation_CComputeThread:ComputeThread", exc);
                    }
                    ExceptionOccured = false;
                }
                // Counts every pass, including ones that failed. The stop path returns before
                // reaching this line.
                m_NumThreadCycles++;
            }//while (true)
            } //using()
        }

        internal void StartComputeThread(CAttributeComputation AttributeComputation,
            CComputationQueue CompQueue, IDebuggerLayer DebuggerLayer)
        {
            m_AttributeComputation = AttributeComputation;
            // The computation object must also be a CProducerConsumer, since the request events
            // and the Consume methods come from it.
            m_AttributeComputationConsProd = (CProducerConsumer)AttributeComputation;
            m_DebuggerLayer = DebuggerLayer;
            m_ComputationQueue = CompQueue;

            MaintainComputeThread = eMaintainThread.noMaintain;
            hComputeThreadEvent = new AutoResetEvent(false);

            // The order must match eventArrayIdx: position 0 is the thread's own event, then the
            // eight request kinds, making numEvents equal 9.
            m_eventArray = new WaitHandle[] {
                hComputeThreadEvent,
                m_AttributeComputationConsProd.TriggerGetODEvent,
                m_AttributeComputationConsProd.StartStopObserveEvent,
                m_AttributeComputationConsProd.SetValueEvent,
                m_AttributeComputationConsProd.TriggerMethodExecuteEvent,
                m_AttributeComputationConsProd.UpdateFromDeviceInteractionEvent,
                m_AttributeComputationConsProd.EnterExitScopeEvent,
                m_AttributeComputationConsProd.CopyDatasetEvent,
                m_AttributeComputationConsProd.RefreshDatasetEvent
            };

            hComputeThread = new Thread(new ThreadStart(ComputeThread));
            hComputeThread.Name = "DevDrvr[" + m_InstanceNo + "].AttribCompute";
            hComputeThread.Start();
        }

        /// <summary>
        /// Sets the flag before signalling so the worker sees StopThread when it wakes, then waits
        /// for the thread to return. Calling this from the worker thread itself would block forever
        /// in Join.
        /// </summary>
        internal void StopComputeThread()
        {
            MaintainComputeThread = eMaintainThread.StopThread;
            hComputeThreadEvent.Set();
            hComputeThread.Join();
            hComputeThread = null;
            hComputeThreadEvent = null;
        }

        /// <summary>
        /// Polls every 10 ms until the worker has reached Suspend in its evDefault branch.
        /// </summary>
        internal void SuspendComputeThread()
        {
            MaintainComputeThread = eMaintainThread.SuspendThread;
            hComputeThreadEvent.Set();
            int cnt = 0;
            while (hComputeThread.ThreadState != System.Threading.ThreadState.Suspended)
            {
                cnt++;
                Thread.Sleep(10);
            }
        }

        internal void ResumeComputeThread()
        {
            // The flag is cleared before resuming so that later wakes on the thread's own event do
            // not suspend the worker again.
            MaintainComputeThread = eMaintainThread.noMaintain;
            hComputeThread.Resume();
        }

        internal void SignalComputeThread()
        {
            hComputeThreadEvent.Set();
        }

        /// <summary>
        /// After StopComputeThread clears hComputeThread, this is false for any non-null thread.
        /// </summary>
        internal Boolean IsMyThread(Thread thread)
        {
            return thread == hComputeThread;
        }
    }

    /// <summary>
    /// Wraps another implementation. Requests on the online dataset are buffered and replayed later
    /// by the Consume methods; most offline requests pass straight through on the caller's thread.
    /// </summary>
    public class CDelayedAttributeComputation : IAttributeComputationProdCons_ForDeviceDriver
    {
        /// <summary>
        /// Logs under the CProducerConsumer logger. isDebugEnabled is read once at type
        /// initialization, so later changes to the log level do not turn these debug lines on or
        /// off.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CProducerConsumer));
        private static readonly Boolean isDebugEnabled = log.IsDebugEnabled;

        private IAttributeComputationProdCons_ForDeviceDriver m_AttributeComputation;
        private CSDKModule m_SDKModule;
        /// <summary>
        /// Each queue holds flat records of boxed fields. A producer enqueues a whole record under
        /// the queue's SyncRoot, and its consumer dequeues the same number of items in the same
        /// order, so records never interleave.
        /// </summary>
        private Queue m_StartStopObserveQueue = new Queue();
        private Queue m_SetValueQueue = new Queue();
        private Queue m_CopyDatasetQueue = new Queue();
        private Queue m_RefreshDatasetQueue = new Queue();
        private Queue m_TriggerMethodExecuteQueue = new Queue();

        internal CDelayedAttributeComputation(IAttributeComputationProdCons_ForDeviceDriver
            AttributeComputation, CSDKModule SDKModule)
        {
            m_AttributeComputation = AttributeComputation;
            m_SDKModule = SDKModule;
        }

        #region IAttributeComputation - External Interface, forwards to DelayedCall

        /// <summary>
        /// Start/stop, TriggerGetOD and the scope calls are never queued; they run on the caller's
        /// thread.
        /// </summary>
        public void StartAttributeComputation(DeviceDriver.DeviceInteraction.CProducerConsumer pDevInteraction,
            IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule)
        {
            m_AttributeComputation.StartAttributeComputation(pDevInteraction, pDebuggerLayer, pSDKModule);
        }

        public void StopAttributeComputation()
        {
            m_AttributeComputation.StopAttributeComputation();
        }

        public void TriggerGetOD(tMethodExecCallBack callback)
        {
            m_AttributeComputation.TriggerGetOD(callback);
        }

        public void EnterScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI,
            tChangeScopeCallback callback)
        {
            m_AttributeComputation.EnterScope(attr, OnOffIdx, allowLockGUI, callback);
        }

        public void EnterScope(Int16 TLOId, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI,
            tChangeScopeCallback callback)
        {
            m_AttributeComputation.EnterScope(TLOId, OnOffIdx, allowLockGUI, callback);
        }

        public void ExitScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI,
            tChangeScopeCallback callback)
        {
            m_AttributeComputation.ExitScope(attr, OnOffIdx, allowLockGUI, callback);
        }

        public void ExitScope(Int16 TLOId, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI,
            tChangeScopeCallback callback)
        {
            m_AttributeComputation.ExitScope(TLOId, OnOffIdx, allowLockGUI, callback);
        }

        public void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("StartObserve(" + attr + ", " + idx + ", " + observer + ")");
            if (isDebugEnabled) log.Debug("request lock(m_StartStopObserveQueue)");
            // Only online requests are queued, and each first asks the SDK module for the online
            // state.
            if (idx == eOnOfflineIdx.online)
            {
                m_SDKModule.RequestOnlineState(true);
                lock (m_StartStopObserveQueue.SyncRoot)
                {
                    if (isDebugEnabled) log.Debug("have lock(StartStopObserveQueue)");
                    Boolean StartStop = true;
                    // The leading flag (true for start, false for stop) lets starts and stops
                    // share one queue and keep their relative order.
                    m_StartStopObserveQueue.Enqueue(StartStop);
                    m_StartStopObserveQueue.Enqueue(attr);
                    m_StartStopObserveQueue.Enqueue(idx);
                    m_StartStopObserveQueue.Enqueue(observer);
                    if (isDebugEnabled) log.Debug("release lock(StartStopObserveQueue)");
                }
            }
            else m_AttributeComputation.StartObserve(attr, idx, observer);
            if (isDebugEnabled) log.Debug("StartObserve(...) return()");
        }

        public void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("StopObserve(" + attr + ", " + idx + ", " + observer + ")");
            if (isDebugEnabled) log.Debug("request lock(m_StartStopObserveQueue)");
            // Unlike StartObserve, an online stop does not call RequestOnlineState.
            if (idx == eOnOfflineIdx.online)
            {
                lock (m_StartStopObserveQueue.SyncRoot)
                {
                    if (isDebugEnabled) log.Debug("have lock(m_StartStopObserveQueue)");
                    Boolean StartStop = false;
                    m_StartStopObserveQueue.Enqueue(StartStop);
                    m_StartStopObserveQueue.Enqueue(attr);
                    m_StartStopObserveQueue.Enqueue(idx);
                    m_StartStopObserveQueue.Enqueue(observer);
                    if (isDebugEnabled) log.Debug("release lock(m_StartStopObserveQueue)");
                }
            }
            else m_AttributeComputation.StopObserve(attr, idx, observer);
            if (isDebugEnabled) log.Debug("StopObserve(...) return()");
        }

        /// <summary>
        /// Drains until empty. It locks once per four-item record and calls the target after
        /// releasing the lock, so producers can keep enqueuing; the loop also picks up records
        /// added meanwhile.
        /// </summary>
        internal void Consume_StartStopObserve()
        {
            if (isDebugEnabled) log.Debug("Consume_StartObserve(...)");
            while (m_StartStopObserveQueue.Count > 0)
            {
                if (isDebugEnabled) log.Debug("request lock(m_StartStopObserveQueue)");
                Boolean StartObserve;
                eAttributeIdx attr;
                eOnOfflineIdx idx;
                tObserverCallBack observer;
                lock (m_StartStopObserveQueue.SyncRoot)
                {
                    if (isDebugEnabled) log.Debug("have lock(m_StartStopObserveQueue)");
                    // Casts must follow the enqueue order: flag, attribute, dataset, observer.
                    StartObserve = (Boolean)m_StartStopObserveQueue.Dequeue();
                    attr = (eAttributeIdx)m_StartStopObserveQueue.Dequeue();
                    idx = (eOnOfflineIdx)m_StartStopObserveQueue.Dequeue();
                    observer = (tObserverCallBack)m_StartStopObserveQueue.Dequeue();
                    if (isDebugEnabled) log.Debug("release lock(m_StartStopObserveQueue)");
                }
                if (StartObserve) m_AttributeComputation.StartObserve(attr, idx, observer);
                else m_AttributeComputation.StopObserve(attr, idx, observer);
            }
            if (isDebugEnabled) log.Debug("Consume_StartStopObserve(...) return()");
        }

        /// <summary>
        /// Online values are buffered as four-item records: attribute, dataset, value, callback.
        /// Offline values are set at once.
        /// </summary>
        public void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, Object value,
            tSetValueCallBack callback)
        {
            if (idx == eOnOfflineIdx.online)
            {
                m_SDKModule.RequestOnlineState(true);
                lock (m_SetValueQueue.SyncRoot)
                {
                    m_SetValueQueue.Enqueue(paramvalue_attr);
                    m_SetValueQueue.Enqueue(idx);
                    m_SetValueQueue.Enqueue(value);
                    m_SetValueQueue.Enqueue(callback);
                }
            }
            else m_AttributeComputation.SetValue(paramvalue_attr, idx, value, callback);
        }

        /// <summary>
        /// Same drain pattern as Consume_StartStopObserve; the value is dequeued as an untyped
        /// Object and passed on unchanged.
        /// </summary>
        internal void Consume_SetValue()
        {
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
                    value = m_SetValueQueue.Dequeue();
                    callback = (tSetValueCallBack)m_SetValueQueue.Dequeue();
                }
                m_AttributeComputation.SetValue(paramvalue_attr, idx, value, callback);
            }
        }

        /// <summary>
        /// Always queued, whatever the direction; the online state is requested only when the
        /// target is the online dataset.
        /// </summary>
        public void CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback)
        {
            if (toDataset == eOnOfflineIdx.online) m_SDKModule.RequestOnlineState(true);
            lock (m_CopyDatasetQueue.SyncRoot)
            {
                m_CopyDatasetQueue.Enqueue(frDataset);
                m_CopyDatasetQueue.Enqueue(toDataset);
                m_CopyDatasetQueue.Enqueue(callback);
            }
        }

        /// <summary>
        /// Replays three-item records (source, target, callback) in the order they were queued.
        /// </summary>
        internal void Consume_CopyDataset()
        {
            while (m_CopyDatasetQueue.Count > 0)
            {
                eOnOfflineIdx frDataset, toDataset;
                tMethodExecCallBack callback;
                lock (m_CopyDatasetQueue.SyncRoot)
                {
                    frDataset = (eOnOfflineIdx)m_CopyDatasetQueue.Dequeue();
                    toDataset = (eOnOfflineIdx)m_CopyDatasetQueue.Dequeue();
                    callback = (tMethodExecCallBack)m_CopyDatasetQueue.Dequeue();
                }
                m_AttributeComputation.CopyDataset(frDataset, toDataset, callback);
            }
        }

        /// <summary>
        /// Always queued as two-item records; the online state is requested only for the online
        /// dataset.
        /// </summary>
        public void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
        {
            if (dataset == eOnOfflineIdx.online) m_SDKModule.RequestOnlineState(true);
            lock (m_RefreshDatasetQueue.SyncRoot)
            {
                m_RefreshDatasetQueue.Enqueue(dataset);
                m_RefreshDatasetQueue.Enqueue(callback);
            }
        }

        internal void Consume_RefreshDataset()
        {
            while (m_RefreshDatasetQueue.Count > 0)
            {
                eOnOfflineIdx dataset;
                tMethodExecCallBack callback;
                lock (m_RefreshDatasetQueue.SyncRoot)
                {
                    dataset = (eOnOfflineIdx)m_RefreshDatasetQueue.Dequeue();
                    callback = (tMethodExecCallBack)m_RefreshDatasetQueue.Dequeue();
                }
                m_AttributeComputation.RefreshDataset(dataset, callback);
            }
        }

        /// <summary>
        /// Online requests become five-item records: attribute, dataset, GUI-access flag, GUI-lock
        /// flag, callback.
        /// </summary>
        public void TriggerMethodExecute(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx,
            Boolean allowGUIAccess, Boolean allowGUILock, tMethodExecCallBack callback)
        {
            if (idx == eOnOfflineIdx.online)
            {
                m_SDKModule.RequestOnlineState(true);
                lock (m_TriggerMethodExecuteQueue.SyncRoot)
                {
                    m_TriggerMethodExecuteQueue.Enqueue(paramvalue_attr);
                    m_TriggerMethodExecuteQueue.Enqueue(idx);
                    m_TriggerMethodExecuteQueue.Enqueue(allowGUIAccess);
                    m_TriggerMethodExecuteQueue.Enqueue(allowGUILock);
                    m_TriggerMethodExecuteQueue.Enqueue(callback);
                }
            }
            else m_AttributeComputation.TriggerMethodExecute(paramvalue_attr, idx, allowGUIAccess, allowGUILock, callback);
        }

        /// <summary>
        /// The two Boolean items must be dequeued in the order they were enqueued: access first,
        /// then lock.
        /// </summary>
        internal void Consume_TriggerMethodExecute()
        {
            while (m_TriggerMethodExecuteQueue.Count > 0)
            {
                eAttributeIdx paramvalue_attr;
                eOnOfflineIdx idx;
                Boolean allowGUIAccess, allowGUILock;
                tMethodExecCallBack callback;
                lock (m_TriggerMethodExecuteQueue.SyncRoot)
                {
                    paramvalue_attr = (eAttributeIdx)m_TriggerMethodExecuteQueue.Dequeue();
                    idx = (eOnOfflineIdx)m_TriggerMethodExecuteQueue.Dequeue();
                    allowGUIAccess = (Boolean)m_TriggerMethodExecuteQueue.Dequeue();
                    allowGUILock = (Boolean)m_TriggerMethodExecuteQueue.Dequeue();
                    callback = (tMethodExecCallBack)m_TriggerMethodExecuteQueue.Dequeue();
                }
                m_AttributeComputation.TriggerMethodExecute(paramvalue_attr, idx, allowGUIAccess,
                    allowGUILock, callback);
            }
        }
        #endregion

        /// <summary>
        /// Drains all five queues in turn on the caller's thread, in the same relative order the
        /// worker thread gives these kinds in eventArrayIdx.
        /// </summary>
        internal void UnqueueAll()
        {
            Consume_StartStopObserve();
            Consume_SetValue();
            Consume_TriggerMethodExecute();
            Consume_CopyDataset();
            Consume_RefreshDataset();
        }
    }
} //namespace
