// The driver as the frame application uses it, on the stand-in device (stubs/): start and stop
// from the example, online observe and set, the delayed layer, refresh and unit relations online,
// and device errors; then the order of the device's answer that the DD builtins wait for, and
// when the compute thread counts as empty.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using DeviceDriver;
using DeviceDriver.Types;
using Stubs;
using Types;
using Xunit;
using A = DeviceDriver.Types.eAttributeIdx;
using P = DeviceDriver.Types.eParamIdx;

/// <summary>
/// Each test gets its own gated host, simulated device and started driver. Observer calls and set
/// results collect in blocking collections, so tests wait for them on the test thread.
/// </summary>
public class DriverTests : IDisposable
{
    private const eOnOfflineIdx Offl = eOnOfflineIdx.offline;
    private const eOnOfflineIdx Onl = eOnOfflineIdx.online;
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

    /// <summary>The stand-in behind a gate: Connect and Write wait until the gate is open.</summary>
    private class GatedHost : IDtmHost
    {
        public readonly CSimulatedDevice Device = new CSimulatedDevice();
        /// <summary>
        /// Created open. Reset holds every Connect and Write until Set, while Read is never held,
        /// so a test can freeze the connection or a write at a chosen point.
        /// </summary>
        public readonly ManualResetEvent Gate = new ManualResetEvent(true);
        public void ErrorMessage(string text) { Device.ErrorMessage(text); }
        public void Acknowledge(string text) { Device.Acknowledge(text); }
        public bool Connect() { Gate.WaitOne(); return Device.Connect(); }
        public int Read(short tloId, out byte[] data) { return Device.Read(tloId, out data); }
        public int Write(short tloId, byte[] data) { Gate.WaitOne(); return Device.Write(tloId, data); }
    }

    private readonly GatedHost host = new GatedHost();
    private readonly CDeviceDriver driver;
    private readonly BlockingCollection<Tuple<A, eOnOfflineIdx, double, tParamFlags>> calls = new BlockingCollection<Tuple<A, eOnOfflineIdx, double, tParamFlags>>();
    private readonly BlockingCollection<eMethodExecStatus> results = new BlockingCollection<eMethodExecStatus>();
    private readonly tObserverCallBack observer;

    public DriverTests()
    {
        observer = (value, attrflags, paramflags, attr, dataset) =>
            calls.Add(Tuple.Create((A)attr, dataset, Convert.ToDouble(((IAttrValueSingleValueBase)value).GetValueAnyType()), paramflags));
        driver = new CDeviceDriver(host);
        driver.Start();
    }

    public void Dispose()
    {
        // Opens the gate first, so no driver thread is left blocked in Connect or Write when Stop
        // runs.
        host.Gate.Set();
        driver.Stop();
    }

    private static A Attr(P param)
    {
        return CAttributeIdx.ParamIdx2ValueAttrIdx(param);
    }

    private static short Tlo(P param)
    {
        return (short)(261 + param);
    }

    private static byte[] Real4(float value)
    {
        // Builds device bytes with the driver's own value classes, so the driver decodes them back
        // to the same number.
        CParamValueReal4 real = new CParamValueReal4();
        real.value = value;
        return real.GetValueBytes();
    }

    private static byte[] Enum2(ushort value)
    {
        CAttrValueEnum2 number = new CAttrValueEnum2();
        number.value = value;
        return number.GetValueBytes();
    }

    private void Observe(A attr, eOnOfflineIdx dataset)
    {
        driver.AttributeComputation.StartObserve(attr, dataset, observer);
    }

    private eMethodExecStatus Set(P param, object value)
    {
        // Sets the online value attribute and waits for the first status. The results collection
        // is shared with the direct SetValue in one test, so only one set may be pending at a
        // time.
        driver.AttributeComputation.SetValue(Attr(param), Onl, value, status => results.Add(status));
        eMethodExecStatus result;
        Assert.True(results.TryTake(out result, Wait));
        return result;
    }

