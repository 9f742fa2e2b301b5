/*
 * Recomputes three unit attributes, one for an analog input block and two for an analog output
 * block, and keeps the parameters that depend on each unit in step when it changes. Each
 * StartCompute method first calls a paired cond method, which reads the block's units-index enum
 * parameter, looks that value up in an enum-list attribute to find a label attribute, reads the
 * unit code from it, and stores the code into the unit attribute. It is called with informObserver
 * false, so it neither clears Dirty nor notifies. When the two codes it returns differ and newUnit
 * is nonzero, the offline path rewrites each dependent parameter through
 * CUnitConversion.UnitConversion unless an up/download is active. The online path instead calls
 * Destroy on the same parameters unless the refresh mode is RefreshDD. Dirty is cleared and
 * observers informed only in that case, so a call that finds no change leaves the unit attribute
 * written but still dirty.
 */
using System;
using System.Diagnostics;

using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;

using Types;



namespace DeviceDriver.AttributeComputation
{             
    public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
    {
    #region /* StartCompute cil_attribute "analog_input_block_3_UNIT2"  , cil_table "analog_input_block_3_UNIT2_Enum" */

        /// <summary>Computing of the "analog_input_block_3_PARAM28_VALUE2_UNIT" ("unit_ai_out") attribute</summary>
        private static void StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
          // Both locals are always overwritten through the ref arguments of the cond call, which
          // sets both of its ref parameters on every path; the zero here only matters if the cond
          // call throws before assigning them.
          ushort oldUnit = 0;
          ushort newUnit = 0;

          // Passing false for informObserver keeps the cond method from clearing Dirty and
          // notifying, so that both happen once below, after the dependent parameters have been
          // handled, and not at all when the gate fails.
          StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref oldUnit, ref newUnit);
          // If both values are equal, or newUnit is zero, nothing is converted, discarded or
          // notified, and the Dirty flag stays set. For example, 0 in newUnit and 7
          // in oldUnit skip the whole block.
          if (newUnit != oldUnit  && newUnit != 0)
          {
            // Offline values are converted in place here; online values are not converted at all
            // but handed to Destroy in the else branch.
            if (idx == eOnOfflineIdx.offline)
            {
              // While an up/download is active no offline value is converted, yet Dirty is still
              // cleared and observers still informed after this block, because those two calls sit
              // outside both branches.
              if (me.m_DeviceInteraction.UpDownloadActive == false)
              {

                {
                  // Each block reads the value through its attribute index, passes it with the two
                  // unit codes to UnitConversion, and writes the result back with SetValue under
                  // the parameter index of the same name, so the two indexes in one block must
                  // name the same parameter. The casts through IParamValue to
                  // IAttrValueSingleValueBase throw InvalidCastException if the attribute value
                  // implements neither.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT2_VALUE, idx, convertedValue);
                }

                {
                  // Both scale endpoints go through the same call with the same two unit codes as
                  // the output value above, so all three are expressed in whichever unit the
                  // conversion yields.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0, idx, convertedValue);
                }

                {
                  // Each block stands alone: an exception in one leaves the blocks before it
                  // already written and the blocks after it untouched, and Dirty stays set because
                  // the flag is cleared only after all blocks.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM17_LOW_CUT, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM7_PV2_VALUE, idx, convertedValue);
                }

                {
                  // The four limits from here on are converted with the same two codes as the
                  // values they bound.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM26_HI_HI_LIM, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM28_HI_LIM, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM30_LO_LIM, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM32_LO_LO_LIM, idx, convertedValue);
                }

                {
                  // The thirteen blocks of this offline list match, parameter for parameter and in
                  // the same order, the thirteen Destroy calls of the online branch, so a
                  // parameter added to one list must also be added to the other.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM33_HI_HI_ALM5_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM34_HI_ALM5_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM35_LO_ALM5_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM36_LO_LO_ALM5_VALUE, idx, convertedValue);
                }
              }
            }
            else
            {
              // Online, unless the refresh mode is RefreshDD, each dependent parameter is passed
              // to Destroy; under RefreshDD nothing is destroyed, but Dirty is still cleared and
              // observers informed below.
              if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
              {

                // Each Destroy call takes the same online/offline index that the method received,
                // here always the non-offline one.
                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM17_LOW_CUT, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM7_PV2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM26_HI_HI_LIM, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM28_HI_LIM, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM30_LO_LIM, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM32_LO_LO_LIM, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM33_HI_HI_ALM5_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM34_HI_ALM5_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM35_LO_ALM5_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM36_LO_LO_ALM5_VALUE, idx);
              }
            }
            // Reached from both branches and also when the UpDownloadActive or RefreshMode guard
            // skipped all work, so the only case that keeps Dirty set is the failed unit-code gate
            // above.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // By this point the unit attribute already holds the code the cond call wrote, and the
            // dependent parameters have been converted or destroyed.
            me.AttributeInformObservers(attr, idx);
          }
        }


        /// <summary>
        /// Conditional Part of StartCompute Function for the attribute 
        /// "analog_input_block_3_PARAM28_VALUE2_UNIT" ("unit_ai_out") 
        /// </summary>

        private static void StartCompute_attrIdx___analog_input_block_3_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
          // Starts at 0 so that an enum value missing from the list leaves 0, which is then
          // written into the unit attribute below just like a found code.
          newUnit = 0;
          // The units index is read as the raw enum value of the device parameter; the cast
          // through object is a runtime cast to CAttrValueEnum2 and throws InvalidCastException if
          // the stored value has another type.
          uint __parenumval = ((CAttrValueEnum2) (object) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
          // GetTLOAttributeId maps its two constant arguments to the index of the enum-list
          // attribute read below.
          eAttributeIdx __AttrIdx = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(666, 8);
          // If the enum-list attribute has a StartCompute delegate in Attribute_const, it runs
          // first for the same idx, so the list read next is the computed one; attributes without
          // a delegate are read as they stand.
          if(Attribute_const[(int)(__AttrIdx)].StartCompute != null) {Attribute_const[(int)(__AttrIdx)].StartCompute(me, __AttrIdx, idx);}
          CAttrValueEnumList __AttrValMulti;
          // The direct cast requires the attribute to hold a CAttrValueEnumList; any other value
          // type throws InvalidCastException.
          __AttrValMulti = (CAttrValueEnumList) me.AttributeGetValue(__AttrIdx, idx);
          // GetItem_ItemNo turns the enum value into a position in the list, and -1 is treated as
          // not found; for example a units index that no list entry carries gives -1, and newUnit
          // stays 0.
          int __labelnolist =  __AttrValMulti.GetItem_ItemNo(__parenumval);
          if (__labelnolist != -1)
          {
            // The label stored at that position is an attribute index, cast to eAttributeIdx; the
            // ushort cast of the position is only reached when it is not -1.
            eAttributeIdx __labelidxlist = (eAttributeIdx) __AttrValMulti.GetItem_Label((ushort) __labelnolist);
            CAttrValueStringId __AttrVal;
            __AttrVal = (CAttrValueStringId) me.AttributeGetValue(__labelidxlist, idx);
            // The label attribute holds the unit code as a ushort, which becomes the code this
            // method stores.
            newUnit = __AttrVal.value;
          }
          
          
          // Read before the write below, so oldUnit holds the code the unit attribute had on
          // entry, while newUnit holds the code just looked up.
          oldUnit =((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value;

          ((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value = newUnit;
          // The new code, 0 included, has just been stored by assigning to the object
          // AttributeGetValue returns. With informObserver true, Dirty would be cleared and
          // observers informed here as well; the StartCompute methods in this file pass false and
          // do it themselves.
          if (informObserver)
          {
            // Dirty is cleared before observers are told, the same order the StartCompute methods
            // use.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx); // Inform_Observer
          }
        }


    #endregion /* StartCompute for analog_input_block_3_UNIT2 */ 



    #region /* StartCompute cil_attribute "analog_output_block_0_UNIT1"  , cil_table "analog_output_block_0_UNIT1_Enum" */

        /// <summary>Computing of the "analog_output_block_0_PARAM12_VALUE1_UNIT" ("unit_ao_pv") attribute</summary>
        private static void StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
          // Both locals are always overwritten by the cond call's ref arguments, as in the analog
          // input method.
          ushort oldUnit = 0;
          ushort newUnit = 0;

          // informObserver is false here too, so Dirty and notification are left to the end of
          // this method.
          StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr_cond(me, attr, idx, false, ref oldUnit, ref newUnit);
          // Same gate as in the analog input method: a pair such as 5 and 5, or any pair with 0 in
          // newUnit, returns without converting, destroying, clearing Dirty or notifying.
          if (newUnit != oldUnit  && newUnit != 0)
          {
            // The analog output block's PV unit governs ten dependent parameters, converted when
            // offline and destroyed when online.
            if (idx == eOnOfflineIdx.offline)
            {
              // With an up/download active, none of the ten offline values below is converted, but
              // the flag and observer calls after the branches still run.
              if (me.m_DeviceInteraction.UpDownloadActive == false)
              {

                {
                  // Same read, convert and write pattern as above; the attribute index and the
                  // parameter index of each block must name the same parameter.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM7_PV2_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM8_SP2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM8_SP2_VALUE, idx, convertedValue);
                }

                {
                  // The two PV scale endpoints get the same conversion as the PV value, so the
                  // scale keeps the unit of the value it describes.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM11_PV_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE1_EU_100, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM11_PV_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE2_EU_0, idx, convertedValue);
                }

                {
                  // The cascade input, the setpoint limits and the remote cascade values below are
                  // converted with the same pair of codes as the PV.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM17_CAS_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM17_CAS_IN2_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM20_SP_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM20_SP_HI_LIM, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM21_SP_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM21_SP_LO_LIM, idx, convertedValue);
                }

                {
                  // The back-calculation output is converted here as well; its online counterpart
                  // is the matching Destroy call below.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM26_RCAS_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM26_RCAS_IN2_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE, idx, convertedValue);
                }
              }
            }
            else
            {
              // Under RefreshDD no parameter is destroyed, yet Dirty is still cleared and
              // observers informed below.
              if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
              {

                // These ten Destroy calls match the ten offline blocks, parameter for parameter
                // and in the same order.
                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM7_PV2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM8_SP2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE1_EU_100, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE2_EU_0, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM17_CAS_IN2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM20_SP_HI_LIM, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM21_SP_LO_LIM, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM26_RCAS_IN2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE, idx);
              }
            }
            // Runs for both branches whenever the unit-code gate passed, even if the
            // UpDownloadActive or RefreshMode guard skipped the work.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx); // Inform_Observer
          }
        }


        /// <summary>
        /// Conditional Part of StartCompute Function for the attribute 
        /// "analog_output_block_0_PARAM12_VALUE1_UNIT" ("unit_ao_pv") 
        /// </summary>

        private static void StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
          // Starts at 0 so that an enum value absent from the list leaves 0, which is still
          // written into the unit attribute.
          newUnit = 0;
          // Reads the PV scale units index of the analog output block; the cast through object
          // throws InvalidCastException if the value is not a CAttrValueEnum2.
          uint __parenumval = ((CAttrValueEnum2) (object) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE3_UNITS_INDEX, idx)).value;
          // GetTLOAttributeId is called with different constants from the analog input method,
          // giving the enum-list attribute for this unit.
          eAttributeIdx __AttrIdx = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(763, 8);
          // The enum list is recomputed first when it has a StartCompute delegate, so the lookup
          // below uses its current value for this idx.
          if(Attribute_const[(int)(__AttrIdx)].StartCompute != null) {Attribute_const[(int)(__AttrIdx)].StartCompute(me, __AttrIdx, idx);}
          CAttrValueEnumList __AttrValMulti;
          __AttrValMulti = (CAttrValueEnumList) me.AttributeGetValue(__AttrIdx, idx);
          // A result of -1 is treated as not found and leaves newUnit at 0; any other result is a
          // list position used to fetch the label attribute.
          int __labelnolist =  __AttrValMulti.GetItem_ItemNo(__parenumval);
          if (__labelnolist != -1)
          {
            // The label at that position is cast to eAttributeIdx and names the attribute whose
            // value is the unit code.
            eAttributeIdx __labelidxlist = (eAttributeIdx) __AttrValMulti.GetItem_Label((ushort) __labelnolist);
            CAttrValueStringId __AttrVal;
            __AttrVal = (CAttrValueStringId) me.AttributeGetValue(__labelidxlist, idx);
            newUnit = __AttrVal.value;
          }
          
          
          // The previous code is read before the assignment below overwrites it, so oldUnit and
          // newUnit differ exactly when the unit changed.
          oldUnit =((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value;

          ((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value = newUnit;
          // The StartCompute method in this file passes false, so this branch does not run on that
          // path; the flag and notification happen there.
          if (informObserver)
          {
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx); // Inform_Observer
          }
        }


    #endregion /* StartCompute for analog_output_block_0_UNIT1 */ 



    #region /* StartCompute cil_attribute "analog_output_block_0_UNIT2"  , cil_table "analog_output_block_0_UNIT2_Enum" */

        /// <summary>Computing of the "analog_output_block_0_PARAM13_XD_SCALE1_EU_100_UNIT" ("unit_ao_xd") attribute</summary>
        private static void StartCompute_attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
          // Both locals are overwritten through the ref arguments of the cond call for this
          // attribute.
          ushort oldUnit = 0;
          ushort newUnit = 0;

          // informObserver is false, so clearing Dirty and notifying wait until after the
          // dependent parameters below.
          StartCompute_attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref oldUnit, ref newUnit);
          // Same gate as the other two methods: for example 3 and 3, or 0 in newUnit, skips
          // everything, and Dirty stays set.
          if (newUnit != oldUnit  && newUnit != 0)
          {
            // The transducer-scale unit of the analog output block governs seven dependent
            // parameters, converted offline and destroyed online.
            if (idx == eOnOfflineIdx.offline)
            {
              // An active up/download suppresses the seven conversions, but the flag and observer
              // calls at the end still run.
              if (me.m_DeviceInteraction.UpDownloadActive == false)
              {

                {
                  // Each of the seven blocks reads through the attribute index, converts with the
                  // two unit codes and writes back under the parameter index of the same name.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM9_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM9_OUT2_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM12_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM12_XD_SCALE1_EU_100, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM12_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM12_XD_SCALE2_EU_0, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM16_READBACK2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM16_READBACK2_VALUE, idx, convertedValue);
                }

                {
                  // Both simulate entries, the transducer value and the simulate value, are
                  // converted with the same codes as the output and readback values.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE, idx, convertedValue);
                }

                {
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE, idx, convertedValue);
                }

                {
                  // The fault-state value is the last of the seven; it matches the last Destroy
                  // call of the online branch.
                  double currentValue = Convert.ToDouble(((IAttrValueSingleValueBase) (IParamValue) me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM24_FSTATE_VAL__ParamValueAttr, idx)).GetValueAnyType());
                  // Umrechnung des aktuellen Wertes
                  double convertedValue = CUnitConversion.UnitConversion(oldUnit, currentValue, newUnit);
                  // Wert im entsprechenden Parameter ablegen
                  me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM24_FSTATE_VAL, idx, convertedValue);
                }
              }
            }
            else
            {
              // Under RefreshDD the seven Destroy calls are skipped, but Dirty is still cleared
              // and observers informed below.
              if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
              {

                // These seven Destroy calls cover the same parameters, in the same order, as the
                // offline conversions, so both lists must change together.
                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM9_OUT2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM12_XD_SCALE1_EU_100, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM12_XD_SCALE2_EU_0, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM16_READBACK2_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE, idx);

                me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM24_FSTATE_VAL, idx);
              }
            }
            // Runs for both branches whenever the gate passed, including when the guards skipped
            // the conversions or the Destroy calls.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are told after the unit attribute holds the code the cond call wrote and
            // after the dependent parameters were converted or destroyed.
            me.AttributeInformObservers(attr, idx); // Inform_Observer
          }
        }


    #endregion /* StartCompute for analog_output_block_0_UNIT2 */ }
    }
}
