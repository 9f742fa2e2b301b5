/*
 * Runs device-description methods against the driver's parameter cache and, when online, against
 * the device, through builtin helpers that the method bodies call. Each method body builds a
 * CDDMethodContext, which picks a real or dummy method GUI for the running thread, then reads and
 * writes parameters by item and member id; mapItemXMember2Param turns each pair into a parameter
 * index. The put builtins, assign and edit_device_value back up old bytes first. TerminateMethod,
 * called from every method's finally block, then sends, saves or restores those backups by exit
 * kind, or on failure restores them and runs registered abort methods. Online reads and sends
 * block on observer callbacks or flag polling, capped at ten seconds.
 */
using System;
using System.Collections;
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using log4net;
using MethodGUIBase;

namespace DeviceDriver.DDMethods
{
  
  /// <summary>
  /// Everything here is static apart from the two is_NaN helpers. Per-run state lives in the nested
  /// context class, so method runs do not share backups, abort lists or GUI except through the
  /// static m_Initial4IsAbortMethod handoff.
  /// </summary>
  public class CDDMethod
  {
    /// <summary>
    /// Shared logger handed to CDeviceDriver.Fail and CDeviceDriver.Assert when a member id cannot
    /// be mapped, a date value is longer than expected, or a builtin reports itself as not
    /// implemented.
    /// </summary>
    static private readonly ILog log = LogManager.GetLogger(typeof(CDDMethod));
    
    /// <summary>
    /// Snapshot of one parameter's raw value taken before a method first changes it. Entries live
    /// in CDDMethodContext.m_ParamBackup, keyed by the (itemId, memberId) pair, which
    /// ResetToBackup, send_all_values and the SaveOnExit branch map back to a parameter index.
    /// </summary>
    private class CParamBackup
    {
      internal readonly UInt32 itemId;
      internal readonly UInt32 memberId;
      /// <summary>
      /// Bytes returned by GetValueBytes at the time of the first write; ResetToBackup feeds them
      /// back through SetValueBytes starting at offset 0.
      /// </summary>
      internal readonly byte[] value;
      
      internal CParamBackup (UInt32 new_itemId, UInt32 new_memberId, byte[] new_value)
      {
        itemId = new_itemId;
        memberId = new_memberId;
        value = new_value;
      }
    }

    // =========================================================================
    // =========================================================================
    // =========================================================================

    private class CDDMethodContext
    {
      /// <summary>
      /// Typed as the builtin interface, but both constructors receive a CProducerConsumer.
      /// read_value, get_status_string and TerminateMethod cast it back to reach StartObserve,
      /// StopObserve and TriggerMethodExecute.
      /// </summary>
      internal IAttributeComputationDirect_ForDDMethods m_AttributeComputation;
      internal eAttributeIdx      m_Attribute;
      internal string             m_MethodName;
      internal global::Types.eOnOfflineIdx m_OnOffl;
      /// <summary>
      /// Set in the constructor to either a CMethodGUI or a CMethodGUIDummy. Builtins therefore
      /// call it without null checks, whether or not the thread may touch the GUI.
      /// </summary>
      internal IMethodGUI         m_GUI;  //MethodGUIBase.CMethodGUIBase
      /// <summary>
      /// Captured once from CDDMethodThread at construction. It is passed on when abort methods are
      /// triggered, so they run with the same GUI permission as the method that registered them.
      /// </summary>
      private readonly Boolean    m_accessToGUIAllowed;
    
      /// <summary>
      /// Value handed back by the get_comm_error builtin.
      /// </summary>
      internal UInt32             m_LastCommErrorOfBuiltinMethod = 0;
    
      /// <summary>
      /// Set by abort_on_all_comm_errors, abort_on_comm_error and the response-code pair. Each code
      /// field holds only the most recent code, so a second abort_on_comm_error call replaces the
      /// first instead of adding to it.
      /// </summary>
      internal Boolean   m_AbortOnAllCommErrors           = false;
      internal UInt32    m_AbortOnCommErrors              = 0;
      internal Boolean   m_AbortOnAllResponseCodes        = false;
      internal UInt32    m_AbortOnResponseCode            = 0;
    
      /// <summary>
      /// Filled by the fail_on builtins under the same rule: the all-flags are only ever switched
      /// to true, and each code field keeps only the latest value.
      /// </summary>
      internal Boolean   m_FailOnAllCommErrors            = false;
      internal UInt32    m_FailOnCommErrors               = 0;
      internal Boolean   m_FailOnAllResponseCodes         = false;
      internal UInt32    m_FailOnResponseCode             = 0;
      
      /// <summary>
      /// Method ids added by add_abort_method, stored as boxed UInt32 values. TerminateMethod runs
      /// them in insertion order, a duplicate id is stored and run twice, and remove_abort_method
      /// takes out only the first matching entry.
      /// </summary>
      internal System.Collections.ArrayList m_AbortMethods = new System.Collections.ArrayList();
      /// <summary>
      /// CParamBackup entries, at most one per (itemId, memberId), because AppendToBackup ignores
      /// later writes to the same pair. send_value removes an entry after an online send, and
      /// send_all_values and the SaveOnExit branch empty the list.
      /// </summary>
      internal System.Collections.ArrayList m_ParamBackup  = new System.Collections.ArrayList();

      // m_Aborting is used to notify terminateMethod() about an abnormal termination of the method
      internal Boolean   m_Aborting = false;
      /// <summary>
      /// Copied from the static m_Initial4IsAbortMethod in the private constructor. When true, the
      /// aborting path in TerminateMethod throws ABORT_ABORTSEQUENCE instead of starting further
      /// abort methods.
      /// </summary>
      internal readonly Boolean m_IsAbortMethod = false;

      //default value is DiscardOnExit
      internal eMethodExitActionKind m_MethodExitActionKind = 
        eMethodExitActionKind.DiscardOnExit;
      
      /// <summary>
      /// One-shot handoff between runs. TerminateMethod sets it to true just before triggering an
      /// abort method, and the next CDDMethodContext constructed reads it and clears it. A context
      /// built in between would take the flag instead.
      /// </summary>
      internal static Boolean m_Initial4IsAbortMethod = false;
      
      // used for arrays and records (ITEM_ID#MEMBER_ID)
      internal UInt32 m_currItemId   = 0;
      /// <summary>
      /// Together with m_currItemId, this is the target of the builtins that take no id, such as
      /// get_unsigned, put_float, get_string and put_date; both are 0 unless the six-argument
      /// constructor presets them.
      /// </summary>
      internal UInt32 m_currMemberId = 0;
      /// <summary>
      /// Last item and member touched by read_value (online only) or send_value. get_response_code
      /// maps this pair back to a parameter to fetch its response code; both start at 0.
      /// </summary>
      internal UInt32 m_LastAccessedItemId  = 0;
      internal UInt32 m_LastAccessedMemberId = 0;
               
      /// <summary>
      /// Handed back unchanged by get_resolve_status.
      /// </summary>
      internal UInt32 m_lastResolveStatus = 0;
      
      // used for GetStatusString
      private System.Threading.AutoResetEvent _eventGetStatusString = new System.Threading.AutoResetEvent(false);
      
      /// <summary>
      /// Texts indexed directly by response code. The 61 entries follow the order of eFFErrorCodes,
      /// so index 0 is E_OK and index 60 is E_ACTION_OBJECTS_UNSUPPORTED. GetResponseCodeText falls
      /// back to a numeric text for codes of 61 and above.
      /// </summary>
      private static readonly string[] _ResponseCodeDefaultTexts = {
        "E_OK",
        "E_INVALID_DESCRIPTOR",
        "E_NOT_FOUND",
        "E_MULTIPLE",
        "E_TIMEOUT",
        "E_BAD_ARGUMENT",
        "E_RESOURCES",
        "E_BUF_TOO_SMALL",
        "E_CONFIG_ERROR",
        "E_SYMBOL_FILE_NOT_FOUND",
        "E_CONCURRENCY_FULL",
        "E_COMM_ERROR",
        "E_OBSOLETE_DESC",
        "E_SERVER_NOT_RESPONDING",
        "E_OBSOLETE_DEVICE",
        "E_VCR_FULL",
        "E_LINKAGE_FULL",
        "E_TREND_FULL",
        "E_DEVICE_NOT_CLEARED",
        "E_PUB_VCR_NOT_CONFIGURED",
        "E_LAS_SCHED_FULL",
        "E_FB_SCHED_FULL",
        "E_DEVICE_IS_NOT_MASTER",
        "E_SCHED_NOT_IN_DEVICE",
        "E_DD_LOOKUP_FAILED",
        "E_DD_LOAD_FAILED",
        "E_DD_TYPE_UNSUPPORTED",
        "E_ORDINAL_NUM_OUT_OF_RANGE",
        "E_SM_NOT_OPERATIONAL",
        "E_SM_NOT_INITIALIZED",
        "E_OBJECT_UNDEFINED",
        "E_DEVICE_OUT_OF_MEMORY",
        "E_OBJECT_STATE_CONFLICT",
        "E_ILLEGAL_PARAMETER",
        "E_OBJECT_ACCESS_DENIED",
        "E_OBJECT_ACCESS_UNSUPPORTED",
        "E_ACC_ELEM_UNSUPPORTED",
        "E_PARAMETER_CHECK",
        "E_EXCEED_LIMIT",
        "E_WRONG_MODE_FOR_REQUEST",
        "E_WRITE_IS_PROHIBITED",
        "E_DATA_NEVER_WRITABLE",
        "E_BLOCK_INSTANTIATE_FAILURE",
        "E_BLOCK_DELETE_FAILURE",
        "E_ALARM_ACKNOWLEDGED",
        "E_SERVER_CONNECTION_LOST",
        "E_OTHER",
        "E_BAD_DEVICE_DATA",
        "E_TOO_MANY_ENTRIES_SPECIFIED",
        "E_PARTIAL_CONFIG",
        "E_DEVICE_CHANGED",
        "E_OBSOLETE_BLOCK",
        "E_APPLICATION_UNREACHABLE",
        "E_VFD_CHANGED",
        "E_NETWORK_DISTURBED",
        "E_METHOD_ALREADY_EXECUTING",
        "E_RUNTIME_ERROR",
        "E_BUF_TOO_LARGE",
        "E_ASSEMBLY_OBJECT_FULL",
        "E_INVALID_INTERFACE",
        "E_ACTION_OBJECTS_UNSUPPORTED"  
      };  
      
      
      /// <summary>
      /// Each public constructor chains here first, so m_IsAbortMethod is fixed before any GUI is
      /// created. The static flag is read and cleared in one place, so it marks exactly one new
      /// context.
      /// </summary>
      private CDDMethodContext()
      {
        m_IsAbortMethod = m_Initial4IsAbortMethod;
        m_Initial4IsAbortMethod = false;
      }
      
      /// <summary>
      /// Builds the context for one method run. It stores the producer/consumer, attribute,
      /// online/offline index and method name, then asks whether the current thread may use the
      /// GUI. With access it creates a CMethodGUI, shows name and access mode and marks it running;
      /// without access it installs a dummy, so later m_GUI calls remain valid.
      /// </summary>
      internal CDDMethodContext(DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputation, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, string MethodName) : this()
      {
        this.m_AttributeComputation   = AttributeComputation;
        this.m_MethodName = MethodName;
        this.m_Attribute  = attr;
        this.m_OnOffl     = OnOffl;
        m_accessToGUIAllowed = CDDMethodThread.isGUIAccessAllowedForThread();
        if(m_accessToGUIAllowed)
        {
          // The second argument is false for an abort method, since it receives the negation of
          // m_IsAbortMethod.
          m_GUI =new MethodGUIBase.CMethodGUI(AttributeComputation, !m_IsAbortMethod);
          m_GUI.MethodName(m_MethodName);
          m_GUI.MethodAccesMode(m_OnOffl);
          m_GUI.MethodStatus(MethodGUIBase.CMethodGUIBase.eMethodStatus.running);
        }
        else
          m_GUI = new MethodGUIBase.CMethodGUIDummy();
      }
    
      /// <summary>
      /// Variant that also presets m_currItemId and m_currMemberId, which the id-less builtins use
      /// as their target.
      /// </summary>
      internal CDDMethodContext(DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputation, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, UInt32 currItemId, UInt32 currMemberId, string MethodName):this(AttributeComputation, attr, OnOffl, MethodName)
      {
        m_currItemId   = currItemId;
        m_currMemberId = currMemberId;
      }

      /// <summary>
      /// Ends a method run. It hides the abort button, then either applies the exit kind chosen by
      /// discard_on_exit, send_on_exit or save_on_exit, or, when m_Aborting is set, restores the
      /// backups and runs the registered abort methods. Finally it marks the GUI finished and, with
      /// real GUI access, clears it and calls Terminate.
      /// </summary>
      public void TerminateMethod()
      {        
        m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Hidden);

        if(!m_Aborting)
        {
          // The exit kind is whatever exit builtin ran last. If the body called none,
          // DiscardOnExit applies and all local writes are rolled back.
          switch(m_MethodExitActionKind)
          {
            case eMethodExitActionKind.SendOnExit:
              // Sends every backed-up parameter in backup order and clears the list.
              // send_all_values returns the first send error, but that code is dropped here.
              CDDMethod.send_all_values(this);
              break;
            case eMethodExitActionKind.SaveOnExit:
              int paramIndex;
              // Only parameters that still have a backup entry reach ValueUpdate. A value already
              // sent online was removed from the list by send_value and is not handed on again.
              foreach (CDDMethod.CParamBackup backupvar in this.m_ParamBackup)
              {
                eParamIdx pi = CDDMethod.mapItemXMember2Param(backupvar.itemId, backupvar.memberId, out paramIndex);
                m_AttributeComputation.DeviceInteraction.AttributeComputationProdCons.ValueUpdate(pi, this.m_OnOffl);
              }
              
              
              // Emptied once every saved value has been handed to ValueUpdate.
              this.m_ParamBackup.Clear();
              break;
            case eMethodExitActionKind.DiscardOnExit:
              // Writes each snapshot back into the cached parameter; the list itself is left
              // intact.
              CDDMethod.ResetToBackup(this);
              break;
          }
        }
        else
        {
          // Aborting path. The cache is rolled back first, so the abort methods triggered below
          // see the values from before this method's writes.
          m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.aborting);
          CDDMethod.ResetToBackup(this);
          // An abort method that fails gets no abort methods of its own. The exception below
          // leaves TerminateMethod before the finished status and GUI cleanup, and it propagates
          // out of the DD method's finally block in place of the Method Aborted exception.
          if(!m_IsAbortMethod)
          {
            try 
            {
              global::Types.tMethodExecCallBack myMethodCallBack;
              // One callback instance serves every abort method; it only sets
              // m_SetMethodFinishedEvent, which paces the loop below.
              myMethodCallBack   = new global::Types.tMethodExecCallBack(myCallBackMethodForAbortMethod);
              eAttributeIdx tloid;
              int           i;
              UInt32        method_id;
              // Abort methods run one after another in registration order, and each must report
              // finished before the next is started.
              for (i = 0; i < m_AbortMethods.Count; i++)
              {
                method_id = (UInt32) m_AbortMethods[i];
                // The stored UInt32 id is narrowed to Int16 for the lookup in the method domain,
                // so only ids up to 32767 keep their value.
                tloid = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOAttributeId((Int16) method_id, (int)Types.eDomain.Methods);
                // Set right before triggering, so the context that the abort method constructs
                // picks the flag up and clears it again.
                m_Initial4IsAbortMethod = true;
                ((DeviceDriver.AttributeComputation.CProducerConsumer)m_AttributeComputation).TriggerMethodExecute(tloid, m_OnOffl, m_accessToGUIAllowed, true, myMethodCallBack);
                // Blocks with no timeout until the triggered method's finished callback arrives.
                m_SetMethodFinishedEvent.WaitOne();
              }
            } 
            catch (Exception e) 
            { 
              //nothing
            }
          }
          else
            throw new SystemException("ABORT_ABORTSEQUENCE");
        }

