/*
 * Derives attribute values from device parameters read through
 * me.m_DeviceInteraction.DevParameterGetValue for the online or offline copy selected by idx. Each
 * method writes its result into the value object returned by AttributeGetValue, then clears the
 * Dirty flag and informs observers, so observers only ever see the finished value. The mode and
 * feature list methods clear LIST_ITEM_AVAILABLE on every list item, then mark one item available
 * for each set bit of a permitted bitmask. The unit method first runs the StartCompute of a
 * related unit list attribute, then looks up the label of the item matching the block's unit
 * index. In the unit method, clearing Dirty and informing observers is left to the informObserver
 * argument.
 */
using Types;

using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>AttributeComputation provides the computional results of attributes
	/// out of different input parameters.
	/// I.e. for attribute TARGET_SEL.STRING (a simulation of a list, containing all 
	/// available modes for the device) the computational result provides a list of modes
	/// read out of the configured MODE_BLK.target_permitted bit enumeration.
	/// The pure data access is provided by means of the attribute and parameter table</summary>
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Sets the attribute to the string id of the label whose list item matches the XD_SCALE
		/// units index, and returns the previous and new values through the ref parameters so the
		/// caller can compare them. For example, if the units index is 1342 and the unit list holds
		/// an item with that value at item number 4, the label attribute of item 4 supplies
		/// newUnit. If no item matches, newUnit is 0 and the attribute is still overwritten with 0.
		/// Dirty is cleared and observers are informed only when informObserver is true.
		/// </summary>
		static void
		StartCompute_attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr_cond(
		   CAttributeComputation me,
		   eAttributeIdx attr,
		   eOnOfflineIdx idx,
		   bool informObserver,
		   ref ushort newUnit,
		   ref ushort oldUnit
		)
		{
			// Default result for the no-match path, so a units index missing from the list yields
			// 0 rather than a stale value.
			newUnit = (ushort)0;
			// The explicit cast throws InvalidCastException if the parameter value object is not a
			// CAttrValueEnum2, and the uint value is the key later searched in the unit list.
			uint unitIndex = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM12_XD_SCALE3_UNITS_INDEX, idx)).value;

			//for ao_xd should relate the unit list..
			eAttributeIdx unitAttrIdx = CAttributeIdTable.GetTLOAttributeId(767, 8);

			//update the unit list of the device..
			if (Attribute_const[(int)unitAttrIdx].StartCompute != null)
				Attribute_const[(int)unitAttrIdx].StartCompute(me, unitAttrIdx, idx);

			//ok, now find the actual label item..
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(unitAttrIdx, idx);
			// The list is recomputed just above, so the search runs against items that reflect the
			// current parameter state rather than a previously computed list.
			int unitListItemNo = unitList.GetItem_ItemNo(unitIndex);


			// A result of -1 is handled as "not found" and skips the label lookup, leaving newUnit
			// at 0.
			if (unitListItemNo != -1)
			{
				// The item's label is itself an attribute index, so a second attribute read is
				// needed to reach the string id.
				eAttributeIdx unitLabelIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)unitListItemNo);
				// The label attribute is read with the same idx, so the online and offline
				// computations never mix label data.
				CAttrValueStringId unitStringId = (CAttrValueStringId)me.AttributeGetValue(unitLabelIdx, idx);
				// newUnit receives the string id and is used both as the stored value and as the
				// value handed back to the caller.
				newUnit = unitStringId.value;

			}

			// oldUnit must be read before the write on the next line, otherwise the caller would
			// receive the new value twice and could not detect a change.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;



			// When false, the attribute keeps its Dirty flag and no observer is told of the new
			// value, so the caller must do both itself.
			if (informObserver)
			{
				// Dirty is cleared before observers are informed, so an observer that reads the
				// attribute does not see it flagged as outdated.
				me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);				
				me.AttributeInformObservers(attr, idx);
			}
		}


		/// <summary>
		/// Copies the current PARAM31_MAX_NOTIFY parameter value into this attribute on every call,
		/// so the attribute follows that parameter for the given idx. Dirty is cleared and
		/// observers are informed unconditionally.
		/// </summary>
		private static void
		StartCompute_attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_maximum_value_attr_0(
		  CAttributeComputation me,
		  eAttributeIdx attr,
		  eOnOfflineIdx idx
	   )
		{
			//update our cil_maximum_value_attr --> here start your custom coding!!
			((CAttrValueUnsignedInteger1)me.AttributeGetValue(attr, idx)).value =
				((CAttrValueUnsignedInteger1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY, idx)).value;


			//flag the value to be unsullied..
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			// Observers are informed after the value is written and Dirty is cleared, so any
			// reader they trigger gets the refreshed value.
			me.AttributeInformObservers(attr, idx);
		}


		/// <summary>
		/// Rebuilds item availability of the resource block target mode list from MODE_BLK
		/// PERMITTED. First every item loses LIST_ITEM_AVAILABLE, then bit value 2^k marks item k.
		/// For example, PERMITTED = 137 (128 + 8 + 1) leaves items 0, 3 and 7 available and all
		/// others unavailable. Without the reset, items whose permission was removed would keep
		/// their flag from an earlier computation.
		/// </summary>
		static void
		StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumerated
		(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx
		)
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

			//set the flags for all permitted..
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 1) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Each test re-reads the parameter and fetches the attribute again. The pattern is
			// always mask 2^k paired with item k as both SetItem_Flags index arguments.
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 2) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 4 maps to item 2. If this pairing is shifted, the wrong mode appears as
			// selectable.
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 4) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 8 maps to item 3.
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 8) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 16 maps to item 4.
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 16) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 32 maps to item 5.
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 32) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
			
			// Mask 64 maps to item 6.
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 64) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);
			
			// Mask 128 is the highest bit tested, so only items 0 to 7 can become available here,
			// and any later items stay unavailable after the reset.
			if ( (((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 128) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);				


			//flag the value to be unsullied..
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed once, after all eight bits are applied, rather than once per
			// item.
			me.AttributeInformObservers(attr, idx);
		}


		/// <summary>
		/// Builds the actual mode list with the same PERMITTED parameter and bit-to-item mapping as
		/// the target list, so both lists mark the same items available. Example: PERMITTED = 6
		/// makes only items 1 and 2 available.
		/// </summary>
		private static void
		StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL_enumerated(
		  CAttributeComputation me,
		  eAttributeIdx attr,
		  eOnOfflineIdx idx
	   )
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

			//set the flags for all permitted..
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 1) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 2 maps to item 1, following the same 2^k to item k rule as the target method.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 2) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 4 maps to item 2.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 4) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 8 maps to item 3.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 8) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 16 maps to item 4.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 16) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 32 maps to item 5.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 32) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 64 maps to item 6.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 64) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 128 maps to item 7, the last item this method can enable.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 128) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);


			//flag the value to be unsullied..
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification follows the completed rebuild, so observers see the full availability
			// set.
			me.AttributeInformObservers(attr, idx);
		}



		/// <summary>
		/// Builds the normal mode list from the same resource block PERMITTED bitmask, using the
		/// same reset-then-set sequence and the same mapping of bit 2^k to item k as the target and
		/// actual lists.
		/// </summary>
		private static void
		StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_enumerated(
		  CAttributeComputation me,
		  eAttributeIdx attr,
		  eOnOfflineIdx idx
	   )
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

			//set the flags for all permitted..
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 1) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 2 maps to item 1.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 2) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 4 maps to item 2.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 4) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 8 maps to item 3.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 8) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 16 maps to item 4.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 16) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 32 maps to item 5.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 32) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 64 maps to item 6.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 64) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 128 maps to item 7. A PERMITTED value of 0 leaves every item unavailable.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 128) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);

			//flag the value to be unsullied..
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Clearing Dirty marks the list as current for this idx only; the other online/offline
			// copy is unaffected.
			me.AttributeInformObservers(attr, idx);
		}


		/// <summary>
		/// Builds availability of the feature selection list from the PARAM17_FEATURES parameter,
		/// read as CAttrValueBitEnum2. Only masks 1 through 64 are tested, so at most items 0 to 6
		/// become available. For example, FEATURES = 37 (32 + 4 + 1) enables items 0, 2 and 5, and
		/// no bit can enable item 7 or beyond.
		/// </summary>
		private static void
		StartCompute_attrIdx___resource_block_2_0_PARAM18_FEATURE_SEL_enumerated(
		  CAttributeComputation me,
		  eAttributeIdx attr,
		  eOnOfflineIdx idx
	   )
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

			//set the flags for all permitted..
			if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM17_FEATURES, idx)).value & 1) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 2 maps to item 1.
			if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM17_FEATURES, idx)).value & 2) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 4 maps to item 2.
			if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM17_FEATURES, idx)).value & 4) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 8 maps to item 3.
			if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM17_FEATURES, idx)).value & 8) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 16 maps to item 4.
			if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM17_FEATURES, idx)).value & 16) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 32 maps to item 5.
			if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM17_FEATURES, idx)).value & 32) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 64 is the last test in this method; bits above it in FEATURES have no effect on
			// the list.
			if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(
				 eParamIdx.idxParam___resource_block_2_0_PARAM17_FEATURES, idx)).value & 64) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);

			//flag the value to be unsullied..
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed after the whole feature list is rebuilt.
			me.AttributeInformObservers(attr, idx);
		}



		/// <summary>
		/// Builds the analog input block target mode list from that block's own PERMITTED
		/// parameter, so its availability is independent of the resource block's mode lists. It
		/// uses the same reset and the same 2^k to item k mapping over bits 0 to 7.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET_enumerated(
		  CAttributeComputation me,
		  eAttributeIdx attr,
		  eOnOfflineIdx idx
	   )
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

			//set the flags for all permitted..
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 1) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 2 maps to item 1.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 2) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 4 maps to item 2.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 4) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 8 maps to item 3.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 8) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 16 maps to item 4.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 16) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 32 maps to item 5.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 32) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 64 maps to item 6.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 64) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 128 maps to item 7, the highest item this method can enable.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 128) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);


			//flag the value to be unsullied..
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification comes after Dirty is cleared, matching the other list methods.
			me.AttributeInformObservers(attr, idx);
		}


		/// <summary>
		/// Builds the analog input actual mode list from the same analog input PERMITTED parameter
		/// as its target list, so both lists offer the same items. Example: PERMITTED = 24 (16 + 8)
		/// enables items 3 and 4 only.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumerated(
		  CAttributeComputation me,
		  eAttributeIdx attr,
		  eOnOfflineIdx idx
	   )
		{
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);

			//set the flags for all permitted..
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 1) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 2 maps to item 1.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 2) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 4 maps to item 2.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 4) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 8 maps to item 3.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 8) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 3, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 16 maps to item 4.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 16) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(4, 4, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 32 maps to item 5.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 32) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(5, 5, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 64 maps to item 6.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 64) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(6, 6, tListItemFlags.LIST_ITEM_AVAILABLE);

			// Mask 128 maps to item 7, completing the eight bits of the permitted mask.
			if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.
				DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & 128) != 0)
				((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(7, 7, tListItemFlags.LIST_ITEM_AVAILABLE);


			//flag the value to be unsullied..
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed once the actual list reflects every permitted bit for this
			// idx.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
