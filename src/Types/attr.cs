/*
 * Holds constant tables that describe device attributes and menu items. Inside CAttrValueMembers,
 * a partial class derived from CAttrValueListValueBase, tMember_const pairs a label id and a help
 * id with an eAttributeIdx reference. eMembersFirstIdx gives, for each block and member group
 * named in it, the position where that group's entries start in one shared list. tMenuItem_const
 * fixes a menu item's name, numeric id, qualifier, starting flags and the attribute indexes for
 * its type, label, help, value and unit. tMenuItem_var gives per-item flag access keyed by an
 * on/offline index, and every constant record gets its values only through its constructor.
 */
namespace DeviceDriver.Types
{
    using global::System;
    using global::System.Collections;
    using global::System.Runtime.CompilerServices;
    using global::System.Xml;

    using global::Types;

    #region ATTR

    #region uiClassStandardConfiguration [uiClassStandardConfiguration]
    public partial class CAttrValueMembers
          : CAttrValueListValueBase
    {

        /// <summary>
        /// Konstante Strukturdaten zur Initialisierung (siehe Attributlisten *_label[], etc.)
        /// </summary>
        internal class tMember_const
        {
            /// <summary>
            /// Numeric id of the member's label text, unsigned 16-bit, so it ranges from 0 to
            /// 65535. Being readonly, it can be set only in the constructor below, and the record
            /// cannot change after it is built.
            /// </summary>
            internal  readonly    UInt16         label;
            /// <summary>
            /// Numeric id of the member's help text, with the same 0 to 65535 range and the same
            /// readonly rule as label. Because the two share a type and sit next to each other,
            /// swapping them in a constructor call compiles without complaint, so the argument
            /// order must be checked by eye.
            /// </summary>
            internal  readonly    UInt16         help;
            /// <summary>
            /// Attribute index that this member refers to. Because it is typed as eAttributeIdx, a
            /// plain integer can be passed only with an explicit cast, which keeps label and help
            /// numbers from slipping into this slot.
            /// </summary>
            internal  readonly  eAttributeIdx    reference;


            /// <summary>
            /// Konstruktor
            /// <para>Konstante Instanz-Variablen (Klassen-Variablen)</para>
            /// </summary>
            internal tMember_const(  UInt16         label
                                  ,  UInt16         help
                                  ,  eAttributeIdx  reference
                                  )
            {
                // The this. prefix is required because each parameter has the same name as its
                // field. Without it the line would assign the parameter to itself, and the
                // readonly field would keep its default of zero.
                this.label      = label;
                this.help       = help;
                this.reference  = reference;
            }
        }

        /// <summary>
        /// Index auf TLO Liste für diese Attribut-Klasse
        /// </summary>
        internal enum eMembersFirstIdx
            :  int

        {
            /// <summary>
            /// Values rise strictly from 0 and mark where each member run starts in one shared
            /// list, so the gap to the next value bounds a run. For example, the resource block's
            /// parameters start at 0 and its parameter lists at 48, leaving 48 slots. Each analog
            /// input instance spans 154 slots (148, 302, 456, 610, 764), and each CHAR0 entry
            /// starts 13 slots before the next block, for example 135 to 148. Every value is
            /// explicit, so inserting a run means renumbering all later entries by hand,
            /// lastplusone included.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameters_attr  =   0
        ,   attrIdx___resource_block_2_0_cil_block_parameter_lists_attr  =  48
        ,   attrIdx___resource_block_2_0_cil_block_local_parameters_attr  =  52
        ,   attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr  =  54
        ,   attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr  =  61
        ,   attrIdx___resource_block_2_0_PARAM_LIST3_VIEW_3_cil_members_attr  =  72
        ,   attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr  =  79
        ,   attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr  =  95
        ,   attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr  =  99
        ,   attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr  = 114
        ,   attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr  = 116
        ,   attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr  = 121
        ,   attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr  = 126
        ,   attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr  = 130
        ,   attrIdx___resource_block_2_0_CHAR0___res_2_character_cil_members_attr  = 135


        ,   attrIdx___analog_input_block_0_cil_block_local_parameters_attr  = 148
        ,   attrIdx___analog_input_block_0_cil_block_parameters_attr  = 149
        ,   attrIdx___analog_input_block_0_cil_block_parameter_lists_attr  = 187
        ,   attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 191
        ,   attrIdx___analog_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 198
        ,   attrIdx___analog_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 202
        ,   attrIdx___analog_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 209
        ,   attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr  = 230
        ,   attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr  = 234
        ,   attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr  = 236
        ,   attrIdx___analog_input_block_0_PARAM9_SIMULATE_cil_members_attr  = 238
        ,   attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr  = 243
        ,   attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr  = 247
        ,   attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr  = 251
        ,   attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr  = 253
        ,   attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT_cil_members_attr  = 255
        ,   attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM_cil_members_attr  = 260
        ,   attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr  = 265
        ,   attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM_cil_members_attr  = 269
        ,   attrIdx___analog_input_block_0_PARAM34_HI_ALM_cil_members_attr  = 274
        ,   attrIdx___analog_input_block_0_PARAM35_LO_ALM_cil_members_attr  = 279
        ,   attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM_cil_members_attr  = 284
        ,   attrIdx___analog_input_block_0_CHAR0___ai_character_cil_members_attr  = 289
        ,   attrIdx___analog_input_block_1_cil_block_local_parameters_attr  = 302
        ,   attrIdx___analog_input_block_1_cil_block_parameters_attr  = 303
        ,   attrIdx___analog_input_block_1_cil_block_parameter_lists_attr  = 341
        ,   attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr  = 345
        ,   attrIdx___analog_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr  = 352
        ,   attrIdx___analog_input_block_1_PARAM_LIST3_VIEW_3_cil_members_attr  = 356
        ,   attrIdx___analog_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr  = 363
        ,   attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr  = 384
        ,   attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr  = 388
        ,   attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr  = 390
        ,   attrIdx___analog_input_block_1_PARAM9_SIMULATE_cil_members_attr  = 392
        ,   attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr  = 397
        ,   attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr  = 401
        ,   attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr  = 405
        ,   attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr  = 407
        ,   attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT_cil_members_attr  = 409
        ,   attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM_cil_members_attr  = 414
        ,   attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr  = 419
        ,   attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM_cil_members_attr  = 423
        ,   attrIdx___analog_input_block_1_PARAM34_HI_ALM_cil_members_attr  = 428
        ,   attrIdx___analog_input_block_1_PARAM35_LO_ALM_cil_members_attr  = 433
        ,   attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM_cil_members_attr  = 438
        ,   attrIdx___analog_input_block_1_CHAR0___ai_character_cil_members_attr  = 443
        ,   attrIdx___analog_input_block_2_cil_block_local_parameters_attr  = 456
        ,   attrIdx___analog_input_block_2_cil_block_parameters_attr  = 457
        ,   attrIdx___analog_input_block_2_cil_block_parameter_lists_attr  = 495
        ,   attrIdx___analog_input_block_2_PARAM_LIST1_VIEW_1_cil_members_attr  = 499
        ,   attrIdx___analog_input_block_2_PARAM_LIST2_VIEW_2_cil_members_attr  = 506
        ,   attrIdx___analog_input_block_2_PARAM_LIST3_VIEW_3_cil_members_attr  = 510
        ,   attrIdx___analog_input_block_2_PARAM_LIST4_VIEW_4_cil_members_attr  = 517
        ,   attrIdx___analog_input_block_2_PARAM5_MODE_BLK_cil_members_attr  = 538
        ,   attrIdx___analog_input_block_2_PARAM7_PV_cil_members_attr  = 542
        ,   attrIdx___analog_input_block_2_PARAM8_OUT_cil_members_attr  = 544
        ,   attrIdx___analog_input_block_2_PARAM9_SIMULATE_cil_members_attr  = 546
        ,   attrIdx___analog_input_block_2_PARAM10_XD_SCALE_cil_members_attr  = 551
        ,   attrIdx___analog_input_block_2_PARAM11_OUT_SCALE_cil_members_attr  = 555
        ,   attrIdx___analog_input_block_2_PARAM12_GRANT_DENY_cil_members_attr  = 559
        ,   attrIdx___analog_input_block_2_PARAM19_FIELD_VAL_cil_members_attr  = 561
        ,   attrIdx___analog_input_block_2_PARAM20_UPDATE_EVT_cil_members_attr  = 563
        ,   attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM_cil_members_attr  = 568
        ,   attrIdx___analog_input_block_2_PARAM22_ALARM_SUM_cil_members_attr  = 573
        ,   attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM_cil_members_attr  = 577
        ,   attrIdx___analog_input_block_2_PARAM34_HI_ALM_cil_members_attr  = 582
        ,   attrIdx___analog_input_block_2_PARAM35_LO_ALM_cil_members_attr  = 587
        ,   attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM_cil_members_attr  = 592
        ,   attrIdx___analog_input_block_2_CHAR0___ai_character_cil_members_attr  = 597
        ,   attrIdx___analog_input_block_3_cil_block_local_parameters_attr  = 610
        ,   attrIdx___analog_input_block_3_cil_block_parameters_attr  = 611
        ,   attrIdx___analog_input_block_3_cil_block_parameter_lists_attr  = 649
        ,   attrIdx___analog_input_block_3_PARAM_LIST1_VIEW_1_cil_members_attr  = 653
        ,   attrIdx___analog_input_block_3_PARAM_LIST2_VIEW_2_cil_members_attr  = 660
        ,   attrIdx___analog_input_block_3_PARAM_LIST3_VIEW_3_cil_members_attr  = 664
        ,   attrIdx___analog_input_block_3_PARAM_LIST4_VIEW_4_cil_members_attr  = 671
        ,   attrIdx___analog_input_block_3_PARAM5_MODE_BLK_cil_members_attr  = 692
        ,   attrIdx___analog_input_block_3_PARAM7_PV_cil_members_attr  = 696
        ,   attrIdx___analog_input_block_3_PARAM8_OUT_cil_members_attr  = 698
        ,   attrIdx___analog_input_block_3_PARAM9_SIMULATE_cil_members_attr  = 700
        ,   attrIdx___analog_input_block_3_PARAM10_XD_SCALE_cil_members_attr  = 705
        ,   attrIdx___analog_input_block_3_PARAM11_OUT_SCALE_cil_members_attr  = 709
        ,   attrIdx___analog_input_block_3_PARAM12_GRANT_DENY_cil_members_attr  = 713
        ,   attrIdx___analog_input_block_3_PARAM19_FIELD_VAL_cil_members_attr  = 715
        ,   attrIdx___analog_input_block_3_PARAM20_UPDATE_EVT_cil_members_attr  = 717
        ,   attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM_cil_members_attr  = 722
        ,   attrIdx___analog_input_block_3_PARAM22_ALARM_SUM_cil_members_attr  = 727
        ,   attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM_cil_members_attr  = 731
        ,   attrIdx___analog_input_block_3_PARAM34_HI_ALM_cil_members_attr  = 736
        ,   attrIdx___analog_input_block_3_PARAM35_LO_ALM_cil_members_attr  = 741
        ,   attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM_cil_members_attr  = 746
        ,   attrIdx___analog_input_block_3_CHAR0___ai_character_cil_members_attr  = 751



        ,   attrIdx___analog_output_block_0_cil_block_local_parameters_attr  = 764
        ,   attrIdx___analog_output_block_0_cil_block_parameters_attr  = 765
        ,   attrIdx___analog_output_block_0_cil_block_parameter_lists_attr  = 795
        ,   attrIdx___analog_output_block_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 799
        ,   attrIdx___analog_output_block_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 807
        ,   attrIdx___analog_output_block_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 813
        ,   attrIdx___analog_output_block_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 824
        ,   attrIdx___analog_output_block_0_PARAM5_MODE_BLK_cil_members_attr  = 835
        ,   attrIdx___analog_output_block_0_PARAM7_PV_cil_members_attr  = 839
        ,   attrIdx___analog_output_block_0_PARAM8_SP_cil_members_attr  = 841
        ,   attrIdx___analog_output_block_0_PARAM9_OUT_cil_members_attr  = 843
        ,   attrIdx___analog_output_block_0_PARAM10_SIMULATE_cil_members_attr  = 845
        ,   attrIdx___analog_output_block_0_PARAM11_PV_SCALE_cil_members_attr  = 850
        ,   attrIdx___analog_output_block_0_PARAM12_XD_SCALE_cil_members_attr  = 854
        ,   attrIdx___analog_output_block_0_PARAM13_GRANT_DENY_cil_members_attr  = 858
        ,   attrIdx___analog_output_block_0_PARAM16_READBACK_cil_members_attr  = 860
        ,   attrIdx___analog_output_block_0_PARAM17_CAS_IN_cil_members_attr  = 862
        ,   attrIdx___analog_output_block_0_PARAM25_BKCAL_OUT_cil_members_attr  = 864
        ,   attrIdx___analog_output_block_0_PARAM26_RCAS_IN_cil_members_attr  = 866
        ,   attrIdx___analog_output_block_0_PARAM28_RCAS_OUT_cil_members_attr  = 868
        ,   attrIdx___analog_output_block_0_PARAM29_UPDATE_EVT_cil_members_attr  = 870
        ,   attrIdx___analog_output_block_0_PARAM30_BLOCK_ALM_cil_members_attr  = 875
        ,   attrIdx___analog_output_block_0_CHAR0___ao_character_cil_members_attr  = 880


        ,   attrIdx___discrete_input_block_0_cil_block_local_parameters_attr  = 893
        ,   attrIdx___discrete_input_block_0_cil_block_parameters_attr  = 894
        ,   attrIdx___discrete_input_block_0_cil_block_parameter_lists_attr  = 918
        ,   attrIdx___discrete_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 922
        ,   attrIdx___discrete_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 929
        ,   attrIdx___discrete_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 933
        ,   attrIdx___discrete_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 940
        ,   attrIdx___discrete_input_block_0_PARAM5_MODE_BLK_cil_members_attr  = 950
        ,   attrIdx___discrete_input_block_0_PARAM7_PV_D_cil_members_attr  = 954
        ,   attrIdx___discrete_input_block_0_PARAM8_OUT_D_cil_members_attr  = 956
        ,   attrIdx___discrete_input_block_0_PARAM9_SIMULATE_D_cil_members_attr  = 958
        ,   attrIdx___discrete_input_block_0_PARAM12_GRANT_DENY_cil_members_attr  = 963
        ,   attrIdx___discrete_input_block_0_PARAM17_FIELD_VAL_D_cil_members_attr  = 965
        ,   attrIdx___discrete_input_block_0_PARAM18_UPDATE_EVT_cil_members_attr  = 967
        ,   attrIdx___discrete_input_block_0_PARAM19_BLOCK_ALM_cil_members_attr  = 972
        ,   attrIdx___discrete_input_block_0_PARAM20_ALARM_SUM_cil_members_attr  = 977
        ,   attrIdx___discrete_input_block_0_PARAM24_DISC_ALM_cil_members_attr  = 981
        ,   attrIdx___discrete_input_block_0_CHAR0___di_character_cil_members_attr  = 986


        ,   attrIdx___discrete_output_block_0_cil_block_local_parameters_attr  = 999
        ,   attrIdx___discrete_output_block_0_cil_block_parameters_attr  = 1000
        ,   attrIdx___discrete_output_block_0_cil_block_parameter_lists_attr  = 1026
        ,   attrIdx___discrete_output_block_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 1030
        ,   attrIdx___discrete_output_block_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 1038
        ,   attrIdx___discrete_output_block_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 1042
        ,   attrIdx___discrete_output_block_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 1053
        ,   attrIdx___discrete_output_block_0_PARAM5_MODE_BLK_cil_members_attr  = 1062
        ,   attrIdx___discrete_output_block_0_PARAM7_PV_D_cil_members_attr  = 1066
        ,   attrIdx___discrete_output_block_0_PARAM8_SP_D_cil_members_attr  = 1068
        ,   attrIdx___discrete_output_block_0_PARAM9_OUT_D_cil_members_attr  = 1070
        ,   attrIdx___discrete_output_block_0_PARAM10_SIMULATE_D_cil_members_attr  = 1072
        ,   attrIdx___discrete_output_block_0_PARAM13_GRANT_DENY_cil_members_attr  = 1077
        ,   attrIdx___discrete_output_block_0_PARAM16_READBACK_D_cil_members_attr  = 1079
        ,   attrIdx___discrete_output_block_0_PARAM17_CAS_IN_D_cil_members_attr  = 1081
        ,   attrIdx___discrete_output_block_0_PARAM21_BKCAL_OUT_D_cil_members_attr  = 1083
        ,   attrIdx___discrete_output_block_0_PARAM22_RCAS_IN_D_cil_members_attr  = 1085
        ,   attrIdx___discrete_output_block_0_PARAM24_RCAS_OUT_D_cil_members_attr  = 1087
        ,   attrIdx___discrete_output_block_0_PARAM25_UPDATE_EVT_cil_members_attr  = 1089
        ,   attrIdx___discrete_output_block_0_PARAM26_BLOCK_ALM_cil_members_attr  = 1094
        ,   attrIdx___discrete_output_block_0_CHAR0___do_character_cil_members_attr  = 1099



        ,   attrIdx_FLOWTBP92_0_cil_block_local_parameters_attr  = 1112
        ,   attrIdx_FLOWTBP92_0_cil_block_parameters_attr  = 1113
        ,   attrIdx_FLOWTBP92_0_cil_block_parameter_lists_attr  = 1150
        ,   attrIdx_FLOWTBP92_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 1154
        ,   attrIdx_FLOWTBP92_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 1158
        ,   attrIdx_FLOWTBP92_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 1159
        ,   attrIdx_FLOWTBP92_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 1163
        ,   attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK_cil_members_attr  = 1166
        ,   attrIdx_FLOWTBP92_0_PARAM7_UPDATE_EVT_cil_members_attr  = 1170
        ,   attrIdx_FLOWTBP92_0_PARAM8_BLOCK_ALM_cil_members_attr  = 1175
        ,   attrIdx_FLOWTBP92_0_CHAR0_trdblock_character_cil_members_attr  = 1180


        ,   attrIdx_DISPLAYTB_0_cil_block_local_parameters_attr  = 1193
        ,   attrIdx_DISPLAYTB_0_cil_block_parameters_attr  = 1194
        ,   attrIdx_DISPLAYTB_0_cil_block_parameter_lists_attr  = 1217
        ,   attrIdx_DISPLAYTB_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 1221
        ,   attrIdx_DISPLAYTB_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 1225
        ,   attrIdx_DISPLAYTB_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 1226
        ,   attrIdx_DISPLAYTB_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 1230
        ,   attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK_cil_members_attr  = 1233
        ,   attrIdx_DISPLAYTB_0_PARAM7_UPDATE_EVT_cil_members_attr  = 1237
        ,   attrIdx_DISPLAYTB_0_PARAM8_BLOCK_ALM_cil_members_attr  = 1242
        ,   attrIdx_DISPLAYTB_0_CHAR0_DisplayTB_character_cil_members_attr  = 1247


        ,   attrIdx_DIAGTB_0_cil_block_local_parameters_attr  = 1260
        ,   attrIdx_DIAGTB_0_cil_block_parameters_attr  = 1261
        ,   attrIdx_DIAGTB_0_cil_block_parameter_lists_attr  = 1280
        ,   attrIdx_DIAGTB_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 1284
        ,   attrIdx_DIAGTB_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 1288
        ,   attrIdx_DIAGTB_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 1289
        ,   attrIdx_DIAGTB_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 1293
        ,   attrIdx_DIAGTB_0_PARAM5_MODE_BLK_cil_members_attr  = 1296
        ,   attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT_cil_members_attr  = 1300
        ,   attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM_cil_members_attr  = 1305
        ,   attrIdx_DIAGTB_0_CHAR0_DiagTB_character_cil_members_attr  = 1310


        ,   attrIdx_TOTTB_0_cil_block_local_parameters_attr  = 1323
        ,   attrIdx_TOTTB_0_cil_block_parameters_attr  = 1324
        ,   attrIdx_TOTTB_0_cil_block_parameter_lists_attr  = 1348
        ,   attrIdx_TOTTB_0_PARAM_LIST1_VIEW_1_cil_members_attr  = 1352
        ,   attrIdx_TOTTB_0_PARAM_LIST2_VIEW_2_cil_members_attr  = 1356
        ,   attrIdx_TOTTB_0_PARAM_LIST3_VIEW_3_cil_members_attr  = 1357
        ,   attrIdx_TOTTB_0_PARAM_LIST4_VIEW_4_cil_members_attr  = 1361
        ,   attrIdx_TOTTB_0_PARAM5_MODE_BLK_cil_members_attr  = 1364
        ,   attrIdx_TOTTB_0_PARAM7_UPDATE_EVT_cil_members_attr  = 1368
        ,   attrIdx_TOTTB_0_PARAM8_BLOCK_ALM_cil_members_attr  = 1373
        ,   attrIdx_TOTTB_0_CHAR0_TotTB_character_cil_members_attr  = 1378


        ,   attrIdx_DTMObjects_0_cil_block_local_parameters_attr  = 1391


        ,   attrIdx___DDC_addons_0_cil_block_local_parameters_attr  = 1394

            , lastplusone = 1434
        }
    }
    #endregion uiClassStandardConfiguration [uiClassStandardConfiguration] }





