// Datasets and scopes through the driver on the stand-in device (stubs/): download and upload
// (CopyDataset), RefreshDataset, the edit scope of a variable and of the download menu with their
// pre/post-edit actions; then the compute thread's internal controls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Stubs;
using Types;
using Xunit;
using A = DeviceDriver.Types.eAttributeIdx;
using P = DeviceDriver.Types.eParamIdx;

/// <summary>
/// xUnit builds a new instance for each test, so every test gets its own recording host, simulated
/// device and driver. The driver is started in the constructor and stopped in Dispose, so device
/// bytes and recorded requests never carry over between tests.
/// </summary>
public class DatasetTests : IDisposable
{
    private const eOnOfflineIdx Offl = eOnOfflineIdx.offline;
    private const eOnOfflineIdx Onl = eOnOfflineIdx.online;
    /// <summary>
    /// Upper bound for every status wait and every WaitIdle below; when no answer comes, a test
    /// fails by assertion instead of hanging.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
    private const P AlertKey = P.idxParam___resource_block_2_0_PARAM4_ALERT_KEY;
    private const P WriteLock = P.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK;
    private const P DownloadActive = P.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE;

    /// <summary>The stand-in, with the order of the reads and writes it was asked for.</summary>
    private class RecordingHost : IDtmHost
    {
        public readonly CSimulatedDevice Device = new CSimulatedDevice();
        /// <summary>
        /// Filled with "read &lt;id&gt;" or "write &lt;id&gt;" before the request reaches the
        /// device. Driver threads add to it while tests read or clear it, so every access locks the
        /// list.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        public void ErrorMessage(string text) { Device.ErrorMessage(text); }
        public void Acknowledge(string text) { Device.Acknowledge(text); }
        public bool Connect() { return Device.Connect(); }
        public int Read(short tloId, out byte[] data) { lock (Requests) Requests.Add("read " + tloId); return Device.Read(tloId, out data); }
        public int Write(short tloId, byte[] data) { lock (Requests) Requests.Add("write " + tloId); return Device.Write(tloId, data); }
    }

    private readonly RecordingHost host = new RecordingHost();
    private readonly CDeviceDriver driver;
    private readonly IAttributeComputationProdCons_ForDeviceDriver frame;

    public DatasetTests()
    {
        // The host field is set before this body runs, so the driver gets the recording host. The
        // frame is the driver's attribute computation, seen through the interface the tests use
        // for observe, set, copy and scope requests.
        driver = new CDeviceDriver(host);
        frame = driver.AttributeComputation;
        driver.Start();
    }

    public void Dispose()
    {
        driver.Stop();
    }

    private static A Attr(P param)
    {
        return CAttributeIdx.ParamIdx2ValueAttrIdx(param);
    }

    private static short Tlo(P param)
    {
        // A parameter's TLO id is its index plus 261, so index 5 gives 266. The simulated device
        // keys its bytes by this id, and Requests records it.
        return (short)(261 + param);
    }

    private IParamValue Value(P param, eOnOfflineIdx dataset)
    {
        return driver.DeviceInteraction.DevParameterGetValue(param, dataset);
    }

    /// <summary>Sets a number on the device, in the byte form of the driver's value.</summary>
    private void OnDevice(P param, object value)
    {
        // A clone of the offline value supplies the parameter's value type and byte encoding
        // without changing the driver's own offline value.
        IParamValue like = (IParamValue)((CAttributeValueBase)Value(param, Offl)).Clone();
        System.Reflection.FieldInfo field = like.GetType().GetField("value");
        // Convert.ChangeType turns the boxed argument into the field's type, for example the int 7
        // into a byte field. GetField finds only a public field named value, so for a value type
        // without one, field is null and this line throws.
        field.SetValue(like, Convert.ChangeType(value, field.FieldType));
        host.Device.SetBytes(Tlo(param), like.GetValueBytes());
    }

    /// <summary>Puts a number into the driver's online value, as a read would have.</summary>
    private void Cache(P param, long value)
    {
        byte[] data = Value(param, Onl).GetValueBytes();
        // Writes the number into the existing bytes, most significant first, keeping their length:
        // 0x0109 into four bytes gives 00 00 01 09. Higher bytes of a number too long for the
        // value are dropped.
        for (int i = data.Length - 1; i >= 0; i--, value >>= 8) data[i] = (byte)value;
        int offset = 0;
        Value(param, Onl).SetValueBytes(data, ref offset);
    }

