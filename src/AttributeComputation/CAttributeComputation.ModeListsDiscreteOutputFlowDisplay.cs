/*
 * Recomputes which entries of several mode-list attributes are marked available, each from an
 * eight-bit permitted-modes device parameter. Every method follows the same path: clear
 * LIST_ITEM_AVAILABLE on the attribute's list value, test bits 0 to 7 of a parameter read through
 * m_DeviceInteraction, set the flag on the item whose index matches each set bit, then drop the
 * attribute's Dirty flag and notify its observers. The three FLOWTBP92 attributes share one
 * parameter, as do the two DISPLAYTB attributes. The idx argument selects both the parameter copy
 * that is read and the attribute copy that is written.
 */
namespace DeviceDriver.AttributeComputation
{
    using System;
    using DeviceDriver.Types;
    using global::Types;

    public partial class CAttributeComputation
    {
        #region StartCompute Methods with attrIdx___discrete_output_block_0_PARAM5_MODE_BLK4_NORMAL_enumerated

        /// <summary>
        /// The method is static and reaches all state through the instance passed as me. It returns
        /// nothing; its result is the availability flags left on the list value of attr for the
        /// given idx. The list value is read from discrete_output_block PARAM5 BLK3_PERMITTED, and
        /// items whose bit is clear stay unavailable after the reset below.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

            // Bit n of the permitted value maps to list item n, so the mask here is 1 shifted left
            // by the item index. For a permitted value of 137 (128 + 8 + 1), the tests for 1, 8
            // and 128 pass, and items 0, 3 and 7 become available. The other five stay cleared.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 1) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
            // Each test fetches and casts the parameter and the attribute again instead of reusing
            // one result. The cast to CAttrValueBitEnum1 is a direct cast, so a parameter object
            // of another type throws InvalidCastException. The method then stops before Dirty is
            // cleared and before observers are told.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 2) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 4) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 8) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
            // The two index arguments to SetItem_Flags are always equal to the bit position, here
            // 4 for mask 16. Changing which item a bit controls means editing both the mask and
            // both index arguments together.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 16) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 32) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 64) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
            // Mask 128 is the highest bit tested, so only the low eight bits of the permitted
            // value matter. A value of 256 passes none of the eight tests and leaves every item
            // unavailable, the same result as a value of 0.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 128) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
            
            // Clearing Dirty happens only after all eight flag updates. If a test above throws,
            // the attribute keeps Dirty.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are notified last, once the item flags are final and Dirty is already
            // gone, so anything they read reflects the finished result.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute Methods with attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK1_TARGET_enumerated

        /// <summary>
        /// The TARGET attribute is driven by the FLOWTBP92 BLK3_PERMITTED parameter. The ACTUAL and
        /// NORMAL methods below read that same parameter, so one permitted value produces identical
        /// availability on all three lists.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK1_TARGET_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

            // The parameter is read with the same idx that selects the attribute. The online and
            // offline copies are therefore computed independently, each from its own parameter
            // copy.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 1) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 2) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 4) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 8) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 16) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 32) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 64) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 128) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
            
            // Dirty is dropped for this attr and idx only; the other idx copy of the attribute
            // keeps whatever flags it had.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute Methods with attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL_enumerated

        /// <summary>
        /// This method mirrors the TARGET computation above step for step. The only difference is
        /// the attribute it writes, which arrives through attr.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

            // The same FLOWTBP92 permitted parameter, read bit by bit as in the TARGET method. A
            // value of 6 (4 + 2) makes items 1 and 2 available.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 1) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 2) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 4) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 8) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 16) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 32) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 64) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
            // As in the other methods, bits above 128 in the parameter value have no item and are
            // ignored.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 128) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
            
            // The order is the same in every method here: flag updates, then Dirty removal, then
            // notification.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute Methods with attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK4_NORMAL_enumerated

        /// <summary>
        /// This is the third FLOWTBP92 list driven by the shared permitted parameter. Its item
        /// indices 0 to 7 line up with the same bit positions as in the TARGET and ACTUAL lists.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

            // A permitted value of 255 sets all eight bits, so every item from 0 to 7 is marked
            // available.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 1) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 2) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 4) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 8) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 16) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 32) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 64) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 128) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
            
            // The Dirty flag is cleared here, so the attribute counts as computed for this idx
            // until it is marked dirty again.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute Methods with attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK1_TARGET_enumerated

        /// <summary>
        /// The DISPLAYTB TARGET list gets its availability from the DISPLAYTB BLK3_PERMITTED
        /// parameter, not from the FLOWTBP92 one. A change in one block's permitted value does not
        /// affect the other block's lists.
        /// </summary>
        private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK1_TARGET_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

            // A value of 1 enables only item 0. A value of 0 leaves the list with no available
            // item at all.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 1) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 2) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 4) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 8) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 16) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 32) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 64) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
            // This last test covers item 7. A list with more than eight items would keep items 8
            // and up unavailable after the reset, because no bit is tested for them.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 128) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
            
            // Clearing Dirty before notifying keeps the flag consistent with the values observers
            // are about to read.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute Methods with attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL_enumerated

        /// <summary>
        /// The DISPLAYTB ACTUAL list shares the permitted parameter with the DISPLAYTB TARGET list
        /// above, so both lists always end with the same items available for a given idx.
        /// </summary>
        private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK2_ACTUAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

            // Like every test in this file, this one casts the parameter to CAttrValueBitEnum1 and
            // masks its value field. The comparison is against zero, so any set bit counts
            // regardless of the others.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 1) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 2) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 4) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 8) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 16) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 32) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 64) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED,idx)).value & 128) != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr,idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
            
            // Dirty is cleared for this attr and idx after the list reflects the current permitted
            // bits.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Notification comes last, so observers run only after the whole recomputation has
            // succeeded.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion
    }
}
