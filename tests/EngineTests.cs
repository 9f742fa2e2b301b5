// The attribute computation on the offline dataset of a parameter store, through its runtime
// object AttributeComputation.CProducerConsumer: start and stop, observing, and each kind of
// computed attribute; then the rules they rest on.
using System;
using System.Collections.Concurrent;
using System.Linq;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;
using Xunit;
using A = DeviceDriver.Types.eAttributeIdx;
using P = DeviceDriver.Types.eParamIdx;

/// <summary>
/// Drives the attribute computation of a store built on a CSDKModule with no host. Each test starts
/// it, observes attributes offline with one shared observer, sets parameters through their value
/// attributes, then reads the observer calls back from a blocking queue. The observer reduces each
/// value with Snapshot and queues attribute, snapshot and flags in arrival order. Expect, ExpectAll
/// and ExpectNone drain that queue, so a call they skip is gone for later checks, and a test's
/// expectations must follow the order in which the computation reports. Dispose stops the
/// computation only when started says a test left it running.
/// </summary>
public class EngineTests : IDisposable
{
    private const eOnOfflineIdx Offl = eOnOfflineIdx.offline;
    /// <summary>
    /// Bounds each single take from the queue. Expect and ExpectAll fail only after no call at all
    /// arrives for this long, so a stream of unrelated calls can keep them waiting longer.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    private readonly CSDKModule sdk = new CSDKModule(null);
    private readonly DeviceDriver.DeviceInteraction.CProducerConsumer store;
    private readonly CProducerConsumer ac = new CProducerConsumer();
    private readonly BlockingCollection<Tuple<A, object, tAttributeFlags>> calls = new BlockingCollection<Tuple<A, object, tAttributeFlags>>();
    private readonly tObserverCallBack observer;
    /// <summary>
    /// Set by Start and cleared by a test that stops the computation itself, so Dispose never stops
    /// it twice and never stops one that was not started.
    /// </summary>
    private bool started;

    public EngineTests()
    {
        store = new DeviceDriver.DeviceInteraction.CProducerConsumer(sdk);
        // Reducing the value inside the callback records it as this call delivered it.
        observer = (value, attrflags, paramflags, attr, dataset) => calls.Add(Tuple.Create((A)attr, Snapshot(value), attrflags));
    }

    public void Dispose()
    {
        if (started)
            ac.StopAttributeComputation();
    }

    private void Start()
    {
        ac.StartAttributeComputation(store, null, sdk);
        // Set only after StartAttributeComputation returns, so a start that throws is not stopped
        // in Dispose.
        started = true;
    }

    /// <summary>A number for single values (enums and booleans too), the flagged item numbers for lists.</summary>
    private static object Snapshot(IAttributeValueBase value)
    {
        if (value is IAttrValueSingleValueBase single)
            return Convert.ToDouble(single.GetValueAnyType());
        // An item counts when its flags are anything but NONE; with items 0, 4 and 7 flagged the
        // snapshot is "0 4 7".
        if (value is CAttrValueListValueBase list)
            return string.Join(" ", Enumerable.Range(0, list.GetItemCount()).Where(i => list.GetItem_Flags((ushort)i) != tListItemFlags.NONE));
        // Any other value is kept as the object itself, so it only matches an expected value
        // through that object's Equals.
        return value;
    }

    private void Set(P param, object value)
    {
        // The parameter's value attribute stands for it in the offline dataset; no completion
        // callback is passed, so tests see the effect only through the observer or the store.
        ac.SetValue(CAttributeIdx.ParamIdx2ValueAttrIdx(param), Offl, value, null);
    }

    /// <summary>Takes the observer calls up to the first one of attr with the expected value.</summary>
    private tAttributeFlags Expect(A attr, object expected)
    {
        Tuple<A, object, tAttributeFlags> call;
        // Every call taken here that is not the wanted one is dropped. The flags of the matching
        // call are returned so a caller can check Dirty on the computed value.
        while (calls.TryTake(out call, Wait))
            if (call.Item1 == attr && Equals(call.Item2, expected))
                return call.Item3;
        throw new Xunit.Sdk.XunitException("no call of " + attr + " with " + expected);
    }