    private string Shown(P param, eOnOfflineIdx dataset)
    {
        return ((IAttrValueSingleValueBase)Value(param, dataset)).GetValueString();
    }

    private string OnDeviceShown(P param)
    {
        IParamValue value = (IParamValue)((CAttributeValueBase)Value(param, Offl)).Clone();
        int offset = 0;
        // Decodes the bytes the device holds with the driver's own value type, so the result
        // compares as the driver would show it.
        value.SetValueBytes(host.Device.GetBytes(Tlo(param)), ref offset);
        return ((IAttrValueSingleValueBase)value).GetValueString();
    }

    private eMethodExecStatus Finished(Action<tMethodExecCallBack> request)
    {
        BlockingCollection<eMethodExecStatus> results = new BlockingCollection<eMethodExecStatus>();
        // The callback may run on a driver thread and only the first status is taken. WaitIdle
        // afterwards lets the computations that follow the request finish before the test reads
        // any value.
        request(status => results.Add(status));
        eMethodExecStatus result;
        Assert.True(results.TryTake(out result, Wait));
        Assert.True(driver.WaitIdle(Wait));
        return result;
    }

    private eChangeScopeStatus Scope(Action<tChangeScopeCallback> request)
    {
        BlockingCollection<eChangeScopeStatus> results = new BlockingCollection<eChangeScopeStatus>();
        request(status => results.Add(status));
        eChangeScopeStatus result;
        Assert.True(results.TryTake(out result, Wait));
        Assert.True(driver.WaitIdle(Wait));
        return result;
    }

    /// <summary>Observes the value online so that it is read from the device (the first online request connects it).</summary>
    private void ReadOnline(P param)
    {
        // The empty observer only keeps the online value requested; WaitIdle waits until the read
        // and the updates it causes are done.
        frame.StartObserve(Attr(param), Onl, (value, attrflags, paramflags, attr, dataset) => { });
        Assert.True(driver.WaitIdle(Wait));
    }

    [Fact]
    public void DownloadWritesTheOfflineEditsToTheDeviceAndTheOnlineDatasetShowsThem()
    {
        frame.SetValue(Attr(AlertKey), Offl, 9, null);
        frame.SetValue(Attr(WriteLock), Offl, 2, null);
        // This first ident check reads the device identity into the online dataset.
        Assert.Equal(eMethodExecStatus.Success, Finished(done => frame.TriggerGetOD(done)));

        // Offline to online is the download; afterwards the device bytes and the online dataset
        // must both hold the edited values.
        Assert.Equal(eMethodExecStatus.Success, Finished(done => frame.CopyDataset(Offl, Onl, done)));
        Assert.Equal("9", OnDeviceShown(AlertKey));
        Assert.Equal("2", OnDeviceShown(WriteLock));
        Assert.Equal("9", Shown(AlertKey, Onl));
        Assert.Equal("2", Shown(WriteLock, Onl));
        // the device keeps its identity (read by the first ident check) through the download
        Assert.Equal(eMethodExecStatus.Success, Finished(done => frame.TriggerGetOD(done)));
        // CSimulatedDevice answers a write to MANUFAC_ID, DEV_TYPE or DEV_REV with an error code
        // and keeps those bytes. The second check therefore meets the same identity as the first
        // and shows 1.
        Assert.Equal("1", Shown(P.idxParam___DDC_addons_0_LOCAL37___DDC__IdentCheckResult, Onl));
    }

    [Fact]
    public void UploadBringsTheDeviceValuesIntoTheOfflineDataset()
    {
        const P units = P.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
        const P eu100 = P.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100;
        frame.SetValue(Attr(units), Offl, 1347, null);
        // Observing the unit relation attribute offline keeps it computed in the offline dataset
        // while the upload changes the units from 1347 to 1349.
        frame.StartObserve(A.attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr, Offl, (value, attrflags, paramflags, attr, dataset) => { });
        OnDevice(AlertKey, 7);
        OnDevice(WriteLock, 2);
        OnDevice(units, 1349);
        OnDevice(eu100, 100);
        // The upload copies the online dataset, so each value is first read from the device into
        // it.
        foreach (P param in new[] { AlertKey, WriteLock, units, eu100 })
            ReadOnline(param);

        Assert.Equal(eMethodExecStatus.Success, Finished(done => frame.CopyDataset(Onl, Offl, done)));
        Assert.Equal("7", Shown(AlertKey, Offl));
        Assert.Equal("2", Shown(WriteLock, Offl));
        // the uploaded units come with values already in them: no unit relation converts those
        Assert.Equal("1349", Shown(units, Offl));
        Assert.Equal("100", Shown(eu100, Offl));
    }

