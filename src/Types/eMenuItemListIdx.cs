/*
 * Assigns a fixed int index to each menu item-list attribute of the device's blocks and menus, in
 * strictly rising order from 0 up to the closing bound MenuItemListMaxIdx at 2143. Every member
 * has an explicit value, so the numbers stay the same if members are moved or new ones are
 * inserted, and casting a member to int gives exactly the value written here. The enum has no
 * access modifier, so it is internal to its assembly.
 */
using System.Resources;
using System.Xml.Serialization;

namespace DeviceDriver.Types
{
    #region _manual_TranslationEnums

	  #endregion

#region _manual_MetaEnums

#endregion // _manual_MetaEnums


// _auto_Menus_BEGIN

    enum eMenuItemListIdx
    {
        /// <summary>
        /// The first entry starts at 0, and each later member is larger than the one before it, so
        /// declaration order and numeric order agree throughout the enum.
        /// </summary>
        attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr = 0, 				// 0
        /// <summary>
        /// The four analog input blocks share one layout: each entry sits 147 above the matching
        /// entry of the block before it, for example 94, 241, 388 and 535 for MENU1.
        /// </summary>
        attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 94, 				// 94
        /// <summary>
        /// Inside an analog input block the steps between menus repeat from block to block, for
        /// example 137 - 94 = 43 here and 284 - 241 = 43 for block 1.
        /// </summary>
        attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 137, 				// 137
        attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 142, 				// 142
        /// <summary>
        /// From this GEN_MENU entry to the next block's MENU1 the step is 241 - 146 = 95, the same
        /// as 388 - 293 from block 1 to block 2.
        /// </summary>
        attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr = 146, 				// 146
        attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 241, 				// 241
        attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 284, 				// 284
        attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 289, 				// 289
        attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr = 293, 				// 293
        attrIdx___analog_input_block_2_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 388, 				// 388
        attrIdx___analog_input_block_2_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 431, 				// 431
        attrIdx___analog_input_block_2_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 436, 				// 436
        attrIdx___analog_input_block_2_GEN_MENU_cil_menu_items_attr = 440, 				// 440
        /// <summary>
        /// Block 3 ends at 587 and the analog output block begins at 682, again 95 further on.
        /// </summary>
        attrIdx___analog_input_block_3_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 535, 				// 535
        attrIdx___analog_input_block_3_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 578, 				// 578
        attrIdx___analog_input_block_3_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 583, 				// 583
        attrIdx___analog_input_block_3_GEN_MENU_cil_menu_items_attr = 587, 				// 587
        /// <summary>
        /// The analog output block has only two numbered menus before its GEN_MENU, with steps of
        /// 729 - 682 = 47 and 734 - 729 = 5.
        /// </summary>
        attrIdx___analog_output_block_0_MENU1_PrineDex_AO_BLOCK_MENU_cil_menu_items_attr = 682, 				// 682
        attrIdx___analog_output_block_0_MENU2_PrineDex_AO_SIMULATION_MENU_cil_menu_items_attr = 729, 				// 729
        attrIdx___analog_output_block_0_GEN_MENU_cil_menu_items_attr = 734, 				// 734
        /// <summary>
        /// The discrete input and discrete output blocks follow the same two-menu shape with their
        /// own spacing: 836 - 807 = 29 here and 943 - 904 = 39 for the output block.
        /// </summary>
        attrIdx___discrete_input_block_0_MENU1_PrineDex_DI_BLOCK_MENU_cil_menu_items_attr = 807, 				// 807
        attrIdx___discrete_input_block_0_MENU2_PrineDex_DI_SIMULATION_MENU_cil_menu_items_attr = 836, 				// 836
        attrIdx___discrete_input_block_0_GEN_MENU_cil_menu_items_attr = 841, 				// 841
        attrIdx___discrete_output_block_0_MENU1_PrineDex_DO_BLOCK_MENU_cil_menu_items_attr = 904, 				// 904
        attrIdx___discrete_output_block_0_MENU2_PrineDex_DO_SIMULATION_MENU_cil_menu_items_attr = 943, 				// 943
        attrIdx___discrete_output_block_0_GEN_MENU_cil_menu_items_attr = 948, 				// 948
        /// <summary>
        /// From here on, each of the next four blocks has only a GEN_MENU entry, at 1011, 1072,
        /// 1119 and 1162.
        /// </summary>
        attrIdx_FLOWTBP92_0_GEN_MENU_cil_menu_items_attr = 1011, 				// 1011
        attrIdx_DISPLAYTB_0_GEN_MENU_cil_menu_items_attr = 1072, 				// 1072
        attrIdx_DIAGTB_0_GEN_MENU_cil_menu_items_attr = 1119, 				// 1119
        attrIdx_TOTTB_0_GEN_MENU_cil_menu_items_attr = 1162, 				// 1162
        /// <summary>
        /// The DTMObjects menus are numbered MENU1 to MENU42 in their names, and their values rise
        /// in that same order. Several of them are only one apart, for example 1232 - 1231 = 1.
        /// </summary>
        attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr = 1210, 				// 1210
        attrIdx_DTMObjects_0_MENU2_Menu_GroupSelect1_cil_menu_items_attr = 1213, 				// 1213
        attrIdx_DTMObjects_0_MENU3_Menu_measVarGroup1_cil_menu_items_attr = 1224, 				// 1224
        attrIdx_DTMObjects_0_MENU4_Menu_sysUnitGroup1_cil_menu_items_attr = 1228, 				// 1228
        attrIdx_DTMObjects_0_MENU5_Menu_quickSetupGroup1_cil_menu_items_attr = 1231, 				// 1231
        attrIdx_DTMObjects_0_MENU6_Menu_operationGroup1_cil_menu_items_attr = 1232, 				// 1232
        attrIdx_DTMObjects_0_MENU7_Menu_displayGroup1_cil_menu_items_attr = 1237, 				// 1237
        attrIdx_DTMObjects_0_MENU8_Menu_totMenu1_cil_menu_items_attr = 1245, 				// 1245
        attrIdx_DTMObjects_0_MENU9_Menu_totGroup1_cil_menu_items_attr = 1248, 				// 1248
        attrIdx_DTMObjects_0_MENU10_Menu_totGroup2_cil_menu_items_attr = 1253, 				// 1253
        attrIdx_DTMObjects_0_MENU11_Menu_totHandlingGroup1_cil_menu_items_attr = 1258, 				// 1258
        attrIdx_DTMObjects_0_MENU12_Menu_processVarGroup1_cil_menu_items_attr = 1260, 				// 1260
        attrIdx_DTMObjects_0_MENU13_Menu_sysVarGroup1_cil_menu_items_attr = 1264, 				// 1264
        attrIdx_DTMObjects_0_MENU14_Menu_sensParaGroup1_cil_menu_items_attr = 1268, 				// 1268
        attrIdx_DTMObjects_0_MENU15_Menu_supervisionGroup1_cil_menu_items_attr = 1274, 				// 1274
        attrIdx_DTMObjects_0_MENU16_Menu_simSysGroup1_cil_menu_items_attr = 1279, 				// 1279
        /// <summary>
        /// MENU17 to MENU31 carry the same group names as MENU2 to MENU16 with an _OFFLINE suffix,
        /// and the steps between them match: 1224 - 1213 = 11 and 1293 - 1282 = 11.
        /// </summary>
        attrIdx_DTMObjects_0_MENU17_Menu_GroupSelect1_OFFLINE_cil_menu_items_attr = 1282, 				// 1282
        attrIdx_DTMObjects_0_MENU18_Menu_measVarGroup1_OFFLINE_cil_menu_items_attr = 1293, 				// 1293
        attrIdx_DTMObjects_0_MENU19_Menu_sysUnitGroup1_OFFLINE_cil_menu_items_attr = 1297, 				// 1297
        attrIdx_DTMObjects_0_MENU20_Menu_quickSetupGroup1_OFFLINE_cil_menu_items_attr = 1300, 				// 1300
        attrIdx_DTMObjects_0_MENU21_Menu_operationGroup1_OFFLINE_cil_menu_items_attr = 1301, 				// 1301
        attrIdx_DTMObjects_0_MENU22_Menu_displayGroup1_OFFLINE_cil_menu_items_attr = 1306, 				// 1306
        attrIdx_DTMObjects_0_MENU23_Menu_totMenu1_OFFLINE_cil_menu_items_attr = 1314, 				// 1314
        attrIdx_DTMObjects_0_MENU24_Menu_totGroup1_OFFLINE_cil_menu_items_attr = 1317, 				// 1317
        attrIdx_DTMObjects_0_MENU25_Menu_totGroup2_OFFLINE_cil_menu_items_attr = 1322, 				// 1322
        attrIdx_DTMObjects_0_MENU26_Menu_totHandlingGroup1_OFFLINE_cil_menu_items_attr = 1327, 				// 1327
        attrIdx_DTMObjects_0_MENU27_Menu_processVarGroup1_OFFLINE_cil_menu_items_attr = 1329, 				// 1329
        attrIdx_DTMObjects_0_MENU28_Menu_sysVarGroup1_OFFLINE_cil_menu_items_attr = 1333, 				// 1333
        attrIdx_DTMObjects_0_MENU29_Menu_sensParaGroup1_OFFLINE_cil_menu_items_attr = 1337, 				// 1337
        attrIdx_DTMObjects_0_MENU30_Menu_supervisionGroup1_OFFLINE_cil_menu_items_attr = 1343, 				// 1343
        attrIdx_DTMObjects_0_MENU31_Menu_simSysGroup1_OFFLINE_cil_menu_items_attr = 1348, 				// 1348
        attrIdx_DTMObjects_0_MENU32_DTM_Reset_MENU_cil_menu_items_attr = 1351, 				// 1351
        attrIdx_DTMObjects_0_MENU33_DTM_Lock_MENU_cil_menu_items_attr = 1352, 				// 1352
        attrIdx_DTMObjects_0_MENU34_DTM_Simulation_MENU_cil_menu_items_attr = 1358, 				// 1358
        attrIdx_DTMObjects_0_MENU35_DTM_Simulation_FunctionBlocks_Menu_cil_menu_items_attr = 1361, 				// 1361
        attrIdx_DTMObjects_0_MENU36_DTM_Observe_MENU_cil_menu_items_attr = 1368, 				// 1368
        attrIdx_DTMObjects_0_MENU37_DTM_Diagnosis_MENU_cil_menu_items_attr = 1374, 				// 1374
        attrIdx_DTMObjects_0_MENU38_DTM_IOBlock_MENU_cil_menu_items_attr = 1376, 				// 1376
        attrIdx_DTMObjects_0_MENU39_DTM_BlockMode_MENU_cil_menu_items_attr = 1383, 				// 1383
        attrIdx_DTMObjects_0_MENU40___SDK__BlockModeMenu_cil_menu_items_attr = 1407, 				// 1407
        attrIdx_DTMObjects_0_MENU41_group_ResTrans_Menu_cil_menu_items_attr = 1409, 				// 1409
        attrIdx_DTMObjects_0_MENU42_group_IO_Functioms_Menu_cil_menu_items_attr = 1414, 				// 1414
        attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr = 1421, 				// 1421
        /// <summary>
        /// The DDC_addons entries close the list, and the steps grow much larger here, with 1734 -
        /// 1429 = 305 and 2084 - 1734 = 350.
        /// </summary>
        attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr = 1423, 				// 1423
        attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr = 1429, 				// 1429
        attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr = 1734, 				// 1734
        attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr = 2084, 				// 2084
        attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr = 2104, 				// 2104
        /// <summary>
        /// MenuItemListMaxIdx is 39 above the last named entry (2143 - 2104 = 39) and larger than
        /// every other member. Any new entry keeps it the greatest member only if that entry's
        /// value stays below 2143.
        /// </summary>
        MenuItemListMaxIdx = 2143
    }
// _auto_Menus_END

}//namespace DeviceDriver.Types
