/*
 * Handles the requests on the attribute computation engine: stopping it, observing attributes,
 * running methods, setting values, copying and refreshing datasets, reacting to parameter value
 * and status changes, and entering or leaving an edit scope. Most entry points assert that they
 * run on the compute thread, log on entry and exit, and hand the work to a Handle*, Attribute* or
 * Mark* method or to the actions computation queue. They share the compute thread, the device
 * interaction, the computation queue and the static per-attribute tables at the end of the class.
 * StopAttributeComputation comes last, because it stops the thread and clears the references the
 * other methods use.
 */
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using Types;
using log4net;
using System;
using System.Text;
using System.Threading;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// This class contains all the Attribute Computations. 
    /// For every attribute that can be computed there is a Class with
    ///   * declaration and computation of parameters
    ///   * computation of the attribute value
    /// All computations are executed within their own thread.
    /// </summary>
    // DOC-SECTION: 3.1.1 Settings
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    // DOC-SECTION-END
    {
        #region references needed for that class
        /// <summary>
        /// Observers are checked first, while the attribute state is still intact. The references
        /// are cleared only after StopComputeThread has been called, so the object graph around
        /// this instance can be collected.
        /// </summary>
        public void StopAttributeComputation()
        {
            if (isDebugEnabled)
                log.Debug("StopAttributeComputation()");
            CheckForObservedOnStop();
            m_ComputeThread.StopComputeThread();
            m_DeviceInteraction = null; /* release References, to avoid cyclic garbage */
            m_DebuggerLayer = null;     /* release References, to avoid cyclic garbage */
            m_SDKModule = null; 		/* release References, to avoid cyclic garbage */
            if (isDebugEnabled)
                log.Debug("StopAttributeComputation(): return()");
        }

        /// <summary>
        /// check whether there are registered observers for any attribute. If yes -> a error message is generated.
        /// </summary>
        private void CheckForObservedOnStop()
        {
            // ObserverCounter acts as a quick guard, so the scan over all attributes runs only
            // when some observer is still registered. The scan only reports what it finds and does
            // not unregister anything.
            if ((ObserverCounter != 0))
            {
                for (int i = 0; i < Attribute.Length; i++)
                {
                    tAttribute_var val = Attribute[i];
                    // Each attribute keeps separate observer lists for the offline and online
                    // datasets, so both are counted. For example, 2 offline and 1 online observer
                    // give a logged count of 3.
                    int numObOffl = val.CountObserver(eOnOfflineIdx.offline);
                    int numObOnl = val.CountObserver(eOnOfflineIdx.online);
                    int numOb = numObOffl + numObOnl;
                    // The array position is cast back to eAttributeIdx, so the Attribute array is
                    // indexed by attribute number and the log shows the attribute's name.
                    if (numOb != 0)
                        log.Error("Attribut " + ((eAttributeIdx)i).ToString() + " contains registered observer(" + numOb + ") !!!");
                }
            }
        }
        #endregion (references needed for that class)

        #region ComputeEngineFunctionality
        /// <summary>
        /// add an observer  and register it in attribute class iteslf
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="observer"></param>
        internal void StartObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled)
                log.Debug("StartObserve(" + attr + ", " + OnOffl + ", " + observer + ")");
            // The status is emitted before HandleStartObserve, so the log shows the flags and
            // observer count as they were before this observer was added. Unlike StopObserve, no
            // thread assertion is made here.
            EmitAttributeStatus(attr, OnOffl, "start_observe");
            HandleStartObserve(attr, OnOffl, observer);
            if (isDebugEnabled)
                log.Debug("StartObserve(): return()");
        }

        /// <summary>
        /// Mirrors StartObserve in reverse order: the observer is removed first and the status is
        /// emitted afterwards, so the log shows the state after removal. It must be called on the
        /// compute thread.
        /// </summary>
        internal void StopObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled)
                log.Debug("StopObserve()");
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);

            HandleStopObserve(attr, OnOffl, observer);

            EmitAttributeStatus(attr, OnOffl, "stop_observe");
            if (isDebugEnabled)
                log.Debug("StopObserve()");
        }

        #region DDMethod interfaces

        /// <summary>
        /// Runs the GetOD computation right away and writes its result code and message into
        /// offline parameter value attributes. It then starts the identity check method on the
        /// online dataset, with GUI access disallowed and GUI locking allowed, and marks the
        /// dataset state parameter online.
        /// </summary>
        protected void TriggerGetOD(tMethodExecCallBack callback)
        {
            if (isDebugEnabled)
                log.Debug("GetOD()");

            string odMessage;
            // PerformGetOD returns the numeric result and hands back the message text through the
            // out parameter. Both are written into attributes below.
            uint odResult = m_GetODComputation.PerformGetOD(out odMessage);
            
            eAttributeIdx idx  = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute(_strGetODResult);
            // No setter callback is passed, so nothing is told when this offline value has been
            // set.
            SetValue(idx, eOnOfflineIdx.offline, odResult, null);

            idx = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute(_strGetODMessage);
            SetValue(idx, eOnOfflineIdx.offline, odMessage, null);

            // after get od result is available in attributes, but attributes are not yet set in device
            eAttributeIdx attr = AttributeIdTable.CAttributeIdTable.GetDDMethodDefinitionAttribute("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
            // The identity check needs the GetOD result and message already stored in the offline
            // attributes above, so this call has to stay after those SetValue calls. Completion
            // goes to the caller's callback.
            TriggerMethodExecute(attr, eOnOfflineIdx.online, false, true, callback.Invoke);

            idx = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute(_strDataSetState);
            // The dataset state parameter may not exist in every attribute table. When the lookup
            // gives noAttribute, setting the value is skipped.
            if (idx != DeviceDriver.Types.eAttributeIdx.noAttribute)
                SetValue(idx, eOnOfflineIdx.online, 1, null);

            if (isDebugEnabled)
                log.Debug("GetOD()");
        }

        // DOC-SECTION: 3.1.2.6 Methodenausfuehrung online
        protected void TriggerMethodExecute(eAttributeIdx methodDefinitionAttr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
        {
            // Adds only the thread check and debug logging, then passes the method definition
            // attribute, dataset, GUI permissions and callback to AttributeExecuteMethod
            // unchanged.
            if (isDebugEnabled)
                log.Debug("TriggerMethodExecute(" + methodDefinitionAttr + ", " + OnOffl + ", " + callback + ", " + allowGUIAccess + ")");
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread),"foreign thread", log);

            AttributeExecuteMethod(methodDefinitionAttr, OnOffl, allowGUIAccess, allowGUILock, callback);

            if (isDebugEnabled)
                log.Debug("TriggerMethodExecute(): return()");
        }
        // DOC-SECTION-END
        #endregion DDMethod interface

        internal IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, out tAttributeFlags attrflags, out tParamFlags paramflags)
        {
            // Hands an observer the attribute's current value, its attribute flags and its
            // parameter flags. Only the out flags are adjusted here: the stored attribute state is
            // not written.
            if (isDebugEnabled)
                log.Debug("TriggerObserve(" + attr + ", " + OnOffl + ")");
            EmitAttributeStatus(attr, OnOffl, "trigger_observe");
            attrflags = AttributeGetFlags(attr, OnOffl);
            // the observer will in any case read the value of the attribute shortly after.
            attrflags |= tAttributeFlags.isValueAttr | tAttributeFlags.isCyclic;

            paramflags = AttributeGetParamFlags(attr);
            IAttributeValueBase ret = AttributeGetValue(attr, OnOffl);

#region handle special case for dataset frWork, in the run modus, dataset frWork is refreshed with value attributes only. This is necessary, because otherwise a new computed dataset frWork would destroy the online set values, as persistence is made by Set-->OBSERVE
            // so if an paramvalueattribut is observed mark it as overrefreshed if it has to.
            bool valAttr = CAttributeIdx.IsValueAttrIdx(attr);
            // overrefreshed is added only for an online value attribute whose parameter is not a
            // struct-local variable and not already overrefreshed. For example, an online
            // parameter with no flags that the device interaction reports to be at its
            // over-refresh time comes back with overrefreshed set. Offline requests keep the flags
            // as read.
            if (valAttr && (OnOffl == eOnOfflineIdx.online) && ((paramflags & tParamFlags.isStructLocalVariable) == 0) && ((paramflags & tParamFlags.overrefreshed) == 0))
            {
                eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                // This check runs on the device interaction with the AnyThread variant, and
                // TriggerObserve itself has no compute-thread assertion.
                if (m_DeviceInteraction.IsOverRefreshTimeAnyThread(param))
                    paramflags |= tParamFlags.overrefreshed; // hint to have the attribut refreshed always at it's over refresh time
            }
#endregion
            if (isDebugEnabled)
                log.Debug("TriggerObserver(): return(" + ret + ", out: " + attrflags + ", out: " + paramflags + ")");
            return ret;
        }

        /// <summary>
        /// 
        /// Remarks: 1. setting a value of an ValueAttribute of parameter attribute with setter
        /// Remarks: 2. setting a Memory-parameter
        /// </summary>
        /// <param name="paramvalue_attr"></param>
        /// <param name="OnOffl"></param>
        /// <param name="value"></param>
        /// <param name="callback">real type tSetValueCallBack</param>
        protected void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx OnOffl, object value, tSetValueCallBack callback)
        {
            // Covers both value attributes with a setter and memory parameters; HandleSetValue
            // does the work. The callback may be null, as TriggerGetOD passes it.
            if (isDebugEnabled)
                log.Debug("SetValue(" + paramvalue_attr + ", " + OnOffl + ", " + value + ")");
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);

            HandleSetValue(paramvalue_attr, OnOffl, value, callback);

            if (isDebugEnabled)
                log.Debug("SetValue(): return()");
        }

        /// <summary>
        /// delegate method for Copy of Dataset  functionality
        /// Remarks: for all attributes in the dataset idx, any observer gets called to emit their values to the device
        /// </summary>
        internal void CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback)
        {
            // Asserts the compute thread and hands the source and target datasets with the
            // completion callback to HandleCopyDataset.
            if (isDebugEnabled)
                log.Debug("CopyDataset(" + frDataset + " -> " + toDataset);
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);
            HandleCopyDataset(frDataset, toDataset, callback);
            if (isDebugEnabled)
                log.Debug("CopyDataset(): return()");
        }

