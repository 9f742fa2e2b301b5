// Attribute lookups by DD name and by TLO id, answered from the eTLOIdx ranges and the layout of
// eAttributeIdx.
namespace DeviceDriver.AttributeIdTable
{
    using DeviceDriver.Types;

    internal partial class CAttributeIdTable
    {
        internal const string STDMENU_NAME_DOWNLOAD = "__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU";

        /// <summary>
        /// TLO ids of the variables with an enumeration list attribute, in the order of those
        /// attributes (from attrIdx___resource_block_2_0_LOCAL1_SIMULATION_enumlist on).
        /// </summary>
        private static readonly short[] enumListTLOs =
        {
            261, 266, 267, 268, 269, 270, 271, 272, 288, 292, 293, 294, 295, 296, 297, 298, 299, 307, 308, 309,
            313, 314, 315, 319, 320, 322, 324, 325, 326, 327, 328, 330, 331, 333, 334, 356, 361, 362, 363, 364,
            365, 366, 368, 370, 372, 374, 377, 381, 383, 384, 385, 386, 387, 388, 391, 393, 394, 398, 399, 401,
            403, 404, 405, 406, 407, 417, 418, 420, 422, 423, 425, 427, 428, 430, 432, 433, 435, 437, 456, 457,
            458, 459, 460, 461, 463, 465, 467, 469, 472, 476, 478, 479, 480, 481, 482, 483, 486, 488, 489, 493,
            494, 496, 498, 499, 500, 501, 502, 512, 513, 515, 517, 518, 520, 522, 523, 525, 527, 528, 530, 532,
            551, 552, 553, 554, 555, 556, 558, 560, 562, 564, 567, 571, 573, 574, 575, 576, 577, 578, 581, 583,
            584, 588, 589, 591, 593, 594, 595, 596, 597, 607, 608, 610, 612, 613, 615, 617, 618, 620, 622, 623,
            625, 627, 646, 647, 648, 649, 650, 651, 653, 655, 657, 659, 662, 666, 668, 669, 670, 671, 672, 673,
            676, 678, 679, 683, 684, 686, 688, 689, 690, 691, 692, 702, 703, 705, 707, 708, 710, 712, 713, 715,
            717, 718, 720, 722, 737, 738, 739, 740, 745, 746, 747, 748, 749, 750, 752, 754, 756, 758, 760, 763,
            767, 769, 770, 771, 772, 773, 775, 781, 784, 786, 788, 789, 791, 792, 796, 797, 799, 814, 819, 820,
            821, 822, 823, 824, 825, 826, 827, 828, 829, 830, 831, 832, 835, 836, 837, 838, 839, 841, 842, 843,
            844, 848, 849, 851, 853, 854, 855, 856, 857, 860, 861, 863, 864, 878, 883, 884, 885, 886, 887, 888,
            889, 890, 891, 892, 893, 894, 895, 896, 897, 898, 901, 902, 903, 904, 905, 906, 907, 908, 909, 912,
            913, 914, 915, 916, 917, 918, 919, 920, 924, 925, 927, 942, 947, 948, 949, 950, 951, 952, 953, 957,
            958, 960, 962, 963, 965, 967, 969, 972, 973, 975, 977, 978, 980, 981, 986, 988, 990, 1004, 1009,
            1010, 1011, 1012, 1013, 1014, 1015, 1019, 1020, 1022, 1024, 1025, 1026, 1030, 1033, 1034, 1036,
            1037, 1052, 1057, 1058, 1059, 1060, 1061, 1062, 1063, 1067, 1068, 1070, 1072, 1073, 1075, 1076,
            1077, 1079, 1080, 1082, 1096, 1101, 1102, 1103, 1104, 1105, 1106, 1107, 1111, 1112, 1114, 1116,
            1117, 1119, 1121, 1122, 1123, 1124, 1126, 1127, 1128, 1129, 1130, 1131, 1145, 1146, 1148, 1151,
            1152, 1158, 1159, 1165, 1166, 1168, 1169, 1170, 1174, 1176, 1185, 1186, 1188
        };