    /// <summary>Takes the observer calls until each of attrs had one with the expected value.</summary>
    private void ExpectAll(object expected, params A[] attrs)
    {
        var missing = new System.Collections.Generic.HashSet<A>(attrs);
        Tuple<A, object, tAttributeFlags> call;
        // A call removes its attribute only when its value matches, so an earlier call with
        // another value does not count. The loop ends once every attribute is seen or a take times
        // out, and Assert.Empty then names the ones never seen.
        while (missing.Count > 0 && calls.TryTake(out call, Wait))
            if (Equals(call.Item2, expected))
                missing.Remove(call.Item1);
        Assert.Empty(missing);
    }

    private void ExpectNone(A attr)
    {
        Tuple<A, object, tAttributeFlags> call;
        // Passes only after 500 ms with no call of attr. Calls of other attributes in that time
        // are consumed, which also makes this a way to drain the queue.
        while (calls.TryTake(out call, TimeSpan.FromMilliseconds(500)))
            Assert.NotEqual(attr, call.Item1);
    }

    private void Observe(params A[] attrs)
    {
        foreach (A attr in attrs)
            ac.StartObserve(attr, Offl, observer);
    }

    private double Param(P param)
    {
        // Reads the offline value straight from the store, which shows values the computation
        // wrote back without any observer call.
        return Convert.ToDouble(((IAttrValueSingleValueBase)store.DevParameterGetValue(param, Offl)).GetValueAnyType());
    }

    private const P HMI = P.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING;
    private const A TagDesc = A.attrIdx___analog_input_block_0_PARAM2_TAG_DESC_cil_handling_attr;
    private const A Strategy = A.attrIdx___analog_input_block_0_PARAM3_STRATEGY_cil_handling_attr;
    private const A AlertKey = A.attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_handling_attr;

    /// <summary>
    /// Both values are written into the store before Start, so the first computation already sees
    /// them: TagDesc comes out 3.0 and the volume flow unit label 10.0. TriggerObserve reads a
    /// value and its flags directly; offline TagDesc is clean, while online it comes back Dirty.
    /// </summary>
    [Fact]
    public void StartComputesEveryAttributeOfflineAndStopJoinsTheComputeThread()
    {
        ((CAttrValueEnum2)store.DevParameterGetValue(HMI, Offl)).value = 61956;
        ((CAttrValueEnum2)store.DevParameterGetValue(P.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, Offl)).value = 1349;
        Start();

        tAttributeFlags flags;
        tParamFlags paramflags;
        Assert.Equal(3.0, Snapshot(ac.TriggerObserve(TagDesc, Offl, out flags, out paramflags)));
        Assert.Equal((tAttributeFlags)0, flags & tAttributeFlags.Dirty);
        Assert.Equal(10.0, Snapshot(ac.TriggerObserve(A.attrIdx_FLOWTBP92_0_PARAM13_MEASVARVOLFLOW_cil_constant_unit_attr, Offl, out flags, out paramflags)));
        ac.TriggerObserve(TagDesc, eOnOfflineIdx.online, out flags, out paramflags);
        Assert.Equal(tAttributeFlags.Dirty, flags & tAttributeFlags.Dirty);

        Observe(TagDesc);
        Expect(TagDesc, 3.0);
        ac.StopObserve(TagDesc, Offl, observer);
        ac.StopAttributeComputation();
        // Cleared so Dispose does not stop the computation a second time.
        started = false;
        // Observing after the stop gets no call within ExpectNone's 500 ms.
        Observe(Strategy);
        ExpectNone(Strategy);
    }

    [Fact]
    public void HandlingFollowsDatasetStateWriteLockLockingAndDownload()
    {
        Start();
        Observe(TagDesc);
        Expect(TagDesc, 1.0);
        Set(HMI, 61956);
        Expect(TagDesc, 3.0);
        Set(P.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, 1);
        Expect(TagDesc, 1.0);
        Set(P.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, 1);
        Set(P.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, 0x88);
        Expect(TagDesc, 3.0);
        Set(HMI, 61954);
        Expect(TagDesc, 1.0);
        Set(P.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, 1);
        Expect(TagDesc, 3.0);

        ac.StopObserve(TagDesc, Offl, observer);
        Set(P.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, 0);
        ExpectNone(TagDesc);
    }