#region interface IDebuggerDatasetCallback

        /// <summary>
        /// Checks the online dataset after a copy from offline. Every attribute from
        /// first_Attribute up to, but not including, last_Attribute must be computable online, and
        /// no value attribute's parameter may still carry the busy flag. Problems are only logged
        /// as fatal: nothing is returned and nothing is thrown here.
        /// </summary>
        internal void SanityCheckAfterCopyOfflineToOnline()
        {
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);
            if (isDebugEnabled)
                log.Debug("SanityCheckAfterCopyDataset_Offline2Online");
            eOnOfflineIdx dataset = eOnOfflineIdx.online;
            // check all attributes for being computable online
            for (eAttributeIdx attr = eAttributeIdx.first_Attribute; attr < eAttributeIdx.last_Attribute; attr++)
            {
                // The loop goes on after a failure, so one run can log several non-computable
                // attributes.
                if (false == IsComputable(attr, dataset))
                {
                    log.Fatal("SanityCheck after Copy Offline-->Online: found not computable attribute: " + attr);
                }
                // check all parameter for their paraflags
                if (CAttributeIdx.IsValueAttrIdx(attr))
                {
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                    tParamFlags flags = m_DeviceInteraction.DevParameterGetFlags(param);
                    // Only the busy bit is tested; other parameter flags are accepted.
                    if (0 != (tParamFlags.busy & flags))
                    {
                        log.Fatal("SanityCheck after Copy Offline-->Online: found unexpected flags for parameter: " + attr + " " + flags);
                    }
                }
            }
        }

        /// <summary>
        /// Asserts the compute thread and hands the dataset and completion callback to
        /// HandleRefreshDataset.
        /// </summary>
        internal void RefreshDataset( eOnOfflineIdx dataset, tMethodExecCallBack callback )
        {
            if (isDebugEnabled)
                log.Debug("RefreshDataset(" + dataset.ToString());
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);

            HandleRefreshDataset(dataset,callback);

            if (isDebugEnabled)
                log.Debug("RefreshDataset(): return()");

        }
