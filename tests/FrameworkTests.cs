// The device interaction's offline parameter store as the attribute computation uses it: values
// set through CProducerConsumer take the parameter's class and reach the observers; a value that
// does not fit is reported through the host and the computation goes on.
using System;
using System.Collections.Concurrent;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;
using Xunit;
using P = DeviceDriver.Types.eParamIdx;

/// <summary>
/// Runs the attribute computation on a store built on a CSDKModule whose host records error
/// messages; the computation is started in the constructor and stopped in Dispose. Set writes a
/// parameter offline through its value attribute and queues each completion status it is called
/// back with. Observe queues the attribute and value string of each observer call, and Expect
/// drains those calls until it finds the wanted one. The tests send values of another type, such as
/// a long for an enum, a string for a real or an int for a two-byte enum, and one value that cannot
/// be converted.
/// </summary>
public class FrameworkTests : IDisposable
{
    private const eOnOfflineIdx Offl = eOnOfflineIdx.offline;
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    private class Host : IDtmHost
    {
        public readonly BlockingCollection<string> Errors = new BlockingCollection<string>();
        public void ErrorMessage(string text) { Errors.Add(text); }
        public void Acknowledge(string text) { }
        public bool Connect() { return true; }
        /// <summary>
        /// Read and Write answer 0 with no data; these tests touch only the offline dataset.
        /// </summary>
        public int Read(short tloId, out byte[] data) { data = null; return 0; }
        public int Write(short tloId, byte[] data) { return 0; }
    }

    private readonly Host host = new Host();
    private readonly DeviceDriver.DeviceInteraction.CProducerConsumer store;
    private readonly CProducerConsumer ac = new CProducerConsumer();
    private readonly BlockingCollection<Tuple<eAttributeIdx, string>> calls = new BlockingCollection<Tuple<eAttributeIdx, string>>();
    private readonly BlockingCollection<eMethodExecStatus> results = new BlockingCollection<eMethodExecStatus>();

    public FrameworkTests()
    {
        CSDKModule sdk = new CSDKModule(host);
        store = new DeviceDriver.DeviceInteraction.CProducerConsumer(sdk);
        ac.StartAttributeComputation(store, null, sdk);
    }

    public void Dispose()
    {
        ac.StopAttributeComputation();
    }

    private void Observe(P param)
    {
        ac.StartObserve(CAttributeIdx.ParamIdx2ValueAttrIdx(param), Offl,
            (value, attrflags, paramflags, attr, dataset) => calls.Add(Tuple.Create((eAttributeIdx)attr, ((IAttrValueSingleValueBase)value).GetValueString())));
    }

    private void Set(P param, object value)
    {
        ac.SetValue(CAttributeIdx.ParamIdx2ValueAttrIdx(param), Offl, value, status => results.Add(status));
    }

    private void Expect(P param, string expected)
    {
        Tuple<eAttributeIdx, string> call;
        // Calls of other attributes or values are dropped; the test fails when no call at all
        // arrives within Wait.
        while (calls.TryTake(out call, Wait))
            if (call.Item1 == CAttributeIdx.ParamIdx2ValueAttrIdx(param) && call.Item2 == expected)
                return;
        throw new Xunit.Sdk.XunitException("no call of " + param + " with " + expected);
    }

    [Fact]
    public void OfflineValuesTakeTheParameterClassAndReachTheObservers()
    {
        const P writeLock = P.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK;
        const P channel = P.idxParam___analog_input_block_0_PARAM15_CHANNEL;
        const P lowCut = P.idxParam___analog_input_block_0_PARAM17_LOW_CUT;
        const P tag = P.idxParam___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG;
        Observe(writeLock);
        Observe(lowCut);

        Set(writeLock, 2L);
        Expect(writeLock, "2");
        Set(lowCut, "0.25");
        Expect(lowCut, "0.25");
        Set(channel, 300);
        Set(tag, "AI FLOW");
        // The four sets give four completion statuses, each Success, so the order in which they
        // arrive does not matter.
        for (int i = 0; i < 4; i++)
        {
            eMethodExecStatus status;
            Assert.True(results.TryTake(out status, Wait));
            Assert.Equal(eMethodExecStatus.Success, status);
        }

        Assert.IsType<CAttrValueEnum1>(store.DevParameterGetValue(writeLock, Offl));
        Assert.Equal((ushort)300, ((CAttrValueEnum2)store.DevParameterGetValue(channel, Offl)).value);
        Assert.Equal(0.25f, ((CParamValueReal4)store.DevParameterGetValue(lowCut, Offl)).value);
        Assert.Equal("AI FLOW", ((CParamValueString)store.DevParameterGetValue(tag, Offl)).GetValue());
        Assert.Equal(tParamType.Enum2, store.DevParameterGetValueType(channel));
        // Setting the offline value leaves readbackBusy clear on the write lock.
        Assert.Equal(0, (int)(store.DevParameterGetFlags(writeLock) & tParamFlags.readbackBusy));
    }

    [Fact]
    public void AValueThatDoesNotFitIsReportedAndTheComputationGoesOn()
    {
        const P download = P.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE;
        Observe(download);
        Set(download, "yes");
        string error;
        Assert.True(host.Errors.TryTake(out error, Wait));
        // The failed conversion reaches the host as text that names FormatException.
        Assert.Contains("FormatException", error);

        Set(download, 1);
        Expect(download, "1");
        eMethodExecStatus status;
        Assert.True(results.TryTake(out status, Wait));
        Assert.Equal(eMethodExecStatus.Success, status);
        // Exactly one status arrives for the two sets, and it is Success, so the set that failed
        // reported none.
        Assert.False(results.TryTake(out status, TimeSpan.FromMilliseconds(200)));
    }
}
