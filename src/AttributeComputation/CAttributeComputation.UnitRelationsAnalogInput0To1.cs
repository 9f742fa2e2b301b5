/*
 * Keeps three unit attributes of two analog input blocks in step with each block's units-index
 * parameter, and adjusts the parameters measured in those units when a unit changes. Each outer
 * StartCompute method calls its _cond helper first, with informObserver false. The helper reads
 * the units index, maps it through a unit-relation enum list to a new unit, stores that unit, and
 * hands back both the old and the new unit. If the unit really changed, the offline set converts
 * each dependent parameter value with CUnitConversion, while the online set calls Destroy on those
 * parameters. Last, the dirty flag is cleared and observers are informed exactly once.
 */
using System;

using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr
		
		/// <summary>
		/// Recompute entry for the block 0 UNIT2 attribute, with the signature used by the
		/// Attribute_const StartCompute table. Its dependent list has 13 parameters: OUT value, the
		/// two OUT_SCALE ends, LOW_CUT, PV value, four limits and four alarm values.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr
		(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
        
            // Zero also means "unknown" here: the helper leaves newUnit at 0 when the units index
            // has no match in the enum list.
            ushort newUnit = 0;
            ushort oldUnit = 0;
            
            // informObserver is false so observers are not told about the new unit before the
            // dependent parameters below have been converted or destroyed.
            StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref  oldUnit);
              
            // Acts only on a real change from a known unit. For example, old 0 with new 5 is
            // skipped because the first assignment has nothing to convert from, and old 5 with new
            // 5 is skipped too; old 5 with new 7 passes. A failed lookup (new 0) against a known
            // old unit also passes.
            if (oldUnit != newUnit && oldUnit != 0)
            {
                // Offline data is rewritten in place with converted values. The else branch covers
                // the other index and changes no values.
                if (idx == eOnOfflineIdx.offline)
                {

                    // While an upload or download is active the offline values are left as they
                    // are; only the flag and observer steps at the end still run.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
						double convert_double;
						double result;

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						// The arguments go in the order new unit, value, old unit. The converted
						// result is written back through the parameter index, not the attribute
						// index.
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, idx, result, null);

						// The two scale ends are converted separately with the same unit pair, so
						// the range keeps both ends in one unit.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, idx, result, null);

						// Each step reads, converts and writes on its own with no try/catch; if a
						// later step throws, the earlier writes are already applied.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, idx, result, null);

						// The four limits and, from further down, the four alarm values are
						// converted in the same way, so thresholds stay in the same unit as the
						// value they are compared against.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, idx, result, null);

						// The alarm value entries get the same read, convert and write treatment
						// as the limits above them.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, idx, result, null);
							

                    } /* END */
                } /* END */
                else
                {

                    // Apart from the RefreshDD mode, the online copies of the same 13 parameters
                    // are handed to Destroy instead of being converted.
                    if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                    {
                        // This list matches the offline conversion list one for one, so adding a
                        // dependent parameter means adding it to both lists.
                        me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE,  idx ); 
                         
                    }

                }
                        
            }

            // Runs on every path, including no change, a skipped conversion or an online Destroy,
            // so a recompute always clears Dirty and notifies.
            me.AttributeDelFlags(attr , idx , tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr , idx );
        
        }

        /// <summary>
        /// Computes the new unit for block 0 UNIT2, stores it in the attribute and returns the
        /// previous stored value through oldUnit. The caller relies on oldUnit being read before
        /// the overwrite.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond /* automatic local conditional method */
		(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
            // Reset up front, so when the lookup misses, the value stored and returned is 0.
            newUnit = 0; 
        
			// Local variables used from all zones.
			uint helpEnum;
			eAttributeIdx helpAttrId;

			// Start 
			helpEnum	= ((CAttrValueEnum2)(IAttrValueStdEnum)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, idx) ) ).value;
			// Resolves the unit-relation enum list attribute from two fixed arguments, then runs
			// its StartCompute (if one is registered) so the list is current before it is read.
			helpAttrId	= AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(381/*_attrIdx___unit_ai_out_cil_unit_relation_attr_(CIL_modUnit_Constants-Include.h)*/, 8/*DEFAULT*/);
			if
			(Attribute_const[(int)helpAttrId].StartCompute != null)
				Attribute_const[(int)helpAttrId].StartCompute(me, helpAttrId, idx);
			// The list items pair an item number (the units index) with a label that holds an
			// attribute index for the unit value.
			CAttrValueEnumList enumList = (CAttrValueEnumList)me.AttributeGetValue(helpAttrId, idx);
			// A result of -1 means the units index is not in the list, so newUnit stays 0.
			int index = enumList.GetItem_ItemNo(helpEnum);
			if
			(index != -1)
			{ /* BLOCK B */
				// The label is cast to eAttributeIdx and that attribute's string-id value becomes
				// the new unit.
				eAttributeIdx localAttrIdx = (eAttributeIdx)enumList.GetItem_Label((ushort)index);
				CAttrValueStringId localVar = (CAttrValueStringId)me.AttributeGetValue(localAttrIdx, idx);
				newUnit = localVar.value;
			} /* END OF BLOCK B */

			// The old value is captured first, then the same attribute object is overwritten with
			// newUnit; swapping these two lines would make oldUnit equal newUnit and suppress
			// every conversion.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
				
              // The outer method passes false and does the flag and observer work itself after
              // handling the dependent parameters; true makes this helper finish on its own.
              if( informObserver )
              {
                me.AttributeDelFlags(attr , idx , tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr , idx );
              }
        
        }

        #endregion

        #region StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr
        
        /// <summary>
        /// Same flow as the block 0 UNIT2 method, but for the block 1 transducer unit with four
        /// dependents: the two SIMULATE values and the two XD_SCALE ends.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr
		(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
        
            ushort newUnit = 0;
            ushort oldUnit = 0;
            
            // Observers are held back here for the same reason as above, until the transducer
            // dependents are handled.
            StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref  oldUnit);
              
            // Same guard as before: a change is needed, and the previous unit must be known
            // (non-zero).
            if (oldUnit != newUnit && oldUnit != 0)
            {
                if (idx == eOnOfflineIdx.offline)
                {

                    // During an active upload or download the four values are left unchanged.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
						double convert_double;
						double result;

						// Both simulation values are converted, so a simulated reading stays in
						// the same unit as the transducer scale.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, result, null);

						// The transducer scale ends get the same unit pair as the simulation
						// values.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx, result, null);
							

                    } /* END */
                } /* END */
                else
                {

                    // Outside RefreshDD the four online parameters are handed to Destroy instead
                    // of being converted.
                    if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                    {
                        me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0,  idx ); 
                         
                    }

                }
                        
            }

            // Clears Dirty and notifies on every path, as in the block 0 method.
            me.AttributeDelFlags(attr , idx , tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr , idx );
        
        }

        /// <summary>
        /// Transducer-unit variant of the helper: it reads the block 1 XD_SCALE units index instead
        /// of OUT_SCALE and uses a different unit-relation list.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond /* automatic local conditional method */
		(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
            // As in the other helper, a lookup miss stores and returns 0.
            newUnit = 0; 
        
			// Local variables used from all zones.
			uint helpEnum;
			eAttributeIdx helpAttrId;

			// Start 
			helpEnum	= ((CAttrValueEnum2)(IAttrValueStdEnum)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, idx) ) ).value;
			// Only the first argument differs from the block 0 helper; the list is brought up to
			// date through its StartCompute before it is read.
			helpAttrId	= AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(472/*_attrIdx___unit_ai_xd_cil_unit_relation_attr_(CIL_modUnit_Constants-Include.h)*/, 8/*DEFAULT*/);
			if
			(Attribute_const[(int)helpAttrId].StartCompute != null)
				Attribute_const[(int)helpAttrId].StartCompute(me, helpAttrId, idx);
			CAttrValueEnumList enumList = (CAttrValueEnumList)me.AttributeGetValue(helpAttrId, idx);
			// Item numbers are searched for the raw units index; -1 skips the block and keeps
			// newUnit at 0.
			int index = enumList.GetItem_ItemNo(helpEnum);
			if
			(index != -1)
			{ /* BLOCK B */
				// The found position is narrowed to ushort for GetItem_Label. It is never -1 at
				// this point.
				eAttributeIdx localAttrIdx = (eAttributeIdx)enumList.GetItem_Label((ushort)index);
				CAttrValueStringId localVar = (CAttrValueStringId)me.AttributeGetValue(localAttrIdx, idx);
				newUnit = localVar.value;
			} /* END OF BLOCK B */

			// Read-then-overwrite order matters here as well, because the caller compares the two
			// values to decide on conversion.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
				((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
				
              // When true, the helper clears Dirty and notifies by itself; the outer method above
              // passes false.
              if( informObserver )
              {
                me.AttributeDelFlags(attr , idx , tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr , idx );
              }
        
        }

        #endregion
        #region StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr
        
        /// <summary>
        /// Block 1 counterpart of the first method: the same 13 output-side parameters, but with
        /// block 1 indices.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr
		(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
        
            ushort newUnit = 0;
            ushort oldUnit = 0;
            
            // Its helper is called in the same way as in the other two methods: observers are
            // deferred and old and new units are returned by reference.
            StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref  oldUnit);
              
            // The same change-and-known-unit guard decides whether the 13 parameters are touched.
            if (oldUnit != newUnit && oldUnit != 0)
            {
                if (idx == eOnOfflineIdx.offline)
                {

                    // An active upload or download skips the offline conversions.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
						double convert_double;
						double result;

						// The read, cast, convert and write steps are the same as for block 0,
						// with each step independent of the others.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx, result, null);

						// The PV value is converted along with OUT, so both stay in the new unit.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx, result, null);

						// The four alarm values follow the limits, with the same unit pair and the
						// same partial-write behaviour if any step throws.
						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx, result, null);

						convert_double = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue( eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx )).GetValueAnyType());
						result = CUnitConversion.UnitConversion(newUnit, convert_double, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx, result, null);
							

                    } /* END */
                } /* END */
                else
                {

                    // Outside RefreshDD the online parameters are handed to Destroy; this list
                    // mirrors the offline conversion list above.
                    if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                    {
                        me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE,  idx ); 
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE,  idx ); 
                         
                    }

                }
                        
            }

            // As in the other two methods, the dirty flag is cleared and observers are informed
            // once, after the dependents have been handled.
            me.AttributeDelFlags(attr , idx , tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr , idx );
        
        }

        #endregion
		
	}

}
