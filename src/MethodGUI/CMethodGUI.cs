// The method GUI of a thread with GUI access. It sets what the method shows as the offline values
// of the __DDC_ADDONS.0.__DDC__METHODGUI_* parameters (and the METHODEXEC_CLOCAL_* edit fields);
// the value takes it at once and the attribute computation informs the frame's observers. The
// frame answers by setting DIALOGBUTTON1_ENUM (or BUTTONBARABORT_ENUM) to Activated, the edit
// field or CHOICESRESULT; WaitDialogButton1 polls the values for that answer.
using System;
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace MethodGUIBase
{
  /// <summary>
  /// Every setter writes an offline parameter through SetValue and every getter reads the offline
  /// value object directly, so the method and the frame exchange only those values.
  /// </summary>
  public class CMethodGUI : CMethodGUIBase
  {
    private readonly IAttributeComputationDirect_ForDDMethods m_AttributeComputation;
    private readonly bool m_AbortAllowed;

    internal CMethodGUI(CProducerConsumer AttributeComputation, bool abortAllowed)
    {
      m_AttributeComputation = AttributeComputation;
      m_AbortAllowed = abortAllowed;
      // The abort button's state is written once here: Display when aborting is allowed, else
      // Hidden.
      ButtonBarAbort(abortAllowed ? eButtonStatus.Display : eButtonStatus.Hidden);
    }

    private IAttrValueSingleValueBase GetParam(eParamIdx param)
    {
      // The cast throws InvalidCastException for a value object that does not implement
      // IAttrValueSingleValueBase.
      return (IAttrValueSingleValueBase)m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, eOnOfflineIdx.offline);
    }

    private void Put(eParamIdx param, object value)
    {
      // Offline, SetValue assigns the value at once and reports it to the attribute computation,
      // so no callback is needed.
      m_AttributeComputation.DeviceInteraction.SetValue(param, eOnOfflineIdx.offline, value, null);
    }

    private object Get(eParamIdx param, Type type)
    {
      // ChangeType returns a boxed object of the requested type, which lets callers unbox it with
      // a plain cast; for example the ChoicesResult value read with typeof(int) comes back as a
      // boxed int.
      return System.Convert.ChangeType(GetParam(param).GetValueAnyType(), type);
    }

    public override void MethodName(string name) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName, name); }
    /// <summary>
    /// Enumeration values are passed as int; AssignValue then converts the number to the type of
    /// the target's value field.
    /// </summary>
    public override void MethodAccesMode(eOnOfflineIdx OnOffl) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum, (int)OnOffl); }
    public override void MethodStatus(eMethodStatus status) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum, (int)status); }
    public override void ButtonBarAbort(eButtonStatus status) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum, (int)status); }
    public override void DialogButton1(eButtonStatus status) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum, (int)status); }
    public override void Prompt(string prompt) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage, prompt); }
    public override void Icon(eIconStatus icon) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum, (int)icon); }
    public override void SetVisibleDialogElems(eVisibleElems elems) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements, (int)elems); }
    public override void EditVar(string paramName) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName, paramName); }
    public override void PresentChoices(string options) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices, options); }
    /// <summary>
    /// Returns whatever CHOICESRESULT holds at the moment of the call; nothing here waits for the
    /// frame to set it.
    /// </summary>
    public override int GetSelectedChoice() { return (int)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult, typeof(int)); }

    /// <summary>
    /// Waits until the frame activates dialog button 1 (true) or, where aborting is allowed, the
    /// abort button (false).
    /// </summary>
    public override bool WaitDialogButton1()
    {
      while (true)
      {
        // Button 1 is checked first, so it wins when both buttons are Activated in the same poll.
        if ((eButtonStatus)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum, typeof(int)) == eButtonStatus.Activated)
          return true;
        // When aborting is not allowed the abort button is ignored, and the loop, which has no
        // timeout, ends only on button 1.
        if (m_AbortAllowed && (eButtonStatus)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum, typeof(int)) == eButtonStatus.Activated)
          return false;
        // Polling every 100 ms means an answer is seen up to about 100 ms after the frame sets it.
        System.Threading.Thread.Sleep(100);
      }
    }

    /// <summary>
    /// Each edit type has its own METHODEXEC_CLOCAL parameter, picked by the overload that the
    /// argument's static type selects.
    /// </summary>
    public override void EditValue(float value) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float, value); }
    public override void EditValue(double value) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double, value); }
    public override void EditValue(uint value) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4, value); }
    public override void EditValue(int value) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4, value); }
    public override void EditValue(ushort value) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2, value); }
    public override void EditValue(short value) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2, value); }
    public override void EditValue(string value) { Put(eParamIdx.idxParam___DDC_addons_0_LOCAL36___DDC__MethodExec_CLocal_String, value); }
    /// <summary>
    /// The argument only selects the overload; its value is ignored and the field's current value
    /// is returned.
    /// </summary>
    public override float GetEditedValue(float value) { return (float)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float, typeof(float)); }
    public override double GetEditedValue(double value) { return (double)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double, typeof(double)); }
    public override uint GetEditedValue(uint value) { return (uint)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4, typeof(uint)); }
    public override int GetEditedValue(int value) { return (int)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4, typeof(int)); }
    public override ushort GetEditedValue(ushort value) { return (ushort)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2, typeof(ushort)); }
    public override short GetEditedValue(short value) { return (short)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2, typeof(short)); }
    public override string GetEditedValue(string value) { return (string)Get(eParamIdx.idxParam___DDC_addons_0_LOCAL36___DDC__MethodExec_CLocal_String, typeof(string)); }
  }
}