        // Reached on both paths, unless an abort method's own abort threw above.
        m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.finished);
        // With the dummy GUI this reset is skipped. With a real GUI the name and edit variable are
        // blanked, dialog elements hidden, abort and dialog buttons displayed again, and the GUI
        // terminated.
        if(m_accessToGUIAllowed)
        {
          m_GUI.MethodName("");
          m_GUI.EditVar("");
          m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
          m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Display);
          m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
          m_GUI.Terminate();
        }
      }
      
      
      /// <summary>
      /// Blocks until myCallBackMethod4GetStatusString sees an update without the Dirty flag.
      /// get_status_string calls it only after starting an observer, and there is no timeout.
      /// </summary>
      internal void Wait4GetStatusString()
      {
        _eventGetStatusString.WaitOne();
      }
      /// <summary>
      /// Observer callback. Notifications still flagged Dirty are ignored, so the first update
      /// carrying a settled value releases the waiter; the AutoResetEvent then resets on its own.
      /// </summary>
      internal void myCallBackMethod4GetStatusString(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status)
      {
        if((attrflags & tAttributeFlags.Dirty) == 0)
          _eventGetStatusString.Set();
      }

      /// <summary>
      /// Maps a response code to its symbolic name. Example: 4 gives E_TIMEOUT. 0xFFFFFFFC is -4 as
      /// an int, and its absolute value 4 also gives E_TIMEOUT. 100 is past the table and gives
      /// "Response Code: 100", built from the unsigned value.
      /// </summary>
      internal string GetResponseCodeText(UInt32 ResponseCode)
      {
        string retVal;
        
        int RC = (int)ResponseCode; 
        // Math.Abs throws OverflowException for 0x80000000, which casts to int.MinValue.
        RC = Math.Abs(RC);
        if(RC < _ResponseCodeDefaultTexts.Length)
          retVal = _ResponseCodeDefaultTexts[RC];
        else
          retVal = "Response Code: " + ResponseCode;

        return retVal;
      }
      
      
      // used for ABORT_ONMETHODABORT
      private System.Threading.AutoResetEvent m_SetMethodFinishedEvent = new System.Threading.AutoResetEvent(false);   
      /// <summary>
      /// Callback passed to TriggerMethodExecute for abort methods. The status is ignored; only the
      /// finished event is signalled.
      /// </summary>
      internal void myCallBackMethodForAbortMethod(global::Types.eMethodExecStatus status)
      {        
        m_SetMethodFinishedEvent.Set();
      }
      
    }
    
    // =========================================================================
    // =========================================================================
    // =========================================================================
    private class ObserverCallbackReceiver
    {
      /// <summary>
      /// Delegate bound once in the constructor. read_value passes this same instance to
      /// StartObserve and StopObserve, so the registration being removed matches the one added.
      /// </summary>
      public readonly global::Types.tObserverCallBack ObserverCallback;
      /// <summary>
      /// Each callback adds five objects in fixed order: value, attribute flags, parameter flags,
      /// attribute index, status. Readers take exactly five in the same order under the same lock,
      /// so records are never split between readers.
      /// </summary>
      private readonly System.Collections.Queue        _receivedCallbacks;
      /// <summary>
      /// Signalled after every enqueue. Because it auto-resets, several callbacks can leave a
      /// single signal, which is why readers test the queue count instead of relying on the event
      /// alone.
      /// </summary>
      private readonly System.Threading.AutoResetEvent _ReceivedEvent;

      public ObserverCallbackReceiver()
      {
        ObserverCallback  = new global::Types.tObserverCallBack(myCallBackMethod);
        _ReceivedEvent    = new System.Threading.AutoResetEvent(false);
        _receivedCallbacks = new System.Collections.Queue();
      }
      /// <summary>
      /// Blocking read of the next record, with no timeout.
      /// </summary>
      public void WaitGetReceivedData(out global::Types.IAttributeValueBase value, out global::Types.tAttributeFlags attrflags, out global::Types.tParamFlags paramflags, out int Attr, out global::Types.eOnOfflineIdx Status)
      {
        // Example: two callbacks arrive before the first read, leaving ten queued objects and one
        // signal. The first read sees a count of ten and the second a count of five, so neither
        // waits.
        while (_receivedCallbacks.Count == 0)
          _ReceivedEvent.WaitOne();
        lock(_receivedCallbacks.SyncRoot)
        {
          value      = (global::Types.IAttributeValueBase)     _receivedCallbacks.Dequeue();
          attrflags  = (global::Types.tAttributeFlags)         _receivedCallbacks.Dequeue();
          paramflags = (global::Types.tParamFlags)             _receivedCallbacks.Dequeue();
          Attr       = (int)                                   _receivedCallbacks.Dequeue();
          Status     = (global::Types.eOnOfflineIdx)           _receivedCallbacks.Dequeue();
        }
      }
      /// <summary>
      /// Timed read. Returns true with the next record, or false with null and zeroed outputs as
      /// soon as one wait of timeOutMsec passes with nothing queued.
      /// </summary>
      public bool WaitGetReceivedData(int timeOutMsec, out global::Types.IAttributeValueBase value, out global::Types.tAttributeFlags attrflags, out global::Types.tParamFlags paramflags, out int Attr, out global::Types.eOnOfflineIdx Status)
      {
        bool t = false;
        // t becomes true only when a wait times out; a signal that arrives with an empty queue
        // just loops back and waits again.
        while (_receivedCallbacks.Count == 0 && !t)
          t = ! _ReceivedEvent.WaitOne(timeOutMsec, false);
        if (!t)
        {
          lock (_receivedCallbacks.SyncRoot)
          {
            value = (global::Types.IAttributeValueBase) _receivedCallbacks.Dequeue();
            attrflags = (global::Types.tAttributeFlags) _receivedCallbacks.Dequeue();
            paramflags = (global::Types.tParamFlags) _receivedCallbacks.Dequeue();
            Attr = (int) _receivedCallbacks.Dequeue();
            Status = (global::Types.eOnOfflineIdx) _receivedCallbacks.Dequeue();
           }
        }
        else
        {
          value       = null;
          attrflags   = (global::Types.tAttributeFlags)0;
          paramflags  = (global::Types.tParamFlags)0;
          Attr        = 0;
          Status      = (global::Types.eOnOfflineIdx)0;
        }
        return ! t;
      }
      
      /// <summary>
      /// Producer side, invoked by the observer. The five values are enqueued as one record under
      /// the queue's lock, and the event is set after the lock is released.
      /// </summary>
      private void myCallBackMethod(global::Types.IAttributeValueBase value, global::Types.tAttributeFlags attrflags, global::Types.tParamFlags paramflags, int Attr, global::Types.eOnOfflineIdx Status)
      {
           lock(_receivedCallbacks.SyncRoot)
           {
             _receivedCallbacks.Enqueue(value);
             _receivedCallbacks.Enqueue(attrflags);
             _receivedCallbacks.Enqueue(paramflags);
             _receivedCallbacks.Enqueue(Attr);
             _receivedCallbacks.Enqueue(Status);
           }
           _ReceivedEvent.Set();
      }
    }
    
    // =========================================================================
    // =========================================================================
    // =========================================================================
    
    enum eUsedMemberIds : uint
    {
      /// <summary>
      /// Member ids outside the element-index range. Below 2147483647 (0x7FFFFFFF),
      /// mapItemXMember2Param treats a member id as an element index; TARGET (0x80000000) and
      /// ACTUAL (0x80000001) select the fixed MODE_BLK entries in its tables.
      /// </summary>
      __ddc__OffsetMemberID = 2147483647,
      TARGET = 2147483648,
      ACTUAL = 2147483649       
    }
    
    /// <summary>
    /// What TerminateMethod does with backed-up writes when a method ends normally.
    /// </summary>
    internal enum eMethodExitActionKind
    {
      DiscardOnExit = 0,
      SendOnExit,
      SaveOnExit,

      /// <summary>
      /// Alias sharing the value 0 with DiscardOnExit.
      /// </summary>
      Default = DiscardOnExit,
    }
    
    /// <summary>
    /// Numbered 0 to 60 in declaration order, matching _ResponseCodeDefaultTexts index for index;
    /// mapErrorCode2Text switches on these values.
    /// </summary>
    enum eFFErrorCodes 
    {
      E_OK                        = 0,
      E_INVALID_DESCRIPTOR,
      E_NOT_FOUND,
      E_MULTIPLE,
      E_TIMEOUT,
      E_BAD_ARGUMENT,
      E_RESOURCES,
      E_BUF_TOO_SMALL,
      E_CONFIG_ERROR,
      E_SYMBOL_FILE_NOT_FOUND,
      E_CONCURRENCY_FULL,
      E_COMM_ERROR,
      E_OBSOLETE_DESC,
      E_SERVER_NOT_RESPONDING,
      E_OBSOLETE_DEVICE,
      E_VCR_FULL,
      E_LINKAGE_FULL,
      E_TREND_FULL,
      E_DEVICE_NOT_CLEARED,
      E_PUB_VCR_NOT_CONFIGURED,
      E_LAS_SCHED_FULL,
      E_FB_SCHED_FULL,
      E_DEVICE_IS_NOT_MASTER,
      E_SCHED_NOT_IN_DEVICE,
      E_DD_LOOKUP_FAILED,
      E_DD_LOAD_FAILED,
      E_DD_TYPE_UNSUPPORTED,
      E_ORDINAL_NUM_OUT_OF_RANGE,
      E_SM_NOT_OPERATIONAL,
      E_SM_NOT_INITIALIZED,
      E_OBJECT_UNDEFINED,
      E_DEVICE_OUT_OF_MEMORY,
      E_OBJECT_STATE_CONFLICT,
      E_ILLEGAL_PARAMETER,
      E_OBJECT_ACCESS_DENIED,
      E_OBJECT_ACCESS_UNSUPPORTED,
      E_ACC_ELEM_UNSUPPORTED,
      E_PARAMETER_CHECK,
      E_EXCEED_LIMIT,
      E_WRONG_MODE_FOR_REQUEST,
      E_WRITE_IS_PROHIBITED,
      E_DATA_NEVER_WRITABLE,
      E_BLOCK_INSTANTIATE_FAILURE,
      E_BLOCK_DELETE_FAILURE,
      E_ALARM_ACKNOWLEDGED,
      E_SERVER_CONNECTION_LOST,
      E_OTHER,
      E_BAD_DEVICE_DATA,
      E_TOO_MANY_ENTRIES_SPECIFIED,
      E_PARTIAL_CONFIG,
      E_DEVICE_CHANGED,
      E_OBSOLETE_BLOCK,
      E_APPLICATION_UNREACHABLE,
      E_VFD_CHANGED,
      E_NETWORK_DISTURBED,
      E_METHOD_ALREADY_EXECUTING,
      E_RUNTIME_ERROR,
      E_BUF_TOO_LARGE,
      E_ASSEMBLY_OBJECT_FULL,
      E_INVALID_INTERFACE,
      E_ACTION_OBJECTS_UNSUPPORTED,
    }
    
    /// <summary>
    /// Builtin return codes: 0 for success, then 1801 to 1818 counting up from BLTIN_NO_MEMORY. So
    /// BLTIN_CANNOT_READ_VARIABLE is 1809, BLTIN_FAIL_COMM_ERROR is 1814 and BLTIN_NOT_IMPLEMENTED
    /// is 1815.
    /// </summary>
    enum eBIRC : int
    {
      BLTIN_SUCCESS = 0                   //  0
      , BLTIN_NO_MEMORY = 1801            //  1801
      , BLTIN_VAR_NOT_FOUND        //  1802
      , BLTIN_BAD_ID               //  1803
      , BLTIN_NO_DATA_TO_SEND      //  1804
      , BLTIN_WRONG_DATA_TYPE      //  1805
      , BLTIN_NO_RESP_CODES        //  1806
      , BLTIN_BAD_METHOD_ID        //  1807
      , BLTIN_BUFFER_TOO_SMALL     //  1808
      , BLTIN_CANNOT_READ_VARIABLE //  1809
      , BLTIN_INVALID_PROMPT       //  1810
      , BLTIN_NO_LANGUAGE_STRING   //  1811
      , BLTIN_DDS_ERROR            //  1812
      , BLTIN_FAIL_RESPONSE_CODE   //  1813
      , BLTIN_FAIL_COMM_ERROR      //  1814
      , BLTIN_NOT_IMPLEMENTED      //  1815
      , BLTIN_BAD_ITEM_TYPE        //  1816
      , BLTIN_VALUE_NOT_SET        //  1817
      , BLTIN_BAD_POINTER          //  1818
    }
    
    // =========================================================================
    // =========================================================================
    // =========================================================================
    //                                                       DD-Method-Definitions
    // =========================================================================
    #region DD-Method-Definitions
    
    
/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Every DD method here uses this frame. It builds the context, then runs the body inside try. A
  // ThreadAbortException or any other exception becomes m_Aborting plus an EmitError message.
  // TerminateMethod always runs in finally, and only then is Method Aborted thrown, so the caller
  // sees the failure after cleanup.
  CDDMethodContext context = default(CDDMethodContext);
  // The cast needs a CProducerConsumer. Any other implementation throws InvalidCastException here,
  // before a context or GUI exists.
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  // Constructing the context may create and show the method GUI, so it happens before the try
  // whose finally calls TerminateMethod.
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      uint var1____WBCNeverSimulate_value = 0;
      // local variables end 


      get_unsigned_value(context, __ddc__item_id(270),0, ref var1____WBCNeverSimulate_value);

      // Item 270 is not read from the device first, so its cached value is used. The mask keeps
      // only the bit worth 8: a cached 13 (binary 1101) becomes 8, and a cached 5 (0101) becomes
      // 0.
      var1____WBCNeverSimulate_value &= 8;

      // The result goes into the local cache of item 261 after a backup of its old value; nothing
      // is sent to the device here.
      put_unsigned_value(context, __ddc__item_id(261),0, var1____WBCNeverSimulate_value);
      // With SaveOnExit, TerminateMethod passes the backed-up parameter to ValueUpdate instead of
      // rolling it back.
      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      // ResetAbort cancels the pending thread abort. The finally block and the rethrow below then
      // run normally, and the abort is not raised again at the end of this catch.
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      // The error text carries the method name followed by the exception message.
      me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      // Catches METHOD_ABORT from method_abort and from cancelled dialogs, along with any failure
      // inside a builtin; all take the same abort path.
      me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + ex.Message);
    } // catch
    finally 
    {
      // Runs on success and failure alike. With m_Aborting set, it restores backups and runs abort
      // methods before closing the GUI.
      context.TerminateMethod();
    }
    
    // Raised only after cleanup, so the caller learns of the abort without TerminateMethod being
    // skipped.
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_CheckHardwareLock_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Reads item 313 and aborts unless it holds 1. No exit builtin is called and nothing is written,
  // so the default DiscardOnExit has no backups to restore.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      uint var1____LOCK_STATUS_ID = 0;
      uint var1_value = 0;
      // local variables end 

      var1____LOCK_STATUS_ID = __ddc__item_id(313);
      // Online, this waits for a fresh value from the device, giving up after ten seconds without
      // callbacks. Offline it returns at once and the cached value is used. The return code is not
      // checked.
      read_value(context, var1____LOCK_STATUS_ID, 0);

      // If item 313 is not one of the unsigned types, get_unsigned_value reports
      // BLTIN_BAD_ITEM_TYPE and sets the value to 1, which passes the check below.
      get_unsigned_value(context, var1____LOCK_STATUS_ID,0, ref var1_value);
      
      // method_abort shows the text and throws METHOD_ABORT, which the generic catch turns into
      // the abort path.
      if(var1_value != 1)
          method_abort(context, "Hardwarelock is active. Parameters can't be written.");
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Writes 1 into the cache of item 1146 and keeps it through SaveOnExit; SETDOWNLOADINACTIVE
  // writes 0 to the same item.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // put_unsigned_value backs up the old value first. If item 1146 is not an unsigned type, the
      // write is skipped and BLTIN_VALUE_NOT_SET is returned and ignored.
      put_unsigned_value(context, __ddc__item_id(1146),0, 1);
      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_EnsureUnlockedDevice_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Copies the status in item 1030 into item 1147 for RESTOREDEVICELOCKING. If the status is not
  // 61955, it sends the value of item 1031 to item 1029, re-reads the status, and aborts when it
  // still differs.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      uint var1____DTMOBJ_STATUS_ID = 0;
      uint var1_currValue = 0;
      // local variables end 

      read_value(context, __ddc__item_id(1030), 0); 
      get_unsigned_value(context, __ddc__item_id(1030),0, ref var1____DTMOBJ_STATUS_ID);
      
      // Item 1147 is written before the comparison, so it holds the status seen on entry.
      // RESTOREDEVICELOCKING later reads it to decide what to send.
      put_unsigned_value(context, __ddc__item_id(1147),0, var1____DTMOBJ_STATUS_ID);

      // When the status already equals 61955, nothing is sent, and only the 1147 write is saved at
      // exit.
      if(var1____DTMOBJ_STATUS_ID != 61955)
      {
        // The fresh value of item 1031 is copied into item 1029 and sent. For comparison,
        // SET_ACCESS_MODE writes 61955 into item 1030 when items 1029 and 1031 are equal.
        read_value(context, __ddc__item_id(1031), 0); 
        get_unsigned_value(context, __ddc__item_id(1031),0, ref var1_currValue);            
        
        put_unsigned_value(context, __ddc__item_id(1029),0, var1_currValue);            
        // Online, send_value waits up to ten seconds for the parameter to become valid, then
        // removes the 1029 backup, so SaveOnExit does not hand 1029 on again.
        send_value(context, __ddc__item_id(1029),0); 
        
        // Double check
        read_value(context, __ddc__item_id(1030), 0); 
        // Second check: the status is read from the device again after the send.
        get_unsigned_value(context, __ddc__item_id(1030),0, ref var1____DTMOBJ_STATUS_ID);
        
        // If the status is still not 61955, method_abort throws, and the abort path rolls back the
        // 1147 write through its backup.
        if(var1____DTMOBJ_STATUS_ID != 61955)
            method_abort(context, "Device locking can not be overriden.\r\n        Parameters can not be written.");
      }
      // Reached only when the status is 61955, either from the start or after the send.
      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD3_SetDownloadInactive_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Counterpart of SETDOWNLOADACTIVE: writes 0 to item 1146 in the cache and keeps it through
  // SaveOnExit.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      put_unsigned_value(context, __ddc__item_id(1146),0, 0);
      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD4_DownloadSendParameters_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Handles seven flag items. For each flag whose cached value is 1, it sends those of its listed
  // items whose cached unsigned value is nonzero. Nothing is read from the device first.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      uint var1_doSend = 0;
      // var1_currValue holds an item id here, not a value. var1_subindex stays 0, so every send
      // targets member 0, while var1_doSend holds first a group flag and then each item's own
      // value.
      uint var1_currValue = 0;
      uint var1_subindex = 0;
      // local variables end 

      get_unsigned_value(context, __ddc__item_id(740), 0, ref var1_doSend);

      // Group gate: only a flag value of exactly 1 enables the group; 0 or any other value skips
      // it.
      if(var1_doSend == 1)
      {
        var1_currValue = __ddc__item_id(360);
        // var1_doSend is overwritten with the item's own value. A non-unsigned item yields
        // BLTIN_BAD_ITEM_TYPE with value 1, so such an item is always sent.
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        // Example: if items 360, 387 and 388 hold 5, 0 and 7, then 360 and 388 are sent and 387 is
        // skipped.
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(387);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(388);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
      
        // Repeating save_on_exit per group has the same effect as a single call; the exit kind
        // simply stays SaveOnExit.
        save_on_exit(context);
      }
      
      // The remaining groups repeat the pattern with flags 739, 738, 737, 814, 878 and 942.
      // Together with 740, these are the items that SET_DEVICE_OUT_OF_SERVICE reads as its
      // per-block switches.
      get_unsigned_value(context, __ddc__item_id(739), 0, ref var1_doSend);
      if(var1_doSend == 1)
      {
        var1_currValue = __ddc__item_id(455);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(482);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(483);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        save_on_exit(context);
      }

      get_unsigned_value(context, __ddc__item_id(738), 0, ref var1_doSend);
      if(var1_doSend == 1)
      {
        var1_currValue = __ddc__item_id(550);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(577);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(578);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        save_on_exit(context);
      }

      get_unsigned_value(context, __ddc__item_id(737), 0, ref var1_doSend);
      if(var1_doSend == 1)
      {
        var1_currValue = __ddc__item_id(645);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(672);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(673);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        save_on_exit(context);
      }
      
      get_unsigned_value(context, __ddc__item_id(814), 0, ref var1_doSend);
      if(var1_doSend == 1)
      {
        var1_currValue = __ddc__item_id(744);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(781);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(788);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        save_on_exit(context);
      }

      // This group lists only two items, 818 and 839.
      get_unsigned_value(context, __ddc__item_id(878), 0, ref var1_doSend);
      if(var1_doSend == 1)
      {
        var1_currValue = __ddc__item_id(818);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(839);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        save_on_exit(context);
      }

      get_unsigned_value(context, __ddc__item_id(942), 0, ref var1_doSend);
      if(var1_doSend == 1)
      {
        var1_currValue = __ddc__item_id(882);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(909);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        var1_currValue = __ddc__item_id(916);
        get_unsigned_value(context, var1_currValue, var1_subindex, ref var1_doSend);
        if(var1_doSend != 0)
          send_value(context, var1_currValue, var1_subindex);
        
        save_on_exit(context);
      }

      
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD5_RestoreDeviceLocking_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Picks a value for item 1029 from the status that ENSUREUNLOCKEDDEVICE stored in item 1147. A
  // stored 61956 sends 4685, 61955 sends nothing, and any other value sends 10000.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      uint var1_lastSoftwareLockState = 0;
      // local variables end 

      get_unsigned_value(context, __ddc__item_id(1147),0, ref var1_lastSoftwareLockState); // DTMObjects - LockCheckVariable
      // In SET_ACCESS_MODE, a 1029 value of 4685 yields status 61956, the same value tested here.
      if(var1_lastSoftwareLockState == 61956)
      {
        // Setting the HardwareLockCode
        put_unsigned_value(context, __ddc__item_id(1029),0, 4685);
        // Online, send_value waits for validity and drops the backup entry for item 1029.
        send_value(context, __ddc__item_id(1029),0);

        // Double check
        read_value(context, __ddc__item_id(1030), 0); 
        get_unsigned_value(context, __ddc__item_id(1030),0, ref var1_lastSoftwareLockState);
      }
      else if(var1_lastSoftwareLockState != 61955)
      {
        // Reset the SoftwareLockCode to 10000
        put_unsigned_value(context, __ddc__item_id(1029),0, 10000);            
        // Example: a stored status of 61954 lands here and sends 10000, while a stored 61955 skips
        // both branches.
        send_value(context, __ddc__item_id(1029),0); 
        
        // Double check
        read_value(context, __ddc__item_id(1030), 0); 
        get_unsigned_value(context, __ddc__item_id(1030),0, ref var1_lastSoftwareLockState);
      }

      // Saves whatever backups remain. Offline, send_value keeps the 1029 entry, so it is handed
      // on here.
      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.SET_ACCESS_MODE"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD6_set_Access_Mode_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Derives status item 1030 from the requested value in item 1029, then clears 1029. A 1029 value
  // of 0 leaves everything untouched and the exit kind at DiscardOnExit.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.SET_ACCESS_MODE");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      uint var1_status = 0;
      uint var1_currValue = 0;
      // local variables end 

      get_unsigned_value(context, __ddc__item_id(1029),0, ref var1_status);
      if(var1_status != 0)
      {
        // 4685 is tested before the comparison with item 1031, so if 1031 also holds 4685 the
        // result is still 61956.
        if(var1_status == 4685)
          put_unsigned_value(context, __ddc__item_id(1030),0, 61956); // requested access mode == read-only
        else
        {
          // Item 1031 is taken from the cache, not read from the device.
          get_unsigned_value(context, __ddc__item_id(1031), 0, ref var1_currValue);
          // Example: 1029 = 1234 and 1031 = 1234 give 61955, while 1029 = 1234 and 1031 = 99 give
          // 61954.
          if(var1_status == var1_currValue)
            put_unsigned_value(context, __ddc__item_id(1030),0, 61955); // requested access mode == full access for maintenance
          else
            put_unsigned_value(context, __ddc__item_id(1030),0, 61954);
        }
        // Resetting item 1029 to 0 means a later run without a new request skips the whole block.
        put_unsigned_value(context, __ddc__item_id(1029),0, 0);
        // Both writes, to 1030 and to 1029, are kept through SaveOnExit.
        save_on_exit(context);
      }
     
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SET_ACCESS_MODE:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SET_ACCESS_MODE:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.METHODDOWNLOADSETTIMER"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD7_methodDownloadSetTimer_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Writes 300000 into item 1167 through put_signed_value and keeps it; METHODDOWNLOADRESETTIMER
  // writes 4000 to the same item.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.METHODDOWNLOADSETTIMER");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      uint var1_newTimeout;
      
      // var1_newTimeout holds the item id, not the value.
      var1_newTimeout                            = __ddc__item_id(1167);
      // put_signed_value accepts only the four signed integer types. Convert throws
      // OverflowException if 300000 does not fit the parameter's type, and that exception takes
      // the abort path.
      put_signed_value(context, var1_newTimeout, 0, 300000);      
      
      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.METHODDOWNLOADSETTIMER:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.METHODDOWNLOADSETTIMER:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method for primary definition method:
