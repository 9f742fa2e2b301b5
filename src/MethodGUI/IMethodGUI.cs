// What a running DD method shows its user and asks of him (CDDMethod's builtins call it).
using Types;

namespace MethodGUIBase
{
  /// <summary>
  /// The Get* and Wait* members return results to the caller; the others only pass on state to
  /// show. EditValue and GetEditedValue have one overload per value type, so the caller's static
  /// type picks the overload: a ushort value goes to EditValue(ushort).
  /// </summary>
  public interface IMethodGUI
  {
    void MethodName(string name);
    void MethodAccesMode(eOnOfflineIdx OnOffl);
    void MethodStatus(CMethodGUIBase.eMethodStatus status);
    void ButtonBarAbort(CMethodGUIBase.eButtonStatus status);
    void DialogButton1(CMethodGUIBase.eButtonStatus status);
    bool WaitDialogButton1();
    void Prompt(string prompt);
    void Icon(CMethodGUIBase.eIconStatus icon);
    void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems);
    void EditVar(string paramName);
    void PresentChoices(string options);
    int GetSelectedChoice();
    void Terminate();

    void EditValue(float value);
    void EditValue(double value);
    void EditValue(uint value);
    void EditValue(int value);
    void EditValue(ushort value);
    void EditValue(short value);
    void EditValue(string value);
    float GetEditedValue(float value);
    double GetEditedValue(double value);
    uint GetEditedValue(uint value);
    int GetEditedValue(int value);
    ushort GetEditedValue(ushort value);
    short GetEditedValue(short value);
    string GetEditedValue(string value);
  }
}