    [Fact]
    public void UnitLabelsFollowTheSystemUnits()
    {
        const A volflow = A.attrIdx_FLOWTBP92_0_PARAM13_MEASVARVOLFLOW_cil_constant_unit_attr;
        const A velocity = A.attrIdx_FLOWTBP92_0_PARAM17_MEASVARFLOWVELOCITY_cil_constant_unit_attr;
        Start();
        Observe(volflow, velocity);
        Set(P.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, 1349);
        Expect(volflow, 10.0);
        Set(P.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, 1351);
        Expect(volflow, 12.0);
        Set(P.idxParam_FLOWTBP92_0_PARAM16_SYSUNITFLOWSPEED, 1067);
        Expect(velocity, 69.0);
    }

    [Fact]
    public void ModeListsFlagTheItemsOfThePermittedBits()
    {
        const A target = A.attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET_enumerated;
        const A actual = A.attrIdx___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumerated;
        const A normal = A.attrIdx___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumerated;
        Start();
        Observe(target, actual, normal);
        Set(P.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, 0x91);
        ExpectAll("0 4 7", target, actual, normal);
        Set(P.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, 0x08);
        Expect(normal, "3");
    }

    [Fact]
    public void UnitRelationConvertsTheBlockValuesWhenTheUnitChanges()
    {
        const A unit = A.attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr;
        const P units = P.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
        const P eu100 = P.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100;
        const P lowCut = P.idxParam___analog_input_block_0_PARAM17_LOW_CUT;
        Start();
        Observe(unit);
        Set(units, 1347);
        Expect(unit, 1347.0);
        Set(eu100, 2.0);
        Set(lowCut, 0.5);
        Set(units, 1349);
        Expect(unit, 1349.0);
        Assert.Equal(7200.0, Param(eu100), 3);
        Assert.Equal(1800.0, Param(lowCut), 3);

        Set(units, 1349);
        Expect(unit, 1349.0);
        Assert.Equal(7200.0, Param(eu100), 3);
    }

    [Fact]
    public void ValidityMenuItemsAndMaximumValueFollowTheirInputs()
    {
        const A validity = A.attrIdx_FLOWTBP92_0_PARAM21_PROCPARALOWFLOWCUTONVAL_cil_validity_attr;
        const A secondSum = A.attrIdx_TOTTB_0_PARAM18_TOTSUM2_cil_validity_attr;
        const A menu = A.attrIdx_DTMObjects_0_MENU33_DTM_Lock_MENU_cil_menu_items_attr;
        const A maximum = A.attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_maximum_value_attr_0;
        Start();
        Observe(validity, menu, maximum, secondSum);
        Set(P.idxParam_FLOWTBP92_0_PARAM20_PROCPARAASSIGNLOWFLOW, 61440);
        Expect(validity, 0.0);
        Set(P.idxParam_FLOWTBP92_0_PARAM20_PROCPARAASSIGNLOWFLOW, 61457);
        Expect(validity, 1.0);
        // the second totalizer's sum follows its own assignment
        Set(P.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, 61440);
        Expect(secondSum, 0.0);
        Set(P.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, 61457);
        Expect(secondSum, 1.0);
        Set(HMI, 61954);
        Expect(menu, "0 2 3 4 5");
        Set(HMI, 61955);
        Expect(menu, "0 1 2 3 4 5");
        Set(P.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY, 7);
        Expect(maximum, 7.0);
    }

    [Fact]
    public void ComputationQueueKeepsItsOrderAndCountsLinks()
    {
        Start();
        Observe(TagDesc, Strategy, AlertKey);
        // Together with the next line this drains the calls of the first computation. No real call
        // carries noAttribute, so ExpectNone only waits for 500 ms of quiet.
        Expect(AlertKey, 1.0);
        ExpectNone(A.noAttribute);

        // While the compute thread is suspended, the queue keeps what is added. Three attributes
        // give a length of 2, so the length counts links between entries; adding TagDesc, already
        // queued, leaves it at 2.
        ac.SuspendComputeThread();
        ac.AttributeAddToComputationQueueWithoutCheck(AlertKey, Offl);
        ac.AttributeAddToComputationQueueWithoutCheck(TagDesc, Offl);
        ac.AttributeAddToComputationQueueWithoutCheck(Strategy, Offl);
        Assert.Equal(2u, ac.ComputationQueueLength);
        ac.AttributeAddToComputationQueueWithoutCheck(TagDesc, Offl);
        Assert.Equal(2u, ac.ComputationQueueLength);
        // the tail is queued already: added again it is not linked to itself
        ac.AttributeAddToComputationQueueWithoutCheck(Strategy, Offl);
        // Read while still suspended because the resumed thread empties the queue. The assertion
        // comes after ResumeComputeThread so a failure cannot leave the thread suspended.
        uint withTailAddedAgain = ac.ComputationQueueLength;
        ac.ResumeComputeThread();
        Assert.Equal(2u, withTailAddedAgain);

        Tuple<A, object, tAttributeFlags> call;
        // The next three calls must be the three attributes in queue order; a timed-out take
        // yields noAttribute and fails the comparison. ExpectNone then shows the duplicate TagDesc
        // was not computed a second time.
        A[] order = Enumerable.Range(0, 3).Select(i => calls.TryTake(out call, Wait) ? call.Item1 : A.noAttribute).ToArray();
        Assert.Equal(new[] { AlertKey, TagDesc, Strategy }, order);
        ExpectNone(TagDesc);
        Assert.Equal(0u, ac.ComputationQueueLength);
    }