///    "DTMOBJECTS.0.METHOD.METHODDOWNLOADRESETTIMER"  

// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx_DTMObjects_0_METHOD8_methodDownloadResetTimer_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Puts item 1167 back to 4000 in the cache and keeps it through SaveOnExit.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "DTMOBJECTS.0.METHOD.METHODDOWNLOADRESETTIMER");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      uint var1_originalTimeout;
      var1_originalTimeout                       = __ddc__item_id(1167);
      // 4000 fits every signed type wider than one byte; a one-byte type would raise
      // OverflowException inside put_signed_value.
      put_signed_value(context, var1_originalTimeout, 0, 4000);      

      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.METHODDOWNLOADRESETTIMER:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.METHODDOWNLOADRESETTIMER:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method (DDC-Add-On) for primary definition method:
///    "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE"  
/// 
/// DESCRIPTION:
///   BYTE targetMode = OOS;
///   MAKE_OUT_OF_SERVICE_IF_TB(ResourceBlock, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(AnalogInput, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(AnalogOutput, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(DiscreteInput, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(DiscreteOutput, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(FLOWTBP92, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(DISPLAYTB, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(DIAGTB, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(TOTTB, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(AnalogOutput0, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(DiscreteInput0, targetMode);
///   MAKE_OUT_OF_SERVICE_IF_TB(DiscreteOutput0, targetMode);
///    
///   return 0;
// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Handles twelve blocks. For each block whose switch item holds 1, it sends mode 128 to the
  // block's TARGET member and re-reads ACTUAL up to three times until it equals 128. If it never
  // does, the method aborts with the block's tag; otherwise the earlier TARGET value is put back
  // in the cache.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      byte var1_targetMode;
      // Shared by all twelve blocks: var1____target_id receives the TARGET member id, and
      // var1____tmp_value receives the TARGET value read before the change.
      uint var1____target_id;
      uint var1____tmp_memberid;
      uint var1____tmp_value;
      // local variables end 

      var1_targetMode                            = 128;
      abort_on_all_comm_errors(context);//                  Abort_On_All_Comm_Errors
      abort_on_all_response_codes(context);//                  Abort_On_All_Response_Codes

      uint var1____RESOURCE_BLOCK_number_of_compliant_checks;
      uint var1____RESOURCE_BLOCK_id;
      uint var1____RESOURCE_BLOCK_member;
      uint var1____RESOURCE_BLOCK_currValue;
      uint var1____IS_TB_FAIL_SAFE_RESOURCE_BLOCK = 0;
      sbyte[] var1____TAG;
      // Zero-filled 256-byte tag buffer. get_string_value copies bytes without adding a
      // terminator, so the zeros left after the copied bytes end the string for __ddc__ToString.
      var1____TAG = new sbyte[256];
      int var1____TAG___len = 256;
      // Item 356 is the switch for this block, read from the cache; only a value of exactly 1 runs
      // the block.
      get_unsigned_value(context, __ddc__item_id(356),0, ref var1____IS_TB_FAIL_SAFE_RESOURCE_BLOCK); 
      if(var1____IS_TB_FAIL_SAFE_RESOURCE_BLOCK == 1)
      {
        // Item 105 is paired with the TARGET and ACTUAL member ids. mapItemXMember2Param knows
        // these two members only for the twelve block ids used in this method.
        var1____RESOURCE_BLOCK_id     = __ddc__item_id(105);
        var1____target_id             = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____RESOURCE_BLOCK_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid          = 0;
        var1____tmp_value             = 0;
        // Captures the current TARGET value before the change, so it can be put back after the
        // check.
        get_unsigned_value(context, var1____RESOURCE_BLOCK_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        // 128 fits the one-byte unsigned type; this write also creates the backup entry for the
        // TARGET member.
        put_unsigned_value(context, var1____RESOURCE_BLOCK_id, var1____target_id, var1_targetMode);      
        // Online, send_value polls until the parameter is valid, fails or times out, and then
        // removes the TARGET backup entry whatever the result. Offline the backup remains.
        send_value(context, var1____RESOURCE_BLOCK_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____RESOURCE_BLOCK_currValue = 0, var1____RESOURCE_BLOCK_number_of_compliant_checks = 3; var1____RESOURCE_BLOCK_currValue != var1_targetMode && var1____RESOURCE_BLOCK_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____RESOURCE_BLOCK_id, var1____RESOURCE_BLOCK_member, ref var1____RESOURCE_BLOCK_currValue) ) 
          read_value(context, var1____RESOURCE_BLOCK_id, var1____RESOURCE_BLOCK_member);
        //WAVE__IS_TB_FAIL_SAFE_RESOURCE_BLOCK         
        if(var1____RESOURCE_BLOCK_currValue != var1_targetMode)
        {
          // Reached when the loop ends without 128. The loop starts with currValue 0, so it always
          // reads once and then fetches ACTUAL. It repeats while the value differs and the
          // counter, tested at 3, 2 and 1, allows; after the third read the test 0 > 0 fails. A
          // block reaching 128 on the second read stops after two reads.
          get_string_value(context, __ddc__item_id(343), 0, var1____TAG, ref var1____TAG___len);
          // The tag text comes from item 343. method_abort shows the message and throws, so all
          // later blocks are skipped.
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        // Puts the pre-change TARGET value back into the cache only, without sending it. Online,
        // the send removed the earlier backup, so this write creates a new entry from the TARGET
        // bytes present just before it; offline, the original entry is kept.
        put_unsigned_value(context, var1____RESOURCE_BLOCK_id, var1____target_id, var1____tmp_value);		
        // SaveOnExit after each block. If a later block aborts, the abort path still rolls back
        // through the backups taken so far.
        save_on_exit(context); 
      }
      uint var1____AnalogInput_number_of_compliant_checks;
      uint var1____AnalogInput_id;
      uint var1____AnalogInput_member;
      uint var1____AnalogInput_currValue;
      uint var1____IS_TB_FAIL_SAFE_ANALOGINPUT = 0;
      sbyte[] var1____TAG_1;
      var1____TAG_1 = new sbyte[256];
      int var1____TAG___len_1 = 256;
      
      // Same sequence with switch item 1004, block item 218 and tag item 991.
      get_unsigned_value(context, __ddc__item_id(1004),0, ref var1____IS_TB_FAIL_SAFE_ANALOGINPUT); 
      if(var1____IS_TB_FAIL_SAFE_ANALOGINPUT == 1)
      {
        var1____AnalogInput_id     = __ddc__item_id(218);
        var1____target_id          = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____AnalogInput_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid       = 0;
        var1____tmp_value          = 0;
        get_unsigned_value(context, var1____AnalogInput_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____AnalogInput_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____AnalogInput_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____AnalogInput_currValue = 0, var1____AnalogInput_number_of_compliant_checks = 3; var1____AnalogInput_currValue != var1_targetMode && var1____AnalogInput_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____AnalogInput_id, var1____AnalogInput_member, ref var1____AnalogInput_currValue) ) 
          read_value(context, var1____AnalogInput_id, var1____AnalogInput_member);
        //WAVE__IS_TB_FAIL_SAFE_ANALOGINPUT         
        if(var1____AnalogInput_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(991), 0, var1____TAG_1, ref var1____TAG___len_1);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_1) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____AnalogInput_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____AnalogOutput_number_of_compliant_checks;
      uint var1____AnalogOutput_id;
      uint var1____AnalogOutput_member;
      uint var1____AnalogOutput_currValue;
      uint var1____IS_TB_FAIL_SAFE_ANALOGOUTPUT = 0;
      sbyte[] var1____TAG_2;
      var1____TAG_2 = new sbyte[256];
      int var1____TAG___len_2 = 256;
      // Same sequence with switch 1096, block item 226 and tag item 1083.
      get_unsigned_value(context, __ddc__item_id(1096),0, ref var1____IS_TB_FAIL_SAFE_ANALOGOUTPUT); 
      if(var1____IS_TB_FAIL_SAFE_ANALOGOUTPUT == 1)
      {
        var1____AnalogOutput_id     = __ddc__item_id(226);
        var1____target_id           = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____AnalogOutput_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid        = 0;
        var1____tmp_value           = 0;
        get_unsigned_value(context, var1____AnalogOutput_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____AnalogOutput_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____AnalogOutput_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____AnalogOutput_currValue = 0, var1____AnalogOutput_number_of_compliant_checks = 3; var1____AnalogOutput_currValue != var1_targetMode && var1____AnalogOutput_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____AnalogOutput_id, var1____AnalogOutput_member, ref var1____AnalogOutput_currValue) ) 
          read_value(context, var1____AnalogOutput_id, var1____AnalogOutput_member);
        //WAVE__IS_TB_FAIL_SAFE_ANALOGOUTPUT         
        if(var1____AnalogOutput_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(1083), 0, var1____TAG_2, ref var1____TAG___len_2);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_2) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____AnalogOutput_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____DiscreteInput_number_of_compliant_checks;
      uint var1____DiscreteInput_id;
      uint var1____DiscreteInput_member;
      uint var1____DiscreteInput_currValue;
      uint var1____IS_TB_FAIL_SAFE_DISCRETEINPUT = 0;
      sbyte[] var1____TAG_3;
      var1____TAG_3 = new sbyte[256];
      int var1____TAG___len_3 = 256;
      // Same sequence with switch 1052, block item 222 and tag item 1039.
      get_unsigned_value(context, __ddc__item_id(1052),0, ref var1____IS_TB_FAIL_SAFE_DISCRETEINPUT); 
      if(var1____IS_TB_FAIL_SAFE_DISCRETEINPUT == 1)
      {
        var1____DiscreteInput_id     = __ddc__item_id(222);
        var1____target_id            = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____DiscreteInput_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid         = 0;
        var1____tmp_value            = 0;
        get_unsigned_value(context, var1____DiscreteInput_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____DiscreteInput_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____DiscreteInput_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____DiscreteInput_currValue = 0, var1____DiscreteInput_number_of_compliant_checks = 3; var1____DiscreteInput_currValue != var1_targetMode && var1____DiscreteInput_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____DiscreteInput_id, var1____DiscreteInput_member, ref var1____DiscreteInput_currValue) ) 
          read_value(context, var1____DiscreteInput_id, var1____DiscreteInput_member);
        //WAVE__IS_TB_FAIL_SAFE_DISCRETEINPUT         
        if(var1____DiscreteInput_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(1039), 0, var1____TAG_3, ref var1____TAG___len_3);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_3) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____DiscreteInput_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____DiscreteOutput_number_of_compliant_checks;
      uint var1____DiscreteOutput_id;
      uint var1____DiscreteOutput_member;
      uint var1____DiscreteOutput_currValue;
      uint var1____IS_TB_FAIL_SAFE_DISCRETEOUTPUT = 0;
      sbyte[] var1____TAG_4;
      var1____TAG_4 = new sbyte[256];
      int var1____TAG___len_4 = 256;
      // Same sequence with switch 1145, block item 230 and tag item 1132.
      get_unsigned_value(context, __ddc__item_id(1145),0, ref var1____IS_TB_FAIL_SAFE_DISCRETEOUTPUT); 
      if(var1____IS_TB_FAIL_SAFE_DISCRETEOUTPUT == 1)
      {
        var1____DiscreteOutput_id     = __ddc__item_id(230);
        var1____target_id             = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____DiscreteOutput_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid          = 0;
        var1____tmp_value             = 0;
        get_unsigned_value(context, var1____DiscreteOutput_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____DiscreteOutput_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____DiscreteOutput_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____DiscreteOutput_currValue = 0, var1____DiscreteOutput_number_of_compliant_checks = 3; var1____DiscreteOutput_currValue != var1_targetMode && var1____DiscreteOutput_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____DiscreteOutput_id, var1____DiscreteOutput_member, ref var1____DiscreteOutput_currValue) ) 
          read_value(context, var1____DiscreteOutput_id, var1____DiscreteOutput_member);
        //WAVE__IS_TB_FAIL_SAFE_DISCRETEOUTPUT         
        if(var1____DiscreteOutput_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(1132), 0, var1____TAG_4, ref var1____TAG___len_4);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_4) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____DiscreteOutput_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____FLOWTBP92_number_of_compliant_checks;
      uint var1____FLOWTBP92_id;
      uint var1____FLOWTBP92_member;
      uint var1____FLOWTBP92_currValue;
      uint var1____IS_TB_FAIL_SAFE_FLOWTBP92 = 0;
      sbyte[] var1____TAG_5;
      var1____TAG_5 = new sbyte[256];
      int var1____TAG___len_5 = 256;
      // Switch 740, block item 113, tag item 439. Item 740 is also the first group flag in
      // DOWNLOADSENDPARAMETERS.
      get_unsigned_value(context, __ddc__item_id(740),0, ref var1____IS_TB_FAIL_SAFE_FLOWTBP92); 
      if(var1____IS_TB_FAIL_SAFE_FLOWTBP92 == 1)
      {
        var1____FLOWTBP92_id     = __ddc__item_id(113);
        var1____target_id        = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____FLOWTBP92_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid     = 0;
        var1____tmp_value        = 0;
        get_unsigned_value(context, var1____FLOWTBP92_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____FLOWTBP92_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____FLOWTBP92_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____FLOWTBP92_currValue = 0, var1____FLOWTBP92_number_of_compliant_checks = 3; var1____FLOWTBP92_currValue != var1_targetMode && var1____FLOWTBP92_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____FLOWTBP92_id, var1____FLOWTBP92_member, ref var1____FLOWTBP92_currValue) ) 
          read_value(context, var1____FLOWTBP92_id, var1____FLOWTBP92_member);
        //WAVE__IS_TB_FAIL_SAFE_FLOWTBP92         
        if(var1____FLOWTBP92_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(439), 0, var1____TAG_5, ref var1____TAG___len_5);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_5) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____FLOWTBP92_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____DISPLAYTB_number_of_compliant_checks;
      uint var1____DISPLAYTB_id;
      uint var1____DISPLAYTB_member;
      uint var1____DISPLAYTB_currValue;
      uint var1____IS_TB_FAIL_SAFE_DISPLAYTB = 0;
      sbyte[] var1____TAG_6;
      var1____TAG_6 = new sbyte[256];
      int var1____TAG___len_6 = 256;
      // Switch 739, block item 129, tag item 534.
      get_unsigned_value(context, __ddc__item_id(739),0, ref var1____IS_TB_FAIL_SAFE_DISPLAYTB); 
      if(var1____IS_TB_FAIL_SAFE_DISPLAYTB == 1)
      {
        var1____DISPLAYTB_id     = __ddc__item_id(129);
        var1____target_id        = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____DISPLAYTB_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid     = 0;
        var1____tmp_value        = 0;
        get_unsigned_value(context, var1____DISPLAYTB_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____DISPLAYTB_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____DISPLAYTB_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____DISPLAYTB_currValue = 0, var1____DISPLAYTB_number_of_compliant_checks = 3; var1____DISPLAYTB_currValue != var1_targetMode && var1____DISPLAYTB_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____DISPLAYTB_id, var1____DISPLAYTB_member, ref var1____DISPLAYTB_currValue) ) 
          read_value(context, var1____DISPLAYTB_id, var1____DISPLAYTB_member);
        //WAVE__IS_TB_FAIL_SAFE_DISPLAYTB         
        if(var1____DISPLAYTB_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(534), 0, var1____TAG_6, ref var1____TAG___len_6);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_6) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____DISPLAYTB_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____DIAGTB_number_of_compliant_checks;
      uint var1____DIAGTB_id;
      uint var1____DIAGTB_member;
      uint var1____DIAGTB_currValue;
      uint var1____IS_TB_FAIL_SAFE_DIAGTB = 0;
      sbyte[] var1____TAG_7;
      var1____TAG_7 = new sbyte[256];
      int var1____TAG___len_7 = 256;
      // Switch 738, block item 145, tag item 629.
      get_unsigned_value(context, __ddc__item_id(738),0, ref var1____IS_TB_FAIL_SAFE_DIAGTB); 
      if(var1____IS_TB_FAIL_SAFE_DIAGTB == 1)
      {
        var1____DIAGTB_id     = __ddc__item_id(145);
        var1____target_id     = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____DIAGTB_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid  = 0;
        var1____tmp_value     = 0;
        get_unsigned_value(context, var1____DIAGTB_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____DIAGTB_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____DIAGTB_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____DIAGTB_currValue = 0, var1____DIAGTB_number_of_compliant_checks = 3; var1____DIAGTB_currValue != var1_targetMode && var1____DIAGTB_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____DIAGTB_id, var1____DIAGTB_member, ref var1____DIAGTB_currValue) ) 
          read_value(context, var1____DIAGTB_id, var1____DIAGTB_member);
        //WAVE__IS_TB_FAIL_SAFE_DIAGTB         
        if(var1____DIAGTB_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(629), 0, var1____TAG_7, ref var1____TAG___len_7);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_7) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____DIAGTB_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____TOTTB_number_of_compliant_checks;
      uint var1____TOTTB_id;
      uint var1____TOTTB_member;
      uint var1____TOTTB_currValue;
      uint var1____IS_TB_FAIL_SAFE_TOTTB = 0;
      sbyte[] var1____TAG_8;
      var1____TAG_8 = new sbyte[256];
      int var1____TAG___len_8 = 256;
      // Switch 737, block item 161, tag item 724.
      get_unsigned_value(context, __ddc__item_id(737),0, ref var1____IS_TB_FAIL_SAFE_TOTTB); 
      if(var1____IS_TB_FAIL_SAFE_TOTTB == 1)
      {
        var1____TOTTB_id     = __ddc__item_id(161);
        var1____target_id    = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____TOTTB_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid = 0;
        var1____tmp_value    = 0;
        get_unsigned_value(context, var1____TOTTB_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____TOTTB_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____TOTTB_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____TOTTB_currValue = 0, var1____TOTTB_number_of_compliant_checks = 3; var1____TOTTB_currValue != var1_targetMode && var1____TOTTB_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____TOTTB_id, var1____TOTTB_member, ref var1____TOTTB_currValue) ) 
          read_value(context, var1____TOTTB_id, var1____TOTTB_member);
        //WAVE__IS_TB_FAIL_SAFE_TOTTB         
        if(var1____TOTTB_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(724), 0, var1____TAG_8, ref var1____TAG___len_8);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_8) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____TOTTB_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____AnalogOutput0_number_of_compliant_checks;
      uint var1____AnalogOutput0_id;
      uint var1____AnalogOutput0_member;
      uint var1____AnalogOutput0_currValue;
      uint var1____IS_TB_FAIL_SAFE_ANALOGOUTPUT0 = 0;
      sbyte[] var1____TAG_9;
      var1____TAG_9 = new sbyte[256];
      int var1____TAG___len_9 = 256;
      // Switch 814, block item 177, tag item 801.
      get_unsigned_value(context, __ddc__item_id(814),0, ref var1____IS_TB_FAIL_SAFE_ANALOGOUTPUT0); 
      if(var1____IS_TB_FAIL_SAFE_ANALOGOUTPUT0 == 1)
      {
        var1____AnalogOutput0_id     = __ddc__item_id(177);
        var1____target_id            = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____AnalogOutput0_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid         = 0;
        var1____tmp_value            = 0;
        get_unsigned_value(context, var1____AnalogOutput0_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____AnalogOutput0_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____AnalogOutput0_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____AnalogOutput0_currValue = 0, var1____AnalogOutput0_number_of_compliant_checks = 3; var1____AnalogOutput0_currValue != var1_targetMode && var1____AnalogOutput0_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____AnalogOutput0_id, var1____AnalogOutput0_member, ref var1____AnalogOutput0_currValue) ) 
          read_value(context, var1____AnalogOutput0_id, var1____AnalogOutput0_member);
        //WAVE__IS_TB_FAIL_SAFE_ANALOGOUTPUT0         
        if(var1____AnalogOutput0_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(801), 0, var1____TAG_9, ref var1____TAG___len_9);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_9) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____AnalogOutput0_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____DiscreteInput0_number_of_compliant_checks;
      uint var1____DiscreteInput0_id;
      uint var1____DiscreteInput0_member;
      uint var1____DiscreteInput0_currValue;
      uint var1____IS_TB_FAIL_SAFE_DISCRETEINPUT0 = 0;
      sbyte[] var1____TAG_10;
      var1____TAG_10 = new sbyte[256];
      int var1____TAG___len_10 = 256;
      // Switch 878, block item 193, tag item 865.
      get_unsigned_value(context, __ddc__item_id(878),0, ref var1____IS_TB_FAIL_SAFE_DISCRETEINPUT0); 
      if(var1____IS_TB_FAIL_SAFE_DISCRETEINPUT0 == 1)
      {
        var1____DiscreteInput0_id     = __ddc__item_id(193);
        var1____target_id             = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____DiscreteInput0_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid          = 0;
        var1____tmp_value             = 0;
        get_unsigned_value(context, var1____DiscreteInput0_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____DiscreteInput0_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____DiscreteInput0_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____DiscreteInput0_currValue = 0, var1____DiscreteInput0_number_of_compliant_checks = 3; var1____DiscreteInput0_currValue != var1_targetMode && var1____DiscreteInput0_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____DiscreteInput0_id, var1____DiscreteInput0_member, ref var1____DiscreteInput0_currValue) ) 
          read_value(context, var1____DiscreteInput0_id, var1____DiscreteInput0_member);
        //WAVE__IS_TB_FAIL_SAFE_DISCRETEINPUT0         
        if(var1____DiscreteInput0_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(865), 0, var1____TAG_10, ref var1____TAG___len_10);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_10) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____DiscreteInput0_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      uint var1____DiscreteOutput0_number_of_compliant_checks;
      uint var1____DiscreteOutput0_id;
      uint var1____DiscreteOutput0_member;
      uint var1____DiscreteOutput0_currValue;
      uint var1____IS_TB_FAIL_SAFE_DISCRETEOUTPUT0 = 0;
      sbyte[] var1____TAG_11;
      var1____TAG_11 = new sbyte[256];
      int var1____TAG___len_11 = 256;
      // Switch 942, block item 204, tag item 929.
      get_unsigned_value(context, __ddc__item_id(942),0, ref var1____IS_TB_FAIL_SAFE_DISCRETEOUTPUT0); 
      if(var1____IS_TB_FAIL_SAFE_DISCRETEOUTPUT0 == 1)
      {
        var1____DiscreteOutput0_id     = __ddc__item_id(204);
        var1____target_id              = __ddc__member_id(eUsedMemberIds.TARGET);
        var1____DiscreteOutput0_member = __ddc__member_id(eUsedMemberIds.ACTUAL);
        var1____tmp_memberid           = 0;
        var1____tmp_value              = 0;
        get_unsigned_value(context, var1____DiscreteOutput0_id, var1____target_id, ref var1____tmp_value); // is later used for assigning
        put_unsigned_value(context, var1____DiscreteOutput0_id, var1____target_id, var1_targetMode);      
        send_value(context, var1____DiscreteOutput0_id, var1____target_id);

        //RETRY_COUNT(3)
        for(var1____DiscreteOutput0_currValue = 0, var1____DiscreteOutput0_number_of_compliant_checks = 3; var1____DiscreteOutput0_currValue != var1_targetMode && var1____DiscreteOutput0_number_of_compliant_checks-- > 0; get_unsigned_value(context, var1____DiscreteOutput0_id, var1____DiscreteOutput0_member, ref var1____DiscreteOutput0_currValue) ) 
          read_value(context, var1____DiscreteOutput0_id, var1____DiscreteOutput0_member);
        //WAVE__IS_TB_FAIL_SAFE_DISCRETEOUTPUT0         
        if(var1____DiscreteOutput0_currValue != var1_targetMode)
        {
          get_string_value(context, __ddc__item_id(929), 0, var1____TAG_11, ref var1____TAG___len_11);
          method_abort(context, "Block \"" + __ddc__ToString(var1____TAG_11) + "\" (parBlock parInstance) can not be set to OOS.");
        }
        put_unsigned_value(context, var1____DiscreteOutput0_id, var1____target_id, var1____tmp_value);		
        save_on_exit(context); 
      }
      // Also covers the case where no switch held 1; the exit kind then becomes SaveOnExit even
      // though nothing was written.
      save_on_exit(context);
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

