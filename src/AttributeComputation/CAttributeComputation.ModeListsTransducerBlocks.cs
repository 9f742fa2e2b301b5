/*
 * Recomputes which of the first eight items of a list-valued attribute are flagged available,
 * using the bits of a permitted bit-enum device parameter read with the same idx. Each of the
 * seven static methods gets the owning instance as me and works only through it. It resets
 * LIST_ITEM_AVAILABLE on the attribute's list, then for each bit n from 0 to 7 that is set in the
 * parameter's value it marks item n available. After all eight tests it removes the Dirty
 * attribute flag and then informs observers. The DISPLAYTB method reads the DISPLAYTB permitted
 * parameter, and each DIAGTB or TOTTB method reads its own block's permitted parameter, so the
 * target, actual and normal lists of one block share a single source.
 */
namespace DeviceDriver.AttributeComputation
{
    using DeviceDriver.DeviceInteraction;
    using DeviceDriver.Types;
    using global::Types;
    
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Builds availability for the DISPLAYTB normal list from
        /// idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED. The attribute value must be a
        /// CAttrValueListValueBase and the parameter value a CAttrValueBitEnum1, or the explicit
        /// casts throw InvalidCastException. The reset comes before any bit test so that an item
        /// whose bit was cleared since the last run does not keep its earlier availability.
        /// </summary>
        private static void StartCompute_attrIdx_DISPLAYTB_0_PARAM5_MODE_BLK4_NORMAL_enumerated( CAttributeComputation me
            , eAttributeIdx attr
            , eOnOfflineIdx  idx )
        {
           ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE);