    [Fact]
    public void HandlingRuleIsTheSameInEveryFile()
    {
        A[] attrs =
        {
            TagDesc,
            A.attrIdx___analog_output_block_0_PARAM14_IO_OPTS_cil_handling_attr,
            A.attrIdx___discrete_output_block_0_PARAM18_CHANNEL_cil_handling_attr,
            A.attrIdx_DISPLAYTB_0_PARAM18_HMITST_cil_handling_attr,
        };
        Start();
        Observe(attrs);
        // dataset state 0 alone gives 3 only together with a locking state
        ExpectAll(1.0, attrs);
        Set(P.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, 1);
        Set(P.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, 1);
        // download active alone gives 3
        ExpectAll(3.0, attrs);
    }

    [Fact]
    public void AttributeIsComputedOnlyWhenAllItsRequiredParametersAreAvailable()
    {
        Start();
        Observe(TagDesc);
        Tuple<A, object, tAttributeFlags> first;
        // The first call of a fresh observation carries Dirty, before the value is computed; the
        // computed 1.0 that follows has Dirty clear.
        Assert.True(calls.TryTake(out first, Wait));
        Assert.Equal(tAttributeFlags.Dirty, first.Item3 & tAttributeFlags.Dirty);
        Assert.Equal((tAttributeFlags)0, Expect(TagDesc, 1.0) & tAttributeFlags.Dirty);

        // a change marks every dependant dirty; only observed ones are computed, unobserved
        // computable ones just lose Dirty, and ones missing a parameter (block 1's mode) stay dirty
        const A blk1TagDesc = A.attrIdx___analog_input_block_1_PARAM2_TAG_DESC_cil_handling_attr;
        tAttributeFlags flags;
        tParamFlags paramflags;
        Set(HMI, 61956);
        Expect(TagDesc, 3.0);
        Assert.Equal(1.0, Snapshot(ac.TriggerObserve(AlertKey, Offl, out flags, out paramflags)));
        Assert.Equal((tAttributeFlags)0, flags & tAttributeFlags.Dirty);
        Assert.Equal(1.0, Snapshot(ac.TriggerObserve(blk1TagDesc, Offl, out flags, out paramflags)));
        Assert.Equal(tAttributeFlags.Dirty, flags & tAttributeFlags.Dirty);
    }

    [Fact]
    public void ConstantAttributesAnswerAtOnceWithAllItemsValid()
    {
        const A unitList = A.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist;
        Start();
        Observe(unitList);
        Tuple<A, object, tAttributeFlags> call;
        Assert.True(calls.TryTake(out call, Wait));
        Assert.Equal(unitList, call.Item1);
        Assert.Equal("0 1 2 3 4", call.Item2);
        Assert.Equal(tAttributeFlags.Constant, call.Item3 & (tAttributeFlags.Constant | tAttributeFlags.Dirty));

        CAttrValueEnumList list = (CAttrValueEnumList)ac.AttributeGetValue(unitList, Offl);
        // The item found for 1349 has an attribute index as its label, and that attribute's value
        // is 1349 again; no further call of the list follows.
        int item = list.GetItem_ItemNo(1349);
        Assert.Equal(1349.0, Snapshot(ac.AttributeGetValue((A)list.GetItem_Label((ushort)item), Offl)));
        ExpectNone(unitList);
    }
}