/////////////////////////////////////////////////////////////////////////////////////
/// begin of DD-Method (DDC-Add-On) for primary definition method:
///    "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK"  
/// 
/// DESCRIPTION:
///   Identification_state check = NOT_VERIFIED;
///   IF ((Ident_state_local != Verified) && (!IMPLEMENTED_NO_ECHO(Ident_state_local)))
///   THEN
///     IF (DEVICE_TYPE_DEVICE_TILN_PHYSICAL != DD_REFERENCE(DEVICE_TYPE)) THEN
///       SELECTIONS: IDENTIFICATION_STATE
///         DEVICE_TYPE_NOT_MATCHING
///     ELSE IF (TAG_DEVICE_TILN_PHYSICAL != manufacturer) THEN
///       SELECTIONS: IDENTIFICATION_STATE
///         VENDOR_NAME_NOT_MATCHING
///     ELSE IF (TAG_DEVICE_TILN_PHYSICAL != device_type) THEN
///       SELECTIONS: IDENTIFICATION_STATE
///         DEVICE_TYPE_HANDLE_NOT_MATCHING
///     ELSE IF (TAG_DEVICE_TILN_PHYSICAL != device_revision) THEN
///       SELECTIONS: IDENTIFICATION_STATE
///         DEVICE_REV_NOT_MATCHING
///     ELSE IF (Ident_state_local NOT EQUAL Verified)
///     THEN
///       SELECTIONS: IDENTIFICATION_STATE
///         NOT_VERIFIED
///     ELSE
///     THEN
///       SELECTIONS: IDENTIFICATION_STATE
///         VERIFIED
///     FI
///   FI
///   IF (Identification_state.T_value != VERIFIED)
///   THEN
///     STR_ERROR_MESSAGE_WITH_ARGS
///     ( 
///         SHOW_ERROR_STRING_VERIFY[Identification_state.T_value], 
///         ERROR_MESSAGE_PARTIAL[Identification_state.T_value] 
///     );
///   FI
/// 
///   RETURN 0;
// local variables begin 
// local variables end 

internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
  // Compares items 288, 289 and 290 with the constants from __DDC__DD_MANUFAC_ID,
  // __DDC__DD_DEV_TYPE and __DDC__DD_DEV_REV. The resulting index, 1 to 6, is written into item
  // 1185, and any result other than 1 is shown as an error.
  CDDMethodContext context = default(CDDMethodContext);
  CProducerConsumer AttributeComputation = (CProducerConsumer)me;
  context = new CDDMethodContext(AttributeComputation, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
  try
  { 
// do not modify this code, handling the thread abort exception and Terminate GUI
// user defined concurrent part of method begin
    try
    {
      // local variables begin 
      byte var1____finalIdx = 0;
      byte var1____VERIFIED_idx = 0;
      byte var1____VENDOR_NOT_MATCHING_idx = 0;
      byte var1____DEVICE_TYPE_NOT_MATCHING_idx = 0;
      byte var1____DEVICE_REV_NOT_MATCHING_idx = 0;
      byte var1____NOT_VERIFIED_idx = 0;
      byte var1____Ident_state_local = 0;
      byte var1____Noechotest_idx = 0;
      int var1____returncode = 0;
      int var_read_ff_errorcode = 0;
      // local variables end 
      
      var1____VERIFIED_idx                 = 1; 
      // Index values for item 1185: VERIFIED 1, VENDOR_NOT_MATCHING 2, DEVICE_TYPE_NOT_MATCHING 3,
      // DEVICE_REV_NOT_MATCHING 4, NOT_VERIFIED 5, Noechotest 6.
      var1____VENDOR_NOT_MATCHING_idx      = 2; 
      var1____DEVICE_TYPE_NOT_MATCHING_idx = 3; 
      var1____DEVICE_REV_NOT_MATCHING_idx  = 4; 
      var1____NOT_VERIFIED_idx             = 5;
      var1____Noechotest_idx               = 6;
      // 1814 equals eBIRC.BLTIN_FAIL_COMM_ERROR, the code read_value returns when a callback
      // carries cParamValInvalid. A timeout returns 1809, which does not match, so the cached
      // value is compared instead.
      var_read_ff_errorcode                = 1814;
      
      // Chosen up front, so the item 1185 write below is kept whichever branch runs.
      save_on_exit(context);
      
      var1____finalIdx = var1____NOT_VERIFIED_idx;
      
      
      // Local state comes from the cache of item 1186. If it equals 6, all device reads are
      // skipped and 6 becomes the result.
      get_unsigned_value(context, __ddc__item_id(1186),0, ref var1____Ident_state_local);
      if (var1____Ident_state_local == var1____Noechotest_idx) {
        var1____finalIdx = var1____Ident_state_local;
      }
      else {
        uint var1____read_DEVICE_TYPE = 0;
        // Offline, read_value returns 0, so the cached values are compared.
        var1____returncode = read_value(context, __ddc__item_id(288),0);
        if (var1____returncode == var_read_ff_errorcode)
        {
          var1____finalIdx = var1____NOT_VERIFIED_idx;
        }
        
        else {
          
          get_unsigned_value(context, __ddc__item_id(288),0, ref var1____read_DEVICE_TYPE);
          // Item 288 must equal 4533064, the value __DDC__DD_MANUFAC_ID returns; otherwise the
          // result is 2.
          if (((var1____read_DEVICE_TYPE) != (__DDC__DD_MANUFAC_ID(context)))) {
            var1____finalIdx = var1____VENDOR_NOT_MATCHING_idx;
          }
          else {
            uint var1____read_TAG_DEVICE_TILN_PHYSICAL = 0;
            var1____returncode = read_value(context, __ddc__item_id(289),0);
            if (var1____returncode == var_read_ff_errorcode)
            {
              var1____finalIdx = var1____NOT_VERIFIED_idx;
            }
            else {
              get_unsigned_value(context, __ddc__item_id(289),0, ref var1____read_TAG_DEVICE_TILN_PHYSICAL);
              // Item 289 is compared with 4193 from __DDC__DD_DEV_TYPE; a mismatch gives 3.
              if (((var1____read_TAG_DEVICE_TILN_PHYSICAL) != (__DDC__DD_DEV_TYPE(context)))) {
                var1____finalIdx = var1____DEVICE_TYPE_NOT_MATCHING_idx;
              }
              else {
                uint var1____read_device_revision = 0;
                var1____returncode = read_value(context, __ddc__item_id(290),0);
                if (var1____returncode == var_read_ff_errorcode)
                {
                  var1____finalIdx = var1____NOT_VERIFIED_idx;
                }
                
                else {
                  
                  get_unsigned_value(context, __ddc__item_id(290),0, ref var1____read_device_revision);
                  // Item 290 is compared with 1 from __DDC__DD_DEV_REV. A mismatch gives 4, and a
                  // match gives 1.
                  if (((var1____read_device_revision) != (__DDC__DD_DEV_REV(context)))) {
                    var1____finalIdx = var1____DEVICE_REV_NOT_MATCHING_idx;
                  }
                  else {
                    var1____finalIdx = var1____VERIFIED_idx;
                  }
                }
              }
            }
          }
        }
      }
      
      // The byte index is widened to UInt32 for the write.
      put_unsigned_value(context, __ddc__item_id(1185),0, var1____finalIdx);
      if (var1____finalIdx != var1____VERIFIED_idx) {
          // Buffers of 255 bytes for the status label and 10 KiB for the second text. Both start
          // zeroed, which terminates any shorter copy.
          sbyte[] errorMessage1 = new sbyte[255];
          sbyte[] errorMessage2 = new sbyte[10*1024];
          int strlen = 0;
          // Looks up the label of enumeration value finalIdx for item 1185, passing maxlen 0xFF
          // for the 255-byte buffer.
          get_status_string(context, __ddc__item_id(1185),0, var1____finalIdx, errorMessage1, 0xFF);
          // len must be set before get_string_value, because the call replaces it with the number
          // of bytes copied.
          strlen = 10*1024;
          get_string_value(context, __ddc__item_id(1187),0, errorMessage2, ref strlen);          
          // Shows both texts, separated by a blank line, through SDKModule.ErrorMessage. The
          // method still ends normally with SaveOnExit.
          __DDC__FDTErrorMessage2(context, errorMessage1, errorMessage2);
      }
    } // try
    catch (System.Threading.ThreadAbortException ex) 
    {
      System.Threading.Thread.ResetAbort(); 
      
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + ex.Message);
    }
    catch (Exception ex)
    {
      //delayed ending for special methodabort handling (GUI, invalid context) 
      context.m_Aborting = true;

      me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + ex.Message);
    } // catch
    finally 
    {
      context.TerminateMethod();
    }
    
    if(context.m_Aborting)
      throw new Exception("Method Aborted !!!");
    // user defined concurrent part of method end
  }
  finally
  {
  }
}      //actor  method end