    #region tMenuItem, tParameter

    /// <summary>
    /// As a struct, this record is copied whole on assignment or when passed by value. Changing a
    /// field on a copy leaves the stored entry untouched, and to change the entry itself the caller
    /// must write back the modified copy or work through a reference.
    /// </summary>
    internal struct tMenuItem_const
    {
        /// <summary>
        /// Stored exactly as passed. The constructor checks neither null nor empty, so code that
        /// reads name must handle both cases.
        /// </summary>
        internal                  string       name;
        /// <summary>
        /// Signed 16-bit, so it ranges from -32768 to 32767. Negative values are accepted, because
        /// nothing in the constructor checks the range.
        /// </summary>
        internal                   Int16       tlo_id;

        internal             eMenuItemQualifier qualifier; //    { Label | Menu, Dialog, etc. }
        /// <summary>
        /// Five eAttributeIdx fields follow. Since they share one type, the compiler cannot catch
        /// two of them being swapped in a constructor call, so arguments must follow the parameter
        /// order exactly: type, label, help, value, unit.
        /// </summary>
        internal                eAttributeIdx   type_id;
        internal                eAttributeIdx   label_id;
        internal                eAttributeIdx   help_id;
        internal                eAttributeIdx   value_id;
        internal                eAttributeIdx   unit_id;
        /// <summary>
        /// Flag set the item starts with. tListItemFlags has a NONE member, which is also what
        /// tMenuItem_var.GetFlags returns, so NONE can be passed when no flag applies at start.
        /// </summary>
        internal                  tListItemFlags initial_flags;

