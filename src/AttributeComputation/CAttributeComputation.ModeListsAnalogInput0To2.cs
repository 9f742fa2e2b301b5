/*
 * Works out, for analog input blocks 0 to 2, which entries of a mode-related enumerated list
 * attribute are marked available, from the bits of that block's PERMITTED bit-enum device
 * parameter. Each static method receives the computation instance as me. It clears
 * LIST_ITEM_AVAILABLE on the attribute's list, then sets it again on item n for each bit n from 0
 * to 7 that is set in the parameter value. The parameter is read through m_DeviceInteraction with
 * the same eOnOfflineIdx that selects the attribute, so online and offline copies are computed
 * separately. Every method ends by removing Dirty and then informing observers.
 */
using System.Diagnostics;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation {
/// <summary>
/// system that computes Attributes (CAttribute, see DeviceDriver.Types).
/// 
/// This is a system of functions, wherein output values ("Attributes") may have
/// dependencies to other values ("Attributes").
/// In the process of computing, the "Parameter" attributes are required. 
/// The "Parameter" attributes are part of part "a)".
/// 
/// Whenever the value of a CAttribute is updated, this class, 
/// CAttributeComputation, informs its observers.
/// 
/// Normally, at the end of all computation work, the observers are DTM
/// and the Dialinterface .
/// </summary>
public partial class CAttributeComputation : 
	DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods
{

/// <summary>
/// Set block 0 normal enumerated properties
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
    ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

    // ResetItem_Flags above runs first so that an item whose bit is now clear does not keep
    // availability left over from an earlier computation. Bit 0 (mask 0x01) governs item 0. The
    // parameter value is cast to CAttrValueBitEnum1, so a value of another type throws
    // InvalidCastException, and a null value throws NullReferenceException at .value.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000001) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0,(ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Mask 0x02 is bit 1 and enables item 1. Both item arguments are the same index. Example: a
    // parameter value of 0x05 has bits 0 and 2 set, so items 0 and 2 become available while items
    // 1 and 3 to 7 stay cleared by the reset.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000002) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)1,(ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 2 (0x04) maps to item 2. The tests do not depend on each other, so any combination of
    // set bits yields exactly the matching set of available items.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000004) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)2,(ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 3 (0x08) maps to item 3. The item index always equals the bit position tested.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000008) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)3,(ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 4 (0x10) maps to item 4. Only bits 0 to 7 are tested, so a value such as 0x100 leaves
    // every item of this list unavailable.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000010) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)4,(ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 5 (0x20) maps to item 5.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000020) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5,(ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 6 (0x40) maps to item 6.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000040) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)6,(ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 7 (0x80) is the highest bit tested. A value of 0xFF makes all eight items available, and
    // a value of 0 leaves none available after the reset.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000080) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7,(ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);

 	// Dirty is removed only after all eight tests have run, so the attribute is not marked clean
 	// while its item flags are only partly set.
 	me.AttributeDelFlags (attr, idx, tAttributeFlags.Dirty);
 	// Observers are informed after Dirty is cleared, so an observer that checks the attribute's
 	// flags during notification finds it already computed.
 	me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// Set block 1 target enumerated properties
/// </summary>
static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK1_TARGET_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
    ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

    // The block 1 target list is filled from the block 1 PERMITTED parameter, the same parameter
    // the block 1 actual and normal lists use. For a given parameter value and idx, all three
    // lists therefore get the same available items. Bit 0 (0x01) maps to item 0.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000001) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0,(ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 1 (0x02) maps to item 1. For a value of 0x03, items 0 and 1 are available and items 2 to
    // 7 stay cleared.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000002) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)1,(ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 2 (0x04) maps to item 2.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000004) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)2,(ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 3 (0x08) maps to item 3.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000008) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)3,(ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 4 (0x10) maps to item 4.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000010) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)4,(ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 5 (0x20) maps to item 5.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000020) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5,(ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 6 (0x40) maps to item 6.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000040) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)6,(ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 7 (0x80) maps to item 7, the last item this method can make available.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000080) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7,(ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);

 	// Clearing Dirty comes after the last flag update, so the block 1 target list is reported
 	// computed only in its final state.
 	me.AttributeDelFlags (attr, idx, tAttributeFlags.Dirty);
 	// Notification comes last, so observers of the block 1 target list see the finished flags for
 	// this idx.
 	me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// Set block 1 actual enumerated properties
/// </summary>
static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
    ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

    // The block 1 actual list uses the same bit-to-item mapping and the same block 1 parameter as
    // the target list above. For example, a value of 0x0A (bits 1 and 3) makes items 1 and 3
    // available.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000001) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0,(ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 1 (0x02) maps to item 1.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000002) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)1,(ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 2 (0x04) maps to item 2.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000004) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)2,(ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 3 (0x08) maps to item 3.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000008) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)3,(ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 4 (0x10) maps to item 4.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000010) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)4,(ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 5 (0x20) maps to item 5.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000020) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5,(ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 6 (0x40) maps to item 6.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000040) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)6,(ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 7 (0x80) maps to item 7. Any higher bits in the value have no effect on this list.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000080) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7,(ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);

 	// Dirty is cleared for the actual list only after all of its items have been decided.
 	me.AttributeDelFlags (attr, idx, tAttributeFlags.Dirty);
 	// Observers are informed once per call, after the flags and Dirty are final.
 	me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// Set block 1 normal enumerated properties
/// </summary>
static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
    ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

    // The block 1 normal list also reads the block 1 PERMITTED parameter, so a change to that
    // parameter affects the target, actual and normal lists alike once each is recomputed. Bit 0
    // (0x01) maps to item 0.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000001) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0,(ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 1 (0x02) maps to item 1.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000002) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)1,(ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 2 (0x04) maps to item 2.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000004) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)2,(ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 3 (0x08) maps to item 3.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000008) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)3,(ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 4 (0x10) maps to item 4. For a value of 0x10 alone, item 4 is the only available entry.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000010) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)4,(ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 5 (0x20) maps to item 5.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000020) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5,(ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 6 (0x40) maps to item 6.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000040) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)6,(ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 7 (0x80) maps to item 7.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000080) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7,(ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);

 	// Dirty comes off after the eight tests, matching the order used for the other block 1 lists.
 	me.AttributeDelFlags (attr, idx, tAttributeFlags.Dirty);
 	// Informing observers last means they never see the normal list between the reset and the
 	// final flags.
 	me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// Set block 2 target enumerated properties
/// </summary>
static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK1_TARGET_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
    ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

    // The block 2 target list switches to the block 2 PERMITTED parameter. Values of the block 0
    // or block 1 parameters have no effect here. Bit 0 (0x01) maps to item 0.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000001) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0,(ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 1 (0x02) maps to item 1.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000002) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)1,(ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 2 (0x04) maps to item 2.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000004) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)2,(ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 3 (0x08) maps to item 3.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000008) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)3,(ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 4 (0x10) maps to item 4.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000010) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)4,(ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 5 (0x20) maps to item 5.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000020) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5,(ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 6 (0x40) maps to item 6.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000040) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)6,(ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 7 (0x80) maps to item 7.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000080) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7,(ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);

 	// Clearing Dirty after the tests marks the block 2 target list as computed for this idx only.
 	// The other eOnOfflineIdx copy keeps its own flags.
 	me.AttributeDelFlags (attr, idx, tAttributeFlags.Dirty);
 	// Observers of the block 2 target list are informed once its flags are final.
 	me.AttributeInformObservers(attr, idx);
}
/// <summary>
/// Set block 2 actual enumerated properties
/// </summary>
static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
    ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

    // The block 2 actual list is built from the same block 2 parameter as the target list. For
    // example, 0x81 (bits 0 and 7) makes items 0 and 7 available and leaves items 1 to 6 cleared.
    // Bit 0 (0x01) maps to item 0.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000001) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)0,(ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 1 (0x02) maps to item 1.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000002) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)1,(ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 2 (0x04) maps to item 2.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000004) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)2,(ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 3 (0x08) maps to item 3.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000008) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)3,(ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 4 (0x10) maps to item 4.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000010) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)4,(ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 5 (0x20) maps to item 5.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000020) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)5,(ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 6 (0x40) maps to item 6.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000040) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)6,(ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
    // Bit 7 (0x80) maps to item 7, the last bit tested.
    if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 0x00000080) != 0)
    	((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)7,(ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);

 	// Dirty is removed only after the block 2 actual list has its final availability flags.
 	me.AttributeDelFlags (attr, idx, tAttributeFlags.Dirty);
 	// Notification ends the method, so observers see the block 2 actual list in its finished
 	// state.
 	me.AttributeInformObservers(attr, idx);
}


}  // class
} // namespace
