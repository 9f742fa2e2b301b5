/*
 * Keeps a table of attribute slots indexed by eAttributeIdx. Every read, write, flag change,
 * counter change and observer operation on a slot goes through one small private wrapper, which
 * logs entry and exit when debug logging is on. Device parameter values and flags come from
 * m_DeviceInteraction, and the same object is handed to observers whenever they are informed. The
 * unit-attribute compute functions at the end follow a fixed order: read an enum device parameter,
 * map its value to a string id, write the id into the attribute, clear its Dirty flag, and only
 * then inform observers.
 */
using System;

using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.DDMethods;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        private const string _strGetODResult = "__DDC_ADDONS.0.__DDC__GETODRESULT";
        private const string _strGetODMessage = "__DDC_ADDONS.0.__DDC__GETODMESSAGE";
        private const string _strDataSetState = "__DDC_ADDONS.0.__DDC__DATASETSTATE"; 
		
		private const int _ciDataSetOnline = 1;
		
        private eAttributeIdx __DDC_DATASETMODIFIED_ValueAttr;

        /// <summary>
        /// Source of device parameter values and flags for the compute functions and
        /// AttributeGetParamFlags. It is also the object passed to observers on every notification.
        /// </summary>
        private CGetODComputation m_GetODComputation;
        
        private DeviceDriver.DeviceInteraction.CProducerConsumer m_DeviceInteraction;
        /// <summary>
        /// Delegates straight to m_ComputationQueue on each read, so the length is never cached
        /// here. Reading it before the queue is assigned throws NullReferenceException.
        /// </summary>
        internal uint ComputationQueueLength
        {
            get { return m_ComputationQueue.CheckQueueLength(); }
        } 

        /// <summary>
        /// Asks the queue for its idle state on every read instead of keeping a copy, so two reads
        /// can disagree if the queue changes in between.
        /// </summary>
        internal bool IsComputationQueueIdle
        {
            get { return m_ComputationQueue.IsIdle(); }
        }
        
        private CDeviceDriver.eExecutionMode m_ExecutionMode;

        protected CComputeThread m_ComputeThread;
        private CComputationQueue m_ComputationQueue;
        private CSDKModule m_SDKModule;
        private CActionsComputation m_ActionsComputation;
        /// <summary>
        /// One slot per attribute, indexed by the integer value of eAttributeIdx. Each wrapper
        /// below indexes it directly with no range check of its own, so an index outside the array
        /// throws IndexOutOfRangeException instead of being filtered.
        /// </summary>
        private tAttribute_var[] Attribute;


        /// <summary>
        /// Reads _uiObserverCounter under the _SyncObject lock, so the read is serialized with any
        /// other code that holds that lock while changing the counter.
        /// </summary>
        internal uint ObserverCounter
        {
            get
            {
                lock (_SyncObject)
                {
                    return _uiObserverCounter;
                }
            }     
        }

        /// <summary>
        /// Parameter flag masks are kept as raw numbers cast to tParamFlags. Every test against one
        /// of these constants depends on its exact numeric value, so changing a number changes
        /// which flag bits that test matches.
        /// </summary>
        internal const tParamFlags DeviceDriverUsedPublicParamFlags = (tParamFlags)29360031;

        internal const tParamFlags DeviceDriverSupportedPublicParamFlags = (tParamFlags)29360111;

         internal const tParamFlags tParamFlags_is_NonPersistent = (tParamFlags)16777216;
        /// <summary>
        /// -2147483648 is int.MinValue, so only the top bit of a 32-bit value is set.
        /// DeviceDriverPrivateParamFlags below holds the same value, so a test against either
        /// constant matches the same bit.
        /// </summary>
        internal const tParamFlags tParamFlags_noDeviceCommAllowed = unchecked((tParamFlags)(-2147483648));

        internal const tParamFlags DeviceDriverPrivateParamFlags = unchecked((tParamFlags)(-2147483648));

        /// <summary>
        /// AttributeUnitRelCondFct reads this table at index attr - 1370, so attribute indices 1370
        /// to 1379 reach slots 0 to 9. Every slot here is null, so that lookup returns null for
        /// each of those attributes.
        /// </summary>
        static readonly tUnitRelationCondCompute[] UnitRelationCondFct =
        {
        	null,
        	null,
        	null,
        	null,
        	null,
        	null,
        	null,
        	null,
        	null,
        	null,
        	null,
        };

        /// <summary>
        /// Casts this instance through object to CProducerConsumer. The double cast compiles
        /// whatever the static type is, and at run time the cast succeeds only if the runtime type
        /// of this object is a CProducerConsumer; otherwise it throws InvalidCastException.
        /// </summary>
        internal CProducerConsumer enqueue
        {
            get { return (CProducerConsumer)(object)this; }
        }

        internal CSDKModule SDKModule
        {
            get { return m_SDKModule; }
        }

        internal DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction
        {
            get { return m_DeviceInteraction; }
        }


        #region IAttributeComputationDirect_ForDDMethods Members

        /// <summary>
        /// Returns what the slot's GetValue yields for the chosen online or offline side, cast to
        /// IAttributeValueBase. The compute functions below cast this result further and write into
        /// it. The debug strings are built only when isDebugEnabled is true, so the concatenation
        /// costs nothing when logging is off.
        /// </summary>
        internal IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeGetValue(" + attr + ", " + OnOffl + ")");
            IAttributeValueBase ret;
            ret = (IAttributeValueBase)Attribute[(int)attr].GetValue(OnOffl);
            if (isDebugEnabled) log.Debug("AttributeGetValue(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// Writes attrValue into the chosen side of the slot and does nothing else. This method
        /// itself neither clears Dirty nor informs observers, so those are separate steps for the
        /// caller.
        /// </summary>
        private void AttributeSetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl, CAttributeValueBase attrValue)
        {
            if (isDebugEnabled) log.Debug("AttributeSetValue(" + attr + ", " + OnOffl + ", " + attrValue + ")");
            Attribute[(int)attr].SetValue(OnOffl, (CAttributeValueBase)attrValue);
            if (isDebugEnabled) log.Debug("AttributeSetValue(): return()");
        }
        /// <summary>
        /// First emits a status line tagged "update-observer", then asks the slot to notify every
        /// observer registered for that side. The attribute index and m_DeviceInteraction are
        /// passed along with the notification.
        /// </summary>
        private void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeInformObservers(" + attr + ", " + OnOffl + ")");
            EmitAttributeStatus(attr, OnOffl, "update-observer ");

            Attribute[(int)attr].InformObservers(OnOffl, attr, m_DeviceInteraction);
            if (isDebugEnabled) log.Debug("AttributeInformObservers(): return()");
        }
        
        /// <summary>
        /// Works like AttributeInformObservers, but the slot delivers the notification only to the
        /// given callback, not to the whole observer list for that side.
        /// </summary>
        private void AttributeInformOneObserver(tObserverCallBack callback, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeInformObservers(" + attr + ", " + OnOffl + ")");
            EmitAttributeStatus(attr, OnOffl, "update-observer ");

            Attribute[(int)attr].InformOneObserver(callback, OnOffl, attr, m_DeviceInteraction);
            if (isDebugEnabled) log.Debug("AttributeInformObservers(): return()");
        }
        
        /// <summary>
        /// Registers the callback on one side only, so an observer wanting both online and offline
        /// changes needs two calls with the two eOnOfflineIdx values.
        /// </summary>
        private void AttributeAddObserver(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("AttributeAddObserver(" + attr + ", " + OnOffl + ", " + observer + ")");
            Attribute[(int)attr].AddObserver(OnOffl, observer);
            if (isDebugEnabled) log.Debug("AttributeAddObserver(): return()");
        }

        /// <summary>
        /// Removes the callback from the given side. Whether an unregistered callback is ignored is
        /// up to the slot's DelObserver.
        /// </summary>
        private void AttributeDelObserver(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("AttributeDelObserver(" + attr + ", " + OnOffl + ", " + observer + ")");
            Attribute[(int)attr].DelObserver(OnOffl, observer);
            if (isDebugEnabled) log.Debug("AttributeDelObserver(): return()");
        }

        /// <summary>
        /// Returns the slot's own observer count for one side. This is separate from the
        /// ObserverCounter property above, which reads a field guarded by _SyncObject.
        /// </summary>
        private int AttributeCountObserver(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeCountObserver(" + attr + ", " + OnOffl + ")");
            int ret;
            ret = Attribute[(int)attr].CountObserver(OnOffl);
            if (isDebugEnabled) log.Debug("AttributeCountObserver(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// Flags are kept per side, so the online and offline values of one attribute can carry
        /// different flags, for example Dirty on only one of them.
        /// </summary>
        private tAttributeFlags AttributeGetFlags(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeGetFlags(" + attr + ", " + OnOffl + ")");
            tAttributeFlags ret;
            ret = Attribute[(int)attr].GetFlags(OnOffl);
            if (isDebugEnabled) log.Debug("AttributeGetFlags(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// Only value attributes map to a device parameter. For those, the attribute index is
        /// converted to a parameter index and the device's flags for that parameter are returned.
        /// Any other attribute yields 0, the starting value of ret, without contacting the device.
        /// </summary>
        private tParamFlags AttributeGetParamFlags(eAttributeIdx attr)
        {
            if (isDebugEnabled) log.Debug("AttributeGetParamFlags(" + attr + ")");
            tParamFlags ret = 0;
            if (CAttributeIdx.IsValueAttrIdx(attr))
            {
                eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                ret = m_DeviceInteraction.DevParameterGetFlags(paramIdx);
            }
            if (isDebugEnabled) log.Debug("AttributeGetParamFlags(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// Clears the given flag bits on one side. The compute functions use it to remove Dirty
        /// after writing a new value.
        /// </summary>
        private void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx OnOffl, tAttributeFlags flags)
        {
            if (isDebugEnabled) log.Debug("AttributeDelFlags(" + attr + ", " + OnOffl + ", " + flags + ")");
            Attribute[(int)attr].DelFlags(OnOffl, flags);
            if (isDebugEnabled) log.Debug("AttributeDelFlags(): return()");
        }

        /// <summary>
        /// Sets the given flag bits on one side of the slot and leaves its value and observers as
        /// they are.
        /// </summary>
        private void AttributeSetFlags(eAttributeIdx attr, eOnOfflineIdx OnOffl, tAttributeFlags flags)
        {
            if (isDebugEnabled) log.Debug("AttributeSetFlags(" + attr + ", " + OnOffl + ", " + flags + ")");
            Attribute[(int)attr].SetFlags(OnOffl, flags);
            if (isDebugEnabled) log.Debug("AttributeCountObserver(): return()");
        }

        /// <summary>
        /// Reads the slot's per-side NumAvailableRequired count. It is raised and lowered by the
        /// Inc and Dec wrappers below, which are expected to be called in matching pairs so the
        /// count returns to its start.
        /// </summary>
        private short AttributeGetNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeGetNumAvailableRequired(" + attr + ", " + OnOffl + ")");
            short ret;
            ret = Attribute[(int)attr].GetNumAvailableRequired(OnOffl);
            if (isDebugEnabled) log.Debug("AttributeGetNumAvailableRequired(): return(" + ret + ")");
            return ret;
        }

        /// <summary>
        /// Raises the per-side count by whatever step the slot's IncNumAvailableRequired applies.
        /// No limit is checked here.
        /// </summary>
        private void AttributeIncNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeIncNumAvailableRequired(" + attr + ", " + OnOffl + ")");
            Attribute[(int)attr].IncNumAvailableRequired(OnOffl);
            if (isDebugEnabled) log.Debug("AttributeIncNumAvailableRequired(): return()");
        }

        /// <summary>
        /// Lowers the per-side count. Nothing here guards against calling it more often than the
        /// Inc wrapper.
        /// </summary>
        private void AttributeDecNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("AttributeDecNumAvailableRequired(" + attr + ", " + OnOffl + ")");
            Attribute[(int)attr].DecNumAvailableRequired(OnOffl);
            if (isDebugEnabled) log.Debug("AttributeDecNumAvailabelRequired(): return()");
        }

        /// <summary>
        /// The Init wrappers below reset one aspect of a slot each: observers, flags, count or
        /// value. They take no side argument, so each applies to whatever the slot's own Init
        /// method covers.
        /// </summary>
        private void AttributeInitObserver(eAttributeIdx attr)
        {
            if (isDebugEnabled) log.Debug("AttributeInitObserver(" + attr + ")");
            Attribute[(int)attr].InitObserver();
            if (isDebugEnabled) log.Debug("AttributeInitObserver(): return()");
        }
        private void AttributeInitFlags(eAttributeIdx attr)
        {
            if (isDebugEnabled) log.Debug("AttributeInitFlags(" + attr + ")");
            Attribute[(int)attr].InitFlags();
            if (isDebugEnabled) log.Debug("AttributeInitFlags(): return()");
        }
        private void AttributeInitNumAvailableRequired(eAttributeIdx attr)
        {
            if (isDebugEnabled) log.Debug("AttributeInitNumAvailableRequired(" + attr + ")");
            Attribute[(int)attr].InitNumAvailableRequired();
            if (isDebugEnabled) log.Debug("AttributeInitNumAvailableRequired(): return()");
        }
        /// <summary>
        /// This overload takes only the attribute and leaves the choice of start value to the slot.
        /// </summary>
        private void AttributeInitValue(eAttributeIdx attr)
        {
            if (isDebugEnabled) log.Debug("AttributeInitValue(" + attr + ")");
            Attribute[(int)attr].InitValue();
            if (isDebugEnabled) log.Debug("AttributeInitValue(): return()");
        }
        /// <summary>
        /// This overload seeds the value of a single side with a value supplied by the caller.
        /// </summary>
        internal void AttributeInitValue(eAttributeIdx attr, eOnOfflineIdx OnOffl, IAttributeValueBase value )
        {
            if (isDebugEnabled) log.Debug("AttributeInitValue(" + attr + ", " + OnOffl + ")");
            Attribute[(int)attr].InitValue(OnOffl, value);
            if (isDebugEnabled) log.Debug("AttributeInitValue(): return()");
        }
        
        /// <summary>
        /// Builds a CDDMethodThread from the attribute's StartCompute entry in Attribute_const,
        /// together with this object, the attribute, the side, both GUI flags and the completion
        /// callback. The new object is neither stored nor returned, so whatever follows is driven
        /// by its constructor and the callback.
        /// </summary>
        internal void AttributeExecuteMethod(eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
        {
            if (isDebugEnabled) log.Debug("AttributeExecuteMethod(" + attr + ", " + OnOffl + ", " + allowGUIAccess  + ")");

            CDDMethodThread methodThread = new CDDMethodThread(Attribute_const[(int)attr].StartCompute, this, attr, OnOffl, allowGUIAccess, allowGUILock, callback);
            
            if (isDebugEnabled) log.Debug("AttributeExecuteMethod(): return()");
        }

        /// <summary>
        /// Maps an attribute index to an entry of UnitRelationCondFct. For example, attr 1370 gives
        /// index 1370 - 1369 - 1 = 0, and attr 1379 gives index 9. Indices outside that range skip
        /// the lookup and return the initial null.
        /// </summary>
        internal tUnitRelationCondCompute AttributeUnitRelCondFct(eAttributeIdx attr)
        {
            tUnitRelationCondCompute retval = null;
            // Both bounds are exclusive, so 1369 and 1380 return null. Only the ten values 1370 to
            // 1379 index the table, which stays within its eleven slots.
            if ( (int)attr > 1369 
              && (int)attr < 1380)
                retval = UnitRelationCondFct[(int)attr - 1369 - 1];

            return retval;
        }

		/// <summary>
		/// Derives the unit string id of this attribute from the enum value of parameter
		/// PARAM14_SYSUNITVOLFLOW on the same side. For example, a parameter value of 1350 leads to
		/// the case that stores 11. A value with no case writes nothing, but Dirty is still cleared
		/// and observers are still informed afterwards.
		/// </summary>
		private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM13_MEASVARVOLFLOW_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Both casts are unchecked at compile time. If the parameter value is not a
			// CAttrValueEnum2, or the attribute value is not a CAttrValueStringId, an
			// InvalidCastException is thrown before any flag or observer change.
			switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, idx)).value)
			{
				// Each case writes its id into the object returned by AttributeGetValue for the
				// same attribute and side, and then leaves the switch.
				case 1347:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 8 ; break;
				case 1348:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 9 ; break;
				case 1349:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 10 ; break;
				case 1350:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 11 ; break;
				case 1351:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 12 ; break;
				case 1352:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 13 ; break;
				case 1353:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 14 ; break;
				case 1354:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 15 ; break;
				case 1355:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 16 ; break;
				case 1356:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 17 ; break;
				case 1357:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 18 ; break;
				case 1358:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 19 ; break;
				case 1359:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 20 ; break;
				// Several input values share one id. For example, 1362 and 1367 both give 21, 1363
				// and 1368 both give 22, and 1371 gives 26 just as 32795 does.
				case 1362:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21 ; break;
				case 1363:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22 ; break;
				case 1364:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23 ; break;
				case 1365:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24 ; break;
				case 1366:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25 ; break;
				case 1367:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 21 ; break;
				case 1368:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 22 ; break;
				case 1369:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 23 ; break;
				case 1370:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 24 ; break;
				case 1371:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26 ; break;
				case 1372:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27 ; break;
				case 1373:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28 ; break;
				case 1374:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29 ; break;
				case 1450:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 30 ; break;
				case 1451:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31 ; break;
				case 1454:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 32 ; break;
				case 1455:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33 ; break;
				case 1458:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 34 ; break;
				case 1459:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35 ; break;
				case 1462:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 36 ; break;
				case 1466:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 31 ; break;
				case 1470:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 33 ; break;
				case 1474:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 35 ; break;
				case 1478:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 25 ; break;
				case 1511:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 37 ; break;
				case 1512:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 38 ; break;
				case 1513:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 39 ; break;
				case 1514:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 40 ; break;
				// From 32768 to 32794, each value gets its own id, running 41 to 67 in step with
				// the input, so 32768 gives 41 and 32794 gives 67.
				case 32768:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 41 ; break;
				case 32769:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 42 ; break;
				case 32770:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 43 ; break;
				case 32771:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 44 ; break;
				case 32772:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 45 ; break;
				case 32773:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 46 ; break;
				case 32774:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 47 ; break;
				case 32775:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 48 ; break;
				case 32776:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 49 ; break;
				case 32777:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 50 ; break;
				case 32778:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 51 ; break;
				case 32779:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 52 ; break;
				case 32780:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 53 ; break;
				case 32781:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 54 ; break;
				case 32782:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 55 ; break;
				case 32783:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 56 ; break;
				case 32784:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 57 ; break;
				case 32785:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 58 ; break;
				case 32786:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 59 ; break;
				case 32787:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 60 ; break;
				case 32788:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 61 ; break;
				case 32789:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 62 ; break;
				case 32790:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 63 ; break;
				case 32791:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 64 ; break;
				case 32792:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 65 ; break;
				case 32793:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 66 ; break;
				case 32794:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 67 ; break;
				// From 32795 to 32814 the ids repeat 26, 27, 28, 29 in five groups of four. For
				// example, 32799 and 32811 both give 26, and 32814 gives 29.
				case 32795:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26 ; break;
				case 32796:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27 ; break;
				case 32797:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28 ; break;
				case 32798:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29 ; break;
				case 32799:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26 ; break;
				case 32800:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27 ; break;
				case 32801:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28 ; break;
				case 32802:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29 ; break;
				case 32803:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26 ; break;
				case 32804:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27 ; break;
				case 32805:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28 ; break;
				case 32806:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29 ; break;
				case 32807:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26 ; break;
				case 32808:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27 ; break;
				case 32809:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28 ; break;
				case 32810:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29 ; break;
				case 32811:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 26 ; break;
				case 32812:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 27 ; break;
				case 32813:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 28 ; break;
				case 32814:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 29; break;
			}
            // Dirty is cleared whether or not a case matched, so an unmatched parameter value
            // leaves the previous id in place with Dirty removed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are informed last, so anything they read back sees the new id with Dirty
            // already cleared.
            me.AttributeInformObservers(attr, idx);

		}

		/// <summary>
		/// Follows the same read, map, clear and notify order as the function above, but reads
		/// parameter PARAM16_SYSUNITFLOWSPEED and knows only two values: 1061 gives 68 and 1067
		/// gives 69. Any other value leaves the attribute's id unchanged before Dirty is cleared.
		/// </summary>
		private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM15_MEASVARSOUNDVELOCITY_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM16_SYSUNITFLOWSPEED, idx)).value)
			{
				case 1061:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 68 ; break;
				case 1067:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 69 ; break;
			}
            // Clearing Dirty here, after the switch, also covers the unmatched case, so callers
            // never see Dirty left set by this function.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);

		}

		/// <summary>
		/// Reads the same PARAM16_SYSUNITFLOWSPEED parameter with the same two mappings as the
		/// function above. For a given parameter value on a given side, both attributes therefore
		/// receive the same id, 68 or 69.
		/// </summary>
		private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM17_MEASVARFLOWVELOCITY_cil_constant_unit_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			switch(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM16_SYSUNITFLOWSPEED, idx)).value)
			{
				case 1061:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 68 ; break;
				case 1067:  ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = 69 ; break;
			}
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // As in the other compute functions, notification comes after the Dirty flag is
            // cleared, so observers see a finished value.
            me.AttributeInformObservers(attr, idx);

		}

        #endregion

        private IDebuggerLayer m_DebuggerLayer;

}
}