    [Fact]
    public void RefreshReadsTheValueChangedOnTheDevice()
    {
        const P maxNotify = P.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY;
        OnDevice(maxNotify, 7);
        ReadOnline(maxNotify);
        Assert.Equal("7", Shown(maxNotify, Onl));

        // The device changes behind the driver; the online dataset keeps 7 until the refresh.
        OnDevice(maxNotify, 8);
        ReadOnline(AlertKey);
        // ALERT_KEY is held online first, and every later read of it answers 1814, so the refresh
        // meets one failing read. Clearing Requests leaves only the refresh's own traffic to
        // count.
        host.Device.FailOn(Tlo(AlertKey), 1814);
        lock (host.Requests) host.Requests.Clear();
        // The refresh still answers Success even though one of its reads failed.
        Assert.Equal(eMethodExecStatus.Success, Finished(done => frame.RefreshDataset(Onl, done)));
        Assert.Equal("8", Shown(maxNotify, Onl));
        // a value the refresh read is kept (read once); one whose read failed is destroyed
        lock (host.Requests) Assert.Single(host.Requests, request => request == "read " + Tlo(maxNotify));
        Assert.Equal(tParamFlags.busy, driver.DeviceInteraction.DevParameterGetFlags(AlertKey) & tParamFlags.busy);
    }

    [Fact]
    public void EnterOnSimulationRunsItsPreEditActionBeforeOkAndExitAnswersOk()
    {
        const P simulation = P.idxParam___resource_block_2_0_LOCAL1_SIMULATION;
        // Puts 0x0109 into the online BLOCK_ERR as a read would. With that value, the pre-edit
        // action run by EnterScope has left SIMULATION at 8 by the time the scope answers OK.
        Cache(P.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, 0x0109);

        Assert.Equal(eChangeScopeStatus.OK, Scope(done => frame.EnterScope(Attr(simulation), Onl, true, done)));
        Assert.Equal("8", Shown(simulation, Onl));
        Assert.Equal(eChangeScopeStatus.OK, Scope(done => frame.ExitScope(Attr(simulation), Onl, true, done)));
    }

    [Fact]
    public void EnterAnswersUnknownParameterForANonValueAttributeAndOkForAVariableWithoutActions()
    {
        // A handling attribute is not a value attribute, so EnterScope answers unknownParameter.
        Assert.Equal(eChangeScopeStatus.unknownParameter, Scope(done => frame.EnterScope(A.attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr, Onl, true, done)));
        Assert.Equal(eChangeScopeStatus.OK, Scope(done => frame.EnterScope(Attr(AlertKey), Onl, true, done)));
        Assert.Equal(eChangeScopeStatus.OK, Scope(done => frame.ExitScope(Attr(AlertKey), Onl, true, done)));
        // Requests was never cleared in this test, so this expects no device read or write at all
        // since the driver started, the scope calls included.
        Assert.Empty(host.Requests);
    }

