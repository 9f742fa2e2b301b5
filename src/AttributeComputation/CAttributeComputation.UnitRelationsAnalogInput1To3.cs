/*
 * Keeps each analog input block's unit attribute in step with the units-index parameter read from
 * the device, and reconciles values that depend on that unit when it changes. Each "_cond" method
 * finds the new unit through an enum list attribute, stores it in the attribute and returns the
 * previous and new units by reference. Each wrapper calls its "_cond" method with observers
 * silenced, then looks at the unit change. Offline, outside up/download, it converts each
 * dependent float from the old unit to the new one and writes it back; online, unless RefreshMode
 * is RefreshDD, it destroys those parameters instead. The wrapper then clears Dirty and informs
 * observers once.
 */
using System;
using Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using IAttrValueSingleValueBase = Types.IAttrValueSingleValueBase;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region Attribute Table

        /// <summary>
        /// Resolves block 1's output-scale unit in four steps. It reads the units-index enum value
        /// from the device parameter, looks that value up as an item of a list attribute, and takes
        /// the item's label as another attribute index. That attribute's string-id value becomes
        /// the new unit. Both units are handed back through the ref arguments, so a caller can
        /// compare them after the call.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
            // The default is 0, so if the lookup below finds no matching item, 0 is both stored in
            // the attribute and returned as newUnit.
            newUnit = 0;
            uint enumIdx;
            // The cast assumes the parameter's value object is a CAttrValueEnum2; any other type
            // throws InvalidCastException here.
            enumIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
            eAttributeIdx detMapLstIdx;
            // The arguments to GetTLOAttributeId differ per block and unit (476, 567, 571, 662 in
            // this file, each with 8); the returned index names the list attribute that maps enum
            // values to unit attributes.
            detMapLstIdx = CAttributeIdTable.GetTLOAttributeId(476, 8);
            // If the list attribute has its own StartCompute entry, it runs first with the same
            // idx, so the value read on the next lines reflects that computation. With a null
            // entry, the list is read as it already stands.
            if (Attribute_const[(int) detMapLstIdx].StartCompute != null) Attribute_const[(int) detMapLstIdx].StartCompute(me, detMapLstIdx, idx);
            CAttrValueEnumList detMapList;
            detMapList = (CAttrValueEnumList)me.AttributeGetValue(detMapLstIdx, idx);
            int enumItemNo;
            // GetItem_ItemNo returns the position of the item whose value equals enumIdx, and -1
            // when there is none, which the next check tests for.
            enumItemNo = detMapList.GetItem_ItemNo(enumIdx);
            if (enumItemNo != -1)
            {
                eAttributeIdx detIdx;
                // An item's label holds an eAttributeIdx value. For example, if enumIdx is 5 and
                // the item with value 5 is item 2, the label of item 2 names the attribute read
                // next.
                detIdx = (eAttributeIdx)detMapList.GetItem_Label((ushort)enumItemNo);
                CAttrValueStringId det;
                det = (CAttrValueStringId)me.AttributeGetValue(detIdx, idx);
                // The unit is a string id (ushort) taken from the mapped attribute, not the raw
                // enum value read from the device.
                newUnit = det.value;
            }
            // The old unit has to be read before the overwrite below; reversing the two steps
            // would make oldUnit always equal newUnit, and the caller would skip every conversion.
            oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
            // Callers passing false take over the Dirty clear and the observer notification
            // themselves. They do both after any dependent values have been converted or
            // destroyed.
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }
        }


        /// <summary>
        /// Handles a unit change for block 2's transducer unit. The dependent values are the
        /// simulated transducer value, the simulate value and both ends of the transducer scale
        /// (EU_100 and EU_0).
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            ushort newUnit;
            ushort oldUnit;
            newUnit = 0;
            oldUnit = 0;
            // informObserver is false, so the unit attribute is updated silently. The single
            // notification comes at the end of this method.
            StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false /*informObserver*/, ref newUnit, ref oldUnit);
            // Nothing is reconciled when the unit is unchanged or the stored unit was 0. A stored
            // 0 is treated as having no source unit to convert from. Example: old 1342, new 1347
            // enters the block; old 0, new 1347 does not.
            if (oldUnit != newUnit && oldUnit != 0)
            {
                // Any idx other than offline takes the online branch.
                if (idx == global::Types.eOnOfflineIdx.offline)
                {
                    // not for up download
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        // Each dependent value follows the same pattern: read the current
                        // attribute value for idx, convert it with CUnitConversion from oldUnit to
                        // newUnit, and write the result to the matching device parameter with
                        // SetValue.
                        double valueAnyType;
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        double value;
                        // The argument order is target unit, value, source unit. The value read
                        // under oldUnit is turned into the same quantity expressed in newUnit.
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        // The result is written to the parameter, not to the attribute it was read
                        // from; the attribute and parameter indices name the same quantity.
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0, idx, value, null);
                    }
                }
                else // (idx == global::Types.eOnOfflineIdx.online)
                {
                    // Online values are not converted locally. Outside RefreshDD mode the
                    // dependent parameters are destroyed for this idx. In RefreshDD mode they are
                    // left as they are.
                    if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                    {
                        // Destroy is called once per dependent parameter, the same four that the
                        // offline branch converts, with the same idx.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0, idx);
                    }
                }
            }
            // This runs whether or not the unit changed, so every call ends with a clean Dirty
            // flag and one observer notification for the unit attribute.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same resolution as block 1's method, here for block 2's transducer scale units index and
        /// its own list attribute id. newUnit and oldUnit are returned by reference to the wrapper
        /// above.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
            newUnit = 0;
            uint enumIdx;
            enumIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
            eAttributeIdx detMapLstIdx;
            // A different list attribute is used for each block and unit, so each unit attribute
            // maps enum values through its own table.
            detMapLstIdx = CAttributeIdTable.GetTLOAttributeId(567, 8);
            if (Attribute_const[(int) detMapLstIdx].StartCompute != null) Attribute_const[(int) detMapLstIdx].StartCompute(me, detMapLstIdx, idx);
            CAttrValueEnumList detMapList;
            detMapList = (CAttrValueEnumList)me.AttributeGetValue(detMapLstIdx, idx);
            int enumItemNo;
            enumItemNo = detMapList.GetItem_ItemNo(enumIdx);
            if (enumItemNo != -1)
            {
                eAttributeIdx detIdx;
                detIdx = (eAttributeIdx)detMapList.GetItem_Label((ushort)enumItemNo);
                CAttrValueStringId det;
                det = (CAttrValueStringId)me.AttributeGetValue(detIdx, idx);
                newUnit = det.value;
            }
            // Read before the write on the following line, so the wrapper receives the unit that
            // was in effect before this computation.
            oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// Handles block 2's output unit, which has a longer list of dependent values. It covers
        /// OUT value, output scale ends, low cut, PV value, the four alarm limits and the four
        /// alarm values.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            ushort newUnit;
            ushort oldUnit;
            newUnit = 0;
            oldUnit = 0;
            // The "_cond" call updates the unit attribute without notifying, as in the transducer
            // case.
            StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false /*informObserver*/, ref newUnit, ref oldUnit);
            // The same guard applies here: a real change away from a nonzero unit is required
            // before any value is touched.
            if (oldUnit != newUnit && oldUnit != 0)
            {
                // The branch is chosen only by idx; other eOnOfflineIdx values go to the online
                // branch, as noted on the transducer method.
                if (idx == global::Types.eOnOfflineIdx.offline)
                {
                    // not for up download
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        double valueAnyType;
                        // Each of the twelve values below is converted independently with the same
                        // oldUnit and newUnit. A failure part way through leaves the earlier
                        // parameters already written.
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        double value;
                        // The alarm limits and alarm values are converted just like process
                        // values, so they keep the same physical meaning under the new unit.
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT2_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM17_LOW_CUT, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM7_PV2_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM26_HI_HI_LIM, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM28_HI_LIM, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM30_LO_LIM, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM32_LO_LO_LIM, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM34_HI_ALM5_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM35_LO_ALM5_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE, idx, value, null);
                    }
                }
                else // (idx == global::Types.eOnOfflineIdx.online)
                {
                    // Same rule as for the transducer unit: outside RefreshDD mode the dependent
                    // parameters are discarded rather than converted.
                    if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                    {
                        // The Destroy calls cover the same twelve parameters the offline branch
                        // converts, so both branches act on an identical set.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM17_LOW_CUT, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM7_PV2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM26_HI_HI_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM28_HI_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM30_LO_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM32_LO_LO_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM34_HI_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM35_LO_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE, idx);
                    }
                }
            }
            // The final Dirty clear and notification happen after the dependent parameters are
            // handled, so observers see the unit and its dependent values together.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Resolves block 2's output-scale unit from its own units-index parameter and list
        /// attribute. It leaves 0 in the attribute when the enum value is not in the list.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
            newUnit = 0;
            uint enumIdx;
            enumIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
            eAttributeIdx detMapLstIdx;
            // The list attribute id here differs from the one used for block 2's transducer unit.
            detMapLstIdx = CAttributeIdTable.GetTLOAttributeId(571, 8);
            // The list's StartCompute is invoked first when registered, so the mapping reflects
            // the current idx.
            if (Attribute_const[(int) detMapLstIdx].StartCompute != null) Attribute_const[(int) detMapLstIdx].StartCompute(me, detMapLstIdx, idx);
            CAttrValueEnumList detMapList;
            detMapList = (CAttrValueEnumList)me.AttributeGetValue(detMapLstIdx, idx);
            int enumItemNo;
            enumItemNo = detMapList.GetItem_ItemNo(enumIdx);
            if (enumItemNo != -1)
            {
                eAttributeIdx detIdx;
                // The cast to ushort is applied only after the -1 check, so a missing item never
                // reaches GetItem_Label.
                detIdx = (eAttributeIdx)detMapList.GetItem_Label((ushort)enumItemNo);
                CAttrValueStringId det;
                det = (CAttrValueStringId)me.AttributeGetValue(detIdx, idx);
                newUnit = det.value;
            }
            // The previous unit is captured before the attribute is overwritten with newUnit.
            oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// Handles block 3's transducer unit, with the same four dependent values and the same
        /// offline/online handling as block 2's transducer method.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            ushort newUnit;
            ushort oldUnit;
            newUnit = 0;
            oldUnit = 0;
            // The unit attribute is updated silently here; the notification is deferred to the end
            // of this method.
            StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false /*informObserver*/, ref newUnit, ref oldUnit);
            // If the enum lookup failed, newUnit is 0 here. With a nonzero old unit, that still
            // differs and passes this check.
            if (oldUnit != newUnit && oldUnit != 0)
            {
                if (idx == global::Types.eOnOfflineIdx.offline)
                {
                    // not for up download
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        double valueAnyType;
                        // The read, convert and write steps mirror block 2, now on block 3's
                        // attribute and parameter indices.
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        double value;
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100, idx, value, null);
                        valueAnyType = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType() /*type of value: Float*/);
                        value = CUnitConversion.UnitConversion(newUnit, valueAnyType, oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0, idx, value, null);
                    }
                }
                else // (idx == global::Types.eOnOfflineIdx.online)
                {
                    // RefreshDD mode keeps the online parameters; any other mode destroys the four
                    // listed below.
                    if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                    {
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0, idx);
                    }
                }
            }
            // As in the other wrappers, the Dirty flag is cleared and observers are informed on
            // every call, changed unit or not.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Resolves block 3's transducer unit through block 3's units-index parameter and its own
        /// list attribute. The old and new units are returned by reference.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
            newUnit = 0;
            uint enumIdx;
            enumIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
            eAttributeIdx detMapLstIdx;
            // List attribute id specific to block 3's transducer unit mapping.
            detMapLstIdx = CAttributeIdTable.GetTLOAttributeId(662, 8);
            if (Attribute_const[(int) detMapLstIdx].StartCompute != null) Attribute_const[(int) detMapLstIdx].StartCompute(me, detMapLstIdx, idx);
            CAttrValueEnumList detMapList;
            detMapList = (CAttrValueEnumList)me.AttributeGetValue(detMapLstIdx, idx);
            int enumItemNo;
            // A -1 result leaves newUnit at 0, and that 0 is what the attribute receives on the
            // write below.
            enumItemNo = detMapList.GetItem_ItemNo(enumIdx);
            if (enumItemNo != -1)
            {
                eAttributeIdx detIdx;
                detIdx = (eAttributeIdx)detMapList.GetItem_Label((ushort)enumItemNo);
                CAttrValueStringId det;
                det = (CAttrValueStringId)me.AttributeGetValue(detIdx, idx);
                newUnit = det.value;
            }
            // The old unit is captured before the overwrite so the caller can compare it and
            // convert from it.
            oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
            // The wrapper passes false here; true makes this method clear Dirty and notify on its
            // own.
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }
        }
        #endregion
    }
}
