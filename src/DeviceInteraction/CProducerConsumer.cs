// The device interaction: the parameter store of both datasets (one value object per parameter
// and dataset, the parameter flags, the required counts) and the reports of value and status
// changes to the attribute computation. The offline dataset has no device behind it: its values
// are available once required or set. The online dataset is read from and written to the device
// through CSDKModule by the worker thread, once the device is connected.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using log4net;

namespace DeviceDriver.DeviceInteraction
{
    /// <summary>
    /// What the DD methods use of the device interaction.
    /// </summary>
    public interface IDeviceInteractionProdCons_ForDDMethods
    {
        IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx OnOffl);
        tParamType DevParameterGetValueType(eParamIdx param);
        string DevParameterGetName(eParamIdx param);
        tParamFlags DevParameterGetFlags(eParamIdx param);
        void DevParameterSetFlags(eParamIdx param, tParamFlags flags);
        void DevParameterDelFlags(eParamIdx param, tParamFlags flags);
        UInt32 DevParameterGetResponsecode(eParamIdx param);
        Int16 DevParameterGetTLOId(eParamIdx param);
        void Destroy(eParamIdx param, eOnOfflineIdx OnOffl);
        void SetValue(eParamIdx param, eOnOfflineIdx OnOffl, object value, tSetValueCallBack callback = null);
        DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputationProdCons { get; }
    }

    public class CProducerConsumer : IDeviceInteractionProdCons_ForDDMethods
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CProducerConsumer));
        private static readonly Boolean isDebugEnabled = log.IsDebugEnabled;

        /// <summary>
        /// Value class of a parameter, by the end of its eParamIdx name: the classes the attribute
        /// computation and the DD methods cast the parameter to. A parameter with an enumeration
        /// list (CAttrValueEnumList.eEnumeratorsFirstIdx) is otherwise CAttrValueEnum2, any other
        /// CParamValueReal4.
        /// </summary>
        private static readonly string[,] ParamClasses =
        {
            { "_MODE_BLK1_TARGET", "BitEnum1" },
            { "_MODE_BLK2_ACTUAL", "BitEnum1" },
            { "_MODE_BLK3_PERMITTED", "BitEnum1" },
            { "_MODE_BLK4_NORMAL", "BitEnum1" },
            { "_BLOCK_ERR", "BitEnum2" },
            { "___resource_block_2_0_PARAM17_FEATURES", "BitEnum2" },
            { "_LOCAL0__DDC_IsInstantiate", "Enum1" },
            { "___resource_block_2_0_PARAM34_WRITE_LOCK", "Enum1" },
            { "_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE", "Enum1" },
            { "___DDC_addons_0_LOCAL4___DDC__DATASETSTATE", "Enum1" },
            { "_UNITS_INDEX", "Enum2" },
            { "_DISPLAYTB_0_PARAM15_HMISTATELOCKING", "Enum2" },
            { "_DISPLAYTB_0_PARAM14_HMIACCESSCODE", "UnsignedInteger2" },
            { "_DISPLAYTB_0_PARAM16_HMIPRIVATECODE", "UnsignedInteger2" },
            { "___resource_block_2_0_PARAM31_MAX_NOTIFY", "UnsignedInteger1" },
            { "___resource_block_2_0_PARAM10_MANUFAC_ID", "UnsignedInteger4" },
            { "___resource_block_2_0_PARAM11_DEV_TYPE", "UnsignedInteger2" },
            { "___resource_block_2_0_PARAM12_DEV_REV", "UnsignedInteger1" },
            { "_BLOCK_TAG", "String" },
            { "___DDC_addons_0_LOCAL39___DDC__GetODMessage", "String255" },
            { "_PARAM4_ALERT_KEY", "UnsignedInteger1" },
            { "_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP", "UnsignedInteger2" },
            { "___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval", "SignedInteger4" },
            { "___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName", "String255" },
            { "___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices", "String255" },
            { "___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult", "SignedInteger4" },
            { "___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage", "String255" },
            { "___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName", "String255" },
            { "__DDC__MethodGUI_MethodStatus_Enum", "Enum1" },
            { "__DDC__MethodGUI_GUIStatus_Enum", "Enum1" },
            { "__DDC__MethodGUI_Method_AccessMode_Enum", "Enum1" },
            { "__DDC__MethodGUI_ButtonBarAbort_Enum", "Enum1" },
            { "__DDC__METHODGUI_VisibleDialogElements", "Enum1" },
            { "__DDC__MethodGUI_Icon_Enum", "Enum1" },
            { "__DDC__MethodGUI_DialogButton1_Enum", "Enum1" },
            { "__DDC__MethodExec_CLocal_SInt2", "SignedInteger2" },
            { "__DDC__MethodExec_CLocal_SInt4", "SignedInteger4" },
            { "__DDC__MethodExec_CLocal_UInt2", "UnsignedInteger2" },
            { "__DDC__MethodExec_CLocal_UInt4", "UnsignedInteger4" },
            { "__DDC__MethodExec_CLocal_Double", "Real8" },
            { "__DDC__MethodExec_CLocal_String", "String255" },
        };

        private static readonly string[] ParamClassOfParam = ClassifyParams();

        private readonly CSDKModule m_SDKModule;
        private DeviceDriver.AttributeComputation.CProducerConsumer m_AttributeComputationProdCons;

        private readonly IParamValue[][] m_Values;
        private readonly tParamFlags[] m_Flags;
        private readonly int[][] m_Required;
        private readonly UInt32[] m_Responsecode;

        private readonly int m_RefreshMode = 0;
        private volatile bool m_UpDownloadActive = false;

        /// <summary>
        /// A device request of the worker: a read when data is null, else a write of data; an
        /// update writes the online value when it was changed in place, else reads it.
        /// </summary>
        private class CDeviceRequest
        {
            internal eParamIdx param;
            internal byte[] data;
            internal tSetValueCallBack callback;
            internal bool update;
        }

        /// <summary>
        /// The bytes of each online value as the device last answered them.
        /// </summary>
        private readonly byte[][] m_DeviceBytes;

        private readonly Queue<CDeviceRequest> m_Requests = new Queue<CDeviceRequest>();
        private readonly HashSet<eParamIdx> m_ReadsQueued = new HashSet<eParamIdx>();
        private bool m_Working = false;
        private Thread m_Worker = null;
        private readonly AutoResetEvent m_RequestEvent = new AutoResetEvent(false);
        private readonly ManualResetEvent m_StopEvent = new ManualResetEvent(false);

        /// <summary>
        /// The flags of a value as the device answered it; a new read or write clears them.
        /// </summary>
        private const tParamFlags DeviceAnswerFlags = tParamFlags.cClosingBrace | tParamFlags.cParamUpdate | tParamFlags.cParamValid | tParamFlags.cParamValInvalid;

        public CProducerConsumer(CSDKModule SDKModule)
        {
            m_SDKModule = SDKModule;
            int n = (int)eParamIdx.last_Param;
            m_Values = new IParamValue[2][] { new IParamValue[n], new IParamValue[n] };
            m_Flags = new tParamFlags[n];
            m_Required = new int[2][] { new int[n], new int[n] };
            m_Responsecode = new UInt32[n];
            m_DeviceBytes = new byte[n][];
            for (int i = 0; i < n; i++)
            {
                m_Values[(int)eOnOfflineIdx.offline][i] = NewValue(ParamClassOfParam[i]);
                m_Values[(int)eOnOfflineIdx.online][i] = ((eParamIdx)i).ToString().StartsWith("idxParam___DDC_addons_0_LOCAL") ? m_Values[(int)eOnOfflineIdx.offline][i]
                    : (IParamValue)((CAttributeValueBase)m_Values[(int)eOnOfflineIdx.offline][i]).Clone();
                m_DeviceBytes[i] = m_Values[(int)eOnOfflineIdx.online][i].GetValueBytes();
                // no value is available yet in either dataset
                m_Flags[i] = tParamFlags.busy | tParamFlags.readbackBusy;
            }
        }

        private static string[] ClassifyParams()
        {
            HashSet<string> enumerated = new HashSet<string>();
            foreach (string name in Enum.GetNames(typeof(CAttrValueEnumList.eEnumeratorsFirstIdx)))
                if (name.EndsWith("_enumlist"))
                    enumerated.Add("idxParam_" + name.Substring(0, name.Length - "_enumlist".Length));

            string[] classes = new string[(int)eParamIdx.last_Param];
            for (eParamIdx p = 0; p < eParamIdx.last_Param; p++)
            {
                string name = p.ToString();
                classes[(int)p] = enumerated.Contains(name) ? "Enum2" : "Real4";
                for (int i = 0; i < ParamClasses.GetLength(0); i++)
                    if (name.EndsWith(ParamClasses[i, 0]))
                    {
                        classes[(int)p] = ParamClasses[i, 1];
                        break;
                    }
            }
            return classes;
        }

        private static IParamValue NewValue(string paramClass)
        {
            switch (paramClass)
            {
                case "BitEnum1": return new CAttrValueBitEnum1();
                case "BitEnum2": return new CAttrValueBitEnum2();
                case "Enum1": return new CAttrValueEnum1();
                case "Enum2": return new CAttrValueEnum2();
                case "UnsignedInteger1": return new CAttrValueUnsignedInteger1();
                case "UnsignedInteger2": return new CAttrValueUnsignedInteger2();
                case "UnsignedInteger4": return new CAttrValueUnsignedInteger4();
                case "String": return new CParamValueString(32);
                case "String255": return new CParamValueString(255);
                case "SignedInteger2": return new CAttrValueSignedInteger2();
                case "SignedInteger4": return new CAttrValueSignedInteger4();
                case "Real8": return new CParamValueReal8();
                default: return new CParamValueReal4();
            }
        }

        /// <summary>
        /// The attribute computation this reports to; linked when it is started.
        /// </summary>
        public DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputationProdCons
        {
            get { return m_AttributeComputationProdCons; }
            internal set { m_AttributeComputationProdCons = value; }
        }

        internal int RefreshMode
        {
            get { return m_RefreshMode; }
        }

        internal bool UpDownloadActive
        {
            get { return m_UpDownloadActive; }
            set { m_UpDownloadActive = value; }
        }

        /// <summary>
        /// True when no device request waits or runs.
        /// </summary>
        internal bool IsThreadEmpty
        {
            get
            {
                lock (m_Requests)
                {
                    return m_Requests.Count == 0 && !m_Working;
                }
            }
        }

        #region parameter store

        public IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            return m_Values[(int)OnOffl][(int)param];
        }

        public tParamType DevParameterGetValueType(eParamIdx param)
        {
            return (tParamType)Enum.Parse(typeof(tParamType), ParamClassOfParam[(int)param]);
        }

        public string DevParameterGetName(eParamIdx param)
        {
            return param.ToString();
        }

        public Int16 DevParameterGetTLOId(eParamIdx param)
        {
            return (Int16)(eTLOIdx.First_TLOIdx_variable + (int)param);
        }

        public UInt32 DevParameterGetResponsecode(eParamIdx param)
        {
            return m_Responsecode[(int)param];
        }

        public tParamFlags DevParameterGetFlags(eParamIdx param)
        {
            lock (m_Flags)
            {
                return m_Flags[(int)param];
            }
        }

        public void DevParameterSetFlags(eParamIdx param, tParamFlags flags)
        {
            lock (m_Flags)
            {
                m_Flags[(int)param] |= flags;
            }
        }

        public void DevParameterDelFlags(eParamIdx param, tParamFlags flags)
        {
            lock (m_Flags)
            {
                m_Flags[(int)param] &= ~flags;
            }
        }

        internal eAttributeIdx DevParameterGetPreEditActionsIdx(eParamIdx param)
        {
            return CAttributeIdTable.GetTLOAttributeId(DevParameterGetTLOId(param), 4);
        }

        internal eAttributeIdx DevParameterGetPostEditActionsIdx(eParamIdx param)
        {
            return CAttributeIdTable.GetTLOAttributeId(DevParameterGetTLOId(param), 5);
        }

        internal bool IsOverRefreshTimeAnyThread(eParamIdx param)
        {
            return false;
        }

        internal void TraceOut_ParamFlags(tParamFlags flags, eOnOfflineIdx OnOffl, ref StringBuilder builder)
        {
            builder.Append(flags.ToString());
        }

        internal void EmitError(string text)
        {
            log.Error(text);
        }
        #endregion

        #region requests

        /// <summary>
        /// A parameter is needed by an observed attribute (counted per dataset). Offline it is
        /// available from then on; online it is read from the device.
        /// </summary>
        internal void AddRequired(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            int count;
            lock (m_Required)
            {
                count = ++m_Required[(int)OnOffl][(int)param];
                if (count == 1 && OnOffl == eOnOfflineIdx.online && (DevParameterGetFlags(param) & tParamFlags.busy) != 0)
                    RequestRead(param);
            }
            if (count == 1 && OnOffl == eOnOfflineIdx.offline)
            {
                if (MakeAvailable(param, OnOffl))
                    ReportValue(param, OnOffl);
            }
        }

        internal void DelRequired(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            lock (m_Required)
            {
                m_Required[(int)OnOffl][(int)param]--;
            }
        }

        /// <summary>
        /// Sets a parameter's value. Offline the value object takes it at once and the attribute
        /// computation is told; online it is written to the device.
        /// </summary>
        public void SetValue(eParamIdx param, eOnOfflineIdx OnOffl, object value, tSetValueCallBack callback = null)
        {
            if (isDebugEnabled) log.Debug("SetValue(" + param + ", " + OnOffl + ", " + value + ")");
            if (OnOffl == eOnOfflineIdx.offline)
            {
                AssignValue(m_Values[(int)OnOffl][(int)param], value);
                MakeAvailable(param, OnOffl);
                ReportValue(param, OnOffl);
                if (callback != null)
                    callback(eMethodExecStatus.Success);
            }
            else
            {
                // the value takes the parameter's class now; the online value object takes the
                // bytes the device answers after the write
                IParamValue newValue = (IParamValue)((CAttributeValueBase)m_Values[(int)OnOffl][(int)param]).Clone();
                AssignValue(newValue, value);
                DevParameterDelFlags(param, DeviceAnswerFlags);
                CDeviceRequest request = new CDeviceRequest();
                request.param = param;
                request.data = newValue.GetValueBytes();
                request.callback = callback;
                lock (m_Requests)
                {
                    m_Requests.Enqueue(request);
                }
                m_RequestEvent.Set();
            }
        }

        /// <summary>
        /// Throws away a value so that it is read again: online it is no longer available and is
        /// read from the device as soon as it is required. The offline dataset has nothing to read
        /// from and keeps its value.
        /// </summary>
        public void Destroy(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("Destroy(" + param + ", " + OnOffl + ")");
            if (OnOffl == eOnOfflineIdx.online)
            {
                tParamFlags oldFlags;
                lock (m_Flags)
                {
                    oldFlags = m_Flags[(int)param];
                    m_Flags[(int)param] = (oldFlags | tParamFlags.busy) & ~DeviceAnswerFlags;
                }
                if ((oldFlags & tParamFlags.busy) == 0)
                    m_AttributeComputationProdCons.StatusFlagsUpdate(param, OnOffl, oldFlags, tParamFlags.busy, true);
                lock (m_Required)
                {
                    if (m_Required[(int)OnOffl][(int)param] > 0)
                        RequestRead(param);
                }
            }
        }

        /// <summary>
        /// Brings the online value and the device in line: a value changed in place (a dataset
        /// copy) is written to the device, any other is read again. The offline dataset has no
        /// device behind it.
        /// </summary>
        internal void DevParameterUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (OnOffl == eOnOfflineIdx.online)
            {
                DevParameterDelFlags(param, tParamFlags.ODMarkedForUpdate);
                CDeviceRequest request = new CDeviceRequest();
                request.param = param;
                request.update = true;
                lock (m_Requests)
                {
                    m_Requests.Enqueue(request);
                }
                m_RequestEvent.Set();
            }
        }

        /// <summary>
        /// The value object was changed in place (a dataset copy): tell the attribute computation.
        /// </summary>
        internal void DevParameterValueUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            if (OnOffl == eOnOfflineIdx.offline)
                MakeAvailable(param, OnOffl);
            ReportValue(param, OnOffl);
        }

        /// <summary>
        /// Queues a read of the online value, once; reads are queued only while the device is
        /// connected (at the connection the worker queues the required values that wait).
        /// </summary>
        private void RequestRead(eParamIdx param)
        {
            lock (m_Requests)
            {
                if (!m_SDKModule.IsOnline || !m_ReadsQueued.Add(param))
                    return;
                CDeviceRequest request = new CDeviceRequest();
                request.param = param;
                m_Requests.Enqueue(request);
            }
            m_RequestEvent.Set();
        }
        #endregion

        #region worker (device side of the online dataset)

        internal void Start()
        {
            m_Worker = new Thread(Worker);
            m_Worker.Name = "DeviceInteraction " + m_SDKModule.DTMInstanceID;
            m_Worker.IsBackground = true;
            m_Worker.Start();
        }

        internal void Stop()
        {
            m_StopEvent.Set();
            m_Worker.Join();
        }

        private void Worker()
        {
            if (WaitHandle.WaitAny(new WaitHandle[] { m_StopEvent, m_SDKModule.OnlineEvent }) == 0)
                return;
            lock (m_Required)
            {
                for (eParamIdx param = 0; param < eParamIdx.last_Param; param++)
                    if (m_Required[(int)eOnOfflineIdx.online][(int)param] > 0 && (DevParameterGetFlags(param) & tParamFlags.busy) != 0)
                        RequestRead(param);
            }
            while (true)
            {
                CDeviceRequest request = null;
                lock (m_Requests)
                {
                    m_Working = m_Requests.Count > 0;
                    if (m_Working)
                    {
                        request = m_Requests.Dequeue();
                        if (request.data == null && !request.update)
                            m_ReadsQueued.Remove(request.param);
                    }
                }
                if (request == null)
                {
                    if (WaitHandle.WaitAny(new WaitHandle[] { m_StopEvent, m_RequestEvent }) == 0)
                        return;
                    continue;
                }
                try
                {
                    byte[] current = m_Values[(int)eOnOfflineIdx.online][(int)request.param].GetValueBytes();
                    if (request.update && !current.SequenceEqual(m_DeviceBytes[(int)request.param]))
                        WriteDevice(request.param, current, null);
                    else if (request.data == null)
                        ReadDevice(request.param);
                    else
                        WriteDevice(request.param, request.data, request.callback);
                }
                catch (Exception exc)
                {
                    log.Error("device request of " + request.param + " failed", exc);
                    ReportDeviceAnswer(request.param, false);
                }
            }
        }

        private void ReadDevice(eParamIdx param)
        {
            byte[] data;
            int rc = m_SDKModule.Read(DevParameterGetTLOId(param), out data);
            m_Responsecode[(int)param] = (UInt32)rc;
            if (rc == 0 && data != null)
            {
                int offset = 0;
                m_Values[(int)eOnOfflineIdx.online][(int)param].SetValueBytes(data, ref offset);
            }
            if (rc == 0)
                m_DeviceBytes[(int)param] = m_Values[(int)eOnOfflineIdx.online][(int)param].GetValueBytes();
            ReportDeviceAnswer(param, rc == 0);
        }

        /// <summary>
        /// Writes the bytes and reads the value back; a device that answers no data keeps what was
        /// written.
        /// </summary>
        private void WriteDevice(eParamIdx param, byte[] data, tSetValueCallBack callback)
        {
            short tloId = DevParameterGetTLOId(param);
            int rc = m_SDKModule.Write(tloId, data);
            if (rc == 0)
            {
                byte[] readBack;
                rc = m_SDKModule.Read(tloId, out readBack);
                if (rc == 0)
                {
                    int offset = 0;
                    m_Values[(int)eOnOfflineIdx.online][(int)param].SetValueBytes(readBack ?? data, ref offset);
                    m_DeviceBytes[(int)param] = m_Values[(int)eOnOfflineIdx.online][(int)param].GetValueBytes();
                }
            }
            m_Responsecode[(int)param] = (UInt32)rc;
            ReportDeviceAnswer(param, rc == 0);
            if (callback != null)
                callback(rc == 0 ? eMethodExecStatus.Success : eMethodExecStatus.Aborted);
        }

        /// <summary>
        /// Sets the flags of the device's answer and reports it: a value that arrived is available
        /// (busy cleared), valid and updated; a failed read or write marks the value invalid. The
        /// closing brace ends the answer: the attribute computation informs the observers with it
        /// and then without it (the order the DD builtin read_value waits for).
        /// </summary>
        private void ReportDeviceAnswer(eParamIdx param, bool ok)
        {
            tParamFlags oldFlags;
            lock (m_Flags)
            {
                oldFlags = m_Flags[(int)param];
                if (ok)
                    m_Flags[(int)param] = (oldFlags & ~(tParamFlags.busy | tParamFlags.cParamValInvalid)) | tParamFlags.cParamValid | tParamFlags.cParamUpdate | tParamFlags.cClosingBrace | tParamFlags.ODMarkedForUpdate;
                else
                    m_Flags[(int)param] = (oldFlags & ~(tParamFlags.cParamValid | tParamFlags.cParamUpdate)) | tParamFlags.cParamValInvalid | tParamFlags.cClosingBrace;
            }
            if (ok && (oldFlags & tParamFlags.busy) != 0)
                m_AttributeComputationProdCons.StatusFlagsUpdate(param, eOnOfflineIdx.online, oldFlags, tParamFlags.busy, false);
            if (ok)
                m_AttributeComputationProdCons.ValueUpdate(param, eOnOfflineIdx.online);
            m_AttributeComputationProdCons.ClosingBraceUpdate(param, eOnOfflineIdx.online);
        }
        #endregion

        #region reports to the attribute computation

        /// <summary>
        /// Clears the dataset's busy flag (readbackBusy offline, busy online) and reports it;
        /// false if the value was available already.
        /// </summary>
        private bool MakeAvailable(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            tParamFlags busyFlag = (OnOffl == eOnOfflineIdx.offline) ? tParamFlags.readbackBusy : tParamFlags.busy;
            tParamFlags oldFlags;
            lock (m_Flags)
            {
                oldFlags = m_Flags[(int)param];
                if ((oldFlags & busyFlag) == 0)
                    return false;
                m_Flags[(int)param] = oldFlags & ~busyFlag;
            }
            m_AttributeComputationProdCons.StatusFlagsUpdate(param, OnOffl, oldFlags, busyFlag, false);
            return true;
        }

        /// <summary>
        /// The dependants of the parameter and the observers of its value attribute are due.
        /// </summary>
        private void ReportValue(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            m_AttributeComputationProdCons.ValueUpdate(param, OnOffl);
        }
        #endregion

        /// <summary>
        /// Puts a value of any type (number, string, bytes, another value object) into a value
        /// object, converted to the type of its value.
        /// </summary>
        private static void AssignValue(IParamValue target, object value)
        {
            int offset = 0;
            if (value is byte[])
                target.SetValueBytes((byte[])value, ref offset);
            else if (value is IParamValue)
                target.SetValueBytes(((IParamValue)value).GetValueBytes(), ref offset);
            else if (target is CParamValueString)
                ((CParamValueString)target).AssignString(Convert.ToString(value, CultureInfo.InvariantCulture));
            else
            {
                FieldInfo field = target.GetType().GetField("value");
                field.SetValue(target, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
            }
        }
    }
}