#endregion

        /// <summary>
        /// 
        /// Remarks: Attributes for all param values (abstract) are cached in memory for ComputeEngine, in order to gets an OnLine/OffLine Information an update is necessary. 
        /// This update is do after the getValue Request to the MODID chain
        /// </summary>
        /// <param name="param"></param>
        /// <param name="OnOffl"></param>
        protected void ValueUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            // A parameter flagged canBeHandledManually is updated in both datasets whatever OnOffl
            // is. Any other parameter is updated only in the dataset where its value was
            // recognised. For example, a manual parameter reported online triggers an offline
            // update and then an online update.
            tParamFlags paramflags = m_DeviceInteraction.DevParameterGetFlags(param);
            if ((paramflags & ( tParamFlags.canBeHandledManually)) != 0)
            {
                ValueUpdatePrivate(param, eOnOfflineIdx.offline);   // do handle offline recognised values
                ValueUpdatePrivate(param, eOnOfflineIdx.online);	// do handle online  recognised values
            } else {
                // The only allowed action is to handle the value in the recognised idx
                ValueUpdatePrivate(param, OnOffl);
            }
        }

        /// <summary>
        /// Turns the parameter into its value attribute and marks it as holding a value. Then
        /// everything that depends on the parameter in that dataset is updated.
        /// </summary>
        private void ValueUpdatePrivate( eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled)
                log.Debug("ValueUpdate(" + param + ", " + OnOffl + ")");
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);

            eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
            AttributeSetFlags(attr, OnOffl, tAttributeFlags.isValueAttr);

            // NOTE any attribute change leads to dependend Attribute change: E.g. SafetyPassword --> UnitSystem
            MarkDependendDirty(param, OnOffl);
            // Dependents are marked dirty first and then checked for becoming computable, so an
            // attribute that turns computable is also known to need recomputing.
            MarkDependendComputable(param, OnOffl);

            if (isDebugEnabled)
                log.Debug("ValueUpdate(): return()");
        }

        /// <summary>
        /// when a Parameter's status is change(usually it goes away)
        /// </summary>
        /// <param name="param"></param>
        /// <param name="OnOffl"></param>
        protected void StatusFlagsUpdate(eParamIdx param, eOnOfflineIdx OnOffl, tParamFlags oldParamFlags, tParamFlags modifiedParamFlags, bool isFlagSet)
        {
            // Reacts to a set or cleared status flag on a parameter. An observed value attribute
            // that had a flag set is marked cyclic and queued for recomputation. The busy-flag
            // transition also updates the count of available required parameters in the dependent
            // attributes.
            if (isDebugEnabled)
                log.Debug("StatusFlagsUpdate(" + param + ", " + OnOffl + ", (" + oldParamFlags + "), (" + modifiedParamFlags + "), " + isFlagSet + ")");
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);

            eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
            if (IsObserved(attr,OnOffl))
            {
                if (isFlagSet) {
                    AttributeSetFlags(attr, OnOffl, tAttributeFlags.isCyclic);
                    // Queuing happens only when a flag was set and the attribute is observed in
                    // this dataset. Clearing a flag never queues anything here.
                    m_ComputationQueue.Add(attr, OnOffl);
                }
            }

            // count number of available/busy required dependend
            tParamFlags newParamFlags = isFlagSet ? (oldParamFlags | modifiedParamFlags) : (oldParamFlags & ~modifiedParamFlags);
            // The new flags are worked out from the old ones and the change, and xor keeps only
            // the bits that really changed. For example, old=busy, modified=busy, isFlagSet=false
            // gives new=0 and xor=busy. Setting busy when it is already set gives xor=0, so a
            // repeated report is not counted twice.
            tParamFlags xor = oldParamFlags ^ newParamFlags;
            bool isOnline = ( OnOffl == eOnOfflineIdx.online);
            bool notStructLocal = ((oldParamFlags & tParamFlags.isStructLocalVariable) == 0);
            bool isFlag1check;
            bool isFlag2check;
            // Online, the busy bit is tracked whether the parameter is struct-local or not,
            // because both online branches compute the same checks. Offline, readbackBusy is
            // tracked instead.
            if ( isOnline && notStructLocal)
            {
                // isFlag1check means the tracked busy bit was just cleared, so the parameter
                // became available and the dependents' available counts go up. isFlag2check means
                // the bit was just set, so the counts go down. At most one of the two can be true.
                isFlag1check = (((xor & tParamFlags.busy) != 0) && !isFlagSet);
                isFlag2check = (((xor & tParamFlags.busy) == 0) ? false : isFlagSet);
            } else if (isOnline)
            {
                isFlag1check = (((xor & tParamFlags.busy) != 0) && !isFlagSet);
                isFlag2check = (((xor & tParamFlags.busy) == 0) ? false : isFlagSet);
            } else {
                isFlag1check = (((xor & tParamFlags.readbackBusy) != 0) && !isFlagSet);
                isFlag2check = (((xor & tParamFlags.readbackBusy) == 0) ? false : isFlagSet);
            }
            if (isFlag1check)
                IncNumAvailableRequiredInDependendAttributes(param,OnOffl);
            if (isFlag2check)
                DecNumAvailableRequiredInDependendAttributes(param,OnOffl);
            if (isDebugEnabled)
                log.Debug("StatusFlagsUpdate(): return()");
        }


        /// <summary>
        /// Unlike StatusFlagsUpdate, no flags or counts change here: an observed value attribute is
        /// simply queued again for computation in the given dataset.
        /// </summary>
        protected void StatusUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled)
                log.Debug("StatusFlagsUpdate(" + param + ", " + OnOffl + ")");
            CDeviceDriver.Assert(m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread", log);

            eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
            if (IsObserved(attr,OnOffl))
                m_ComputationQueue.Add(attr, OnOffl);
            if (isDebugEnabled)
                log.Debug("StatusFlagsUpdate(): return()");
        }


        /// <summary>
        /// for all parameters that are changed by an PreEditActions-Method it is not possible to compute the pre-edit-actions-methods once more, before the calling method's 
        /// PreEditActions-Method is called; Therefore the OpDsInformation tells per PreEditActions-Method, which parameters will be changed (Parameters_Changed_By_The_Method)
        /// </summary>
        /// <param name="OnOffl"></param>
        /// <param name="allowLockGUI"></param>
        /// <param name="callback"></param>
        protected void EnterScope(eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {
            // For a value attribute, looks up the parameter's pre-edit actions method and queues
            // it on the actions computation with the caller's callback. If there is no such
            // method, or the table holds the method_parameter_decls offset entry, the callback is
            // told OK right away. Attributes that are not value attributes get unknownParameter. A
            // null callback is allowed in every case.
            if (isDebugEnabled)
                log.Debug("EnterScope(" + attr + ", " + OnOffl + ", " + callback + ")");
            if (CAttributeIdx.IsValueAttrIdx(attr))
            {
                eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                eAttributeIdx methodDefinitionAttr = m_DeviceInteraction.DevParameterGetPreEditActionsIdx(param);
                if (methodDefinitionAttr != eAttributeIdx.noAttribute && methodDefinitionAttr != eAttributeIdx.AttributeOffset_Lastcil_method_parameter_decls)
                    m_ActionsComputation.EnqueueActionsForComputing(methodDefinitionAttr, OnOffl, allowLockGUI, callback);
                else
                if (callback != null)
                    callback(eChangeScopeStatus.OK);
            }
            else { /* callback may be null */ if (callback != null) callback(eChangeScopeStatus.unknownParameter); }
        }

        /// <summary>
        /// in contrast to EnterScope above, this method does not check for devParam Flags
        /// </summary>
        /// <param name="TLOId"></param>
        /// <param name="OnOffl"></param>
        /// <param name="allowLockGUI"></param>
        /// <param name="callback"></param>
        protected void EnterScope(short TLOId, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {
            // The TLO kind decides which attribute slot of the TLO is used: offset 4 for a
            // standard TLO and 14 for a command TLO. A connect TLO has none, so its callback gets
            // OK at once. Parameter flags are not consulted.
            if (isDebugEnabled)
                log.Debug("EnterScope(TLOId:" + TLOId + ", " + OnOffl + ", " + callback + ")");
            eTLOKind tlokind = AttributeIdTable.CAttributeIdTable.GetTLOKind(TLOId);
            eAttributeIdx attr;
            switch (tlokind)
            {
                case eTLOKind.StandardTLO:
                    attr = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(TLOId, 4);
                    break;
                case eTLOKind.CommandTLO:
                    attr = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(TLOId, 14);
                    break;
                case eTLOKind.ConnectTLO:
                    attr = eAttributeIdx.noAttribute;
                    break;
                default:
                    attr = eAttributeIdx.noAttribute;
                    // An unknown kind reports a failure through CDeviceDriver.Fail. If that
                    // returns, attr stays noAttribute and the code goes on to the immediate-OK
                    // branch below.
                    CDeviceDriver.Fail("unsupported TLOKind: " + tlokind, log);
                    break;
            }
            // The same two markers as in the attribute overload mean there is nothing to enqueue.
            if (attr != eAttributeIdx.AttributeOffset_Lastcil_method_parameter_decls && attr != eAttributeIdx.noAttribute)
                m_ActionsComputation.EnqueueActionsForComputing(attr, OnOffl, allowLockGUI, callback);
            else
                if (callback != null)
                    callback(eChangeScopeStatus.OK);
        }

        /// <summary>
        /// The post-edit counterpart of EnterScope: the parameter's post-edit actions method is
        /// queued when one exists, otherwise the callback gets OK. For an attribute that is not a
        /// value attribute, the callback is not invoked at all.
        /// </summary>
        protected void ExitScope(eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {
            if (isDebugEnabled)
                log.Debug("ExitScope(" + attr + ", " + OnOffl + ", " + callback + ")");
            if (CAttributeIdx.IsValueAttrIdx(attr))
            {
                eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                eAttributeIdx methodDefinitionAttr = m_DeviceInteraction.DevParameterGetPostEditActionsIdx(param);
                // Here the pre_edit_actions offset entry, not the method_parameter_decls one, is
                // treated as "no method".
                if ((methodDefinitionAttr != eAttributeIdx.noAttribute) && (methodDefinitionAttr != eAttributeIdx.AttributeOffset_Lastcil_pre_edit_actions_attr))
                    m_ActionsComputation.EnqueueActionsForComputing(methodDefinitionAttr, OnOffl, allowLockGUI, callback);
                else 
                    if( callback != null)
                        callback(eChangeScopeStatus.OK);
            }/* else callback = null allowed */
        }

        /// <summary>
        /// for all parameters that are changed by an PreEditActions-Method it is not possible to compute the pre-edit-actions-methods once more, before the calling method's 
        /// PreEditActions-Method is called; Therefore the OpDsInformation tells per PreEditActions-Method, which parameters will be changed (Parameters_Changed_By_The_Method)
        /// Call for PreEdit and PostEdit have same Parameter list.
        /// </summary>
        protected void ExitScope(short TLOId, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {
            // Matches the TLO overload of EnterScope, using offset 5 for standard TLOs and 15 for
            // command TLOs. Connect TLOs and unknown kinds fall through to an immediate OK.
            if (isDebugEnabled)
                log.Debug("ExitScope(TLOId:" + TLOId + ", " + OnOffl + ", " + callback + ")");

            eTLOKind tlokind = AttributeIdTable.CAttributeIdTable.GetTLOKind(TLOId);
            eAttributeIdx attr;
            switch (tlokind)
            {
                case eTLOKind.StandardTLO:
                    attr = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(TLOId, 5);
                    break;
                case eTLOKind.CommandTLO:
                    attr = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(TLOId, 15);
                    break;
                case eTLOKind.ConnectTLO:
                    attr = eAttributeIdx.noAttribute;
                    break;
                default:
                    attr = eAttributeIdx.noAttribute;
                    CDeviceDriver.Fail("unsupported TLOKind supported currently: " + tlokind, log);
                    break;
            }
            // The pre_edit_actions offset entry and noAttribute both mean no post-edit method, and
            // the callback is then told OK synchronously.
            if ((attr != eAttributeIdx.AttributeOffset_Lastcil_pre_edit_actions_attr) && (attr != eAttributeIdx.noAttribute))
                m_ActionsComputation.EnqueueActionsForComputing(attr, OnOffl, allowLockGUI, callback);
            else
                if (callback != null)
                    callback(eChangeScopeStatus.OK);
        }
        #endregion ComputeEngineFunctionality

        #region temp 
        /// <summary>
        /// In contrast to solely StopComputeThread the current compute operation will continue after Resume.
        /// <seealso cref="StopComputeThread()"/>
        /// <seealso cref="ResumeComputeThread()"/>
        /// </summary>
        // DOC-SECTION: 3.1.3 Controlling The Compute Thread
        internal void SuspendComputeThread()
        {
            // Only forwards to the compute thread object. Per the comment above, the current
            // compute operation continues after ResumeComputeThread instead of being dropped.
            if (isDebugEnabled)
                log.Debug("SuspendComputeThread()");
            m_ComputeThread.SuspendComputeThread();
            if (isDebugEnabled)
                log.Debug("SuspendComputeThread(): return()");
        }
        /// <summary>
        /// Forwards to the compute thread object and is meant to be used after
        /// SuspendComputeThread.
        /// </summary>
        internal void ResumeComputeThread()
        {
            if (isDebugEnabled)
                log.Debug("ResumeComputeThread()");
            m_ComputeThread.ResumeComputeThread();
            if (isDebugEnabled)
                log.Debug("ResumeComputeThread(): return()");
        }
        // DOC-SECTION-END
        #endregion temp

        #region helper methods/stuff
        // for debugging purpose
        internal void EmitAttributeStatus(eAttributeIdx attr, eOnOfflineIdx OnOffl, string context)
        {
            // Reads the attribute's current stored flags so callers without flags at hand can use
            // the full overload.
            tAttributeFlags attrflags = AttributeGetFlags( attr, OnOffl);
            EmitAttributeStatus(attr, OnOffl, context, attrflags);
        }

        internal void EmitAttributeStatus(eAttributeIdx attr, eOnOfflineIdx OnOffl, string context, tAttributeFlags attrFlags)
        {
            // The whole message is built only when Info logging is on, so this diagnostic costs
            // nothing otherwise. A line looks like "start_observe:\t Attribute: <name>(Onl):
            // AttributeFlags: {observed :2 uptodate} ..." followed by parameter flags, required
            // parameters and computable or waiting.
            if (log.IsInfoEnabled)
            {
                StringBuilder builder = new StringBuilder(512);
                builder.Append(context);
                builder.Append(":\t Attribute: ");
                builder.Append(Convert.ToString(attr));
                builder.Append("(");
                builder.Append(OnOffl == eOnOfflineIdx.offline ? "Offl" : "Onl");
                builder.Append("): ");

                builder.Append("AttributeFlags: {");
                if ((attrFlags & tAttributeFlags.Observed) != 0)
                {
                    // The observer count is shown only when the Observed flag is set in the flags
                    // that were passed in.
                    builder.Append("observed :"); builder.Append(AttributeCountObserver(attr,OnOffl).ToString());
                }
                else
                    builder.Append("not_observed");
                if ((attrFlags & tAttributeFlags.Dirty) != 0)
                    builder.Append(" dirty");
                else
                    builder.Append(" uptodate");
                if ((attrFlags & tAttributeFlags.isValueAttr)!= 0)
                    builder.Append("ValueRel");
                if ((attrFlags & tAttributeFlags.isCyclic) != 0)
                    builder.Append("AttrRel");   // cyclic
                builder.Append("} ");

                // Parameter flags exist only for value attributes, so other attributes skip this
                // block. The device interaction formats the flags into the same builder.
                if( CAttributeIdx.IsValueAttrIdx(attr))
                {
                    eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                    tParamFlags paramflags = m_DeviceInteraction.DevParameterGetFlags(param);
                    builder.Append(" ParamFlags: {");
                    m_DeviceInteraction.TraceOut_ParamFlags(paramflags, OnOffl, ref builder);
                    builder.Append("} ");
                }
                builder.Append(" Required: {");
                // Each constant attribute entry holds an inclusive Low..High range into the shared
                // static RequiredForCompute array. For example, Low=10 and High=12 print three
                // parameters separated by ", ", and an empty range prints "{} ".
                if (!(Attribute_const[(int)attr].RequiredForCompute.isEmpty()))
                {
                    for (int i = Attribute_const[(int)attr].RequiredForCompute.Low; i <= Attribute_const[(int)attr].RequiredForCompute.High; i++)
                    {
                        builder.Append(Convert.ToString(RequiredForCompute[i]));
                        if (i < Attribute_const[(int)attr].RequiredForCompute.High)
                            builder.Append(", ");
                    }
                }
                builder.Append("} ");
                // The line ends with whether the attribute can be computed now in this dataset or
                // is still waiting for required parameters.
                if (IsComputable(attr, OnOffl))
                    builder.Append("computable");
                else
                    builder.Append("waiting");
                log.Info(builder);
            }
        }

        /// <summary>
        /// Logs the rough memory use of the attribute tables. It is unsafe only because sizeof is
        /// used on the tDependendAttributes struct. Entries at index 0 stand for the size of every
        /// entry, and element sizes of 4 are assumed for the two enum arrays.
        /// </summary>
        internal unsafe void GetStatistics()
        {
            log.Debug("AttributeComputation Statistics ");
            log.Debug("num Attributes:                " + (int)eAttributeIdx.last_Attribute);
            log.Debug("const Bytes/Attribute (netto): " + Attribute_const[0].getSizeNetto());
            log.Debug("per Instance Bytes/Attribute:  " + Attribute[0].getSizeNetto());
            log.Debug("+ 2 * size of ValueObjects");
            log.Debug("allDependendAttributes:           " + DependendAttributes.Length + " * " + 4);
            log.Debug("ParamDependendAttributes:      " + ParamDependendAttributes.Length + " * " + sizeof(tDependendAttributes));
            log.Debug("RequiredForCompute:            " + RequiredForCompute.Length + " * " + 4);
        }
        #endregion helper methods/stuff

        #region interface IAttributeComputationDirect_ForDDMethods
        /// <summary>
        /// The explicit interface members below are reachable only through
        /// IAttributeComputationDirect_ForDDMethods and forward to the class's own members, so DD
        /// methods see a narrower surface.
        /// </summary>
        IAttributeValueBase IAttributeComputationDirect_ForDDMethods.AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            return AttributeGetValue(attr, OnOffl);
        }

        /// <summary>
        /// Exposes the SDK module property through the interface type that DD methods use.
        /// </summary>
        ISDKModule_ForDDMethods IAttributeComputationDirect_ForDDMethods.SDKModule
        {
            get { return SDKModule; }
        }

        /// <summary>
        /// Exposes the device interaction through its producer/consumer interface for DD methods.
        /// </summary>
        DeviceDriver.DeviceInteraction.IDeviceInteractionProdCons_ForDDMethods IAttributeComputationDirect_ForDDMethods.DeviceInteraction
        {
            get { return this.DeviceInteraction; }
        }

        /// <summary>
        /// Forwards to TriggerObserve, so DD methods get the same flag adjustments as internal
        /// observers.
        /// </summary>
        IAttributeValueBase IAttributeComputationDirect_ForDDMethods.TriggerObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, out tAttributeFlags attrflags, out tParamFlags paramflags)
        {
            return TriggerObserve(attr, OnOffl, out attrflags, out paramflags);
        }
        #endregion interface IAttributeComputationDirect_ForDDMethods

        #region statics - local data
        /// <summary>
        /// The logger is named after the declaring type, which is found by reflection on the
        /// running static initializer.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The debug level is read once when the type is initialized, so later changes to the
        /// logging configuration do not change which debug lines these methods write.
        /// </summary>
        private static readonly bool isDebugEnabled = log.IsDebugEnabled;

        /// <summary>
        /// Static tables shared by every instance. RequiredForCompute is read through the Low..High
        /// ranges stored in Attribute_const entries, as in EmitAttributeStatus.
        /// </summary>
        static readonly DeviceDriver.Types.eParamIdx[] RequiredForCompute;
        static readonly DeviceDriver.Types.eAttributeIdx[] DependendAttributes;
        /// <summary>
        /// Holds tDependendAttributes structs; GetStatistics reports its size with sizeof.
        /// </summary>
        static readonly DeviceDriver.Types.tDependendAttributes[] ParamDependendAttributes;

        /// See [DOC-SECTION: 3.1.2.1 ComputableOnPropagation]
        ///
        internal static readonly DeviceDriver.Types.tAttribute_const[] Attribute_const;
        #endregion statics - local data
    }
}