    [Fact]
    public void DownloadMenuScopeRunsItsPreEditActionsInOrderAndItsPostEditActionsOnExit()
    {
        // The download menu is named by its TLO id from the attribute id table and passed to the
        // EnterScope overload that takes a short.
        short menu = CAttributeIdTable.GetTLOId(CAttributeIdTable.STDMENU_NAME_DOWNLOAD);
        const P targetAI0 = P.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET;
        const P accessCode = P.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE;
        const P locking = P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING;
        OnDevice(WriteLock, 1);
        OnDevice(locking, 61954);
        // CSimulatedDevice sets HMISTATELOCKING to 61955 only when the written HMIACCESSCODE
        // equals HMIPRIVATECODE, 1234 here. It sets 61954 for a code that is neither that nor
        // 4685.
        OnDevice(P.idxParam_DISPLAYTB_0_PARAM16_HMIPRIVATECODE, 1234);
        // no earlier online request: the actions ask for the device themselves
        Cache(P.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, 1);
        // Cleared after the test's own setup, so the order checks see only the scope's requests.
        lock (host.Requests) host.Requests.Clear();

        Assert.Equal(eChangeScopeStatus.OK, Scope(done => frame.EnterScope(menu, Onl, true, done)));
        Assert.Equal("1", Shown(DownloadActive, Onl));
        // By the device rule above, 61955 shows that the access code written was the private code.
        Assert.Equal("61955", OnDeviceShown(locking));
        Assert.Equal("128", OnDeviceShown(targetAI0));
        List<string> requests;
        lock (host.Requests) requests = new List<string>(host.Requests);
        // IndexOf gives the first occurrence, or -1 when the request is missing. Because 0 <=
        // checkLock and the chain is strict, a missing write also fails: an unlock of -1 breaks
        // checkLock < unlock. The message lists all requests.
        int checkLock = requests.IndexOf("read " + Tlo(WriteLock));
        int unlock = requests.IndexOf("write " + Tlo(accessCode));
        int outOfService = requests.IndexOf("write " + Tlo(targetAI0));
        Assert.True(0 <= checkLock && checkLock < unlock && unlock < outOfService, string.Join(", ", requests));

        Assert.Equal(eChangeScopeStatus.OK, Scope(done => frame.ExitScope(menu, Onl, true, done)));
        // On exit, DOWNLOAD_ACTIVE is back to 0. The device shows 61954 again, so the post-edit
        // actions wrote an access code that is neither 4685 nor the private code.
        Assert.Equal("0", Shown(DownloadActive, Onl));
        Assert.Equal("61954", OnDeviceShown(locking));
    }

    [Fact]
    public void DownloadMenuScopeAbortsAtTheHardwareLockAndRunsNoLaterAction()
    {
        OnDevice(WriteLock, 2);
        // WRITE_LOCK 2 is read into the online dataset before the scope starts.
        ReadOnline(WriteLock);
        short menu = CAttributeIdTable.GetTLOId(CAttributeIdTable.STDMENU_NAME_DOWNLOAD);

        // The scope answers Aborted and DOWNLOAD_ACTIVE stays 0. As Requests was never cleared, no
        // write may appear anywhere since start.
        Assert.Equal(eChangeScopeStatus.Aborted, Scope(done => frame.EnterScope(menu, Onl, true, done)));
        Assert.Equal("0", Shown(DownloadActive, Onl));
        Assert.DoesNotContain(host.Requests, r => r.StartsWith("write"));
    }

    [Fact]
    public void RequestsQueuedWhileTheComputeThreadIsSuspendedRunOnlyAfterResume()
    {
        CProducerConsumer ac = driver.DeviceInteraction.AttributeComputationProdCons;
        BlockingCollection<string> calls = new BlockingCollection<string>();
        A handling = A.attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr;

        tObserverCallBack observer = (value, attrflags, paramflags, attr, dataset) => calls.Add(((IAttrValueSingleValueBase)value).GetValueString());

        // While the thread is suspended, StartObserve still registers the observer (counter 1),
        // but its first call stays queued: none arrives within 300 ms.
        ac.SuspendComputeThread();
        frame.StartObserve(handling, Offl, observer);
        Assert.Equal(1u, ac.ObserverCounter);
        string call;
        Assert.False(calls.TryTake(out call, TimeSpan.FromMilliseconds(300)));

        // After resume, the queued call is delivered.
        ac.ResumeComputeThread();
        Assert.True(calls.TryTake(out call, Wait));
        // Stopping the observation and waiting until idle must bring both the observer counter and
        // the computation queue back to zero.
        frame.StopObserve(handling, Offl, observer);
        Assert.True(driver.WaitIdle(Wait));
        Assert.Equal(0u, ac.ObserverCounter);
        Assert.Equal(0u, ac.ComputationQueueLength);
    }

    [Fact]
    public void SetExecutionModeAnswersTheOldModeAndKeepsEvenAnUnhandledOne()
    {
        CProducerConsumer ac = driver.DeviceInteraction.AttributeComputationProdCons;
        // SetExecutionMode returns the previous mode: NormalRunningMode after Start, then
        // MethodExecutionMode.
        Assert.Equal(CDeviceDriver.eExecutionMode.NormalRunningMode, ac.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode));
        // ConstructedNotStartedMode is accepted even after Start, and GetExecutionMode then
        // reports it.
        Assert.Equal(CDeviceDriver.eExecutionMode.MethodExecutionMode, ac.SetExecutionMode(CDeviceDriver.eExecutionMode.ConstructedNotStartedMode));
        Assert.Equal(CDeviceDriver.eExecutionMode.ConstructedNotStartedMode, ac.GetExecutionMode());
    }
}