        /// <summary>
        /// Takes one argument per field, in the same order the fields are declared, and copies each
        /// into its field. Nothing is validated, derived or defaulted, so the record holds exactly
        /// what the caller supplied.
        /// </summary>
        internal tMenuItem_const( string            name
                                , Int16             tlo_id
                                , eMenuItemQualifier qualifier
                                , eAttributeIdx     type_id
                                , eAttributeIdx     label_id
                                , eAttributeIdx     help_id
                                , eAttributeIdx     value_id
                                , eAttributeIdx     unit_id
                                , tListItemFlags     initial_flags
                                )
        {
            // The this. prefix is needed because the parameters shadow the fields of the same
            // name. The constructor assigns all nine fields, so no field keeps its default value
            // after construction.
            this.name           = name;
            this.tlo_id         = tlo_id;
            this.qualifier      = qualifier;
            this.type_id        = type_id;
            this.label_id       = label_id;
            this.help_id        = help_id;
            this.value_id       = value_id;
            this.unit_id        = unit_id;
            this.initial_flags  = initial_flags;
        }
    }

    /// <summary>
    /// Flag access for a menu item, with every call choosing the on/offline variant through an
    /// eOnOfflineIdx argument.
    /// </summary>
    internal struct tMenuItem_var
    {
        /// <summary>
        /// Returns tListItemFlags.NONE for every idx, so a caller that reads flags here gets the
        /// empty set whichever index it passes.
        /// </summary>
        internal tListItemFlags GetFlags ( eOnOfflineIdx  idx )
        {
            return  tListItemFlags.NONE;
        }

        internal void  SetFlags ( eOnOfflineIdx  idx
                                , tListItemFlags flags
                                )
        {
        }

        internal void  DelFlags ( eOnOfflineIdx  idx
                                , tListItemFlags flags
                                )
        {
        }
    }
    #endregion

    #endregion ATTR

}
