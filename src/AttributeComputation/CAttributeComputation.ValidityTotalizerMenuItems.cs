/*
 * Computes derived attributes from current device parameter values. There are three groups of
 * static methods, and all of them take (me, attr, idx). Validity methods read one or two
 * enumeration parameters through me.m_DeviceInteraction and store a boolean in the attribute,
 * while menu-item methods reset and then re-grant the LIST_ITEM_AVAILABLE flag on a list
 * attribute, making some items depend on parameter values. Refresh-relation methods act only for
 * the online idx outside RefreshMode.RefreshDD: they compare the stored attribute with one device
 * parameter and, when they differ, call Destroy on dependent parameters and store a clone of the
 * new value. Every method clears the Dirty flag for attr and idx at the end, and the validity and
 * menu methods then inform observers. The idx passed in selects both the attribute slot written
 * and the parameter set read, so online and offline results are computed separately.
 */
using System;
using System.Xml.XPath;
using System.Diagnostics;
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation:IAttributeComputationDirect_ForDDMethods
	{
        /// <summary>
        /// Attribute compute method
        /// </summary>
		/// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM23_HMIHUNDREDPERCENTVAL2_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// The attribute becomes true only when HMIASSIGNLINE2 equals 61959, 61964 or 61613,
			// and any other reading gives false. For example, 61964 fails the first comparison and
			// passes the second, so the result is true; 61960 matches none of the three and gives
			// false. The parameter is fetched again for each comparison, and the || stops at the
			// first match.
			if ((((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM22_HMIASSIGNLINE2, idx)).value == 61959) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM22_HMIASSIGNLINE2, idx)).value == 61964) || (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM22_HMIASSIGNLINE2, idx)).value == 61613))
					((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is cleared only after the boolean has been written, and only for the idx that
			// was just computed, so the other online/offline slot keeps its own flag.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are notified last, so a handler that reads the attribute back sees the new
			// boolean with Dirty already cleared.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM13_TOTSUM1_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// Any TOTASSIGN1 value other than 61440 makes this attribute true, and exactly 61440
			// makes it false. For example, 61441 gives true and 61440 gives false. The TOTSUM1
			// parameter itself is never read here.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Cleared after the write, for the same idx only.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification follows the value and flag update, as in every validity method here.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM14_TOTUNIT1_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// Same rule as the TOTSUM1 method: only TOTASSIGN1 decides the result, and the
			// TOTUNIT1 parameter is not consulted.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is removed once the boolean is stored.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers of this attribute are informed after the flag change.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM16_TOTMODE1_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// The result again depends only on TOTASSIGN1 differing from 61440, so TOTSUM1,
			// TOTUNIT1, TOTMODE1 and TOTRST1 always agree for a given idx.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Marks the attribute computed for this idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification comes after the value is final.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM17_TOTRST1_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// TOTRST1 follows the same TOTASSIGN1 test: 61440 gives false, and any other value
			// gives true.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is cleared after the write.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed last.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM18_TOTSUM2_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// The second-totalizer attributes test TOTASSIGN2 instead of TOTASSIGN1. For example,
			// TOTASSIGN2 = 61440 makes this false even when TOTASSIGN1 differs from 61440.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is cleared for this idx once the value is set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers see the final boolean.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM19_TOTUNIT2_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// Same TOTASSIGN2 test as for TOTSUM2, so TOTSUM2, TOTUNIT2, TOTMODE2 and TOTRST2
			// share one result per idx.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is removed after the write.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification follows.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM21_TOTMODE2_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// TOTMODE2 is true exactly when TOTASSIGN2 is not 61440.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Cleared after the boolean is stored.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed last.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM22_TOTRST2_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// TOTRST2 uses the same TOTASSIGN2 rule.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is cleared for this idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are notified after the update.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM23_TOTALLRST_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// The attribute is true when either assignment differs from 61440 and false only when
			// both equal it. For example, TOTASSIGN1 = 61440 with TOTASSIGN2 = 61441 gives true.
			// If the first test already passes, the || skips reading TOTASSIGN2.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is cleared after the combined result is written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed of the combined result.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM24_TOTALLFAILSAFEMODE_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// Same two-assignment rule as TOTALLRST, so the two attributes always hold the same
			// boolean for a given idx.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is removed once the value is stored.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification comes last.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DTMObjects_0_MENU38_DTM_IOBlock_MENU_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// The parameter is cast to CAttrValueEnum1 rather than CAttrValueEnum2. The attribute
			// is true only when its value is exactly 1; 0 or any other value gives false.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, idx)).value == 1) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Dirty is cleared after the write.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DTMObjects_0_METHOD6_set_Access_Mode_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			// This test is the inverse kind: the attribute is true only when DATASETSTATE is
			// exactly 0, and any nonzero value such as 1 gives false.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Marks the attribute computed for this idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification follows the flag update.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DTMObjects_0_MENU6_Menu_operationGroup1_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
			// After the two lines above have reset the availability flag and re-granted items 0 to
			// 1, item 2 is granted only when HMISTATELOCKING is 61955 or 61956. The argument pairs
			// read as first and last item, as the single-item call (2, 2) shows. For example, a
			// reading of 61954 leaves item 2 without the flag while items 0, 1, 3 and 4 keep it.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Dirty is cleared only after every item flag has been set, so a partially rebuilt
			// list is not marked as computed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are notified once the full availability set is in place.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DTMObjects_0_MENU8_Menu_totMenu1_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Items 0 to 1 are always available. Item 2 is granted when either TOTASSIGN1 or
			// TOTASSIGN2 differs from 61440, the same condition that drives the TOTALLRST
			// validity. No item beyond 2 is set by this method. For example, if both assignments
			// are 61440, only items 0 and 1 carry the flag.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Cleared after the last flag change.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers see the rebuilt list.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DTMObjects_0_MENU21_Menu_operationGroup1_OFFLINE_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Same item rules as the non-offline operationGroup1 menu, applied to its offline
			// counterpart. The idx passed in still selects which parameter values are read.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(3, 4, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Dirty is cleared after all item flags are applied.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Notification comes last.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DTMObjects_0_MENU23_Menu_totMenu1_OFFLINE_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Same rule as Menu_totMenu1: item 2 only when at least one assignment is not 61440.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM15_TOTASSIGN1, idx)).value != 61440 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM20_TOTASSIGN2, idx)).value != 61440 ) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 2, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Marks the list computed for this idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed after the rebuild.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DTMObjects_0_MENU33_DTM_Lock_MENU_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
        {
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags(tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(0, 0, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Item 0 is always granted. Item 1 is granted unless HMISTATELOCKING equals 61954, and
			// items 2 to 5 are granted below. A reading of 61954 therefore hides item 1 here and,
			// being neither 61955 nor 61956, also hides item 2 of both operationGroup1 menus. A
			// reading of 61955 shows item 1 here and item 2 in both of those menus.
			if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value != 61954 ) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(1, 1, tListItemFlags.LIST_ITEM_AVAILABLE);
			((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags(2, 5, tListItemFlags.LIST_ITEM_AVAILABLE);
			// Dirty is cleared once items 0 to 5 have been handled.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
			// Observers are informed of the final availability.
			me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_FLOWTBP92_0_REFRESH1_Refr_SuperVisionSimMeasVar_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Offline calls skip the comparison entirely and only reach the Dirty clearing at the
            // end.
            if (idx == eOnOfflineIdx.online) 
            {
                // Nothing is compared, destroyed or stored while the interaction is in
                // RefreshMode.RefreshDD.
                if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                {
                    // Current enumeration value of SUPERVISIONSIMMEASVAR in the online parameter
                    // set.
                    CAttrValueEnum2 l_iDeviceAttr = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM35_SUPERVISIONSIMMEASVAR, idx);
                    // The attribute holds the value seen at the last detected change. It can be
                    // null, and that case is handled below.
                    CAttrValueEnum2 l_iShadowAttr = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // A null stored value counts as a change, so the first online computation
                    // always takes this branch. Afterwards, stored 3 and device 3 do nothing,
                    // while device 4 triggers the branch.
                    if (l_iShadowAttr==null || l_iShadowAttr.value != l_iDeviceAttr.value)
                    {
						// The debug message is written before any Destroy call.
						log.Debug("REFRESH Refr_SuperVisionSimMeasVar Destroying Parameters");
                        // SUPERVISIONSIMVAL is the only parameter this relation calls Destroy on.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_FLOWTBP92_0_PARAM36_SUPERVISIONSIMVAL, idx);
                        // Storing the Clone() result makes the next computation compare against
                        // this value, so the same device value does not trigger Destroy twice.
                        me.AttributeSetValue(attr, idx, (CAttributeValueBase)l_iDeviceAttr.Clone());
                    }
                }
            }
            // Runs on every path, including offline, RefreshDD and no change. These refresh
            // methods inform no observers.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_FLOWTBP92_0_REFRESH2_Refr_SysUnitVolFlow_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the online set is compared.
            if (idx == eOnOfflineIdx.online) 
            {
                // Skipped during RefreshMode.RefreshDD.
                if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                {
                    // SYSUNITVOLFLOW is the watched parameter for this relation.
                    CAttrValueEnum2 l_iDeviceAttr = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM14_SYSUNITVOLFLOW, idx);
                    // Last stored value, or null before the first change is recorded.
                    CAttrValueEnum2 l_iShadowAttr = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // A null stored value or a differing enumeration value starts the refresh.
                    if (l_iShadowAttr==null || l_iShadowAttr.value != l_iDeviceAttr.value)
                    {
						// The message names the relation before the dependent parameters are
						// handled.
						log.Debug("REFRESH Refr_SysUnitVolFlow Destroying Parameters");
                        // Both HMIHUNDREDPERCENTVAL2 and HMIHUNDREDPERCENTVAL depend on this
                        // relation; the first of them is also the parameter whose validity
                        // attribute is computed at the top of the class.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM23_HMIHUNDREDPERCENTVAL2, idx);
                        // Second dependent parameter, handled before the new value is stored.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM20_HMIHUNDREDPERCENTVAL, idx);
                        // The stored value is replaced only after both Destroy calls.
                        me.AttributeSetValue(attr, idx, (CAttributeValueBase)l_iDeviceAttr.Clone());
                    }
                }
            }
            // Cleared on every path; no observers are notified here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_FLOWTBP92_0_REFRESH3_UnitRefr_SYSUNITFLOWSPEED_Unit_Relation_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Offline calls only clear the Dirty flag.
            if (idx == eOnOfflineIdx.online) 
            {
                // No action in RefreshMode.RefreshDD.
                if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                {
                    // SYSUNITFLOWSPEED is watched by this relation.
                    CAttrValueEnum2 l_iDeviceAttr = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM16_SYSUNITFLOWSPEED, idx);
                    // Previously stored value, possibly null.
                    CAttrValueEnum2 l_iShadowAttr = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // The branch is taken on a first run or on any change of the enumeration
                    // value.
                    if (l_iShadowAttr==null || l_iShadowAttr.value != l_iDeviceAttr.value)
                    {
						// Logged before the four Destroy calls.
						log.Debug("REFRESH UnitRefr_SYSUNITFLOWSPEED_Unit_Relation Destroying Parameters");
                        // SUPERVISIONSIMVAL is also destroyed by the Refr_SuperVisionSimMeasVar
                        // relation, so a change in either watched parameter reaches it.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_FLOWTBP92_0_PARAM36_SUPERVISIONSIMVAL, idx);
                        // MEASVARSOUNDVELOCITY is a dependent parameter of this relation.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_FLOWTBP92_0_PARAM15_MEASVARSOUNDVELOCITY, idx);
                        // MEASVARFLOWVELOCITY is a dependent parameter of this relation.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_FLOWTBP92_0_PARAM17_MEASVARFLOWVELOCITY, idx);
                        // PROCPARALOWFLOWCUTONVAL is the last dependent parameter handled before
                        // the store.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_FLOWTBP92_0_PARAM21_PROCPARALOWFLOWCUTONVAL, idx);
                        // The new reference value is stored after every Destroy call has been
                        // made.
                        me.AttributeSetValue(attr, idx, (CAttributeValueBase)l_iDeviceAttr.Clone());
                    }
                }
            }
            // Dirty is cleared whether or not a change was found.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_FLOWTBP92_0_REFRESH4_UnitRefr_SYSUNITNOMINALDIAMETER_Unit_Relation_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the online idx is compared.
            if (idx == eOnOfflineIdx.online) 
            {
                // Skipped during RefreshMode.RefreshDD.
                if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                {
                    // SYSUNITNOMINALDIAMETER is watched by this relation.
                    CAttrValueEnum2 l_iDeviceAttr = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_FLOWTBP92_0_PARAM19_SYSUNITNOMINALDIAMETER, idx);
                    // Stored value from the last detected change, or null.
                    CAttrValueEnum2 l_iShadowAttr = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);
                    // A null or differing value triggers the refresh.
                    if (l_iShadowAttr==null || l_iShadowAttr.value != l_iDeviceAttr.value)
                    {
						// Logged before the Destroy call.
						log.Debug("REFRESH UnitRefr_SYSUNITNOMINALDIAMETER_Unit_Relation Destroying Parameters");
                        // SENSSONICCABLELENGTH is the single dependent parameter here.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_FLOWTBP92_0_PARAM34_SENSSONICCABLELENGTH, idx);
                        // The reference value is updated after Destroy.
                        me.AttributeSetValue(attr, idx, (CAttributeValueBase)l_iDeviceAttr.Clone());
                    }
                }
            }
            // Cleared on all paths, without observer notification.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DISPLAYTB_0_REFRESH1_Refr_HmiAccessCode_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Offline calls only clear Dirty.
            if (idx == eOnOfflineIdx.online) 
            {
                // No refresh in RefreshMode.RefreshDD.
                if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                {
                    // The cast here is CAttrValueUnsignedInteger2, so the comparison below is on
                    // that type's value rather than an enumeration.
                    CAttrValueUnsignedInteger2 l_iDeviceAttr = (CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE, idx);
                    // Stored value of the same type, or null on the first pass.
                    CAttrValueUnsignedInteger2 l_iShadowAttr = (CAttrValueUnsignedInteger2)me.AttributeGetValue(attr, idx);
                    // A null stored value or any numeric difference, e.g. stored 0 and device
                    // 1234, starts the refresh.
                    if (l_iShadowAttr==null || l_iShadowAttr.value != l_iDeviceAttr.value)
                    {
						// Logged before the three Destroy calls.
						log.Debug("REFRESH Refr_HmiAccessCode Destroying Parameters");
                        // The watched parameter HMIACCESSCODE is itself among those destroyed. Its
                        // value was already read into l_iDeviceAttr above, and that value is what
                        // gets stored.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM14_HMIACCESSCODE, idx);
                        // HMISTATELOCKING is the parameter the menu methods test for items 1 and
                        // 2, so this relation affects those menus on their next computation.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx);
                        // HMIACCESSCODECOUNTER is the third dependent parameter.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM17_HMIACCESSCODECOUNTER, idx);
                        // The previously read device value is stored as the new reference.
                        me.AttributeSetValue(attr, idx, (CAttributeValueBase)l_iDeviceAttr.Clone());
                    }
                }
            }
            // Dirty is cleared for every idx and mode.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        }

        /// <summary>
        /// Attribute compute method
        /// </summary>
        /// <param name="me">instance of the attribute computation</param>
        /// <param name="attr">attribute identifier value</param>
        /// <param name="idx">off/on flags idx</param>
        private static void StartCompute_attrIdx_DISPLAYTB_0_REFRESH2_Refr_HmiPrivateCode_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only online computation compares values.
            if (idx == eOnOfflineIdx.online) 
            {
                // Skipped during RefreshMode.RefreshDD.
                if (me.m_DeviceInteraction.RefreshMode != RefreshMode.RefreshDD)
                {
                    // HMIPRIVATECODE is read as CAttrValueUnsignedInteger2 and watched by this
                    // relation.
                    CAttrValueUnsignedInteger2 l_iDeviceAttr = (CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM16_HMIPRIVATECODE, idx);
                    // Stored reference value, possibly null.
                    CAttrValueUnsignedInteger2 l_iShadowAttr = (CAttrValueUnsignedInteger2)me.AttributeGetValue(attr, idx);
                    // The branch is taken on a first run or whenever the numeric value differs.
                    if (l_iShadowAttr==null || l_iShadowAttr.value != l_iDeviceAttr.value)
                    {
						// Logged before the two Destroy calls.
						log.Debug("REFRESH Refr_HmiPrivateCode Destroying Parameters");
                        // HMISTATELOCKING is also destroyed by Refr_HmiAccessCode, so a change to
                        // either code reaches it.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx);
                        // As with the access code, the watched parameter is destroyed after its
                        // value has been read.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DISPLAYTB_0_PARAM16_HMIPRIVATECODE, idx);
                        // The value read before the Destroy calls becomes the new reference.
                        me.AttributeSetValue(attr, idx, (CAttributeValueBase)l_iDeviceAttr.Clone());
                    }
                }
            }
            // Cleared on every path; no observers are informed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
        }
	}
}
