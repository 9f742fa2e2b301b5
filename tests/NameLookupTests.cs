// Name lookups: DD names to TLO ids and attributes, TLO ids to kinds and scope attributes.
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Xunit;

public class NameLookupTests
{
    [Fact]
    public void DDNameGivesTLOIdThroughRedirectsAndZeroWhenUnknown()
    {
        // GetTLOId accepts a block-qualified name, a bare "__DDC__" name and the table's own
        // menu-name constant. An unknown name returns 0, so 0 means "not found".
        Assert.Equal(261, CAttributeIdTable.GetTLOId("__RESOURCE_BLOCK_2.0.SIMULATION"));
        Assert.Equal(1149, CAttributeIdTable.GetTLOId("__DDC__FDTUserLevel"));
        Assert.Equal(89, CAttributeIdTable.GetTLOId(CAttributeIdTable.STDMENU_NAME_DOWNLOAD));
        Assert.Equal(0, CAttributeIdTable.GetTLOId("__DDC_ADDONS.0.NO_SUCH_NAME"));
    }

    [Fact]
    public void VariableNameGivesValueAttributeAndParameter()
    {
        // The name passed is upper-case and differs from the spelling of the enum member it
        // yields, so the lookup does not depend on matching member text.
        eAttributeIdx attr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__GETODRESULT");
        Assert.Equal(eAttributeIdx.attrIdx___DDC_addons_0_LOCAL38___DDC__GetODResult__ParamValueAttr, attr);
        Assert.True(CAttributeIdx.IsValueAttrIdx(attr));
        // A value attribute and its parameter index convert both ways, and converting there and
        // back must return the same attribute.
        eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
        Assert.Equal(eParamIdx.idxParam___DDC_addons_0_LOCAL38___DDC__GetODResult, param);
        Assert.Equal(attr, CAttributeIdx.ParamIdx2ValueAttrIdx(param));
    }

    [Fact]
    public void MethodNameGivesMethodDefinitionAttribute()
    {
        eAttributeIdx attr = CAttributeIdTable.GetDDMethodDefinitionAttribute("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
        Assert.Equal(eAttributeIdx.attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr, attr);
        // This attribute counts as a method attribute and not as a value attribute.
        Assert.True(CAttributeIdx.IsMethodAttrIdx(attr));
        Assert.False(CAttributeIdx.IsValueAttrIdx(attr));
    }

    [Fact]
    public void UnknownOrWrongKindOfNameGivesNoAttribute()
    {
        Assert.Equal(eAttributeIdx.noAttribute, CAttributeIdTable.GetParameterValueAttribute("NO_SUCH_NAME"));
        Assert.Equal(eAttributeIdx.noAttribute, CAttributeIdTable.GetDDMethodDefinitionAttribute("NO_SUCH_NAME"));
        // Each lookup returns only its own kind. SIMULATION resolves in the first test, yet the
        // method lookup rejects it, and the value lookup likewise rejects an existing method name.
        Assert.Equal(eAttributeIdx.noAttribute, CAttributeIdTable.GetDDMethodDefinitionAttribute("__RESOURCE_BLOCK_2.0.SIMULATION"));
        Assert.Equal(eAttributeIdx.noAttribute, CAttributeIdTable.GetParameterValueAttribute("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK"));
    }

    [Fact]
    public void TLOIdGivesKindAndScopeActionsOrTheNoneMarkers()
    {
        Assert.Equal(eTLOKind.StandardTLO, CAttributeIdTable.GetTLOKind(89));
        // The second argument selects an attribute slot: 4 gives the pre-edit actions and 5 the
        // post-edit actions.
        Assert.Equal(eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr, CAttributeIdTable.GetTLOAttributeId(89, 4));
        Assert.Equal(eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_post_edit_actions_attr, CAttributeIdTable.GetTLOAttributeId(89, 5));
        Assert.Equal(eAttributeIdx.attrIdx___resource_block_2_0_LOCAL1_SIMULATION_cil_pre_edit_actions_attr, CAttributeIdTable.GetTLOAttributeId(261, 4));
        // A slot without an entry returns an AttributeOffset_Last member rather than noAttribute.
        // Which member is returned varies with the id, as TLO 90 shows.
        Assert.Equal(eAttributeIdx.AttributeOffset_Lastcil_pre_edit_actions_attr, CAttributeIdTable.GetTLOAttributeId(261, 5));
        Assert.Equal(eAttributeIdx.AttributeOffset_Lastcil_method_parameter_decls, CAttributeIdTable.GetTLOAttributeId(90, 4));
    }

    [Fact]
    public void UnitIndexVariableGivesItsEnumerationList()
    {
        // eDomain.Enumeration cast to int selects the enumeration-list slot. Unlike the scope
        // slots, an id without such a list gives noAttribute.
        Assert.Equal(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist, CAttributeIdTable.GetTLOAttributeId(377, (int)eDomain.Enumeration));
        Assert.Equal(eAttributeIdx.noAttribute, CAttributeIdTable.GetTLOAttributeId(262, (int)eDomain.Enumeration));
    }
}
