/*
 * Keeps relation attributes in step with device parameters, in two ways. The refresh relations
 * compare a device enum parameter with the attribute's stored enum value. In the online set
 * outside RefreshDD mode, a changed or missing stored value makes them call Destroy on the
 * affected parameters and store a clone of the device value. The unit relation for the analog
 * input block first calls its cond helper, which resolves the current unit code from the units
 * index through an enum-list attribute and writes it into the attribute. The caller then converts
 * four values offline, or destroys them online, when the unit changed from a non-zero one.
 */
using System;

using log4net;

using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;

using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
#region Methods related to compute refresh relations
		//../Source/Codings_Attr/At_Var.c@Refr_HmiTestDisplay
		private static void StartCompute_attrIdx_DISPLAYTB_0_REFRESH3_Refr_HmiTestDisplay_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the online set outside RefreshDD mode is compared. An offline call or a
			// RefreshDD refresh only clears Dirty below.
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				// The device value is cast and used without a null check. The stored attribute
				// value may be null, and a null stored value counts as a change, as on the first
				// refresh.
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM18_HMITST, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				// Equal values, for example 2 and 2, skip both the Destroy call and the store, so
				// repeated refreshes with an unchanged device value do nothing beyond clearing
				// Dirty.
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_HmiTestDisplay Destroying Parameters");
					// The triggering parameter itself is passed to Destroy before the new value is
					// stored, and the stored clone becomes the baseline for the next comparison.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM18_HMITST, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			// Dirty is cleared on every path, whether or not anything was destroyed or stored.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_SaveTransmitDat
		private static void StartCompute_attrIdx_DIAGTB_0_REFRESH1_Refr_SaveTransmitDat_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same gate as the display refresh: offline or RefreshDD calls only clear Dirty.
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM19_QUICKSETUPTRANSMDAT, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_SaveTransmitDat Destroying Parameters");
					// Only the triggering parameter is destroyed for this relation.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DIAGTB_0_PARAM19_QUICKSETUPTRANSMDAT, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_SuperVisionSystemReset
		private static void StartCompute_attrIdx_DIAGTB_0_REFRESH2_Refr_SuperVisionSystemReset_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_SUPERVISIONRST, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_SuperVisionSystemReset Destroying Parameters");
					// As with the other diagnostic refresh, only the reset parameter itself is
					// destroyed.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DIAGTB_0_PARAM17_SUPERVISIONRST, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_TotalizerReset_1
		private static void StartCompute_attrIdx_TOTTB_0_REFRESH1_Refr_TotalizerReset_1_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Gate and comparison follow the same pattern as the relations above.
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM17_TOTRST1, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_TotalizerReset_1 Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM17_TOTRST1, idx);
					// Besides the reset parameter, the first totalizer's sum parameter is
					// destroyed too.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM13_TOTSUM1, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_TotalizerReset_2
		private static void StartCompute_attrIdx_TOTTB_0_REFRESH2_Refr_TotalizerReset_2_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM22_TOTRST2, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_TotalizerReset_2 Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM22_TOTRST2, idx);
					// Mirrors totalizer 1: the reset parameter and the second totalizer's sum are
					// destroyed.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM18_TOTSUM2, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_TotAllReset
		private static void StartCompute_attrIdx_TOTTB_0_REFRESH3_Refr_TotAllReset_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM23_TOTALLRST, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_TotAllReset Destroying Parameters");
					// A change of the all-reset parameter destroys both totalizer sums as well as
					// the reset parameter itself.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM13_TOTSUM1, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM18_TOTSUM2, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM23_TOTALLRST, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_TotAssign_1
		private static void StartCompute_attrIdx_TOTTB_0_REFRESH4_Refr_TotAssign_1_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_TotAssign_1 Destroying Parameters");
					// A changed assignment destroys the first totalizer's sum and unit. The
					// assignment parameter itself is not destroyed.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM13_TOTSUM1, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM14_TOTUNIT1, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_TotAssign_2
		private static void StartCompute_attrIdx_TOTTB_0_REFRESH5_Refr_TotAssign_2_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_TotAssign_2 Destroying Parameters");
					// Same as assignment 1, for the second totalizer's sum and unit.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM18_TOTSUM2, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM19_TOTUNIT2, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_TotUnit_1
		private static void StartCompute_attrIdx_TOTTB_0_REFRESH6_Refr_TotUnit_1_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM14_TOTUNIT1, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_TotUnit_1 Destroying Parameters");
					// A changed unit destroys only the first totalizer's sum.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM13_TOTSUM1, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@Refr_TotUnit_2
		private static void StartCompute_attrIdx_TOTTB_0_REFRESH7_Refr_TotUnit_2_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (idx == eOnOfflineIdx.online && me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
			{
				CAttrValueEnum2 devValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM19_TOTUNIT2, idx);
				CAttrValueEnum2 vt_cust2 = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
				if ((vt_cust2 == null) || (vt_cust2.value != devValue.value))
				{
					log.Debug("REFRESH Refr_TotUnit_2 Destroying Parameters");
					// A changed unit destroys only the second totalizer's sum.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_TOTTB_0_PARAM18_TOTSUM2, idx);
					me.AttributeSetValue(attr, idx, (CAttributeValueBase)devValue.Clone());
				}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
		}

		//../Source/Codings_Attr/At_Var.c@unit_ai_xd
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			{ // This compiler generated block is here to be able to declare variables locally.
				// Both start at 0. The cond helper overwrites them, leaving newUnit 0 when the
				// units index has no matching enum item.
				ushort newUnit = 0;
				ushort oldUnit = 0;

				// informObserver is false because this method clears Dirty and informs observers
				// itself at the end.
				StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
				// Nothing happens when the unit is unchanged or no unit was stored before (oldUnit
				// 0). For example, oldUnit 5 and newUnit 7 proceed, while oldUnit 0 and newUnit 7
				// do not.
				if (oldUnit != newUnit && oldUnit != 0)
				{
					// Offline values are converted in place. Online values are instead passed to
					// Destroy in the else branch.
					if (idx == eOnOfflineIdx.offline)
					{
						//do nothing if IAP is running
						if (!me.m_DeviceInteraction.UpDownloadActive)
						{
							// Each of the four values is read from its value attribute, converted
							// with UnitConversion(newUnit, value, oldUnit), and written back
							// through SetValue on the same data set.
							double value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							double newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, newValue);

							value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, newValue);

							value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
							newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, idx, newValue);

							value = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
							newValue = CUnitConversion.UnitConversion(newUnit, value, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, idx, newValue);
						}
					}
					else //ideal ONLINE
					{
						// Online, the four dependent parameters are destroyed only outside
						// RefreshDD mode.
						if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
						{
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, idx);
						}
					}
				}
			}
			// Dirty is cleared and observers are informed on every path, including an unchanged
			// unit and a running up/download.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			me.AttributeInformObservers(attr, idx);
		}

		//../Source/Codings_Attr/At_Var.c@unit_ai_xd_cond
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset first, so a units index without a matching enum item yields 0.
			newUnit = 0;
			//activate Scale parameter
			uint value = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
			// The enum-list attribute is looked up through the TLO attribute table.
			eAttributeIdx attrIdxEnumIndex = CAttributeIdTable.GetTLOAttributeId(377, 8); //DD_Enum_Analog_Units
	        // Its computation runs first when one is defined, so the list read next is current for
	        // this data set.
	        if (Attribute_const[(int)attrIdxEnumIndex].StartCompute != null)
		        Attribute_const[(int)attrIdxEnumIndex].StartCompute(me, attrIdxEnumIndex, idx);

			// The enum list maps the device's units index to an item position.
			CAttrValueEnumList av = (CAttrValueEnumList)me.AttributeGetValue(attrIdxEnumIndex, idx); //get Enum_List attribute
			// GetItem_ItemNo returns -1 when the index is not in the list, and newUnit then stays
			// 0.
			int kindex = av.GetItem_ItemNo(value); //get index to count
			if (kindex != -1)
			{
				// The item's label holds an attribute index of a string-id attribute, whose value
				// is taken as the unit code.
				eAttributeIdx attrIdxStringsIndex = (eAttributeIdx)av.GetItem_Label((ushort)kindex); //get StringsIndex
				CAttrValueStringId avString = (CAttrValueStringId)me.AttributeGetValue(attrIdxStringsIndex, idx); //get String attribute
				newUnit = avString.value; //assign value
			}

			// The previous unit is read before it is overwritten so the caller can compare. The
			// new code is written onto the value object that AttributeGetValue returns, without
			// going through AttributeSetValue.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// A caller passing true gets Dirty cleared and observers informed here. The unit
			// relation above passes false and does both itself.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
				me.AttributeInformObservers(attr, idx);
			}
		}
		#endregion
	}
}
