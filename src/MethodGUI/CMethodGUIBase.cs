// Base of the method GUIs: the values the __DDC_ADDONS.0.__DDC__METHODGUI_* enumerations hold,
// and members that show nothing and answer every question at once with the value given.
using System;
using Types;
using DeviceDriver.Types;

namespace MethodGUIBase
{
  /// <summary>
  /// Every member is a virtual no-op or returns at once: WaitDialogButton1 returns true,
  /// GetSelectedChoice returns 0, and each GetEditedValue hands back its argument. A subclass that
  /// overrides nothing, like CMethodGUIDummy, therefore never blocks and leaves edited values as
  /// they were.
  /// </summary>
  public abstract class CMethodGUIBase : IMethodGUI
  {
    public enum eMethodStatus
    {
      finished = 0,
      running = 1,
      waitingTime = 2,
      waitingUserInput = 3,
      aborting = 4,
    }

    public enum eButtonStatus
    {
      Hidden = 0,
      Display = 1,
      Activated = 2,
    }

    /// <summary>
    /// The values are powers of two, so several elements combine with |. For example, Prompt | Edit
    /// | Button1 = 1 + 4 + 8 = 13, and none (0) shows no element.
    /// </summary>
    [Flags]
    public enum eVisibleElems
    {
      none = 0,
      Prompt = 1,
      Icon = 2,
      Edit = 4,
      Button1 = 8,
      Choices = 16,
    }

    public enum eIconStatus
    {
      Information = 0,
      Question = 1,
    }

    public struct eMGUIParams
    {
      /// <summary>
      /// A const, so it is fixed at compile time and can serve as a switch case label.
      /// </summary>
      public const eAttributeIdx __DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr = eAttributeIdx.attrIdx___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr;
    }

    public virtual void MethodName(string name) { }
    public virtual void MethodAccesMode(eOnOfflineIdx OnOffl) { }
    public virtual void MethodStatus(eMethodStatus status) { }
    public virtual void ButtonBarAbort(eButtonStatus status) { }
    public virtual void DialogButton1(eButtonStatus status) { }
    /// <summary>
    /// Returns true at once, without waiting for any input.
    /// </summary>
    public virtual bool WaitDialogButton1() { return true; }
    public virtual void Prompt(string prompt) { }
    public virtual void Icon(eIconStatus icon) { }
    public virtual void SetVisibleDialogElems(eVisibleElems elems) { }
    public virtual void EditVar(string paramName) { }
    public virtual void PresentChoices(string options) { }
    /// <summary>
    /// Returns 0 whatever PresentChoices was given.
    /// </summary>
    public virtual int GetSelectedChoice() { return 0; }
    public virtual void Terminate() { }

    public virtual void EditValue(float value) { }
    public virtual void EditValue(double value) { }
    public virtual void EditValue(uint value) { }
    public virtual void EditValue(int value) { }
    public virtual void EditValue(ushort value) { }
    public virtual void EditValue(short value) { }
    public virtual void EditValue(string value) { }
    /// <summary>
    /// Each GetEditedValue overload returns its argument unchanged, so the caller keeps its current
    /// value when no edit is made.
    /// </summary>
    public virtual float GetEditedValue(float value) { return value; }
    public virtual double GetEditedValue(double value) { return value; }
    public virtual uint GetEditedValue(uint value) { return value; }
    public virtual int GetEditedValue(int value) { return value; }
    public virtual ushort GetEditedValue(ushort value) { return value; }
    public virtual short GetEditedValue(short value) { return value; }
    public virtual string GetEditedValue(string value) { return value; }
  }
}