// local functions begin

  private static void AppendToBackup(CDDMethodContext context, UInt32 itemId, UInt32 memberId, byte[] value)
  {
    // Records a backup only if none exists for the pair, so the list keeps the value from before
    // the first write in this run. Example: writing 5 and then 7 to a parameter that held 3 leaves
    // one entry, holding the bytes of 3.
    Boolean BackupExists = false;
    int i;
    for(i=0; i < context.m_ParamBackup.Count; i++)
    {
      CParamBackup cObj = (CParamBackup)context.m_ParamBackup[i];
      if(cObj.itemId == itemId && cObj.memberId == memberId)
      {
        BackupExists = true;
        break;
      }
    }
    if(!BackupExists)
    {
      CParamBackup newObj = new CParamBackup(itemId, memberId, value);
      context.m_ParamBackup.Add(newObj);
    }
  }
  
  private static void RemoveFromBackup(CDDMethodContext context, UInt32 itemId, UInt32 memberId)
  {
    // Removes the first entry for the pair, if any. send_value calls it after an online send, so
    // that value is neither restored nor saved again at exit.
    for(int i=0; i < context.m_ParamBackup.Count; i++)
    {
      CParamBackup cObj = (CParamBackup)context.m_ParamBackup[i];
      if(cObj.itemId == itemId && cObj.memberId == memberId)
      {
        context.m_ParamBackup.RemoveAt(i);
        break;
      }
    }
  }

  private static void ResetToBackup(CDDMethodContext context)
  {
    // Writes each snapshot back into its cached parameter with SetValueBytes from offset 0, in
    // list order. Nothing is sent to the device, and the list stays intact, so a second call
    // repeats the restore.
    for(int i=0; i < context.m_ParamBackup.Count; i++)
    {
      CParamBackup cObj = (CParamBackup)context.m_ParamBackup[i];
      int paramIndex;
      eParamIdx paramIdx = CDDMethod.mapItemXMember2Param(cObj.itemId, cObj.memberId, out paramIndex);
      IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
      System.Int32 offset = 0;
      param.SetValueBytes(cObj.value, ref offset);
    }
  }

  private static string __ddc__ToString(object o, string Format)
  {
    // Renders a value as text. Byte and sbyte arrays are cut at the first zero and decoded as
    // windows-1252; numeric types use Format; infinities get fixed IEEE texts; anything else falls
    // back to ToString, which throws NullReferenceException for null.
    string retVal;

    // convert byte[] or sbyte[] object to a string while
    // trailing 0x00-bytes are removed
    if(o is byte[])
    {
      byte[] xvalue = (byte[])o;
      // Example: {0x41, 0x42, 0x00, 0x43} stops at index 2 and yields "AB"; an array with no zero
      // is decoded whole.
      int last = 0; 
      for (last = 0; last < xvalue.Length; last++) 
        if (xvalue[last] == 0x00) break;   
      retVal = System.Text.Encoding.GetEncoding("windows-1252").GetString(xvalue, 0, last);
    }
    else
    if(o is sbyte[])
    {
      sbyte[] xvalue = (sbyte[])o;
      // Copies through a byte array because Encoding works on bytes. A negative sbyte becomes its
      // two's-complement byte, e.g. -23 becomes 0xE9.
      byte[] bvalue = new byte[xvalue.Length];
      int last = 0;
      for(;last < xvalue.Length; last++)
      {
        if(xvalue[last] == 0)
          break;
        bvalue[last] = (byte)xvalue[last];
      }
      retVal = System.Text.Encoding.GetEncoding("windows-1252").GetString(bvalue, 0, last);
    }
    else
    if(o is short)
      retVal = ((short)o).ToString(Format);
    else
    if(o is ushort)
      retVal = ((ushort)o).ToString(Format);
    else
    if(o is int)
      retVal = ((int)o).ToString(Format);
    else
    if(o is uint)
      retVal = ((uint)o).ToString(Format);
    else
    if(o is long)
      retVal = ((long)o).ToString(Format);
    else
    if(o is ulong)
      retVal = ((ulong)o).ToString(Format);
    else
    if(o is float)
    {
      // The infinity texts replace the formatted number; NaN keeps whatever ToString(Format)
      // produces.
      retVal = ((float)o).ToString(Format);
      if(float.IsNegativeInfinity((float)o))
        retVal = "IEEE: -INFINITE";
      if(float.IsPositiveInfinity((float)o))
        retVal = "IEEE: +INFINITE";
    }
    else
    if(o is double)
    {
      retVal = ((double)o).ToString(Format);
      if(double.IsNegativeInfinity((double)o))
        retVal = "IEEE: -INFINITE";
      if(double.IsPositiveInfinity((double)o))
        retVal = "IEEE: +INFINITE";
    }
    else
    if(o is bool)
      retVal = ((bool)o).ToString();
    else
    if(o is string)
      retVal = (string)o;
    else
      retVal = o.ToString();

    return retVal;
  }
  
  private static bool __ddc__ToCharArray(string src, byte[] dst, int maxlen)
  {
    // Copies a string into a zero-terminated windows-1252 byte buffer, using at most maxlen-1
    // characters so the terminator fits. Example: "timeout" with maxlen 255 copies 7 bytes, stores
    // 0 at index 7 and returns true; with maxlen 5 it copies "time", stores 0 at index 4 and
    // returns false.
    bool retVal;
    int maxcopylen = System.Math.Min(dst.Length, maxlen-1);
    System.Text.Encoding.GetEncoding("windows-1252").GetBytes(src, 0, System.Math.Min(maxcopylen, src.Length), dst, 0);
    if(maxcopylen < src.Length)
    {
      dst[maxcopylen] = (byte)0x00;
      retVal = false;
    }
    else
    {
      dst[src.Length] = (byte)0x00;
      retVal = true;
    }
    return retVal;
  }

  private static bool __ddc__ToCharArray(string src, sbyte[] dst, int maxlen)
  {
    bool retVal;

    // sbyte variant that converts each char with Convert.ToByte, which throws OverflowException
    // for a character above 255. Example: "ok" with maxlen 255 copies two characters, writes 0 at
    // index 2 and returns true.
    int maxcopylen = System.Math.Min(dst.Length, maxlen-1);
    if(maxcopylen > src.Length)
    {
      for(int i=0; i < src.Length; i++)
      {
        byte b = System.Convert.ToByte(src[i]);
        dst[i] = (sbyte)b;
      }
      dst[src.Length] = (sbyte)0x00;
      retVal = true;
    }
    else
    {
      for(int i=0; i < maxcopylen; i++)
      {
        byte b = System.Convert.ToByte(src[i]);
        dst[i] = (sbyte)b;
      }
      dst[maxcopylen] = (sbyte)0x00;
      retVal = false;
    }
    
    return retVal;
  }

  private static string __ddc__ToString(object o)
  {
    // An empty format string behaves like the general format for numbers.
    return __ddc__ToString(o, "");
  }

  private static UInt32 __ddc__item_id(Int16 itemid)
  {
    // Widens the Int16 literal. A negative id would sign-extend, e.g. -1 becomes 0xFFFFFFFF.
    return (UInt32)itemid;
  }

  private static UInt32 __ddc__member_id(eUsedMemberIds memberid)
  {
    // Returns the enum's numeric value, e.g. 2147483648 for TARGET.
    return (UInt32)memberid;
  }

  private static eParamIdx mapItemXMember2Param(UInt32 ItemID, UInt32 MemberID, out Int32 Index)
  {
    // Maps an item/member pair to a parameter index. TARGET and ACTUAL use fixed tables for twelve
    // block items, and an item missing there leaves noParamIdx. Member ids below 2147483647 count
    // as element indexes and resolve through the item's variable-domain attribute. Any other
    // member id goes to CDeviceDriver.Fail.
    eParamIdx ParamIndex = eParamIdx.noParamIdx;
    Index = -1;
    
    // Example: item 105 with TARGET gives the resource block's MODE_BLK1_TARGET index, and Index
    // stays -1.
    if(MemberID == (uint)eUsedMemberIds.TARGET)
    {
      switch(ItemID)
      {
        case 105: //__RESOURCE_BLOCK_2.0 - RESOURCE_BLOCK 2
          ParamIndex  = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 113: //__ANALOG_INPUT_block_0 - AnIn FlowAlt 0
          ParamIndex  = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 129: //__ANALOG_INPUT_block_1 - AnIn DensityAlt 1
          ParamIndex  = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET;
          break;
        case 145: //__ANALOG_INPUT_block_2 - AnIn TemperaturAlt 2
          ParamIndex  = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK1_TARGET;
          break;
        case 161: //__ANALOG_INPUT_block_3 - AnIn PressureAlt 3
          ParamIndex  = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK1_TARGET;
          break;
        case 177: //__ANALOG_OUTPUT_block_0 - AnalogOutput 0
          ParamIndex  = eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 193: //__DISCRETE_INPUT_block_0 - DiInput QMinAlt 0
          ParamIndex  = eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 204: //__DISCRETE_OUTPUT_block_0 - DiscreteOutput 0
          ParamIndex  = eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 218: //__FlowTBP92 - ActualFlow
          ParamIndex  = eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 222: //__DisplayTB - Totals
          ParamIndex  = eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 226: //__DiagTB - Diagnostics
          ParamIndex  = eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK1_TARGET;
          break;
        case 230: //__TotTB - Totalizer
          ParamIndex  = eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK1_TARGET;
          break;
      }
    }
    else if(MemberID == (uint)eUsedMemberIds.ACTUAL)
    {
      switch(ItemID)
      {
        case 105: //__RESOURCE_BLOCK_2.0 - RESOURCE_BLOCK 2
          ParamIndex  = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 113: //__ANALOG_INPUT_block_0 - AnIn FlowAlt 0
          ParamIndex  = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 129: //__ANALOG_INPUT_block_1 - AnIn DensityAlt 1
          ParamIndex  = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 145: //__ANALOG_INPUT_block_2 - AnIn TemperaturAlt 2
          ParamIndex  = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 161: //__ANALOG_INPUT_block_3 - AnIn PressureAlt 3
          ParamIndex  = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 177: //__ANALOG_OUTPUT_block_0 - AnalogOutput 0
          ParamIndex  = eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 193: //__DISCRETE_INPUT_block_0 - DiInput QMinAlt 0
          ParamIndex  = eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 204: //__DISCRETE_OUTPUT_block_0 - DiscreteOutput 0
          ParamIndex  = eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 218: //__FlowTBP92 - ActualFlow
          ParamIndex  = eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 222: //__DisplayTB - Totals
          ParamIndex  = eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 226: //__DiagTB - Diagnostics
          ParamIndex  = eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
        case 230: //__TotTB - Totalizer
          ParamIndex  = eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL;
          break;
      }
    }
    else if(MemberID < (uint)eUsedMemberIds.__ddc__OffsetMemberID)
    {
      // Example: item 1029 with member 0 sets Index to 0 and looks item 1029 up as a variable. The
      // returned parameter depends only on the item; the element index is handed back through
      // Index.
      Index = (int)MemberID;
      
      // The item id is narrowed to Int16, so only ids up to 32767 keep their value.
      eAttributeIdx at = CAttributeIdTable.GetTLOAttributeId((Int16)ItemID, (int)Types.eDomain.Variables);
      ParamIndex = CAttributeIdx.ValueAttrIdx2ParamIdx(at);
    }
    else
      CDeviceDriver.Fail("unknown MEMBERID", log);
    
    // Index is -1 for TARGET, ACTUAL and unmatched members, and equals the member id in the
    // element-index case.
    return ParamIndex;
  }

  private static string mapErrorCode2Text(UInt32 errorCode)
  {
    // Lowercase descriptions for the 61 eFFErrorCodes values. get_comm_error_string treats the
    // empty default as an unknown code.
    string retVal;

    switch(errorCode)
    {
      case (uint)eFFErrorCodes.E_OK: retVal = "no error"; break;
      case (uint)eFFErrorCodes.E_INVALID_DESCRIPTOR: retVal = "invalid descriptor"; break;
      case (uint)eFFErrorCodes.E_NOT_FOUND: retVal = "not found"; break;
      case (uint)eFFErrorCodes.E_MULTIPLE: retVal = "multiple"; break;
      case (uint)eFFErrorCodes.E_TIMEOUT: retVal = "timeout"; break;
      case (uint)eFFErrorCodes.E_BAD_ARGUMENT: retVal = "bad argument"; break;
      case (uint)eFFErrorCodes.E_RESOURCES: retVal = "resources"; break;
      case (uint)eFFErrorCodes.E_BUF_TOO_SMALL: retVal = "buf too small"; break;
      case (uint)eFFErrorCodes.E_CONFIG_ERROR: retVal = "config error"; break;
      case (uint)eFFErrorCodes.E_SYMBOL_FILE_NOT_FOUND: retVal = "symbol file not found"; break;
      case (uint)eFFErrorCodes.E_CONCURRENCY_FULL: retVal = "concurency full"; break;
      case (uint)eFFErrorCodes.E_COMM_ERROR: retVal = "comm error"; break;
      case (uint)eFFErrorCodes.E_OBSOLETE_DESC: retVal = "obsolete desc."; break;
      case (uint)eFFErrorCodes.E_SERVER_NOT_RESPONDING: retVal = "server not responding"; break;
      case (uint)eFFErrorCodes.E_OBSOLETE_DEVICE: retVal = "obsolete device"; break;
      case (uint)eFFErrorCodes.E_VCR_FULL: retVal = "vcr full"; break;
      case (uint)eFFErrorCodes.E_LINKAGE_FULL: retVal = "linkage full"; break;
      case (uint)eFFErrorCodes.E_TREND_FULL: retVal = "trend full"; break;
      case (uint)eFFErrorCodes.E_DEVICE_NOT_CLEARED: retVal = "device not cleared"; break;
      case (uint)eFFErrorCodes.E_PUB_VCR_NOT_CONFIGURED: retVal = "pub vcr no configured"; break;
      case (uint)eFFErrorCodes.E_LAS_SCHED_FULL: retVal = "las sched. full"; break;
      case (uint)eFFErrorCodes.E_FB_SCHED_FULL: retVal = "fb sched. full"; break;
      case (uint)eFFErrorCodes.E_DEVICE_IS_NOT_MASTER: retVal = "device is not master"; break;
      case (uint)eFFErrorCodes.E_SCHED_NOT_IN_DEVICE: retVal = "sched. not in device"; break;
      case (uint)eFFErrorCodes.E_DD_LOOKUP_FAILED: retVal = "DD lookup failed"; break;
      case (uint)eFFErrorCodes.E_DD_LOAD_FAILED: retVal = "DD load failed"; break;
      case (uint)eFFErrorCodes.E_DD_TYPE_UNSUPPORTED: retVal = "DD type unsupported"; break;
      case (uint)eFFErrorCodes.E_ORDINAL_NUM_OUT_OF_RANGE: retVal = "ordinal num out of range"; break;
      case (uint)eFFErrorCodes.E_SM_NOT_OPERATIONAL: retVal = "sm not operational"; break;
      case (uint)eFFErrorCodes.E_SM_NOT_INITIALIZED: retVal = "sm not initialized"; break;
      case (uint)eFFErrorCodes.E_OBJECT_UNDEFINED: retVal = "object undefined"; break;
      case (uint)eFFErrorCodes.E_DEVICE_OUT_OF_MEMORY: retVal = "device out of memory"; break;
      case (uint)eFFErrorCodes.E_OBJECT_STATE_CONFLICT: retVal = "object state conflict"; break;
      case (uint)eFFErrorCodes.E_ILLEGAL_PARAMETER: retVal = "illegal parameter"; break;
      case (uint)eFFErrorCodes.E_OBJECT_ACCESS_DENIED: retVal = "object access denied"; break;
      case (uint)eFFErrorCodes.E_OBJECT_ACCESS_UNSUPPORTED: retVal = "object access unsupported"; break;
      case (uint)eFFErrorCodes.E_ACC_ELEM_UNSUPPORTED: retVal = "acc elem unsupported"; break;
      case (uint)eFFErrorCodes.E_PARAMETER_CHECK: retVal = "parameter check"; break;
      case (uint)eFFErrorCodes.E_EXCEED_LIMIT: retVal = "exceed limit"; break;
      case (uint)eFFErrorCodes.E_WRONG_MODE_FOR_REQUEST: retVal = "wrong mode for request"; break;
      case (uint)eFFErrorCodes.E_WRITE_IS_PROHIBITED: retVal = "write is prohibited"; break;
      case (uint)eFFErrorCodes.E_DATA_NEVER_WRITABLE: retVal = "data never writable"; break;
      case (uint)eFFErrorCodes.E_BLOCK_INSTANTIATE_FAILURE: retVal = "block instantiate failure"; break;
      case (uint)eFFErrorCodes.E_BLOCK_DELETE_FAILURE: retVal = "block delete failure"; break;
      case (uint)eFFErrorCodes.E_ALARM_ACKNOWLEDGED: retVal = "alarm acknowledged"; break;
      case (uint)eFFErrorCodes.E_SERVER_CONNECTION_LOST: retVal = "server connection lost"; break;
      case (uint)eFFErrorCodes.E_OTHER: retVal = "other"; break;
      case (uint)eFFErrorCodes.E_BAD_DEVICE_DATA: retVal = "bad device data"; break;
      case (uint)eFFErrorCodes.E_TOO_MANY_ENTRIES_SPECIFIED: retVal = "too many entries specified"; break;
      case (uint)eFFErrorCodes.E_PARTIAL_CONFIG: retVal = "partial config"; break;
      case (uint)eFFErrorCodes.E_DEVICE_CHANGED: retVal = "device changed"; break;
      case (uint)eFFErrorCodes.E_OBSOLETE_BLOCK: retVal = "obsolte block"; break;
      case (uint)eFFErrorCodes.E_APPLICATION_UNREACHABLE: retVal = "application unreachable"; break;
      case (uint)eFFErrorCodes.E_VFD_CHANGED: retVal = "vfd changed"; break;
      case (uint)eFFErrorCodes.E_NETWORK_DISTURBED: retVal = "network disturbed"; break;
      case (uint)eFFErrorCodes.E_METHOD_ALREADY_EXECUTING: retVal = "already executing"; break;
      case (uint)eFFErrorCodes.E_RUNTIME_ERROR: retVal = "runtime error"; break;
      case (uint)eFFErrorCodes.E_BUF_TOO_LARGE: retVal = "buf too large"; break;
      case (uint)eFFErrorCodes.E_ASSEMBLY_OBJECT_FULL: retVal = "assembly object full"; break;
      case (uint)eFFErrorCodes.E_INVALID_INTERFACE: retVal = "invalid interface"; break;
      case (uint)eFFErrorCodes.E_ACTION_OBJECTS_UNSUPPORTED: retVal = "action objects unsupported"; break;
      // Any code above 60 maps to an empty string.
      default: retVal = ""; break;
    }
    return retVal;
  }

  /// <summary>
  /// Builtin: abort_on_all_comm_errors
  /// </summary>
  /// <param name="context"></param>
  private static void abort_on_all_comm_errors(CDDMethodContext context)
  {
    // Only stores the flag in the context.
    context.m_AbortOnAllCommErrors = true;
  }
  
  /// <summary>
  /// Builtin: abort_on_comm_error
  /// </summary>
  /// <param name="context"></param>
  /// <param name="error"></param>
  /// <returns></returns>
  private static int abort_on_comm_error(CDDMethodContext context, UInt32 error)
  {
    // Returns 0; the stored code replaces any earlier one.
    context.m_AbortOnCommErrors = error;
    return 0;
  }
  
  /// <summary>
  /// Builtin: abort_on_all_response_codes
  /// </summary>
  /// <param name="context"></param>
  private static void abort_on_all_response_codes(CDDMethodContext context)
  {
    context.m_AbortOnAllResponseCodes = true;
  }
  
  /// <summary>
  /// Builtin: abort_on_response_code
  /// </summary>
  /// <param name="context"></param>
  /// <param name="code"></param>
  /// <returns></returns>
  private static int abort_on_response_code(CDDMethodContext context, UInt32 code)
  {
    // Same replacement rule as abort_on_comm_error, for response codes.
    context.m_AbortOnResponseCode = code;
    return 0;
  }

  /// <summary>
  /// Builtin: add_abort_method
  /// </summary>
  /// <param name="context"></param>
  /// <param name="method_id"></param>
  /// <returns></returns>
  private static int add_abort_method(CDDMethodContext context, UInt32 method_id)
  {
    // Appended without a duplicate check; remove_abort_method later removes one occurrence.
    context.m_AbortMethods.Add(method_id);
    return 0;
  }

  /// <summary>
  /// Builtin: assign
  /// </summary>
  /// <param name="context"></param>
  /// <param name="dst_id"></param>
  /// <param name="dst_member_id"></param>
  /// <param name="src_id"></param>
  /// <param name="src_member_id"></param>
  /// <returns></returns>
  private static int assign(CDDMethodContext context, UInt32 dst_id, UInt32 dst_member_id, UInt32 src_id, UInt32 src_member_id)
  {
    // Copies the source's raw bytes into the destination when both report the same tParamType,
    // backing up the destination first. Otherwise nothing changes and BLTIN_WRONG_DATA_TYPE is
    // returned. The copy is local; nothing is sent.
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;

    // get src-value
    Int32 src_memberIndex; 
    eParamIdx src_paramIdx = mapItemXMember2Param(src_id, src_member_id, out src_memberIndex);
    IParamValue src_value = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_paramIdx, context.m_OnOffl);
    global::Types.tParamType src_type = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(src_paramIdx);
    
    // get dst-value
    Int32 dst_memberIndex; 
    eParamIdx dst_paramIdx = mapItemXMember2Param(dst_id, dst_member_id, out dst_memberIndex);
    IParamValue dst_value = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(dst_paramIdx, context.m_OnOffl);
    global::Types.tParamType dst_type = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(dst_paramIdx);
    
    if(src_type == dst_type)
    {
      // A backup is taken only on the matching-type path.
      AppendToBackup(context, dst_id, dst_member_id, dst_value.GetValueBytes());
      Int32 offset = 0; byte[] src_byte = src_value.GetValueBytes();
      // SetValueBytes reads the source bytes from offset 0.
      dst_value.SetValueBytes(src_byte, ref offset);
    }
    else
      retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;
    
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: delayfor
  /// </summary>
  /// <param name="context"></param>
  /// <param name="duration"></param>
  /// <returns></returns>
  private static int delayfor(CDDMethodContext context, int duration, string prompt, uint[] ids, uint[] indices, int id_count)
  {
    // Builds prompt arguments from the current cached values of the listed ids and shows the
    // prompt. It then waits duration seconds in 100 ms steps, hides the prompt and sets the status
    // back to running.
    object[] arg = new object[0];
    if(id_count > 0)
    {
      arg = new object[id_count];
      for(int i=0; i < id_count; i++)
      {
        Int32 memberIndex; 
        // A null indices array means member 0 for every id; otherwise indices must have at least
        // id_count entries.
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingTime);
    if(prompt != "")
    {
      // The prompt is used as a composite format string, so {0} takes the first id's value text. A
      // placeholder beyond id_count, or a stray brace, makes string.Format throw FormatException.
      context.m_GUI.Prompt(string.Format(prompt, arg));
      context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
    }
    
    // Example: duration 3 gives 30 sleeps of 100 ms, about three seconds; zero or a negative
    // duration does not wait.
    for(int cTimer_000 = 0; cTimer_000 < duration*10; cTimer_000++)
      System.Threading.Thread.Sleep(100);
    
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
    
    return 0;
  }

  /// <summary>
  /// Builtin: discard_on_exit
  /// </summary>
  /// <param name="context"></param>
  private static void discard_on_exit(CDDMethodContext context)
  {
    // Rolls back every local write at exit, unless a later save_on_exit or send_on_exit replaces
    // this choice.
    context.m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
  }

  /// <summary>
  /// Builtin: display_builtin_error
  /// </summary>
  /// <param name="context"></param>
  /// <param name="error"></param>
  /// <returns></returns>
  private static int display_builtin_error(CDDMethodContext context, int error)
  {
    // Shows the message for a builtin return code through SDKModule.Acknowledge rather than the
    // method GUI, and returns 0 for every known code.
    Int32 retVal = 0;
    string prompt;
    switch((eBIRC)error)
    {
      case eBIRC.BLTIN_SUCCESS:                prompt = "Success"; break;
      case eBIRC.BLTIN_NO_MEMORY:              prompt = "Out of memory.";break;
      case eBIRC.BLTIN_VAR_NOT_FOUND:          prompt = "Cannot find variable."; break;
      case eBIRC.BLTIN_BAD_ID:                 prompt = "Specified Item or Member ID does not exist."; break;
      case eBIRC.BLTIN_NO_DATA_TO_SEND:        prompt = "No value to send to device."; break;
      case eBIRC.BLTIN_WRONG_DATA_TYPE:        prompt = "Wrong variable type for builtin."; break;
      case eBIRC.BLTIN_NO_RESP_CODES:          prompt = "Item type does not have response codes."; break;
      case eBIRC.BLTIN_BAD_METHOD_ID:          prompt = "Invalid method ID."; break;
      case eBIRC.BLTIN_BUFFER_TOO_SMALL:       prompt = "Supplied buffer for starting string is too small."; break;
      case eBIRC.BLTIN_CANNOT_READ_VARIABLE:   prompt = "Cannot read the specified variable."; break;
      case eBIRC.BLTIN_INVALID_PROMPT:         prompt = "Bad prompt string."; break;
      case eBIRC.BLTIN_NO_LANGUAGE_STRING:     prompt = "No valid string for current language."; break;
      case eBIRC.BLTIN_DDS_ERROR:              prompt = "A DDS error has occurred."; break;
      case eBIRC.BLTIN_FAIL_RESPONSE_CODE:     prompt = "Response code received from the device caused builtin to fail."; break;
      case eBIRC.BLTIN_FAIL_COMM_ERROR:        prompt = "Communication error caused builtin to fail."; break;
      case eBIRC.BLTIN_NOT_IMPLEMENTED:        prompt = "Builtin function not yet implemented."; break;
      case eBIRC.BLTIN_BAD_ITEM_TYPE:          prompt = "Wrong item type for builtin."; break;
      case eBIRC.BLTIN_VALUE_NOT_SET:          prompt = "A variable with a DD Class of LOCAL has not been initialized before being used."; break;
      default:
        // An unknown code such as 42 shows "unknown ErrorCode:42" and returns BLTIN_DDS_ERROR
        // (1812).
        prompt = "unknown ErrorCode:" + error;
        retVal = (int)eBIRC.BLTIN_DDS_ERROR;
        break;
    }
    // Acknowledge is called for known and unknown codes alike, after the text has been chosen.
    context.m_AttributeComputation.SDKModule.Acknowledge(prompt);
    return retVal;
  }

  /// <summary>
  /// Builtin: display_comm_error
  /// </summary>
  /// <param name="context"></param>
  /// <param name="error"></param>
  /// <returns></returns>
  private static int display_comm_error(CDDMethodContext context, UInt32 error)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    // Error 0 returns success without any dialog.
    if(error != 0)
    {
      Int32 len = 255; sbyte[] prompt = new sbyte[255];
      // A code without a text returns BLTIN_BAD_ID and shows nothing. Otherwise the text waits for
      // acknowledgement, which throws METHOD_ABORT if the dialog is cancelled.
      retVal = (eBIRC)get_comm_error_string(context, error, prompt, len);
      if(retVal == eBIRC.BLTIN_SUCCESS)
        retVal = (eBIRC)get_acknowledgement(context, prompt, null, null, 0);
    }
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: display_dynamics
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <returns></returns>
  private static int display_dynamics(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count)
  {
    // Builds arguments the same way as delayfor, then shows an information prompt with one button
    // and loops until the button parameter is valid and reads Activated.
    object[] arg = new object[0];
    if(id_count > 0)
    {
      arg = new object[id_count];
      for(int i=0; i < id_count; i++)
      {
        Int32 memberIndex; 
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }
      
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
    while(true)
    {
      global::Types.tAttributeFlags attrflags; global::Types.tParamFlags paramflags;
      // Polls the dialog-button parameter every 100 ms, always in the offline data whatever
      // m_OnOffl is. The loop has no timeout and does not check for an abort.
      object o  = context.m_AttributeComputation.TriggerObserve(MethodGUIBase.CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, global::Types.eOnOfflineIdx.offline, out attrflags, out paramflags);
      // Polls whose attribute lacks cValidFlag are skipped, and the loop polls again.
      if((attrflags & tAttributeFlags.cValidFlag) != 0)
      {
        CMethodGUIBase.eButtonStatus val = (MethodGUIBase.CMethodGUIBase.eButtonStatus)((IAttrValueEnum1) o).GetValue();
        if(val == CMethodGUIBase.eButtonStatus.Activated)
        {
          break;
        }
      }
        
      System.Threading.Thread.Sleep(100);
    }
    
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
    return 0;
  }
  
  /// <summary>
  /// Builtin: display_message
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <returns></returns>
  private static int display_message(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count)
  {
    // Delegates to delayfor with a duration of 0, so no waiting time passes.
    return delayfor(context, 0, prompt, ids, indices, id_count);
  }

  /// <summary>
  /// Builtin: display_response_code
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="code"></param>
  /// <returns></returns>
  private static int display_response_code(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 code)
  {
    //id       -> errCause_id
    //member_id-> errCause_member_id

    string StrResponseCode = context.GetResponseCodeText(code);

    // An empty id array yields no format arguments. The text comes from GetResponseCodeText, id
    // and member_id are not used, and a cancelled acknowledgement throws METHOD_ABORT.
    uint[] dummy = new uint[0];
    get_acknowledgement(context, StrResponseCode, dummy, dummy, dummy.Length);

    return 0;
  }
  

  /// <summary>
  /// Builtin: edit_device_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="param_id"></param>
  /// <param name="param_member_id"></param>
  /// <returns></returns>
  private static int edit_device_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, uint param_id, uint param_member_id)
  {
    // Reads each listed id from the device first, then opens the destination parameter for
    // editing. The destination is backed up and flagged PARAM_INMETHODLOCK (0x80000000) while the
    // dialog is open.
    object[] arg     = new object[0];
    Int32    memberIndex; 
    if(id_count > 0)
    {
      arg = new object[id_count];
      for(int i=0; i < id_count; i++)
      {
        // Each argument read goes to the device when online, so the prompt shows fresh values;
        // offline it returns at once.
        read_value(context, ids[i], (indices != null) ? indices[i] : 0);
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }
    
    eParamIdx dst_paramIdx = mapItemXMember2Param(param_id, param_member_id, out memberIndex);
    IParamValue dst_value  = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(dst_paramIdx, context.m_OnOffl);
    string      dst_name   =              context.m_AttributeComputation.DeviceInteraction.DevParameterGetName(             dst_paramIdx);

    AppendToBackup(context, param_id, param_member_id, dst_value.GetValueBytes());
    // PARAM_INMETHODLOCK 0x80000000
    const tParamFlags PARAM_INMETHODLOCK = unchecked((tParamFlags)0x80000000);
    // The lock flag is set before the dialog appears, so it is in place for the whole edit.
    context.m_AttributeComputation.DeviceInteraction.DevParameterSetFlags(dst_paramIdx, PARAM_INMETHODLOCK);
    
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.EditVar(dst_name);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    
    bool aborted = true;
    try
    {
      // aborted starts as true, so an exception from WaitDialogButton1 still counts as aborted in
      // the finally block.
      aborted = !context.m_GUI.WaitDialogButton1();
    }
    finally
    {
      context.m_GUI.EditVar("");
      context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

      // The lock flag is cleared even when the wait throws.
      context.m_AttributeComputation.DeviceInteraction.DevParameterDelFlags(dst_paramIdx, PARAM_INMETHODLOCK);
      // After a confirmed edit, polls the flags every 10 ms until the lock bit reads clear. The
      // body runs at least once, since mf starts with the bit set; after a cancel the loop does
      // not run.
      for(tParamFlags mf= PARAM_INMETHODLOCK; !aborted && (mf & PARAM_INMETHODLOCK) != 0; mf=context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(dst_paramIdx))
        if((mf & PARAM_INMETHODLOCK) != 0)
          System.Threading.Thread.Sleep(10);
    }
    // A cancel throws METHOD_ABORT after cleanup, so the return below only ever reports success.
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    
    return (aborted) ? (int)eBIRC.BLTIN_VALUE_NOT_SET : (int)eBIRC.BLTIN_SUCCESS;
  }
  
  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref float localvar) //008a
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where the localvariable is stored

    object[] arg = new object[0];
    // Each edit_local_value overload builds the same prompt arguments and shows the local value in
    // an edit field. It waits for the button, then reads the edited value back through the
    // GetEditedValue overload that matches the variable's type.
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(localvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    bool aborted = true;
    // A cancelled dialog throws METHOD_ABORT before localvar changes. The edit elements stay
    // visible until TerminateMethod hides them with a real GUI.
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    // The current value is passed in, so the overload matching the variable's type is chosen.
    localvar = context.m_GUI.GetEditedValue(localvar);

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
  }
  
  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref double localvar) //0089
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where  the localvariable is stored
    
    object[] arg = new object[0];
    // Double variant; the flow matches the float overload step for step.
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(localvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    localvar = context.m_GUI.GetEditedValue(localvar);

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
   
  }
  
  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref uint localvar) //0088
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where  the localvariable is stored
    
    object[] arg = new object[0];
    // Unsigned variant with the same flow.
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(localvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    localvar = context.m_GUI.GetEditedValue(localvar);

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
  }
  
  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref int localvar) //0085
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where  the localvariable is stored
    
    object[] arg = new object[0];
    // Int variant with the same flow.
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }
    
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(localvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    localvar = context.m_GUI.GetEditedValue(localvar);

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
   
  }

  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref ushort localvar) //0086
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where  the localvariable is stored
    
    object[] arg = new object[0];
    // Ushort variant with the same flow.
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }
    
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(localvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    localvar = context.m_GUI.GetEditedValue(localvar);

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
   
  }
  
  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref short localvar) //0102
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where  the localvariable is stored
    
    //localvar is declared in the pre_edit_act and post_edit_act section as DD_S_INTEGER
    object[] arg = new object[0];
    // Short variant with the same flow.
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(localvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    localvar = context.m_GUI.GetEditedValue(localvar);

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
  }


  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref string localvar) //0112
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where  the localvariable is stored
    
    object[] arg = new object[0];
    // String variant; the edited text replaces localvar.
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }
    
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(localvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                            
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    localvar = context.m_GUI.GetEditedValue(localvar);

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
    return 0;
  }

  /// <summary>
  /// Builtin: edit_local_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="localvarname"></param>
  /// <param name="localvar"></param>
  /// <returns></returns>
  private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref byte[] localvar) //0104
  {
    //localvarname -> Local_Variable_Name (Formaly "value")
    //localvar     -> where  the localvariable is stored
    
    //localvar     -> is declared in the pre_edit_act and post_edit_act section as DD_S_STRING
    string      strLocalvar = CDeviceDriver.ConvertByteArrayToString(localvar);
    
    // The buffer is shown as text, converted by CDeviceDriver.ConvertByteArrayToString.
    object[] arg = new object[0];
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.EditValue(strLocalvar);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);                                                    
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    
    if(aborted)
      throw new System.Exception("METHOD_ABORT");
    // localvar is replaced by the array that ConvertStringToByteArray returns for the edited text.
    localvar = CDeviceDriver.ConvertStringToByteArray(context.m_GUI.GetEditedValue(strLocalvar));    

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
  }
  
  /// <summary>
  /// Builtin: fail_on_all_comm_errors
  /// </summary>
  /// <param name="context"></param>
  private static void fail_on_all_comm_errors(CDDMethodContext context)
  {
    // Only stores the flag.
    context.m_FailOnAllCommErrors = true;
  }
  
  /// <summary>
  /// Builtin: fail_on_comm_error
  /// </summary>
  /// <param name="context"></param>
  /// <param name="error"></param>
  /// <returns></returns>
  private static int fail_on_comm_error(CDDMethodContext context, UInt32 error)
  {
    // Returns 0; the stored code replaces any earlier one.
    context.m_FailOnCommErrors = error;
    return 0;
  }
  
  /// <summary>
  /// Builtin: fail_on_all_response_codes
  /// </summary>
  /// <param name="context"></param>
  private static void fail_on_all_response_codes(CDDMethodContext context)
  {
    context.m_FailOnAllResponseCodes = true;
  }
  
  /// <summary>
  /// Builtin: fail_on_response_code
  /// </summary>
  /// <param name="context"></param>
  /// <param name="code"></param>
  /// <returns></returns>
  private static int fail_on_response_code(CDDMethodContext context, UInt32 code)
  {
    // Same replacement rule, for response codes.
    context.m_FailOnResponseCode = code;
    return 0;
  }
  

  

  /// <summary>
  /// Builtin: get_acknowledgement
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <returns></returns>
  private static int get_acknowledgement(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count)
  {
    // Shows an information prompt with one button and waits. A cancel throws METHOD_ABORT; a
    // confirm restores the running status and returns 0.
    object[] arg = new object[0];
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      }
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    if(aborted)
      throw new System.Exception("METHOD_ABORT");

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);

    return 0;
  }

  /// <summary>
  /// Builtin: get_acknowledgement
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <returns></returns>
  private static int get_acknowledgement(CDDMethodContext context, sbyte[] prompt, uint[] ids, uint[] indices, int id_count)
  {
    // Converts the zero-terminated sbyte prompt with __ddc__ToString first; display_comm_error
    // calls this overload.
    return get_acknowledgement(context, __ddc__ToString(prompt), ids, indices, id_count);
  }

  /// <summary>
  /// Builtin: get_comm_error
  /// </summary>
  /// <param name="context"></param>
  /// <returns></returns>
  private static UInt32 get_comm_error(CDDMethodContext context)
  {
    // Returns the stored code.
    return context.m_LastCommErrorOfBuiltinMethod;
  }

  /// <summary>
  /// Builtin: get_comm_error_string
  /// </summary>
  /// <param name="context"></param>
  /// <param name="error"></param>
  /// <param name="_string"></param>
  /// <param name="maxlen"></param>
  /// <returns></returns>
  private static int get_comm_error_string(CDDMethodContext context, UInt32 error, sbyte[] _string, int maxlen)
  {
    // Fills _string with the text for a communication error code. It returns success, BLTIN_BAD_ID
    // for an unknown code, or BLTIN_BUFFER_TOO_SMALL when the text was cut short. The truncation
    // check runs last and overrides BLTIN_BAD_ID.
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    
    string commerrortxt = mapErrorCode2Text(error);
    if(commerrortxt == "")
      retVal = eBIRC.BLTIN_BAD_ID;
    // Example: error 4 yields "timeout"; with maxlen 5 the buffer gets "time" and the call returns
    // 1808.
    if(!__ddc__ToCharArray(commerrortxt, _string, maxlen))
      retVal = eBIRC.BLTIN_BUFFER_TOO_SMALL;
    
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: get_date
  /// </summary>
  /// <param name="context"></param>
  /// <param name="data"></param>
  /// <param name="size"></param>
  /// <returns></returns>
  private static int get_date(CDDMethodContext context, sbyte[] data, ref int size)
  {
    // Uses the context's current item and member.
    return get_date_value(context, context.m_currItemId, context.m_currMemberId, data, ref size);
  }

  /// <summary>
  /// Builtin: get_date_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="data"></param>
  /// <param name="size"></param>
  /// <returns></returns>
  private static int get_date_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] data, ref int size)
  {
    // Copies the raw bytes of a date or time parameter into data. The value may be at most 8
    // bytes, and data must be at least 8 long whatever the actual length; size is neither read nor
    // updated.
    eBIRC retVal;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    
    if( val is DeviceDriver.Types.CParamValueDate ||  
      val is DeviceDriver.Types.CParamValueDateTime ||  
      val is DeviceDriver.Types.CParamValueDuration ||  
      val is DeviceDriver.Types.CParamValueTime ||  
      val is DeviceDriver.Types.CParamValueTimeValue )
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      byte[] arr = val.GetValueBytes();
      CDeviceDriver.Assert(arr.Length <= 8, "Date-Type is too big", log);
      // Example: a 6-byte value with an 8-byte buffer fills indices 0 to 5 and leaves 6 and 7
      // untouched, while a 7-byte buffer returns BLTIN_BUFFER_TOO_SMALL.
      if(data.Length < 8)
        retVal = eBIRC.BLTIN_BUFFER_TOO_SMALL;
      else
      {
        for(int i=0; i<arr.Length; i++)
          data[i] = (sbyte)arr[i]; 
      }
    }
    else
      retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: get_dds_error
  /// </summary>
  /// <param name="context"></param>
  /// <param name="_string"></param>
  /// <param name="maxlen"></param>
  /// <returns></returns>
  private static int get_dds_error(CDDMethodContext context, sbyte[] _string, int maxlen)
  {
    // Reports no error text: the buffer becomes an empty string and 0 is returned.
    if(_string != null)
      _string[0] = 0;
    return 0;
  }

  /// <summary>
  /// Builtin: get_double
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_double(CDDMethodContext context, ref double value)
  {
    // Uses the context's current item and member.
    return get_double_value(context, context.m_currItemId, context.m_currMemberId, ref value);
  }

  /// <summary>
  /// Builtin: get_double_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_double_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref double value)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    // Only CAttrValueReal8 qualifies. Anything else returns BLTIN_BAD_ITEM_TYPE and sets value to
    // 1.
    if((val) is DeviceDriver.Types.CAttrValueReal8)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      value = ((DeviceDriver.Types.CAttrValueReal8)((val))).GetValue();
    }
    else
    {
      retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
      value = 1;
    }
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: get_float
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_float(CDDMethodContext context, ref float value)
  {
    return get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value);
  }

  /// <summary>
  /// Builtin: get_float_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_float_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref float value)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    // Only CAttrValueReal4 qualifies. Anything else returns BLTIN_BAD_ITEM_TYPE and sets value to
    // 1.
    if((val) is DeviceDriver.Types.CAttrValueReal4)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      value = ((DeviceDriver.Types.CAttrValueReal4)((val))).GetValue();
    }
    else
    {
      retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
      value = 1;
    }
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: get_unsigned
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_unsigned(CDDMethodContext context, ref UInt32 value)
  {
    return get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value);
  }

  /// <summary>
  /// Builtin: get_unsigned_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref UInt32 value)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    // Accepts the four unsigned integer types and converts with Convert.ToUInt32. Any other type
    // returns BLTIN_BAD_ITEM_TYPE with value 1. The value comes from the cache, so read_value must
    // run first for a fresh device value.
    if(val is DeviceDriver.Types.CAttrValueUnsignedInteger1 || val is DeviceDriver.Types.CAttrValueUnsignedInteger2 || val is DeviceDriver.Types.CAttrValueUnsignedInteger3 || val is DeviceDriver.Types.CAttrValueUnsignedInteger4)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      value = System.Convert.ToUInt32(((IAttrValueSingleValueBase)val).GetValueAnyType());
    }
    else
    {
      retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
      value = 1;
    }
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: get_unsigned_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref Int32 value)
  {
    UInt32 tmp = 0;
    int   retVal = get_unsigned_value(context, id, member_id, ref tmp);
    // Reinterprets the bits: 0xFFFFFFFF becomes -1.
    value = (Int32)tmp;
    return retVal;
  }

  /// <summary>
  /// Builtin: get_unsigned_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref SByte value)
  {
    UInt32 tmp = 0;
    int   retVal = get_unsigned_value(context, id, member_id, ref tmp);
    // Keeps the low byte and reinterprets it: 0x1FF gives 0xFF, stored as -1.
    value = (SByte)(tmp & 0xFF);
    return retVal;
  }

  /// <summary>
  /// Builtin: get_unsigned_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref Byte value)
  {
    UInt32 tmp = 0;
    int   retVal = get_unsigned_value(context, id, member_id, ref tmp);
    // Keeps the low byte only: 0x1234 gives 0x34.
    value = (Byte)(tmp & 0xFF);
    return retVal;
  }

  /// <summary>
  /// Builtin: get_unsigned_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref UInt16 value)
  {
    UInt32 tmp = 0;
    int   retVal = get_unsigned_value(context, id, member_id, ref tmp);
    // Keeps the low 16 bits only: 0x12345 gives 0x2345.
    value = (UInt16)(tmp & 0xFFFF);
    return retVal;
  }

  /// <summary>
  /// Builtin: resolve_array_ref
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <returns></returns>
  private static UInt32 resolve_array_ref(CDDMethodContext context, UInt32 id, UInt32 member_id)
  {
    CDeviceDriver.Fail("resolve_array_ref() not implemented", log);
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    CAttrValueMembers ve = val as CAttrValueMembers;
    eAttributeIdx retval = (eAttributeIdx) ve.GetItem_Reference((ushort)memberIndex);
    
    return (UInt32)(eBIRC.BLTIN_NOT_IMPLEMENTED);
  }
  
  private static UInt32 get_resolve_status(CDDMethodContext context)
  {
    // Returns the stored status.
    return context.m_lastResolveStatus;
  }
  
  /// <summary>
  /// Builtin: get_response_code
  /// </summary>
  /// <param name="context"></param>
  /// <param name="resp_code"></param>
  /// <param name="err_id"></param>
  /// <param name="err_member_id"></param>
  /// <returns></returns>
  private static int get_response_code(CDDMethodContext context, ref UInt32 resp_code, ref UInt32 err_id, ref UInt32 err_member_id)
  {
    // Reports the item and member of the last read_value or send_value, plus the response code the
    // driver holds for that parameter; it always returns 0.
    err_id        = context.m_LastAccessedItemId;
    err_member_id = context.m_LastAccessedMemberId;

    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(err_id, err_member_id, out memberIndex);
    resp_code = context.m_AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(paramIdx);
    
    return 0;
  }

  /// <summary>
  /// Builtin: get_response_code_string
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="code"></param>
  /// <param name="_string"></param>
  /// <param name="maxlen"></param>
  /// <returns></returns>
  private static int get_response_code_string(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 code, sbyte[] _string, int maxlen)
  {
    // id and member_id are ignored. The text from GetResponseCodeText is cut to maxlen-1
    // characters, the truncation result is dropped, and 0 is returned.
    string StrResponseCode = context.GetResponseCodeText(code);
    __ddc__ToCharArray(StrResponseCode, _string, maxlen);
    return 0;
  }

  /// <summary>
  /// Builtin: get_signed
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_signed(CDDMethodContext context, ref Int32 value)
  {
    // Uses the context's current item and member.
    return get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value);
  }

  /// <summary>
  /// Builtin: get_signed_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref Int32 value)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    // Accepts the four signed integer types and converts with Convert.ToInt32. Any other type
    // returns BLTIN_BAD_ITEM_TYPE with value 1.
    if(val is DeviceDriver.Types.CAttrValueSignedInteger1 || val is DeviceDriver.Types.CAttrValueSignedInteger2 || val is DeviceDriver.Types.CAttrValueSignedInteger3 || val is DeviceDriver.Types.CAttrValueSignedInteger4)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      value = System.Convert.ToInt32(((IAttrValueSingleValueBase)val).GetValueAnyType());
    }
    else
    {
      retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
      value = 1;
    }
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: get_signed_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref UInt32 value)
  {
    Int32 tmp = 0;
    int   retVal = get_signed_value(context, id, member_id, ref tmp);
    // Reinterprets the bits: -1 becomes 4294967295.
    value = (UInt32)(tmp);
    return retVal;
  }

  /// <summary>
  /// Builtin: get_signed_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int get_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref Int16 value)
  {
    Int32 tmp = 0;
    int   retVal = get_signed_value(context, id, member_id, ref tmp);
    // Keeps the low 16 bits and reinterprets them: -1 stays -1, and 0x18000 gives -32768.
    value = (Int16)(tmp & 0xFFFF);
    return retVal;
  }
  
  /// <summary>
  /// Builtin: get_status_string
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="status"></param>
  /// <param name="_string"></param>
  /// <param name="maxlen"></param>
  /// <returns></returns>
  private static int get_status_string(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 status, sbyte[] _string, int maxlen)
  {
    // Finds the label for one enumeration value of a parameter and writes it into _string as
    // single-byte characters. If the enumeration attribute is not yet valid, it observes it and
    // blocks until a non-dirty update, then resolves the item for status to its label string.
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    // The enumeration is located through the parameter's TLO id in the enumeration domain.
    Int16 tlo_id = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(paramIdx);
    eAttributeIdx tloAttributeIdx = CAttributeIdTable.GetTLOAttributeId((Int16)tlo_id, (int)Types.eDomain.Enumeration);
    
    global::Types.tAttributeFlags attrflags; global::Types.tParamFlags paramflags;
    global::Types.IAttributeValueBase cAttribut  = context.m_AttributeComputation.TriggerObserve(tloAttributeIdx, context.m_OnOffl, out attrflags, out paramflags);
    global::Types.tObserverCallBack callBack;
    
    // The observer starts only when the first TriggerObserve reports no valid flag, and it is
    // stopped right after the wait with an equal delegate for the same method.
    if((attrflags & tAttributeFlags.cValidFlag) == 0)
    {
      callBack = context.myCallBackMethod4GetStatusString;
      ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StartObserve(tloAttributeIdx, context.m_OnOffl, callBack);
      context.Wait4GetStatusString();
      ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StopObserve(tloAttributeIdx, context.m_OnOffl, callBack);
    }
    
    // Read again after any wait, so the label lookup sees the updated enumeration.
    IAttributeValueBase updatedAttribut = context.m_AttributeComputation.AttributeGetValue(tloAttributeIdx, context.m_OnOffl);
    
    if(updatedAttribut is DeviceDriver.Types.CAttrValueEnumList)
    {
      DeviceDriver.Types.CAttrValueEnumList updatedEnumList = (DeviceDriver.Types.CAttrValueEnumList)updatedAttribut;
      // GetItem_ItemNo returns -1 for a status the enumeration lacks. The buffer then stays all
      // zeros, and the call still reports success.
      int itemNo = updatedEnumList.GetItem_ItemNo(status);
      
      string retString = String.Empty;
      if(itemNo != -1)
      {
        eAttributeIdx tlo_string_id = (eAttributeIdx)updatedEnumList.GetItem_Label((ushort)itemNo);
        IAttributeValueBase ParameterStringValue = context.m_AttributeComputation.AttributeGetValue(tlo_string_id, context.m_OnOffl);
        retString = ((ParameterStringValue as DeviceDriver.Types.CAttrValueStringId)).GetValue();
      }
      
      // The whole buffer is zeroed first, so the text ends wherever the copy stops.
      for(int i=0; i < _string.Length; i++)
        _string[i] = (sbyte)0x00;
      for(int i=0; i < retString.Length && i <= maxlen; i++)
      {
        char c = retString[i];
        byte[] byteArr = new byte[5];
        try 
        {
          // Each character is encoded on its own in windows-1252, and only the first byte is kept.
          // If that call throws, UTF-7 encodes the character instead.
          System.Text.Encoding.GetEncoding("windows-1252").GetBytes(retString, i, 1, byteArr, 0);
        } 
        catch
        {
          System.Text.Encoding.UTF7.GetBytes(retString, i, 1, byteArr, 0); 
        }
        sbyte newC = (sbyte)byteArr[0];
        _string[i] = newC;
      }
    }
    else
    {
      // When the enumeration attribute is not a CAttrValueEnumList, the result is
      // BLTIN_BAD_ITEM_TYPE with an empty string.
      retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
      _string[0] = 0x00;
    }
    
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: get_stddict_string
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="_string"></param>
  /// <param name="maxlen"></param>
  /// <returns></returns>
  private static int get_stddict_string(CDDMethodContext context, UInt32 id, sbyte[] _string, int maxlen)
  {
    _string[0] = 0;
    CDeviceDriver.Fail("get_stddict_string() not implemented", log);
    return (int)(eBIRC.BLTIN_NOT_IMPLEMENTED);
  }
  
  /// <summary>
  /// Builtin: get_string
  /// </summary>
  /// <param name="context"></param>
  /// <param name="_string"></param>
  /// <param name="len"></param>
  /// <returns></returns>
  private static int get_string(CDDMethodContext context, sbyte[] _string, ref int len)
  {
    // Reads the string at the context's current item and member.
    return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len);
  }

  /// <summary>
  /// Builtin: get_string_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="_string"></param>
  /// <param name="len"></param>
  /// <returns></returns>
  private static int get_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] _string, ref int len)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    
    // Copies the raw bytes of a string parameter, up to len of them, and sets len to the number
    // copied; no terminator is written. Example: a 10-byte value into a 256-byte buffer with len
    // 256 copies 10 bytes and sets len to 10.
    if(val is DeviceDriver.Types.CParamValueString)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      byte[] arr = ((DeviceDriver.Types.CParamValueString)(val)).GetValueBytes();
      int i=0;
      for(; i<arr.Length && i < len; i++)
        _string[i] = (sbyte)arr[i]; 
      len = i;
    }
    else
    {
      retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
      // On a type mismatch the buffer becomes empty and len 0, alongside BLTIN_BAD_ITEM_TYPE.
      _string[0] = 0;
      len = 0;
    }
    
    return (int)retVal;
  }

  private int is_NaN(double dvalue)
  {
    // Returns 1 for NaN and 0 otherwise, in the integer convention the builtins use; unlike the
    // other helpers, both overloads are instance methods.
    System.Int32 retVal = (System.Double.IsNaN(dvalue)) ? 1 : 0;
    return retVal;
  }
  
  private int is_NaN(float value)
  {
    System.Int32 retVal = (System.Single.IsNaN(value)) ? 1 : 0;
    return retVal;
  }
  
  /// <summary>
  /// Builtin: method_abort
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  private static void method_abort(CDDMethodContext context, string prompt)
  {
    // Shows the prompt through SDKModule.ErrorMessage, then throws. The DD method's generic catch
    // sets m_Aborting, so TerminateMethod restores backups and runs abort methods.
    context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
    throw new System.Exception("METHOD_ABORT");
  }

  /// <summary>
  /// Builtin: put_date
  /// </summary>
  /// <param name="context"></param>
  /// <param name="data"></param>
  /// <param name="size"></param>
  /// <returns></returns>
  private static int put_date(CDDMethodContext context, sbyte[] data, int size)
  {
    // Uses the context's current item and member.
    return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size);
  }

  /// <summary>
  /// Builtin: put_date_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="data"></param>
  /// <param name="size"></param>
  /// <returns></returns>
  private static int put_date_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] data, int size)
  {
    // Starts from BLTIN_VALUE_NOT_SET and backs up the old value before the type check, so even a
    // rejected write leaves a backup entry.
    eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    AppendToBackup(context, id, member_id, val.GetValueBytes());

    if( val is DeviceDriver.Types.CParamValueDate ||  
      val is DeviceDriver.Types.CParamValueDateTime ||  
      val is DeviceDriver.Types.CParamValueDuration ||  
      val is DeviceDriver.Types.CParamValueTime ||  
      val is DeviceDriver.Types.CParamValueTimeValue )
    {
      // Only the first size bytes of data are used; a size larger than data throws
      // IndexOutOfRangeException.
      byte[] arr = new byte[size];
      for(int i=0; i<size; i++)
        arr[i] = (byte)data[i];
      Int32 offset = 0;
      val.SetValueBytes(arr, ref offset);
      
      // Success requires SetValueBytes to have advanced the offset by exactly size. Example: a
      // type taking 7 bytes, given size 8, leaves the offset at 7 and returns
      // BLTIN_BUFFER_TOO_SMALL.
      if(offset == size)
        retVal = eBIRC.BLTIN_SUCCESS;
      else
        retVal = eBIRC.BLTIN_BUFFER_TOO_SMALL;
    }
    else
      retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: put_double
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_double(CDDMethodContext context, double value)
  {
    // Uses the context's current item and member.
    return put_double_value(context, context.m_currItemId, context.m_currMemberId, value);
  }

  /// <summary>
  /// Builtin: put_double_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_double_value(CDDMethodContext context, UInt32 id, UInt32 member_id, double value)
  {
    // Writes into a four- or eight-byte real parameter. The four-byte type gets the value rounded
    // by Convert.ToSingle; any other type is left alone and BLTIN_VALUE_NOT_SET is returned.
    eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    AppendToBackup(context, id, member_id, val.GetValueBytes());
    
    if((val) is DeviceDriver.Types.CParamValueReal4)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CParamValueReal4)((val))).value= System.Convert.ToSingle(value);
    }
    else if((val) is DeviceDriver.Types.CParamValueReal8)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CParamValueReal8)((val))).value = value;
    }
    
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: put_float
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_float(CDDMethodContext context, double value)
  {
    // Takes a double like put_double and targets the context's current item and member.
    return put_float_value(context, context.m_currItemId, context.m_currMemberId, value);
  }

  /// <summary>
  /// Builtin: put_float_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_float_value(CDDMethodContext context, UInt32 id, UInt32 member_id, double value)
  {
    // Same body as put_double_value, double parameter included.
    eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    AppendToBackup(context, id, member_id, val.GetValueBytes());
    
    if((val) is DeviceDriver.Types.CParamValueReal4)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CParamValueReal4)((val))).value= System.Convert.ToSingle(value);
    }
    else if((val) is DeviceDriver.Types.CParamValueReal8)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CParamValueReal8)((val))).value = value;
    }
    
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: put_signed
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_signed(CDDMethodContext context, System.Int32 value)
  {
    // Uses the context's current item and member.
    return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value);
  }

  /// <summary>
  /// Builtin: put_signed_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, System.Int32 value)
  {
    // Writes an int into one of the four signed types. Convert.ToSByte and Convert.ToInt16 throw
    // OverflowException when the value does not fit, e.g. 200 into a one-byte type, which takes
    // the DD method's abort path. Other types return BLTIN_WRONG_DATA_TYPE.
    eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    AppendToBackup(context, id, member_id, val.GetValueBytes());

    if(val is DeviceDriver.Types.CAttrValueSignedInteger1)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueSignedInteger1)((val))).value = System.Convert.ToSByte(value);
    }
    else if(val is DeviceDriver.Types.CAttrValueSignedInteger2)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueSignedInteger2)((val))).value = System.Convert.ToInt16(value);
    }
    else if(val is DeviceDriver.Types.CAttrValueSignedInteger3)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueSignedInteger3)((val))).value = System.Convert.ToInt32(value);
    }
    else if(val is DeviceDriver.Types.CAttrValueSignedInteger4)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueSignedInteger4)((val))).value = System.Convert.ToInt32(value);
    }
    else
      retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;
    
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: put_string
  /// </summary>
  /// <param name="context"></param>
  /// <param name="_string"></param>
  /// <param name="len"></param>
  /// <returns></returns>
  private static int put_string(CDDMethodContext context, sbyte[] _string, int len)
  {
    // Uses the context's current item and member.
    return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len);
  }

  /// <summary>
  /// Builtin: put_string_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="_string"></param>
  /// <param name="len"></param>
  /// <returns></returns>
  private static int put_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] _string, int len)
  {
    // Converts the zero-terminated sbyte buffer to a string first, so bytes after the first zero
    // are ignored. len is passed on, but the string overload does not use it.
    return put_string_value(context, id, member_id, CDDMethod.__ddc__ToString(_string), len);
  }

  /// <summary>
  /// Builtin: put_string_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="str"></param>
  /// <param name="len"></param>
  /// <returns></returns>
  private static int put_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, string str, int len)
  {
    // Backs up the old value, then assigns through AssignString for string parameters. Other types
    // return BLTIN_WRONG_DATA_TYPE with the backup entry already made.
    eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    AppendToBackup(context, id, member_id, val.GetValueBytes());
    
    if(val is DeviceDriver.Types.CParamValueString)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CParamValueString)((val))).AssignString(str);
    }
    else
      retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;
    
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: put_string
  /// </summary>
  /// <param name="context"></param>
  /// <param name="str"></param>
  /// <param name="len"></param>
  /// <returns></returns>
  private static int put_string(CDDMethodContext context, string str, int len)
  {
    // Uses the context's current item and member.
    return put_string_value(context, context.m_currItemId, context.m_currMemberId, str, len);
  }

  /// <summary>
  /// Builtin: put_unsigned
  /// </summary>
  /// <param name="context"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_unsigned(CDDMethodContext context, UInt32 value)
  {
    // Uses the context's current item and member.
    return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value);
  }

  /// <summary>
  /// Builtin: put_unsigned_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  private static int put_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 value)
  {
    // Writes into one of the four unsigned types after a backup. Convert.ToByte and
    // Convert.ToUInt16 throw OverflowException on values that do not fit, e.g. 256 into a one-byte
    // type. Other types return BLTIN_VALUE_NOT_SET and nothing changes.
    eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
    IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
    AppendToBackup(context, id, member_id, val.GetValueBytes());
    
    if(val is DeviceDriver.Types.CAttrValueUnsignedInteger1)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueUnsignedInteger1)((val))).value = System.Convert.ToByte(value);
    }
    else if(val is DeviceDriver.Types.CAttrValueUnsignedInteger2)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueUnsignedInteger2)((val))).value = System.Convert.ToUInt16(value);
    }
    else if(val is DeviceDriver.Types.CAttrValueUnsignedInteger3)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueUnsignedInteger3)((val))).value = System.Convert.ToUInt32(value);
    }
    else if(val is DeviceDriver.Types.CAttrValueUnsignedInteger4)
    {
      retVal = eBIRC.BLTIN_SUCCESS;
      ((DeviceDriver.Types.CAttrValueUnsignedInteger4)((val))).value = System.Convert.ToUInt32(value);
    }

    return (int)retVal;
  }

  private static int read_value(CDDMethodContext context, UInt32 id, UInt32 member_id)
  {
    // Online only: observes the parameter's value attribute, calls Destroy on the parameter, and
    // collects callbacks. It stops when an update completes, ten seconds pass without any
    // callback, or the SDK reports an offline abort. Offline it returns success at once, leaving
    // the cache as it is.
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    if(context.m_OnOffl == global::Types.eOnOfflineIdx.online) 
    {
      // start observing
      Int32 memberIndex; 
      eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);
      eAttributeIdx paramValAttrIdx = CAttributeIdx.ParamIdx2ValueAttrIdx(paramIdx);
      // A new receiver for each call, so callbacks from earlier reads cannot be picked up.
      ObserverCallbackReceiver oCbReceiver = new ObserverCallbackReceiver();

      // Recorded before the read, so get_response_code can refer to this parameter afterwards.
      context.m_LastAccessedItemId   = id;
      context.m_LastAccessedMemberId = member_id;

      ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StartObserve(paramValAttrIdx, context.m_OnOffl, oCbReceiver.ObserverCallback);
      context.m_AttributeComputation.DeviceInteraction.Destroy(paramIdx, context.m_OnOffl);
      
      Boolean bClosingBrace  = false;
      Boolean bValReceived   = false;
      Boolean bValInvalid    = false;
      Boolean bCommError     = false;
      Boolean bAborted       = false;
      Boolean bTimeout       = false;
      
      global::Types.IAttributeValueBase value;
      global::Types.tAttributeFlags attrflags; 
      global::Types.tParamFlags paramflags;
      int      paramIdx_ValAttr;
      global::Types.eOnOfflineIdx status;
      Int32    timeOutCounter = 0;
      
      while(true)
      {
        // check observed atributs
        if(oCbReceiver.WaitGetReceivedData(1000, out value, out attrflags, out paramflags, out paramIdx_ValAttr, out status))
        {
          timeOutCounter = 0;
          // A callback carrying cClosingBrace sets bValReceived, which then stays true.
          bClosingBrace = (paramflags & tParamFlags.cClosingBrace) != 0;
          bValReceived |= bClosingBrace;
          // bCommError comes from cParamValInvalid, and bValInvalid from cParamUpdate without
          // cParamValInvalid; both are recomputed from every callback.
          bCommError   =  ((paramflags & tParamFlags.cParamValInvalid) != 0);
          bValInvalid  =  ! bCommError && ((paramflags & tParamFlags.cParamUpdate) != 0);
          // A closing brace must have been seen first. The loop then ends on a later callback that
          // is not itself a closing brace but carries one of the two flags. Example: a
          // closing-brace callback followed by one with cParamUpdate ends the loop with
          // bValInvalid true and BLTIN_SUCCESS.
          if(! bClosingBrace && bValReceived != false && (bCommError || bValInvalid))
          {
            break; // finished to collect changed attribute-flags
          }
        }
        else
        {
          // Ten consecutive empty seconds set bTimeout. Any callback resets the count, so a steady
          // stream of callbacks that never completes keeps the loop running.
          timeOutCounter += 1000;
          bTimeout = (timeOutCounter >= 10000);
          // isOfflineAborted is checked only in rounds without a callback.
          bAborted = context.m_AttributeComputation.SDKModule.isOfflineAborted();
          if(bAborted || bTimeout)
          {
            break;
          }
        }
      }
      ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StopObserve(paramValAttrIdx, context.m_OnOffl, oCbReceiver.ObserverCallback);
      
      // Precedence is comm error, then timeout, then success. An offline abort with neither flag
      // leaves the initial BLTIN_SUCCESS.
      if(bCommError)
        retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
      else if(bTimeout)
        retVal = eBIRC.BLTIN_CANNOT_READ_VARIABLE;
      else if(bValInvalid)
        retVal = eBIRC.BLTIN_SUCCESS;
    }
    return (int)retVal;
  }
  
  /// <summary>
  /// Builtin: send_all_values
  /// </summary>
  /// <param name="context"></param>
  /// <returns></returns>
  private static int send_all_values(CDDMethodContext context)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;

    // Iterates over a clone, because send_value removes entries from m_ParamBackup during online
    // sends.
    System.Collections.ArrayList cloned = context.m_ParamBackup.Clone() as System.Collections.ArrayList;
    for(int i=0; i < cloned.Count; i++)
    {
      CParamBackup cObj = (CParamBackup)cloned[i];
      eBIRC __retVal = (eBIRC)CDDMethod.send_value(context, cObj.itemId, cObj.memberId);	
      // Keeps the first nonzero error while the remaining sends still run. Example: with three
      // entries where the second fails with 1814, the result is 1814 and the third is still sent.
      if(retVal == 0 && __retVal != 0) 
        retVal = __retVal;
    }
    // Emptied afterwards, so offline entries, which send_value keeps, are dropped too.
    context.m_ParamBackup.Clear();
    
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: send_on_exit
  /// </summary>
  /// <param name="context"></param>
  private static void send_on_exit(CDDMethodContext context)
  {
    // TerminateMethod then sends all backed-up values at a normal exit.
    context.m_MethodExitActionKind = eMethodExitActionKind.SendOnExit;
  }

  /// <summary>
  /// Builtin: send_value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="id"></param>
  /// <param name="member_id"></param>
  /// <returns></returns>
  private static int send_value(CDDMethodContext context, UInt32 id, UInt32 member_id)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    Int32 memberIndex; 
    eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIndex);

    // Sends the cached value of the parameter: strings through IParamValueString.GetValue,
    // everything else through GetValueAnyType. A value that is neither throws
    // InvalidCastException.
    object valObj = null;
    if(context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) is global::Types.IParamValueString)
      valObj = ((global::Types.IParamValueString)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl)).GetValue();
    else
      valObj = ((global::Types.IAttrValueSingleValueBase)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl)).GetValueAnyType();
    
    // Recorded for get_response_code before the send starts.
    context.m_LastAccessedItemId   = id;
    context.m_LastAccessedMemberId = member_id;
    // The value passed is the one already in the cache, so a put_ builtin must run first to send a
    // new value.
    context.m_AttributeComputation.DeviceInteraction.SetValue(paramIdx, context.m_OnOffl, valObj, null);

    // Online, polls the flags every 100 ms: cParamValid gives success, and cParamValInvalid or 100
    // polls (ten seconds) without either give BLTIN_FAIL_COMM_ERROR. The backup entry is then
    // removed whatever the result. Offline, the value only goes to SetValue and the backup stays.
    if(context.m_OnOffl == global::Types.eOnOfflineIdx.online) 
    {
      // block until update finished
      int timer = 0;
      while(true)
      {
        tParamFlags paramflags = (tParamFlags)context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(paramIdx); // check succeeded
        if((paramflags & tParamFlags.cParamValid) != 0)
        {
          retVal = eBIRC.BLTIN_SUCCESS;
          break;
        }
        else if((paramflags & tParamFlags.cParamValInvalid) != 0)
        {
          retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
          break;
        }
        else
        {
          System.Threading.Thread.Sleep(100);
          timer = timer + 100;
          if(timer >= 10000)
          {
            retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
            break;
          }
        }
      }
      // restore write-backup list
      RemoveFromBackup(context, id, member_id);
    }
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: remove_abort_method
  /// </summary>
  /// <param name="context"></param>
  /// <param name="method_id"></param>
  /// <returns></returns>
  private static int remove_abort_method(CDDMethodContext context, UInt32 method_id)
  {
    eBIRC retVal = eBIRC.BLTIN_SUCCESS;
    // Contains and Remove compare boxed UInt32 values, so the id must match one added through
    // add_abort_method; an unknown id returns BLTIN_BAD_METHOD_ID.
    if(context.m_AbortMethods.Contains(method_id))
      context.m_AbortMethods.Remove(method_id);
    else
      retVal = eBIRC.BLTIN_BAD_METHOD_ID;      
    return (int)retVal;
  }

  /// <summary>
  /// Builtin: remove_all_abort_methods
  /// </summary>
  /// <param name="context"></param>
  private static void remove_all_abort_methods(CDDMethodContext context)
  {
    // Clears every registered abort method, so an abort after this point runs none.
    context.m_AbortMethods.Clear();
  }

  /// <summary>
  /// Builtin: retry_on_all_comm_errors
  /// </summary>
  /// <param name="context"></param>
  private static void retry_on_all_comm_errors(CDDMethodContext context)
  {
  }

  /// <summary>
  /// Builtin: save_on_exit
  /// </summary>
  /// <param name="context"></param>
  private static void save_on_exit(CDDMethodContext context)
  {
    // Makes TerminateMethod hand backed-up parameters to ValueUpdate at a normal exit.
    context.m_MethodExitActionKind = eMethodExitActionKind.SaveOnExit;
  }

  /// <summary>
  /// Builtin: select_from_menu
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="options"></param>
  /// <param name="selection"></param>
  /// <returns></returns>
  private static int select_from_menu(CDDMethodContext context, 
                                      string prompt, uint[] ids, uint[] indices, int id_count, 
                                      string options, ref int selection)  //007c                               
{
    // Shows the prompt with the options as choices, waits for the button and returns the selected
    // choice index through selection; a cancel throws METHOD_ABORT.
    object[] arg = new object[0];
    if(id_count > 0)
    {
      arg = new object[id_count];
      Int32 memberIndex; 
      for(int i=0; i < id_count; i++)
      {
        eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null) ? indices[i] : 0, out memberIndex);
        IParamValue val = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
        arg[i] = ((IAttrValueSingleValueBase)val).GetValueString();
      } 
    }

    context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
    context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
    context.m_GUI.Prompt(string.Format(prompt, arg));
    context.m_GUI.PresentChoices(options);
    context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices | CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

    bool aborted = true;
    aborted = !context.m_GUI.WaitDialogButton1();
    if(aborted)
      throw new System.Exception("METHOD_ABORT");

    // Read only after a confirmed dialog; the elements are hidden afterwards.
    selection = context.m_GUI.GetSelectedChoice();

    context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

    return 0;
  }

  /// <summary>
  /// Builtin: select_from_menu
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="options"></param>
  /// <param name="selection"></param>
  /// <returns></returns>
  private static int select_from_menu( CDDMethodContext context, 
                                       string prompt, uint[] ids, uint[] indices, int id_count, 
                                       string options, ref byte selection) //007d
{
    int tmp = 0;
    int ret = select_from_menu(context, prompt, ids, indices, id_count, options, ref tmp);
    // An out-of-range choice leaves selection unchanged while 0 is still returned; e.g. 300 is not
    // stored in a byte.
    if(tmp >= 0 && tmp <= 255)
      selection = System.Convert.ToByte(tmp);
    return ret;
  }

  /// <summary>
  /// Builtin: select_from_menu
  /// </summary>
  /// <param name="context"></param>
  /// <param name="prompt"></param>
  /// <param name="ids"></param>
  /// <param name="indices"></param>
  /// <param name="id_count"></param>
  /// <param name="options"></param>
  /// <param name="selection"></param>
  /// <returns></returns>
  // convenience function to determine the types of the arguments passed to 
  //     CDD::select_from_menu(char*, int, uint*, uint*, int, char*, ???)
  //                                                          ^^^
  private static int select_from_menu( CDDMethodContext context, 
                                       string prompt, uint[] ids, uint[] indices, int id_count, 
                                       string options, ref ushort selection) //007e
{
    int tmp = 0;
    int ret = select_from_menu(context, prompt, ids, indices, id_count, options, ref tmp);
    // Same rule for ushort: negative values and values above 65535 are not stored.
    if(tmp >= 0 && tmp <= 65535)
      selection = System.Convert.ToUInt16(tmp);
    return ret;
  }

  /// <summary> builtin-extension from FDTGroup</summary>
  private static UInt32 __DDC__DD_MANUFAC_ID(CDDMethodContext context)
  {
    // Fixed identification constant that PERFORMIDENTCHECK compares with item 288; context is not
    // used.
    return 4533064;
  }

  /// <summary> builtin-extension from FDTGroup</summary>
  private static UInt16 __DDC__DD_DEV_TYPE(CDDMethodContext context)
  {
    // Fixed constant compared with item 289; context is not used.
    return 4193;
  }

  /// <summary> builtin-extension from FDTGroup</summary>
  private static byte __DDC__DD_DEV_REV(CDDMethodContext context)
  {
    // Fixed constant compared with item 290; context is not used.
    return 1;
  }

  /// <summary> builtin-extension from FDTGroup</summary>
  private static void __DDC__FDTErrorMessage(CDDMethodContext context, string message)
  {
    // Shown through SDKModule.ErrorMessage like method_abort, but without throwing, so the method
    // continues.
    context.m_AttributeComputation.SDKModule.ErrorMessage(message);
  }

  /// <summary> builtin-extension from FDTGroup</summary>
  private static void __DDC__FDTErrorMessage(CDDMethodContext context, sbyte[] message)
  {
    // The sbyte message is cut at its first zero before display.
    __DDC__FDTErrorMessage(context, __ddc__ToString(message));
  }

  /// <summary> builtin-extension 2 (with second text-line) from FDTGroup</summary>
  private static void __DDC__FDTErrorMessage2(CDDMethodContext context, sbyte[] message1, sbyte[] message2)
  {
    // Joins the two texts with two NewLine sequences, leaving a blank line between them.
    string m = __ddc__ToString(message1) + Environment.NewLine + Environment.NewLine + __ddc__ToString(message2);
    __DDC__FDTErrorMessage(context, m);
  }
  
// local functions end
  #endregion      //DD-Method-Definitions
}
} // end of namespace DeviceDriver.DDMethods