           // Mask 1 tests bit 0 and maps it to item 0. The parameter is fetched and cast again for
           // each of the eight tests rather than once, and the same index is passed twice to
           // SetItem_Flags.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 1))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)0, (ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
           }

           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 2))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)1, (ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Example: a permitted value of 12 (bits 2 and 3) passes this test and the next one, so
           // items 2 and 3 become available and the other six tests fail.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 4))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)2, (ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 8))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)3, (ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 16))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)4, (ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 32))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)5, (ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 64))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)6, (ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Mask 128 is the highest bit tested, so bits above it in value are ignored, and items
           // past index 7 are never set available by this method.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 128))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)7, (ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           

           // Dirty is removed only after all eight tests have run. If a cast or lookup throws
           // partway, this line is never reached and the attribute keeps its Dirty flag.
           me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
           // Observers are informed last, after the item flags and the Dirty state are settled, so
           // anything they read reflects the full availability set.
           me.AttributeInformObservers( attr, idx );
        }

        /// <summary>
        /// Same reset-then-set pattern for the DIAGTB target list, driven by
        /// idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED. The same idx goes to AttributeGetValue and
        /// to DevParameterGetValue, so the list being updated and the bits it is built from come
        /// from the same index.
        /// </summary>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM5_MODE_BLK1_TARGET_enumerated( CAttributeComputation me
            , eAttributeIdx attr
            , eOnOfflineIdx  idx )
        {
           ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE);

           // Example: a permitted value of 0 fails all eight tests, so after the reset this method
           // marks no item available.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 1))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)0, (ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 2))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)1, (ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 4))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)2, (ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Example: value 9 (binary 1001) passes mask 1 and mask 8, leaving items 0 and 3
           // available and the rest as reset.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 8))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)3, (ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 16))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)4, (ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 32))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)5, (ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 64))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)6, (ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Bit 7 maps to item 7, the last item this method can mark available.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 128))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)7, (ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           

           // Removing Dirty here, after the list is rebuilt, records that the attribute now
           // matches the current permitted bits.
           me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
           // Observers are informed after Dirty is removed, so a listener that checks the flags
           // does not see the attribute still marked Dirty.
           me.AttributeInformObservers( attr, idx );
        }

        /// <summary>
        /// Builds the DIAGTB actual list from the same permitted parameter as the DIAGTB target and
        /// normal lists. For a given parameter value and idx, all three lists end up with identical
        /// availability.
        /// </summary>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL_enumerated( CAttributeComputation me
            , eAttributeIdx attr
            , eOnOfflineIdx  idx )
        {
           ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE);

           // Each mask is a single power of two, 1 through 128, and the item index passed below is
           // that bit's position, so mask 2 to the k always pairs with item k.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 1))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)0, (ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 2))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)1, (ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 4))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)2, (ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 8))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)3, (ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 16))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)4, (ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Example: value 255 sets every bit from 0 to 7, so this test and all seven others pass
           // and items 0 to 7 all become available.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 32))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)5, (ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 64))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)6, (ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 128))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)7, (ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           

           // The Dirty flag is only removed, not set, in this method; reaching this line means
           // every cast and lookup above succeeded.
           me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
           // Notification comes after Dirty is removed so listeners see the final list once per
           // computation rather than after each item.
           me.AttributeInformObservers( attr, idx );
        }

        /// <summary>
        /// DIAGTB normal list, again driven by the DIAGTB permitted parameter; only the attribute
        /// passed in differs from the two DIAGTB methods above.
        /// </summary>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM5_MODE_BLK4_NORMAL_enumerated( CAttributeComputation me
            , eAttributeIdx attr
            , eOnOfflineIdx  idx )
        {
           ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE);

           // The tests are independent if statements, not else-if, so several bits can each mark
           // their own item in one pass.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 1))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)0, (ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 2))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)1, (ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Example: value 6 (binary 110) fails mask 1 but passes masks 2 and 4, so items 1 and 2
           // become available and item 0 stays reset.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 4))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)2, (ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 8))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)3, (ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 16))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)4, (ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 32))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)5, (ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 64))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)6, (ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 128))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)7, (ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           

           // Cleared after the list is final, matching the order used by every method in this
           // class part.
           me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
           // Informs observers only after the whole list has been recomputed.
           me.AttributeInformObservers( attr, idx );
        }

        /// <summary>
        /// TOTTB target list, built from idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED with the same
        /// reset, eight bit tests, Dirty removal and notification as the other methods.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM5_MODE_BLK1_TARGET_enumerated( CAttributeComputation me
            , eAttributeIdx attr
            , eOnOfflineIdx  idx )
        {
           ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE);

           // The cast to CAttrValueBitEnum1 is needed to reach its value field for the bit test;
           // if DevParameterGetValue returns null, the member access throws NullReferenceException
           // before any item is set.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 1))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)0, (ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 2))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)1, (ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 4))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)2, (ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 8))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)3, (ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 16))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)4, (ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 32))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)5, (ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 64))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)6, (ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Example: value 130 (128 plus 2) passes this test and the mask 2 test, so items 1 and
           // 7 are available.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 128))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)7, (ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           

           // Dirty is cleared only once the eight items reflect the TOTTB permitted bits.
           me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
           // Observers run after the Dirty flag is cleared, so they read the completed list.
           me.AttributeInformObservers( attr, idx );
        }

        /// <summary>
        /// TOTTB actual list, sharing the TOTTB permitted parameter with the TOTTB target and
        /// normal lists, so a change to that parameter affects all three once each is recomputed.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL_enumerated( CAttributeComputation me
            , eAttributeIdx attr
            , eOnOfflineIdx  idx )
        {
           ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE);

           // As in every method here, item n is marked available only when bit n of the permitted
           // value is set; a clear bit leaves item n as the earlier reset left it.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 1))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)0, (ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 2))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)1, (ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 4))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)2, (ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 8))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)3, (ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 16))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)4, (ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Example: value 32 alone passes only this test, so item 5 is the one item marked
           // available.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 32))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)5, (ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 64))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)6, (ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 128))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)7, (ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           

           // Removing Dirty after the loop of tests keeps a partially computed list flagged Dirty
           // if an exception interrupts it.
           me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
           // Notification is the final step, after the availability flags and the Dirty state are
           // settled.
           me.AttributeInformObservers( attr, idx );
        }

        /// <summary>
        /// TOTTB normal list, the last of the three TOTTB methods reading the same permitted
        /// parameter.
        /// </summary>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM5_MODE_BLK4_NORMAL_enumerated( CAttributeComputation me
            , eAttributeIdx attr
            , eOnOfflineIdx  idx )
        {
           ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).ResetItem_Flags( tListItemFlags.LIST_ITEM_AVAILABLE);

           // The attribute value is fetched again for each item update, so every SetItem_Flags
           // call below acts on whatever AttributeGetValue returns for attr and idx at that point.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 1))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)0, (ushort)0, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 2))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)1, (ushort)1, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 4))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)2, (ushort)2, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 8))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)3, (ushort)3, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Example: value 17 (16 plus 1) passes this test and the mask 1 test, so items 0 and 4
           // are available.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 16))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)4, (ushort)4, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 32))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)5, (ushort)5, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 64))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)6, (ushort)6, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           
           // Mask 128 is the last test; nothing beyond bit 7 is read.
           if ( 0 != (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED, idx ))).value & 128))
           {
                ((CAttrValueListValueBase)(me.AttributeGetValue( attr, idx ))).SetItem_Flags( (ushort)7, (ushort)7, tListItemFlags.LIST_ITEM_AVAILABLE);
           }
           

           // Dirty is removed only after all item flags have been rebuilt.
           me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
           // Observers are informed once, after the whole computation is done.
           me.AttributeInformObservers( attr, idx );
        }

    }
}
