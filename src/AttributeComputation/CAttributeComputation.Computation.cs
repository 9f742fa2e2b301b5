/*
 * Keeps device attributes current for the online and offline datasets. When an attribute gains its
 * first observer, the device parameters it needs are registered with m_DeviceInteraction, and the
 * attribute is either queued on m_ComputationQueue or its observer is answered at once with the
 * current value. When the last observer leaves, that registration is reversed. Dataset refresh and
 * copy go parameter by parameter through the device interaction and poll its queue until it is
 * empty before answering callbacks. StartAttributeComputation must run once after construction: it
 * sets every attribute's flags and values and starts the compute thread, and later calls depend on
 * that state and on the Dirty, Observed, Constant and QueuePending bits and available-required
 * counters they share.
 */
using System;
using System.Threading;
using Types;
using DeviceDriver.Types;
using log4net;
using DeviceDriver.DeviceInteraction;
using System.Xml.XPath;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Returns the number this object was given when it was created: 0 for the first instance,
        /// 1 for the next, and so on.
        /// </summary>
        public int GetInstanceNo()
        {
            return m_InstanceNo;
        }

        /// <summary>
        /// The field initializer runs once per construction, and the post-increment stores the
        /// static counter's value from before it is raised.
        /// </summary>
        private readonly int m_InstanceNo = m_Instances++;

        #region AttributComputation
        /// <summary>
        /// Field initializers run before the constructor body, so this index is already set when
        /// the constructor turns it into a value-attribute index.
        /// </summary>
        private eParamIdx __DDC__DATASETMODIFIED = eParamIdxConvinient.__DDC__DATASETMODIFIED;

        /// <summary>
        /// Shared by every instance and raised only by the m_InstanceNo initializer.
        /// </summary>
        private static int m_Instances = 0;

        /// <summary>
        /// Exclusive upper bound, compared as an int, for the loop in StartAttributeComputation
        /// that gives each members attribute its device interaction.
        /// </summary>
        private const int MembersAttributeEnd = 1352;
        /// <summary>
        /// Exclusive upper bound, compared as an int, for the loop that observes the
        /// refresh-relation attributes in the online dataset at startup.
        /// </summary>
        private const int RefreshRelationAttributeEnd = 1369;

        /// <summary>
        /// Takes the instance as me, in the same argument order StartAttributeComputation uses for
        /// StartCompute calls: instance, attribute, dataset. Instead of computing anything, it
        /// clears Dirty and then notifies the observers.
        /// </summary>
        private static void StartComputeGeneric4ConstValue(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("StartComputeGeneric4ConstValue(" + attr + ", " + OnOffl + ")");
            // Dirty is cleared before notifying, so observers receive flags that no longer mark
            // the value as stale.
            me.AttributeDelFlags(attr, OnOffl, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, OnOffl);
            if (isDebugEnabled) log.Debug("StartComputeGeneric4ConstValue(): return()");
        }

        /// <summary>
        /// An attribute with an empty RequiredForCompute range is always computable. Otherwise the
        /// range size High - Low + 1 is compared with the count of required values currently
        /// available. Example: Low 10, High 12 gives 3; a count of 3 returns true, 2 returns false,
        /// and 4 also returns true through the fallback below.
        /// </summary>
        private bool IsComputable(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            bool ret;

            if (isDebugEnabled) log.Debug("IsComputable(" + attr + ", " + OnOffl + ")");
            if (Attribute_const[(int)attr].RequiredForCompute.isEmpty())
                ret = true;
            else
            {
                int high = Attribute_const[(int)attr].RequiredForCompute.High;
                int low = Attribute_const[(int)attr].RequiredForCompute.Low;
                // The range size is narrowed to Int16 before it is compared with the int count.
                Int16 val = (Int16)(high - low + 1);
                // This counter is raised and lowered by
                // IncNumAvailableRequiredInDependendAttributes and
                // DecNumAvailableRequiredInDependendAttributes.
                int numrequ = AttributeGetNumAvailableRequired(attr, OnOffl);
                ret = (val == numrequ);
                // unplausible situations which might occur with saving/restoring devices from DAM
                if (!ret && (val < numrequ))
                    ret = true;
            }
            if (isDebugEnabled) log.Debug("IsComputable(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// True only when the Observed bit is set for this attribute in this dataset.
        /// HandleStartObserve sets that bit and HandleStopObserve clears it.
        /// </summary>
        private bool IsObserved(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            bool ret;

            if (isDebugEnabled) log.Debug("IsObserver(" + attr + ", " + OnOffl + ")");
            ret = ((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.Observed) == tAttributeFlags.Observed);
            if (isDebugEnabled) log.Debug("IsObserved(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// True only when the Dirty bit is set for this attribute in this dataset.
        /// </summary>
        private bool IsDirty(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            bool ret;

            if (isDebugEnabled) log.Debug("IsDirty(" + attr + ", " + OnOffl + ")");
            ret = ((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.Dirty) == tAttributeFlags.Dirty);
            if (isDebugEnabled) log.Debug("IsDirty(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// The observer is added first, so the observer count checked below already includes it,
        /// and a count of 1 means it is the first.
        /// </summary>
        private void HandleStartObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("HandleStartObserve(" + attr + ", " + OnOffl + ", " + observer + ")");

            // add the observer to the observer list of the attrribute
            AttributeAddObserver(attr, OnOffl, observer);

            // is this a "value - attribute" (in contrast to a menu-attribute)
            bool IsValueAttr = CAttributeIdx.IsValueAttrIdx(attr);

            // These flags are read before Observed is set below. canInformObserver is therefore
            // based on the state before this call.
            bool didDirtyFlagWasSet = (AttributeGetFlags(attr, OnOffl) & tAttributeFlags.Dirty) != 0;
            // A Constant attribute is never queued here. Its observer is answered directly with
            // the stored value.
            bool didConstFlagWasSet = (AttributeGetFlags(attr, OnOffl) & tAttributeFlags.Constant) != 0;
            bool attributeIsComputable = IsComputable(attr, OnOffl);

            // Only non-constant, computable menu attributes take the queue path. A value attribute
            // always falls through to the direct answer in the else branch.
            bool canInformObserver = (!IsValueAttr) && !didConstFlagWasSet && attributeIsComputable;

            // is this the first observer for this attribute ?
            if (AttributeCountObserver(attr, OnOffl) == 1)
            {
                // the attribute is not observed yet, so mark it as observed
                AttributeSetFlags(attr, OnOffl, tAttributeFlags.Observed);

                // mark the *required for compute* of this attribute required for compute by the device interaction
                // if this is a value_attr
                if (true == IsValueAttr)
                {
                    // A value attribute maps one-to-one to a device parameter, and that parameter
                    // itself is registered as required in this dataset.
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                    m_DeviceInteraction.AddRequired(param, OnOffl);
                }

                // Registers every device parameter the attribute's computation depends on, so the
                // device interaction keeps them available.
                if (!Attribute_const[(int)attr].RequiredForCompute.isEmpty())
                {
                    //! if downloadactive (probably only necessary within offline process) check if all attributes required for compute are computables
                    bool requestedWhileNotComputable = false;
                    // During a download, the registration below happens only for a non-constant
                    // menu attribute that is not yet computable, and a Fatal entry is logged
                    // first.
                    if (DownloadActive && !IsValueAttr && !didConstFlagWasSet && !attributeIsComputable)
                    {
                        log.Fatal("Attribute requested during download -- which is not yet computable: " + attr);
                        requestedWhileNotComputable = true;
                    }
                    // Outside a download the requirements are always added. During a download they
                    // are added only in the not-computable case flagged above.
                    if (!DownloadActive || requestedWhileNotComputable)
                    {
                        // Low and High are inclusive indices into the shared RequiredForCompute
                        // array. Low 4 and High 6 register entries 4, 5 and 6.
                        for (int i = Attribute_const[(int)attr].RequiredForCompute.Low; i <= Attribute_const[(int)attr].RequiredForCompute.High; i++)
                        {
                            m_DeviceInteraction.AddRequired(RequiredForCompute[i], OnOffl);
                        }
                    }
                }
            }

            // if the attribute is not constant and the attribute is completly computable (all required are available)
            // then it is queued for computation, which notifies the observer
            // otherwise the observer is informed directly below
            if (canInformObserver)
            {
                // set this flag as first, cause asynchon "mark-as-valid" work in
                AttributeSetFlags(attr, OnOffl, (tAttributeFlags.QueuePending | tAttributeFlags.Consistant));
                // QueuePending and Consistant are already set on the line above, before the queue
                // can pick the attribute up.
                m_ComputationQueue.Add(attr, OnOffl);
            }
            else
            {
                // a menu attribute which is not constant is marked as dirty
                if (!IsValueAttr && !didConstFlagWasSet)
                    AttributeSetFlags(attr, OnOffl, tAttributeFlags.Dirty);

                // the compute function was *not* invoked, becaus not all required parameters are available.
                // to prevent observers from waiting forever, inform them with the current value and the current tAttributeFlags
                AttributeInformOneObserver(observer, attr, OnOffl);
            }
            if (isDebugEnabled) log.Debug("HandleStartObserve(): return()");
        }

        /// <summary>
        /// Reverses HandleStartObserve. Registrations are withdrawn only when the last observer is
        /// removed.
        /// </summary>
        private void HandleStopObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("HandleStopObserve(" + attr + ", " + OnOffl + ", " + observer + ")");

            // Stopping an attribute that has no observers is reported through the assertion before
            // any removal is attempted.
            CDeviceDriver.Assert(AttributeCountObserver(attr, OnOffl) > 0, "HandleStopObserve: ObserverCount==0", log);

            AttributeDelObserver(attr, OnOffl, observer);

            // were there other observers in the observer list of the attribute ?
            // then there is nothing to do here

            // this was all observers of this attribute and they have been removed
            // no further access to the device component is needed for an up-to-date value
            if (AttributeCountObserver(attr, OnOffl) == 0)
            {
                // no further access to the device parameter is required
                AttributeDelFlags(attr, OnOffl, tAttributeFlags.Observed);

                // remove the "required for compute" from the attribute required for compute by the device component
                if (CAttributeIdx.IsValueAttrIdx(attr))
                {
                    // Mirrors the value-attribute registration in HandleStartObserve for the same
                    // dataset.
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);

                    m_DeviceInteraction.DelRequired(param, OnOffl);
                }

                // While DownloadActive is set, the required-for-compute parameters stay registered
                // even after the last observer is gone.
                if (!Attribute_const[(int)attr].RequiredForCompute.isEmpty() && !DownloadActive)
                {
                    for (int i = Attribute_const[(int)attr].RequiredForCompute.Low; i <= Attribute_const[(int)attr].RequiredForCompute.High; i++)
                        m_DeviceInteraction.DelRequired(RequiredForCompute[i], OnOffl);
                }
            }
            if (isDebugEnabled) log.Debug("HandleStopObserve(): return()");
        }

        /// <summary>
        /// The attribute must be a value attribute, because it is translated directly to its device
        /// parameter. The write and its completion report through callback are left to the device
        /// interaction.
        /// </summary>
        private void HandleSetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx OnOffl, object newvalue, tSetValueCallBack callback)
        {
            if (isDebugEnabled) log.Debug("HandleSetValue(" + paramvalue_attr + ", " + OnOffl + ", " + newvalue + ", " + callback + ")");

            eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(paramvalue_attr);

            m_DeviceInteraction.SetValue(param, OnOffl, newvalue, callback);
            if (isDebugEnabled) log.Debug("HandleSetValue()");
        }

        /// <summary>
        /// Runs in two passes over all value attributes. The first clears the menu refresh flag for
        /// the dataset and requests an update of each parameter. The second destroys, in that
        /// dataset, each parameter the updates left without ODMarkedForUpdate. The caller is
        /// blocked while each pass drains.
        /// </summary>
        private void HandleRefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
        {
            if (isDebugEnabled) log.Debug("AttributeComputation::HandleRefreshDataset(" + dataset.ToString() + ", " + callback + ")");

            // Selects the refresh_from_device flag for the dataset being refreshed: the offline
            // one for offline, the online one otherwise.
            tParamFlags flagIdx = dataset == eOnOfflineIdx.offline ? tParamFlags.refresh_from_device_MenuOffl : tParamFlags.refresh_from_device_MenuOnll; 

            for (eAttributeIdx cnt = eAttributeIdx.first_Attribute; cnt < eAttributeIdx.last_Attribute; cnt++)
            {
                if(CAttributeIdx.IsValueAttrIdx(cnt))
                {
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(cnt);

                    m_DeviceInteraction.DevParameterDelFlags(param, flagIdx);
                    m_DeviceInteraction.DevParameterUpdate(param, dataset);
                }
            }

            // Polls every 100 ms until the device interaction's queue is empty, so the second pass
            // sees the flags left by the updates.
            while (m_DeviceInteraction.IsThreadEmpty == false)
                Thread.Sleep(100);

            for (eAttributeIdx cnt = eAttributeIdx.first_Attribute; cnt < eAttributeIdx.last_Attribute; cnt++)
            {
                if (CAttributeIdx.IsValueAttrIdx(cnt))
                {
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(cnt);

                    // Parameters still marked ODMarkedForUpdate are kept, and all others are
                    // destroyed in this dataset.
                    if ((m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.ODMarkedForUpdate) == 0)
                        m_DeviceInteraction.Destroy(param, dataset);
                }
            }

            // Waits again so the Destroy requests are processed before the callback wait begins.
            while (m_DeviceInteraction.IsThreadEmpty == false)
                Thread.Sleep(100);

            // The delegate's BeginInvoke runs the waiting on a thread-pool thread, so this method
            // returns before the callback fires.
            if (callback != null)
                // invoke a thread that can wait for thread empty
                new WaitForFinished(WaitForFinishedTasksInAttrCompAndDeviceInteraction).BeginInvoke(callback, null, null);

            if (isDebugEnabled) log.Debug("HandleRefreshDataset()");
        }

        /// <summary>
        /// The direction is chosen only by frDataset. toDataset is used only by the waiting thread,
        /// to decide whether it must also wait for a compute cycle.
        /// </summary>
        private void HandleCopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback)
        {
            if (isDebugEnabled) log.Debug("HandleCopyDataset(" + frDataset.ToString() + " -> " + toDataset.ToString() + ", " + callback + ")");

            if (frDataset == eOnOfflineIdx.offline)
            {
                HandleCopyDataset_Offline2Online();
            }
            else if (frDataset == eOnOfflineIdx.online)
            {
                HandleCopyDataset_Online2Offline();
            }

            // As in HandleRefreshDataset, the wait and the callback run on a thread-pool thread
            // and not on the caller's thread.
            if (callback != null)
                // invoke a thread that can wait for thread empty
                new WaitForFinished2(WaitForFinishedTasksInAttrCompAndCall).BeginInvoke(callback, toDataset, null, null);
            if (isDebugEnabled) log.Debug("HandleCopyDataset()");
        }

        // waits in an extra thread until all parameters are loaded into the od and then calls the callback..
        private void WaitForFinishedTasksInAttrCompAndCall(tMethodExecCallBack callback, eOnOfflineIdx toDataset)
        {
        	while (((CProducerConsumer)this).IsThreadEmpty == false)
        		Thread.Sleep (100);

            // Umodellierung Refresh from Device an Comp triggert Relation-Bearbeitung -> deshalb mit sleep in ModifyDataset warten, dass die alle fertig ist..
            if (eOnOfflineIdx.online == toDataset)
            {
                // Example: if the check returns 7, the loop below sleeps until NumThreadCycles
                // reaches 8.
                ulong reqCycle = this.enqueue.SanityCheckAfterCopyOfflineToOnline();

                while (reqCycle >= m_ComputeThread.NumThreadCycles)
                    Thread.Sleep(100);
            }

            callback(eMethodExecStatus.Success);
        }

        // waits in an extra thread until all parameters from the AttributeComputation and the DeviceInteraction are loaded into the od and then calls the callback..
        private void WaitForFinishedTasksInAttrCompAndDeviceInteraction(tMethodExecCallBack callback)
        {
            while (((CProducerConsumer)this).IsThreadEmpty == false || m_DeviceInteraction.IsThreadEmpty == false)
                Thread.Sleep(100);

            callback(eMethodExecStatus.Success);
        }

        /// <summary>
        /// Returns the raw bytes of a parameter value. For a string value, other than a bit string,
        /// and for an octet string, only the first GetValueString().Length bytes are kept. Example:
        /// a 5-character value in a 32-byte buffer yields 5 bytes.
        /// </summary>
        private byte[] DevParameterGetBytesValue( eParamIdx paramIdx, eOnOfflineIdx dataset)
        {
            IParamValue paramVal = m_DeviceInteraction.DevParameterGetValue(paramIdx, dataset);
            byte[] bytes = paramVal.GetValueBytes();

            // string values are transfered as length + defined size string(s); but we need only the filled length
            if (paramVal is IParamValueString && !(paramVal is IParamValueStringBit)
                || paramVal is IParamValueStringOctet)
            {
                // The string's character count is used as the byte count to keep.
                int len = paramVal.GetValueString().Length;
                byte[] bytes2 = new byte[len];
                Array.Copy(bytes, bytes2, len);
                bytes = bytes2;
            }

            return bytes;
        }

        /// <summary>
        /// For each value parameter without either menu refresh flag, copies the offline bytes into
        /// the online value. It then adjusts the transfer flags of every value parameter, requests
        /// updates, and blocks until the device interaction's queue is empty.
        /// </summary>
        private void HandleCopyDataset_Offline2Online()
        {
            if (isDebugEnabled) log.Debug("HandleCopyDataset_Offline2Online");

            eOnOfflineIdx frDataset = eOnOfflineIdx.offline;
            eOnOfflineIdx toDataset = eOnOfflineIdx.online;

            for (eAttributeIdx i = eAttributeIdx.first_Attribute; i < eAttributeIdx.last_Attribute; i++)
            {
                if (CAttributeIdx.IsValueAttrIdx(i))
                {
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(i);
                    // A parameter carrying either refresh_from_device flag keeps its online value,
                    // but still gets the flag handling below.
                    if ((m_DeviceInteraction.DevParameterGetFlags(param) & (tParamFlags.refresh_from_device_MenuOffl | tParamFlags.refresh_from_device_MenuOnll)) == tParamFlags.none)
                    {
                        // do the copy
                        int starPos = 0;
                        byte[] bytes = DevParameterGetBytesValue(param, frDataset);

                        // starPos is the read offset that SetValueBytes receives by reference,
                        // starting at the beginning of the copied bytes.
                        m_DeviceInteraction.DevParameterGetValue(param, toDataset).SetValueBytes(bytes, ref starPos);
                    }

                    // reset usually and special flags
                    tParamFlags reset_flags = (tParamFlags.toEditFlags | tParamFlags.fromDevice | tParamFlags.forgetCyclicValue | tParamFlags.unrelateDependend);
                    tParamFlags set_flags = tParamFlags.none;

                    // special handling for writeOnly and writeAllways
                    if ((m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.writeOnly) != 0)
                        set_flags = tParamFlags.toDevice;
                    else
                        reset_flags |= tParamFlags.toDevice;

                    m_DeviceInteraction.DevParameterDelFlags(param, reset_flags);
                    // DevParameterUpdate is requested only for parameters that are not writeOnly,
                    // because only they leave set_flags at none.
                    if (set_flags != tParamFlags.none)
                        m_DeviceInteraction.DevParameterSetFlags(param, set_flags);
                    else
                        m_DeviceInteraction.DevParameterUpdate(param, toDataset);

                    // The value update is requested for every value parameter, whether or not its
                    // bytes were copied.
                    m_DeviceInteraction.DevParameterValueUpdate(param, toDataset);
                }
            }
            while (m_DeviceInteraction.IsThreadEmpty == false)
                Thread.Sleep(100);

            if (isDebugEnabled) log.Debug("HandleCopyDataset_Offline2Online()");
        }

        /// <summary>
        /// Mirrors the offline-to-online copy in the other direction and then blocks until the
        /// device interaction's queue is empty. Here toDevice on the source decides writeOnly on
        /// the target, and itemsLoaded is set on every value parameter.
        /// </summary>
        private void HandleCopyDataset_Online2Offline()
        {
            if (isDebugEnabled) log.Debug("HandleCopyDataset_Online2Offline");

            eOnOfflineIdx frDataset = eOnOfflineIdx.online;
            eOnOfflineIdx toDataset = eOnOfflineIdx.offline;

            for (eAttributeIdx i = eAttributeIdx.first_Attribute; i < eAttributeIdx.last_Attribute; i++)
            {
                if (CAttributeIdx.IsValueAttrIdx(i))
                {
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(i);

                    if ((m_DeviceInteraction.DevParameterGetFlags(param) & (tParamFlags.refresh_from_device_MenuOffl | tParamFlags.refresh_from_device_MenuOnll)) == tParamFlags.none)
                    {
                        // do the copy
                        int starPos = 0;
                        byte[] bytes = DevParameterGetBytesValue(param, frDataset);

                        m_DeviceInteraction.DevParameterGetValue(param, toDataset).SetValueBytes(bytes, ref starPos);
                    }

                    // set the flags
                    tParamFlags reset_flags = tParamFlags.none;
                    tParamFlags set_flags = tParamFlags.none;

                    // The flags are read after the copy. A parameter marked toDevice becomes
                    // writeOnly, and any other has writeOnly cleared.
                    if ((m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.toDevice) != 0)
                        set_flags = tParamFlags.writeOnly;
                    else
                        reset_flags |= tParamFlags.writeOnly;

                    // reset usually and special flags
                    reset_flags |= tParamFlags.forgetValue | tParamFlags.forgetValue_DataIncons | tParamFlags.unrelateDependend | tParamFlags.toFile;
                    // itemsLoaded is added for every value parameter, whether or not its bytes
                    // were copied.
                    set_flags |= tParamFlags.itemsLoaded;

                    m_DeviceInteraction.DevParameterDelFlags(param, reset_flags);
                    m_DeviceInteraction.DevParameterSetFlags(param, set_flags);

                    m_DeviceInteraction.DevParameterValueUpdate(param, toDataset);
                }
            }

            while (m_DeviceInteraction.IsThreadEmpty == false)
                Thread.Sleep(100);

            if (isDebugEnabled) log.Debug("HandleCopyDataset_Online2Offline()");
        }

        /// <summary>
        /// ParamDependendAttributes[param] gives an inclusive Low..High slice of
        /// DependendAttributes. Example: Low 20 and High 21 mark attributes DependendAttributes[20]
        /// and [21] Dirty, and emit a status line for each.
        /// </summary>
        private void MarkDependendDirty(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("MarkDependendDirty(" + param + ", " + OnOffl + ")");
            for (UInt16 i = ParamDependendAttributes[(int)param].Low; i <= ParamDependendAttributes[(int)param].High; i++)
            {
                eAttributeIdx attr = DependendAttributes[i];
                AttributeSetFlags(attr, OnOffl, tAttributeFlags.Dirty);
                EmitAttributeStatus(attr, OnOffl, "mark-dirty   ");
            }
            if (isDebugEnabled) log.Debug("MarkDependendDirty(): return()");
        }

        /// <summary>
        /// A computable attribute that is observed is queued with QueuePending. A computable
        /// attribute that is not observed only has Dirty cleared, with no computation. One that is
        /// not computable is left as it is.
        /// </summary>
        internal void AttributeAddToComputationQueue(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Constant attributes are rejected through the assertion, since they have no
            // computation to queue.
            CDeviceDriver.Assert((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.Constant) == 0, "Do not use constant attributes " + attr + " in Function 'AttributeAddToComputationQueue'", log);

            if (IsObserved(attr, OnOffl) && IsComputable(attr, OnOffl))
            {
                AttributeSetFlags(attr, OnOffl, tAttributeFlags.QueuePending);
                m_ComputationQueue.Add(attr, OnOffl);
            }
            else
                if (!IsObserved(attr, OnOffl) && IsComputable(attr, OnOffl))
            {
                AttributeDelFlags(attr, OnOffl, tAttributeFlags.Dirty);
            }
        }

        /// <summary>
        /// Same as AttributeAddToComputationQueue but without the Observed test, so a computable
        /// attribute is queued even when nobody observes it.
        /// </summary>
        internal void AttributeAddToComputationQueueWithoutCheck(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CDeviceDriver.Assert((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.Constant) == 0, "Do not use constant attributes " + attr + " in Function 'AttributeAddToComputationQueueWithoutCheck'", log);

            if (IsComputable(attr, OnOffl))
            {
                AttributeSetFlags(attr, OnOffl, tAttributeFlags.QueuePending);
                m_ComputationQueue.Add(attr, OnOffl);
            }
        }

        /// <summary>
        /// Raises, for every attribute that depends on param, the available-required count that
        /// IsComputable compares with the range size.
        /// </summary>
        private void IncNumAvailableRequiredInDependendAttributes(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("IncNumAvailableRequiredInDependendAttributes(" + param + ", " + OnOffl + ")");

            for (UInt16 i = ParamDependendAttributes[(int)param].Low; i <= ParamDependendAttributes[(int)param].High; i++)
            {
                eAttributeIdx attr = DependendAttributes[i];
                AttributeIncNumAvailableRequired(attr, OnOffl);
            }

            if (isDebugEnabled) log.Debug("IncNumAvailableRequiredInDependendAttributes(): return()");
        }

        /// <summary>
        /// Lowers the same counters, using the same slice of DependendAttributes.
        /// </summary>
        private void DecNumAvailableRequiredInDependendAttributes(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("DecNumAvailableRequiredInDependendAttributes(" + param + ", " + OnOffl + ")");

            for (UInt16 i = ParamDependendAttributes[(int)param].Low; i <= ParamDependendAttributes[(int)param].High; i++)
            {
                eAttributeIdx attr = DependendAttributes[i];
                AttributeDecNumAvailableRequired(attr, OnOffl);
            }

            if (isDebugEnabled) log.Debug("DecNumAvailableRequiredInDependendAttributes(): return()");
        }

        /// <summary>
        /// Sends each attribute that depends on param through AttributeAddToComputationQueue, so
        /// only observed, computable attributes are queued.
        /// </summary>
        private void MarkDependendComputable(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("MarkDependendComputable(" + param + ", " + OnOffl + ")");

            for (UInt16 i = ParamDependendAttributes[(int)param].Low; i <= ParamDependendAttributes[(int)param].High; i++)
            {
                eAttributeIdx attr = DependendAttributes[i];

                AttributeAddToComputationQueue(attr, OnOffl);
            }
            if (isDebugEnabled) log.Debug("MarkDependendComputable(): return()");
        }
        #endregion

        /// <summary>
        /// Only allocates storage and the queue and thread objects. Nothing is started, and the
        /// mode stays ConstructedNotStartedMode until StartAttributeComputation sets
        /// NormalRunningMode.
        /// </summary>
        protected CAttributeComputation()
        {
            if (isDebugEnabled) log.Debug("CAttributeComputation()");
            Attribute = new tAttribute_var[(int)eAttributeIdx.last_Attribute];
            m_ComputationQueue = new CComputationQueue();
            m_ComputeThread = new CComputeThread();
            m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
            m_GetODComputation = null;

            // Caches the value-attribute index of the dataset-modified parameter for later
            // lookups.
            __DDC_DATASETMODIFIED_ValueAttr = CAttributeIdx.ParamIdx2ValueAttrIdx(__DDC__DATASETMODIFIED);
            if (isDebugEnabled) log.Debug("CAttributeComputation(): return()");
        }

        protected object _SyncObject = new object();
        protected uint _uiObserverCounter = 0;
        private tMenuItem_var[] allMenuItems_var = new tMenuItem_var[2143];
        /// <summary>
        /// Read by HandleStartObserve and HandleStopObserve to change how required-for-compute
        /// parameters are registered and released.
        /// </summary>
        internal bool DownloadActive = false;

        /// <summary>
        /// The order matters. First flags, observers, counters and values are set for every
        /// attribute. Then parameter values are bound to their attributes and offline StartCompute
        /// is run for non-method attributes. Only after that is the compute thread started, and the
        /// refresh-relation attributes are observed once the mode is NormalRunningMode.
        /// </summary>
        public void StartAttributeComputation(DeviceDriver.DeviceInteraction.CProducerConsumer pDevInteraction, IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule)
        {
            if (isDebugEnabled) log.Debug("StartAttributeComputation(" + pDevInteraction + ", " + pDebuggerLayer + ", " + pSDKModule + ")");

            // A second call is detected because m_DeviceInteraction is already set, and it throws
            // before any state changes.
            if (m_DeviceInteraction != null)
            {
                throw new SystemException("StartAttributeComputation called twice");
            }


            // Requires every attribute flag value to lie below the lowest parameter flag, so the
            // two flag sets do not overlap.
            CDeviceDriver.Assert((uint)tAttributeFlags.MAX < (uint)tParamFlags.MIN, "private/public ParamFlags do collide", log);

            m_DeviceInteraction = pDevInteraction;
            m_DebuggerLayer = pDebuggerLayer;
            m_SDKModule = pSDKModule;
            m_ActionsComputation = new CActionsComputation((CProducerConsumer)this, true);
            m_GetODComputation = new CGetODComputation(this);
            for (eAttributeIdx i = eAttributeIdx.first_Attribute; i < eAttributeIdx.last_Attribute; i++)
            {
                // init observer
                AttributeInitObserver(i);

                // init flags
                AttributeInitFlags(i);
                // Attributes without a StartCompute are marked Constant in both datasets, and all
                // others start Dirty.
                if (Attribute_const[(int)i].StartCompute == null)
                {
                    AttributeSetFlags(i, eOnOfflineIdx.offline, tAttributeFlags.Constant);
                    AttributeSetFlags(i, eOnOfflineIdx.online, tAttributeFlags.Constant);
                }
                else
                {
                    AttributeSetFlags(i, eOnOfflineIdx.offline, tAttributeFlags.Dirty);
                    AttributeSetFlags(i, eOnOfflineIdx.online, tAttributeFlags.Dirty);
                }

                // init num available required for dependend attributes
                AttributeInitNumAvailableRequired(i);

                // init value
                AttributeInitValue(i);
                if (Attribute_const[(int)i].initvalue != null)
                {
                    // Each dataset gets its own clone of the initial value, so changing one
                    // dataset's value leaves the template and the other dataset untouched.
                    AttributeInitValue(i, eOnOfflineIdx.offline, (IAttributeValueBase)((CAttributeValueBase)Attribute_const[(int)i].initvalue).Clone());
                    AttributeInitValue(i, eOnOfflineIdx.online, (IAttributeValueBase)((CAttributeValueBase)Attribute_const[(int)i].initvalue).Clone());
                }

                // For a constant list attribute, items 0 to count - 1 are marked available in both
                // datasets.
                if (Attribute_const[(int)i].StartCompute == null && (AttributeGetValue(i, eOnOfflineIdx.offline) is CAttrValueListValueBase))
                {
                    CAttrValueListValueBase tmpItemArray = (CAttrValueListValueBase)AttributeGetValue(i, eOnOfflineIdx.offline);
                    // This test keeps count - 1 from being passed for an empty list, where the
                    // ushort cast of -1 would give 65535.
                    if (tmpItemArray.GetItemCount() != 0)
                    {
                        tmpItemArray.SetItem_Flags(0, (ushort)(tmpItemArray.GetItemCount() - 1), tListItemFlags.LIST_ITEM_AVAILABLE);
                        tmpItemArray = (CAttrValueListValueBase)AttributeGetValue(i, eOnOfflineIdx.online);
                        tmpItemArray.SetItem_Flags(0, (ushort)(tmpItemArray.GetItemCount() - 1), tListItemFlags.LIST_ITEM_AVAILABLE);
                    }
                }
            }

            //Copy ParameterData to Attribute
            for (eParamIdx i = eParamIdx.idxParam___resource_block_2_0_LOCAL1_SIMULATION; i < eParamIdx.last_Param; i++)
            {
                // Every parameter from the named first one up to last_Param is bound to its value
                // attribute.
                eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(i);

                AttributeDelFlags(attr, eOnOfflineIdx.offline, tAttributeFlags.attrIsvalidGood);
                AttributeDelFlags(attr, eOnOfflineIdx.online, tAttributeFlags.attrIsvalidGood);
                // attrIsvalidGood is cleared and then set again only when the attribute has
                // nothing required for compute.
                if (Attribute_const[(int)attr].RequiredForCompute.isEmpty())
                {
                    AttributeSetFlags(attr, eOnOfflineIdx.offline, tAttributeFlags.attrIsvalidGood);
                    AttributeSetFlags(attr, eOnOfflineIdx.online, tAttributeFlags.attrIsvalidGood);
                }

                // Offline becomes Dirty only when not valid-good, while online is always marked
                // Dirty.
                if ((AttributeGetFlags(attr, eOnOfflineIdx.offline) & tAttributeFlags.attrIsvalidGood) == 0)
                    AttributeSetFlags(attr, eOnOfflineIdx.offline, tAttributeFlags.Dirty);
                AttributeSetFlags(attr, eOnOfflineIdx.online, tAttributeFlags.Dirty);
                // The attribute's initial value in each dataset is the device interaction's
                // parameter value object, cast to IAttributeValueBase.
                AttributeInitValue(attr, eOnOfflineIdx.offline, (IAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(i, eOnOfflineIdx.offline));
                AttributeInitValue(attr, eOnOfflineIdx.online, (IAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(i, eOnOfflineIdx.online));
            }

            // set TransactionInfo
            for (eAttributeIdx i = eAttributeIdx.attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr; (int)i < MembersAttributeEnd; i++)
            {
                // Each attribute in this range must hold a CAttrValueMembers online value, or the
                // cast below throws InvalidCastException.
                var members = AttributeGetValue(i, eOnOfflineIdx.online);
                var membersObj = (CAttrValueMembers)members;
                membersObj.TransactionInfo.SetDeviceInteraction(m_DeviceInteraction);
            }

            eAttributeIdx attrIdx;

            for (attrIdx = eAttributeIdx.first_Attribute; attrIdx < eAttributeIdx.last_Attribute; attrIdx++)
            {
                // Offline StartCompute is called directly and only for non-method attributes,
                // before the compute thread exists.
                if (Attribute_const[(int)attrIdx].StartCompute != null && !CAttributeIdx.IsMethodAttrIdx(attrIdx))
                {
                    Attribute_const[(int)attrIdx].StartCompute(this, attrIdx, eOnOfflineIdx.offline);
                }
            }

            // The thread is given the queue, and the queue is then initialised with the thread, so
            // the two refer to each other before any observer can queue work.
            m_ComputeThread.StartComputeThread(this, m_ComputationQueue, m_DebuggerLayer);
            m_ComputationQueue.Init(m_ComputeThread);

            m_ExecutionMode = CDeviceDriver.eExecutionMode.NormalRunningMode;

            // The callback does nothing. Observing with it keeps the refresh-relation attributes
            // observed online, and so registered for computation.
            tObserverCallBack tmpObserver = new tObserverCallBack(RefreshRelationObserverCallback_dummy);
            for (attrIdx = eAttributeIdx.attrIdx_FLOWTBP92_0_REFRESH1_Refr_SuperVisionSimMeasVar_cil_refresh_relation_attr; (int)attrIdx < RefreshRelationAttributeEnd; attrIdx++)
            {
                StartObserve(attrIdx, eOnOfflineIdx.online, tmpObserver);
            }

            if (isDebugEnabled) log.Debug("StartAttributeComputation(): return()");
        }

        /// <summary>
        /// Has an empty body and is used only as the placeholder observer for the refresh-relation
        /// attributes.
        /// </summary>
        private void RefreshRelationObserverCallback_dummy(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int attr, eOnOfflineIdx Status)
        {

        }

        /// <summary>
        /// Returns the previous mode so a caller can restore it. The switch accepts only
        /// NormalRunningMode, MethodExecutionMode and IdentCheckMode; any other value is reported
        /// through CDeviceDriver.Fail.
        /// </summary>
        internal CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode newmode)
        {
            log.Info("SetExecutionMode " + m_ExecutionMode + " --> " + newmode);

            CDeviceDriver.eExecutionMode oldmode = m_ExecutionMode;

            switch (newmode)
            {
                case CDeviceDriver.eExecutionMode.NormalRunningMode:
                    break;
                case CDeviceDriver.eExecutionMode.MethodExecutionMode:
                    break;
                case CDeviceDriver.eExecutionMode.IdentCheckMode:
                    break;
                default:
                    CDeviceDriver.Fail("unhandled case in SetExecutionMode", log);
                    break;
            }

            // The new mode is stored after the switch, in every case that gets past it.
            m_ExecutionMode = newmode;
            return oldmode;
        }

        internal CDeviceDriver.eExecutionMode GetExecutionMode()
        {
            return (m_ExecutionMode);
        }
    }
}
