// The DD methods run through the driver on the stand-in device (online unless said), and the
// method thread's ways out.
using System;
using System.Collections.Generic;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;
using DeviceDriver.Types;
using Stubs;
using Types;
using MethodGUIBase;
using Xunit;
using P = DeviceDriver.Types.eParamIdx;
using MGUI = MethodGUIBase.CMethodGUIBase;

/// <summary>
/// Runs DD methods through a started CDeviceDriver on a CSimulatedDevice whose messages are
/// collected as "kind: text" under a lock; Dispose stops the driver. Run triggers a method by name
/// through its definition attribute online, waits for the status callback, then waits for the
/// driver to be idle before the test reads anything. Numbers travel as big-endian bytes sized like
/// the driver's value: Cache and Cached write and read the driver's cached value, while OnDevice
/// and Device do the same on the device, addressed by 261 plus the parameter index. The last tests
/// use the method GUI and CDDMethodThread directly.
/// </summary>
public class MethodTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
    private const eOnOfflineIdx online = eOnOfflineIdx.online;
    private const eOnOfflineIdx offline = eOnOfflineIdx.offline;

    private readonly CSimulatedDevice m_Device = new CSimulatedDevice();
    private readonly CDeviceDriver m_Driver;
    private readonly List<string> m_Messages = new List<string>();

    public MethodTests()
    {
        m_Device.Message = (kind, text) => { lock (m_Messages) m_Messages.Add(kind + ": " + text); };
        m_Driver = new CDeviceDriver(m_Device);
        m_Driver.Start();
    }

    public void Dispose()
    {
        m_Driver.Stop();
    }

    private eMethodExecStatus Run(string method)
    {
        eMethodExecStatus result = (eMethodExecStatus)(-1);
        ManualResetEvent done = new ManualResetEvent(false);
        m_Driver.AttributeComputation.TriggerMethodExecute(CAttributeIdTable.GetDDMethodDefinitionAttribute(method), online, true, true, s => { result = s; done.Set(); });
        Assert.True(done.WaitOne(Wait));
        // Waiting for idle after the callback lets what the method wrote reach caches and
        // observers before they are asserted.
        m_Driver.WaitIdle(Wait);
        return result;
    }

    private IParamValue Value(P param, eOnOfflineIdx dataset)
    {
        return m_Driver.DeviceInteraction.DevParameterGetValue(param, dataset);
    }

    private long Cached(P param, eOnOfflineIdx dataset = online)
    {
        return Number(Value(param, dataset).GetValueBytes());
    }

    /// <summary>Puts a number into the driver's cached value (big-endian in the value's size).</summary>
    private void Cache(P param, long value, eOnOfflineIdx dataset = online)
    {
        int offset = 0;
        // The current value's byte length fixes the size, so the number is cut to the width the
        // parameter holds.
        Value(param, dataset).SetValueBytes(Bytes(value, Value(param, dataset).GetValueBytes().Length), ref offset);
    }

    /// <summary>Sets a number on the device, in the size of the driver's value.</summary>
    private void OnDevice(P param, long value)
    {
        // The size comes from the driver's online value, so the device holds the same width the
        // driver will read.
        m_Device.SetBytes((short)(261 + param), Bytes(value, Value(param, online).GetValueBytes().Length));
    }

    private long Device(P param)
    {
        byte[] data = m_Device.GetBytes((short)(261 + param));
        // Gives -1 when GetBytes returns null, which the tests read as nothing written there.
        return data == null ? -1 : Number(data);
    }

    private static byte[] Bytes(long value, int size)
    {
        byte[] data = new byte[size];
        // Fills from the last byte backward: 0x0109 in two bytes gives 0x01, 0x09. Bytes above
        // size are dropped, so 0x12345 in two bytes gives 0x23, 0x45.
        for (int i = size - 1; i >= 0; i--, value >>= 8) data[i] = (byte)value;
        return data;
    }

    private static long Number(byte[] data)
    {
        long value = 0;
        // Reads the same order back without sign extension: 0x01, 0x09 gives 0x0109, and a single
        // 0xFF gives 255.
        foreach (byte b in data) value = (value << 8) | b;
        return value;
    }

    private void Observe(P param, Action<IAttrValueSingleValueBase> shown)
    {
        // Observes the offline dataset and hands each value on to shown as a single value.
        m_Driver.AttributeComputation.StartObserve(CAttributeIdx.ParamIdx2ValueAttrIdx(param), offline, (value, af, pf, attr, ds) => shown((IAttrValueSingleValueBase)value));
    }

    private string[] Messages()
    {
        // Copied under the lock because the device's message callback may add entries from another
        // thread while a test reads.
        lock (m_Messages) return m_Messages.ToArray();
    }

    [Fact]
    public void SimulationIsBlockErrorSimulateBit()
    {
        Cache(P.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, 0x0109);
        Assert.Equal(eMethodExecStatus.Success, Run("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR"));
        Assert.Equal(8, Cached(P.idxParam___resource_block_2_0_LOCAL1_SIMULATION));

        Cache(P.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, 0x0101);
        Assert.Equal(eMethodExecStatus.Success, Run("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR"));
        Assert.Equal(0, Cached(P.idxParam___resource_block_2_0_LOCAL1_SIMULATION));
    }

    [Fact]
    public void CheckHardwareLockPassesUnlockedAndAbortsLocked()
    {
        OnDevice(P.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, 1);
        Assert.Equal(eMethodExecStatus.Success, Run("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK"));
        Assert.Empty(Messages());

        OnDevice(P.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, 2);
        Assert.Equal(eMethodExecStatus.Aborted, Run("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK"));
        Assert.Equal(new[] { "ErrorMessage: Hardwarelock is active. Parameters can't be written." }, Messages());
    }

    [Fact]
    public void DownloadActiveIsSetAndResetAndTheHandlingFollows()
    {
        long handling = -1;
        m_Driver.AttributeComputation.StartObserve(eAttributeIdx.attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr, online,
            (value, af, pf, attr, ds) => handling = Convert.ToInt64(((IAttrValueSingleValueBase)value).GetValueAnyType()));
        m_Driver.WaitIdle(Wait);
        Assert.Equal(1, handling);

        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE"));
        Assert.Equal(1, Cached(P.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE));
        Assert.Equal(3, handling); // the handling condition holds: DOWNLOAD_ACTIVE makes it writable
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE"));
        Assert.Equal(0, Cached(P.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE));
        Assert.Equal(1, handling);
    }

    [Fact]
    public void EnsureUnlockedDeviceSendsThePrivateCodeOnlyWhenLocked()
    {
        OnDevice(P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, 61955);
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE"));
        Assert.Equal(-1, Device(P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE));
        Assert.Equal(61955, Cached(P.idxParam_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP));

        OnDevice(P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, 61954);
        OnDevice(P.idxParam_DISPLAYTB_0_PARAM16_HMIPRIVATECODE, 1234);
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE"));
        Assert.Equal(1234, Device(P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE));
        Assert.Equal(61955, Device(P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING));
        Assert.Equal(61954, Cached(P.idxParam_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP));
    }

    [Fact]
    public void AbortDiscardsTheMethodsCacheChanges()
    {
        Cache(P.idxParam_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP, 7);
        OnDevice(P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, 61954);
        m_Device.FailOn((short)(261 + P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE), 5);
        Assert.Equal(eMethodExecStatus.Aborted, Run("DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE"));
        Assert.Equal(7, Cached(P.idxParam_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP));
        Assert.Contains("Device locking can not be overriden.", Messages()[0]);
    }

    [Fact]
    public void RestoreDeviceLockingWritesTheCodeOfTheSavedState()
    {
        OnDevice(P.idxParam_DISPLAYTB_0_PARAM16_HMIPRIVATECODE, 1234);
        Cache(P.idxParam_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP, 61956);
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING"));
        Assert.Equal(4685, Device(P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE));
        Assert.Equal(61956, Cached(P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING));

        Cache(P.idxParam_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP, 61954);
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING"));
        Assert.Equal(10000, Device(P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE));
        Assert.Equal(61954, Cached(P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING));

        Cache(P.idxParam_DTMObjects_0_LOCAL2_HMISTATELOCKING_BACKUP, 61955);
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING"));
        Assert.Equal(10000, Device(P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE));
    }

    [Theory]
    [InlineData(4685, 61956)]
    [InlineData(1234, 61955)]
    [InlineData(99, 61954)]
    public void SetAccessModeGivesTheLockStateOfTheCode(long code, long locking)
    {
        Cache(P.idxParam_DISPLAYTB_0_PARAM16_HMIPRIVATECODE, 1234);
        Cache(P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE, code);
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.SET_ACCESS_MODE"));
        Assert.Equal(locking, Cached(P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING));
        Assert.Equal(0, Cached(P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE));
    }

    [Fact]
    public void DownloadTimerIsSetAndReset()
    {
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.METHODDOWNLOADSETTIMER"));
        Assert.Equal(300000, Cached(P.idxParam___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval));
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.METHODDOWNLOADRESETTIMER"));
        Assert.Equal(4000, Cached(P.idxParam___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval));
    }

    [Fact]
    public void DownloadSendParametersWritesSetValuesOfInstantiatedBlocks()
    {
        Cache(P.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, 1);
        Cache(P.idxParam___analog_input_block_0_PARAM4_ALERT_KEY, 5);
        Cache(P.idxParam___analog_input_block_0_PARAM15_CHANNEL, 2);
        Cache(P.idxParam___analog_input_block_0_PARAM16_L_TYPE, 0);
        Cache(P.idxParam___analog_input_block_1_LOCAL0__DDC_IsInstantiate, 0);
        Cache(P.idxParam___analog_input_block_1_PARAM4_ALERT_KEY, 6);
        Assert.Equal(eMethodExecStatus.Success, Run("DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS"));
        Assert.Equal(5, Device(P.idxParam___analog_input_block_0_PARAM4_ALERT_KEY));
        Assert.Equal(2, Device(P.idxParam___analog_input_block_0_PARAM15_CHANNEL));
        Assert.Equal(-1, Device(P.idxParam___analog_input_block_0_PARAM16_L_TYPE));
        Assert.Equal(-1, Device(P.idxParam___analog_input_block_1_PARAM4_ALERT_KEY));
    }

    [Fact]
    public void OutOfServiceSetsInstantiatedBlocksOOSAndKeepsTheirCachedTarget()
    {
        foreach (P isInstantiated in new[] { P.idxParam___resource_block_2_0_LOCAL0__DDC_IsInstantiate, P.idxParam_FLOWTBP92_0_LOCAL0__DDC_IsInstantiate, P.idxParam_DIAGTB_0_LOCAL0__DDC_IsInstantiate, P.idxParam_DISPLAYTB_0_LOCAL0__DDC_IsInstantiate, P.idxParam_TOTTB_0_LOCAL0__DDC_IsInstantiate, P.idxParam___analog_input_block_1_LOCAL0__DDC_IsInstantiate, P.idxParam___analog_input_block_2_LOCAL0__DDC_IsInstantiate, P.idxParam___analog_input_block_3_LOCAL0__DDC_IsInstantiate, P.idxParam___analog_output_block_0_LOCAL0__DDC_IsInstantiate, P.idxParam___discrete_input_block_0_LOCAL0__DDC_IsInstantiate, P.idxParam___discrete_output_block_0_LOCAL0__DDC_IsInstantiate })
            Cache(isInstantiated, 0);
        Cache(P.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, 1);
        Cache(P.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET, 0x10);
        const string method = "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE";
        Assert.Equal(eMethodExecStatus.Success, Run(method));
        Assert.Equal(0x80, Device(P.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET));
        Assert.Equal(0x80, Cached(P.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL));
        Assert.Equal(0x10, Cached(P.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET));

        Cache(P.idxParam___resource_block_2_0_LOCAL0__DDC_IsInstantiate, 1);
        ((CParamValueString)Value(P.idxParam___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG, online)).AssignString("RB-TAG");
        m_Device.FailOn((short)(261 + P.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL), 5);
        Assert.Equal(eMethodExecStatus.Aborted, Run(method));
        Assert.StartsWith("ErrorMessage: Block \"RB-TAG ", Messages()[0]);
    }

    [Theory]
    [InlineData(P.idxParam___resource_block_2_0_PARAM10_MANUFAC_ID, 0x452B48, 1)]
    [InlineData(P.idxParam___resource_block_2_0_PARAM10_MANUFAC_ID, 0x123456, 2)]
    [InlineData(P.idxParam___resource_block_2_0_PARAM11_DEV_TYPE, 0x1062, 3)]
    [InlineData(P.idxParam___resource_block_2_0_PARAM12_DEV_REV, 2, 4)]
    public void IdentCheckThroughGetODComparesTheDeviceIdentity(P param, long value, long result)
    {
        OnDevice(param, value);
        eMethodExecStatus status = (eMethodExecStatus)(-1);
        ManualResetEvent done = new ManualResetEvent(false);
        m_Driver.AttributeComputation.TriggerGetOD(s => { status = s; done.Set(); });
        Assert.True(done.WaitOne(Wait));
        m_Driver.WaitIdle(Wait);
        Assert.Equal(eMethodExecStatus.Success, status);
        Assert.Equal(result, Cached(P.idxParam___DDC_addons_0_LOCAL37___DDC__IdentCheckResult));
        Assert.Equal(result == 1 ? 0 : 1, Messages().Length);
        if (result != 1)
        {
            Assert.StartsWith("ErrorMessage: " + (12641 + result), Messages()[0]);
            Assert.Contains("Device: MANUFAC_ID 0x", Messages()[0]);
        }
    }

    [Fact]
    public void MethodGUIShowsTheRunningMethodAndItsEnd()
    {
        string name = null;
        long status = -1, accessMode = -1;
        Observe(P.idxParam___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName, v => name = v.GetValueString());
        Observe(P.idxParam___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum, v => status = Convert.ToInt64(v.GetValueAnyType()));
        Observe(P.idxParam___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum, v => accessMode = Convert.ToInt64(v.GetValueAnyType()));
        string shownWhileRunning = null;
        m_Device.Message = (kind, text) => { m_Driver.WaitIdle(Wait); shownWhileRunning = name + " " + status + " " + accessMode; };
        OnDevice(P.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, 2);

        Assert.Equal(eMethodExecStatus.Aborted, Run("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK"));
        Assert.Equal("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK " + (long)MGUI.eMethodStatus.running + " " + (long)online, shownWhileRunning);
        Assert.Equal("", name);
        Assert.Equal((long)MGUI.eMethodStatus.finished, status);
    }

    [Fact]
    public void MethodGUIDialogWaitsForTheFramesAnswer()
    {
        CMethodGUI gui = new CMethodGUI(m_Driver.DeviceInteraction.AttributeComputationProdCons, true);
        foreach (P button in new[] { P.idxParam___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum, P.idxParam___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum })
        {
            gui.ButtonBarAbort(MGUI.eButtonStatus.Display);
            gui.DialogButton1(MGUI.eButtonStatus.Display);
            gui.EditValue(1.5);
            bool answered = false;
            Thread waiter = new Thread(() => answered = gui.WaitDialogButton1());
            waiter.Start();
            Assert.False(waiter.Join(300));
            m_Driver.AttributeComputation.SetValue(CAttributeIdx.ParamIdx2ValueAttrIdx(P.idxParam___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double), offline, 4.25, null);
            m_Driver.AttributeComputation.SetValue(CAttributeIdx.ParamIdx2ValueAttrIdx(button), offline, (long)MGUI.eButtonStatus.Activated, null);
            Assert.True(waiter.Join(Wait));
            Assert.Equal(button == P.idxParam___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum, answered);
            Assert.Equal(4.25, gui.GetEditedValue(0.0));
        }
    }

    [Fact]
    public void MethodThreadRunsApartAndReportsEveryEnd()
    {
        int caller = Thread.CurrentThread.ManagedThreadId;
        foreach (bool fails in new[] { false, true })
        {
            int runner = caller;
            bool guiAccess = false;
            eMethodExecStatus status = (eMethodExecStatus)(-1);
            ManualResetEvent done = new ManualResetEvent(false);
            tStartCompute method = (me, attr, ds) =>
            {
                runner = Thread.CurrentThread.ManagedThreadId;
                guiAccess = CDDMethodThread.isGUIAccessAllowedForThread();
                if (fails) throw new Exception("Method Aborted !!!");
            };
            new CDDMethodThread(method, null, eAttributeIdx.noAttribute, online, true, true, s => { status = s; done.Set(); });
            Assert.True(done.WaitOne(Wait));
            Assert.NotEqual(caller, runner);
            Assert.True(guiAccess);
            Assert.False(CDDMethodThread.isGUIAccessAllowedForThread());
            Assert.Equal(fails ? eMethodExecStatus.Aborted : eMethodExecStatus.Success, status);
        }
    }
}