        /// <summary>
        /// Both id ranges are half-open, so an id equal to a Last_ bound falls outside that range.
        /// The command range is tested first. Any id outside both ranges, including negative ones,
        /// counts as a StandardTLO.
        /// </summary>
        internal static eTLOKind GetTLOKind(short TLOId)
        {
            if (eTLOIdx.First_TLOIdx_command <= TLOId && TLOId < eTLOIdx.Last_TLOIdx_command)
                return eTLOKind.CommandTLO;
            if (eTLOIdx.First_TLOIdx_connection <= TLOId && TLOId < eTLOIdx.Last_TLOIdx_connection)
                return eTLOKind.ConnectTLO;
            return eTLOKind.StandardTLO;
        }

        /// <summary>
        /// The slot chooses how the TLO id is mapped. Variables and methods add the id's offset
        /// from the first id of their range to a base index. Enumerations use the id's position in
        /// enumListTLOs. A wrong kind of id for the slot gives noAttribute. Slots 4 and 14, and 5
        /// and 15, give an edit-action attribute for a few fixed TLOs, and a fixed end-of-block
        /// value for any other TLO.
        /// </summary>
        internal static eAttributeIdx GetTLOAttributeId(short TLOId, int slot)
        {
            switch (slot)
            {
                case (int)eDomain.Variables:
                    // Example: the third variable TLO, First_TLOIdx_variable + 2, becomes
                    // parameter index 2, which ParamIdx2ValueAttrIdx turns into its value
                    // attribute.
                    if (eTLOIdx.IsVariable(TLOId))
                        return CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)(TLOId - eTLOIdx.First_TLOIdx_variable));
                    break;
                case (int)eDomain.Methods:
                    if (eTLOIdx.IsMethod(TLOId))
                        return eAttributeIdx.attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr + (TLOId - eTLOIdx.First_TLOIdx_method);
                    break;
                case (int)eDomain.Enumeration:
                    // BinarySearch only works because enumListTLOs is in ascending order. The
                    // index it finds is added to the first enumlist attribute, so those attributes
                    // must be contiguous and in the same order as the table. Example: 266 is at
                    // index 1, giving the first enumlist attribute + 1. 262 is not in the table,
                    // so the search returns a negative number and the result is noAttribute.
                    int i = System.Array.BinarySearch(enumListTLOs, TLOId);
                    if (i >= 0)
                        return eAttributeIdx.attrIdx___resource_block_2_0_LOCAL1_SIMULATION_enumlist + i;
                    break;
                case 4:
                case 14:
                    if (TLOId == eTLOIdx.TLOIdx___DDC_addons_0_MENU2___DDC__download_menu)
                        return eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr;
                    if (TLOId == eTLOIdx.TLOIdx___resource_block_2_0_LOCAL1_SIMULATION)
                        return eAttributeIdx.attrIdx___resource_block_2_0_LOCAL1_SIMULATION_cil_pre_edit_actions_attr;
                    // Any TLO other than the two above falls through to this value, not to
                    // noAttribute.
                    return eAttributeIdx.AttributeOffset_Lastcil_method_parameter_decls;
                case 5:
                case 15:
                    if (TLOId == eTLOIdx.TLOIdx___DDC_addons_0_MENU2___DDC__download_menu)
                        return eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_post_edit_actions_attr;
                    // Only the download menu has a post-edit attribute here; every other TLO gets
                    // this value.
                    return eAttributeIdx.AttributeOffset_Lastcil_pre_edit_actions_attr;
            }
            // Reached by any unlisted slot, and by a domain case whose id check or table search
            // failed.
            return eAttributeIdx.noAttribute;
        }

        /// <summary>
        /// The name goes through GetTLOId and the Variables slot, so an id that is not a variable
        /// yields noAttribute.
        /// </summary>
        internal static eAttributeIdx GetParameterValueAttribute(string DDName)
        {
            return GetTLOAttributeId(GetTLOId(DDName), (int)eDomain.Variables);
        }

        /// <summary>
        /// The same as GetParameterValueAttribute, but through the Methods slot, so only ids in the
        /// method range give a definition attribute.
        /// </summary>
        internal static eAttributeIdx GetDDMethodDefinitionAttribute(string DDName)
        {
            return GetTLOAttributeId(GetTLOId(DDName), (int)eDomain.Methods);
        }
    }
}