    /// <summary>Takes the observer calls up to the first one of attr in the dataset with the value; its parameter flags.</summary>
    private tParamFlags Expect(A attr, eOnOfflineIdx dataset, double expected)
    {
        Tuple<A, eOnOfflineIdx, double, tParamFlags> call;
        // Calls that don't match are consumed and dropped, so a later Expect sees only calls after
        // the match. The comparison is exact; 0.5f and 0.25f convert to double without change.
        while (calls.TryTake(out call, Wait))
            if (call.Item1 == attr && call.Item2 == dataset && call.Item3 == expected)
                return call.Item4;
        throw new Xunit.Sdk.XunitException("no call of " + attr + " " + dataset + " with " + expected);
    }

    private tParamFlags ExpectFlags(A attr, tParamFlags flags)
    {
        Tuple<A, eOnOfflineIdx, double, tParamFlags> call;
        while (calls.TryTake(out call, Wait))
            if (call.Item1 == attr && (call.Item4 & flags) == flags)
                return call.Item4;
        throw new Xunit.Sdk.XunitException("no call of " + attr + " with " + flags);
    }

    [Fact]
    public void ExampleStartsTheDriverRunsTheCommandsAndStopsIt()
    {
        TextReader stdin = Console.In;
        TextWriter stdout = Console.Out;
        StringWriter output = new StringWriter();
        // A device command puts 7 on the device and the online observe then shows it. The unknown
        // name must give an error line while the run goes on.
        Console.SetIn(new StringReader("device idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY 7\n" +
            "observe idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY online\nobserve nosuchname offline\n"));
        Console.SetOut(output);
        try
        {
            // Main is a non-public static method without parameters and must return 0. Console
            // input and output are swapped for the run and restored in finally, even if Main
            // throws.
            Assert.Equal(0, typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
        }
        finally
        {
            Console.SetIn(stdin);
            Console.SetOut(stdout);
        }
        // Empty lines are dropped, so the first line must be "started" and the last "stopped".
        string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal("started", lines[0]);
        Assert.Contains("observer attrIdx___resource_block_2_0_PARAM31_MAX_NOTIFY__ParamValueAttr online = 7 ", output.ToString());
        Assert.Contains("error: unknown name nosuchname", lines);
        Assert.Equal("stopped", lines[lines.Length - 1]);
    }

    [Fact]
    public void ObservedValueIsReadFromTheDeviceAndReadAgainAfterDestroy()
    {
        const P maxNotify = P.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY;
        host.Device.SetBytes(Tlo(maxNotify), new byte[] { 7 });
        Observe(Attr(maxNotify), Onl);
        Expect(Attr(maxNotify), Onl, 7);

        host.Device.SetBytes(Tlo(maxNotify), new byte[] { 8 });
        // Destroy drops the online value; the observer is still registered, so the value is read
        // again and shows the device's new 8.
        driver.DeviceInteraction.Destroy(maxNotify, Onl);
        Expect(Attr(maxNotify), Onl, 8);
    }

    [Fact]
    public void OnlineSetIsWrittenReadBackAndReachesTheDependants()
    {
        const P writeLock = P.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK;
        const A targetHandling = A.attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr;
        Observe(targetHandling, Onl);
        // Before any write, the first call shows the handling attribute at 1.
        Expect(targetHandling, Onl, 1);

        Assert.Equal(eMethodExecStatus.Success, Set(writeLock, 1));
        // The write reaches the device as the single byte 1, and the handling attribute that
        // depends on WRITE_LOCK then shows 3.
        Assert.Equal(new byte[] { 1 }, host.Device.GetBytes(Tlo(writeLock)));
        Expect(targetHandling, Onl, 3);
        // After the set, the parameter is valid and no longer busy.
        Assert.Equal(tParamFlags.cParamValid, driver.DeviceInteraction.DevParameterGetFlags(writeLock) & (tParamFlags.cParamValid | tParamFlags.busy));
    }

    [Fact]
    public void OnlineRequestsWaitForTheConnectionOfflineOnesRunAtOnce()
    {
        const P maxNotify = P.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY;
        // With the gate closed, the first online request cannot connect.
        host.Gate.Reset();
        host.Device.SetBytes(Tlo(maxNotify), new byte[] { 5 });
        Observe(Attr(maxNotify), Onl);
        Observe(Attr(maxNotify), Offl);
        // The offline observe is answered at once with 0 while the online one waits.
        Expect(Attr(maxNotify), Offl, 0);
        Tuple<A, eOnOfflineIdx, double, tParamFlags> call;
        // Any call during the next 300 ms must be offline; an online call here would mean a read
        // ran before the connection.
        while (calls.TryTake(out call, TimeSpan.FromMilliseconds(300)))
            Assert.Equal(Offl, call.Item2);

        host.Gate.Set();
        // Once the gate opens, the online read delivers the device's 5.
        Expect(Attr(maxNotify), Onl, 5);
    }

    [Fact]
    public void TotalizerResetDestroysTheTotalSoItIsReadAgain()
    {
        const P total = P.idxParam_TOTTB_0_PARAM13_TOTSUM1;
        host.Device.SetBytes(Tlo(total), Real4(100));
        Observe(Attr(total), Onl);
        Expect(Attr(total), Onl, 100);
        // Waits until idle first, so the first read is finished before the device total changes.
        Assert.True(driver.WaitIdle(Wait));

        host.Device.SetBytes(Tlo(total), Real4(0));
        // Writing TOTRST1 makes the driver drop the total, so the observer sees the device's new 0
        // from a fresh read.
        Assert.Equal(eMethodExecStatus.Success, Set(P.idxParam_TOTTB_0_PARAM17_TOTRST1, 1));
        Expect(Attr(total), Onl, 0);
    }

    [Fact]
    public void UnitChangeOnlineDestroysTheBlockValuesInsteadOfConvertingThem()
    {
        const A unit = A.attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr;
        const P units = P.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
        const P lowCut = P.idxParam___analog_input_block_0_PARAM17_LOW_CUT;
        host.Device.SetBytes(Tlo(units), Enum2(1347));
        host.Device.SetBytes(Tlo(lowCut), Real4(0.5f));
        Observe(unit, Onl);
        Expect(unit, Onl, 1347);
        Observe(Attr(lowCut), Onl);
        Expect(Attr(lowCut), Onl, 0.5);

        host.Device.SetBytes(Tlo(lowCut), Real4(0.25f));
        // Changing the units online reads LOW_CUT again. The observer gets the device's 0.25
        // rather than 0.5 converted by the unit change, and the stored value is 0.25 too.
        Assert.Equal(eMethodExecStatus.Success, Set(units, 1349));
        Expect(Attr(lowCut), Onl, 0.25);
        Assert.Equal(0.25f, ((CParamValueReal4)driver.DeviceInteraction.DevParameterGetValue(lowCut, Onl)).value);
    }

    [Fact]
    public void FailedReadOrWriteMarksTheValueInvalid()
    {
        const P maxNotify = P.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY;
        host.Device.FailOn(Tlo(maxNotify), 5);
        Observe(Attr(maxNotify), Onl);
        // Every read answers 5, so the observer gets cParamValInvalid and the driver keeps 5 as
        // the response code.
        ExpectFlags(Attr(maxNotify), tParamFlags.cParamValInvalid);
        Assert.Equal(5u, driver.DeviceInteraction.DevParameterGetResponsecode(maxNotify));

        host.Device.FailOn(Tlo(maxNotify), 0);
        // With the failure ended, the set of 3 is written and observed.
        Assert.Equal(eMethodExecStatus.Success, Set(maxNotify, 3));
        Expect(Attr(maxNotify), Onl, 3);
        host.Device.FailOn(Tlo(maxNotify), 6);
        // The write now fails with 6: the set answers Aborted and the observer sees invalid
        // without valid. The device still holds 3 because a failing write stores nothing.
        Assert.Equal(eMethodExecStatus.Aborted, Set(maxNotify, 4));
        Assert.Equal(tParamFlags.cParamValInvalid, ExpectFlags(Attr(maxNotify), tParamFlags.cParamValInvalid) & (tParamFlags.cParamValInvalid | tParamFlags.cParamValid));
        Assert.Equal(new byte[] { 3 }, host.Device.GetBytes(Tlo(maxNotify)));
    }

    [Fact]
    public void DeviceAnswerEndsWithTheClosingBraceThenTheUpdateWithoutIt()
    {
        const P maxNotify = P.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY;
        host.Device.SetBytes(Tlo(maxNotify), new byte[] { 7 });
        Observe(Attr(maxNotify), Onl);
        Expect(Attr(maxNotify), Onl, 7);
        Assert.True(driver.WaitIdle(Wait));
        // Drains earlier calls, so only those after Destroy are checked.
        while (calls.TryTake(out _)) { }

        driver.DeviceInteraction.Destroy(maxNotify, Onl);
        // After Destroy, the first call carries both cClosingBrace and cParamUpdate. The loop then
        // skips every call still carrying cClosingBrace, and the first call without it must be an
        // update that is not busy.
        ExpectFlags(Attr(maxNotify), tParamFlags.cClosingBrace | tParamFlags.cParamUpdate);
        Tuple<A, eOnOfflineIdx, double, tParamFlags> call;
        do Assert.True(calls.TryTake(out call, Wait)); while ((call.Item4 & tParamFlags.cClosingBrace) != 0);
        Assert.Equal(tParamFlags.cParamUpdate, call.Item4 & (tParamFlags.cParamUpdate | tParamFlags.busy));
    }

    [Fact]
    public void OnlineSetClearsTheOldAnswerAtOnceAndAnswersValidAfterTheWrite()
    {
        const P maxNotify = P.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY;
        Observe(Attr(maxNotify), Onl);
        // The device holds no bytes for MAX_NOTIFY, so the read answers no data and the driver's 0
        // stays, marked valid.
        Expect(Attr(maxNotify), Onl, 0);
        Assert.True(driver.WaitIdle(Wait));
        Assert.Equal(tParamFlags.cParamValid, driver.DeviceInteraction.DevParameterGetFlags(maxNotify) & tParamFlags.cParamValid);

        host.Gate.Reset();
        // With the gate closed, the write hangs in Write. The flags are read right after SetValue
        // returns, and neither valid nor invalid may be set.
        driver.DeviceInteraction.SetValue(maxNotify, Onl, 4, status => results.Add(status));
        Assert.Equal(tParamFlags.none, driver.DeviceInteraction.DevParameterGetFlags(maxNotify) & (tParamFlags.cParamValid | tParamFlags.cParamValInvalid));
        host.Gate.Set();
        eMethodExecStatus result;
        Assert.True(results.TryTake(out result, Wait));
        // After the gate opens and the status arrives, the parameter is valid and observed with 4.
        Assert.Equal(tParamFlags.cParamValid, driver.DeviceInteraction.DevParameterGetFlags(maxNotify) & (tParamFlags.cParamValid | tParamFlags.cParamValInvalid));
        Expect(Attr(maxNotify), Onl, 4);
    }

    [Fact]
    public void ComputeThreadIsEmptyOnlyOnceTheObserversOfAnUpdateAreInformed()
    {
        // the dataset copy's callback waits for this, as WaitIdle does
        P name = P.idxParam___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName;
        string shown = null;
        // The observer stores each offline value it is given; the loop below reads it on the test
        // thread.
        driver.AttributeComputation.StartObserve(Attr(name), Offl, (value, attrflags, paramflags, attr, dataset) => shown = ((IAttrValueSingleValueBase)value).GetValueString());
        Assert.True(driver.WaitIdle(Wait));
        for (int i = 0; i < 200; i++)
        {
            driver.DeviceInteraction.SetValue(name, Offl, "v" + i);
            // Spins until both the compute thread and the device interaction thread report empty.
            // By then the observer must already have seen this iteration's value, checked 200
            // times over.
            while (!(driver.DeviceInteraction.AttributeComputationProdCons.IsThreadEmpty && driver.DeviceInteraction.IsThreadEmpty)) { }
            Assert.Equal("v" + i, shown);
        }
    }
}
