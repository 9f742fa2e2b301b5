/*
 * Rebuilds which entries of a mode list attribute are flagged as available, from the bits of a
 * permitted-modes bitmask parameter read through the device interaction layer. Each method handles
 * one list attribute of one block. It clears the available flag with ResetItem_Flags, then sets it
 * again on items 0 to 7 whose matching permitted bit is set, removes the attribute's Dirty flag
 * and finally informs observers. The attribute value and the parameter are both looked up with the
 * same on/offline index, so the online and offline copies of a list are computed separately and
 * never mix. Every method is static and works on the instance passed as me, and all six keep the
 * same order: reset, set, clear Dirty, notify.
 */
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Computes availability for the analog output block's normal-mode list from that block's
        /// permitted-modes parameter. Item numbers and bit names pair up in a fixed order: item 0
        /// with VALUE_OOS, 1 with VALUE_MAN, 2 with VALUE_AUTO, and so on up to 7 with
        /// VALUE_REMOTE_OUT. The bit tested is the numeric value of the enum member, which need not
        /// equal the item number. Both casts throw InvalidCastException if the stored attribute
        /// value or parameter value is of another type, and nothing here catches it.
        /// </summary>
        private static void StartCompute_attrIdx___analog_output_block_0_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
            {

                {
                    // The reset call above must run first, because these tests only ever add the
                    // flag. Without the reset, an item whose permitted bit has since been cleared
                    // would stay available from an earlier computation. For example, if only the
                    // OOS and AUTO bits are set in the parameter, items 0 and 2 end up available
                    // and items 1 and 3 to 7 end up unavailable.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OOS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // 1 << n builds a mask with only bit n set, so the AND is nonzero exactly when
                    // the permitted value has that bit set. The parameter is fetched again for
                    // every test rather than held in a local, so each test sees whatever
                    // DevParameterGetValue returns at that moment.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_MAN)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Each SetItem_Flags call here passes one item number twice, 0 through 7 in
                    // the order of the tests, so each permitted bit switches on exactly one list
                    // entry.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_AUTO)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CLOSED_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OPEN_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Both remote bits are tested like the others. Their items, 6 and 7, are
                    // independent of each other and of items 0 to 5.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Only eight bits are tested. Any list entry numbered above 7 gets no test and
                    // stays in whatever state the reset left it.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_OUT)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
                }
            }
            // Dirty is removed only after all eight tests have run, so the attribute is marked as
            // computed only once its whole list is consistent.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are informed last, after Dirty is gone. Any observer that reads the
            // attribute during notification therefore sees the rebuilt flags and a non-dirty
            // state.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same computation for the discrete input block's target-mode list. It reads the discrete
        /// input block's own permitted parameter and uses its own enum for the bit positions, so
        /// the analog output settings have no effect here. Items 0 to 7 again follow the order OOS,
        /// MAN, AUTO, CAS, CLOSED_PERM, OPEN_PERM, REMOTE_CAS, REMOTE_OUT.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM5_MODE_BLK1_TARGET_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
            {

                {
                    // Example: if the permitted value has only the MAN bit set, only this block's
                    // target list item 1 ends up available after the eight tests. An all-zero
                    // permitted value leaves every item unavailable, because the reset above runs
                    // and no test passes.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OOS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_MAN)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_AUTO)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Item 3 follows the CAS bit. Testing it does not depend on whether the
                    // earlier tests passed; each test runs on its own.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CLOSED_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OPEN_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Items 6 and 7 follow the remote bits of this block's permitted parameter.
                    // The same rule holds here: set bit, available item.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_OUT)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
                }
            }
            // Same closing steps as every method here: Dirty is cleared for this attribute and
            // on/offline index only. The same attribute under the other index keeps its own flag.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observer notification comes after the flag change, so listeners never see the old
            // Dirty state together with the new list.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Builds the discrete input block's actual-mode list with exactly the same tests as its
        /// target list above. Both read the same permitted parameter with the same index. So when
        /// the parameter is unchanged between calls, the target and actual lists get identical
        /// availability.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
            {

                {
                    // The reset above clears earlier results for this list only; the target and
                    // normal lists of the block are separate attributes and keep their own flags
                    // until their methods run.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OOS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_MAN)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_AUTO)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Item 3 becomes available only if the CAS bit is present. Its state does not
                    // depend on items 0 to 2.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CLOSED_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OPEN_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // The remote-cascade bit drives item 6 here as in every other method of this
                    // class shown.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_OUT)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
                }
            }
            // Dirty is dropped only at the end, after all eight availability tests have finished.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Notifying last lets observers read a fully rebuilt actual-mode list.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Normal-mode list for the discrete input block. It has the same tests and the same
        /// permitted parameter as the target and actual lists above, so all three lists of this
        /// block track one bitmask. Changing that parameter affects each list only when its own
        /// compute method runs again.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
            {

                {
                    // Worked case: a permitted value with the OOS, AUTO and REMOTE_OUT bits set
                    // leaves items 0, 2 and 7 available. All other items stay unavailable after
                    // the reset.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OOS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_MAN)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_AUTO)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // CAS maps to item 3 in this list, matching the position used in every other
                    // list here.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CLOSED_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OPEN_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // The last test covers item 7. Entries after it, if the list has any, are
                    // never flagged available by this method.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_OUT)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
                }
            }
            // The Dirty flag is cleared for this attribute only after the list has been rebuilt.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers run last and see the new availability of the normal-mode list.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Target-mode list for the discrete output block. It reads the discrete output block's own
        /// permitted parameter and enum, so its result depends only on that block's bits. The
        /// mapping from item 0 (OOS) to item 7 (REMOTE_OUT) is the same as in the other methods.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM5_MODE_BLK1_TARGET_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
            {

                {
                    // The attribute value is fetched again in each branch and cast each time. The
                    // flag change therefore goes to whatever AttributeGetValue returns for this
                    // attribute and index.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OOS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_MAN)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_AUTO)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Example: with the CAS and AUTO bits set and no others, items 2 and 3 are
                    // available and the rest are not.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CLOSED_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OPEN_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // Item 7 follows the REMOTE_OUT bit of the discrete output block's permitted
                    // value.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_OUT)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
                }
            }
            // Cleared after the full rebuild, so a dirty state never stays attached to a completed
            // list.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Notification is the final step, so observers receive the finished target list.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Actual-mode list for the discrete output block. It reads the same permitted parameter as
        /// the target list above. As a result, both lists offer the same availability whenever the
        /// parameter is unchanged between the two computations.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
            {

                {
                    // The reset above must come before these tests. An OOS bit that was cleared
                    // since the last run then leaves item 0 unavailable instead of stale.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OOS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_MAN)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_AUTO)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // As everywhere here, each bit test reads the parameter again with the same
                    // on/offline index that selects the attribute copy being rebuilt.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_CLOSED_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_OPEN_PERM)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_CAS)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
                    // The final REMOTE_OUT test sets item 7. After it, every item from 0 to 7
                    // reflects its permitted bit.
                    if (((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED), (idx))).value & (1 << (int)tPermittedVals___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED.VALUE_REMOTE_OUT)) != 0))
                        ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);
                }
            }
            // Dirty is removed only now, once the actual list is consistent with the parameter.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are informed last, matching the order kept by every method in this file.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
