/*
 * Declares the managed form of a COM dispatch event interface for a web browser control, plus one
 * delegate per event with a matching parameter list. The interface is imported from COM and called
 * through IDispatch, so each member is found by its DispId, not by its position. The delegates
 * repeat the same marshaling attributes, so a handler receives arguments in the same form.
 * By-reference parameters are how a handler passes answers back to the caller, such as a cancel
 * flag or an HRESULT.
 */
namespace BrowserShim
{
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// ComVisible(false) hides the delegates from COM, so only managed code uses them. Each signature
  /// must stay in step with the interface member of the same name, or the event arguments will not
  /// line up.
  /// </summary>
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_DocumentCompleteEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url);
  /// <summary>
  /// After the handler returns, Cancel and the other ref arguments are marshaled back to the
  /// caller. Setting Cancel to true is how a handler reports a cancelled navigation.
  /// </summary>
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_BeforeNavigateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url, [MarshalAs(UnmanagedType.Struct)] ref object Flags, [MarshalAs(UnmanagedType.Struct)] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] ref object PostData, [MarshalAs(UnmanagedType.Struct)] ref object Headers, ref bool Cancel);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_NewWindowEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, ref bool Cancel);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_NavigateCompleteEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_NavigateErrorEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url, [MarshalAs(UnmanagedType.Struct)] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] ref object StatusCode, ref bool Cancel);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_CommandStateChangeEventHandler(int command, bool enable);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_TitleChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_StatusTextChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);
  /// <summary>
  /// UnmanagedType.Error marshals result as an HRESULT. Because x, y and result are all by
  /// reference, the handler's changes flow back to the caller.
  /// </summary>
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_ShowContextMenuEventHandler(uint dwID, ref int x, ref int y, [MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [MarshalAs(UnmanagedType.IDispatch)] object pdispReserved, [MarshalAs(UnmanagedType.Error)] ref int result);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_MouseOverEventHandler([MarshalAs(UnmanagedType.Interface)] OTEventObj pEvtObj);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_MouseUpEventHandler([MarshalAs(UnmanagedType.Interface)] OTEventObj pEvtObj);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_MouseDownEventHandler([MarshalAs(UnmanagedType.Interface)] OTEventObj pEvtObj);
  /// <summary>
  /// result is marshaled as an HRESULT, the same way as in the context menu delegate.
  /// </summary>
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_TranslateAcceleratorEventHandler(uint message, uint wParam, uint lParam, [MarshalAs(UnmanagedType.Error)] ref int result);
  [ComVisible(false)]
  public delegate void _IOTWebBrowserEvents_ProgressChangeEventHandler(int progress, int progressMax);  
  
  /// <summary>
  /// The Guid must match the interface identifier on the COM side. The dispatch-only flags mean
  /// calls arrive through IDispatch::Invoke, which looks up each member by its DispId.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [Guid("586D1A7F-EF9E-45B5-9780-8DDF0353B557")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _IOTWebBrowserEvents
  {
    /// <summary>
    /// UnmanagedType.Struct on an object marshals it as a VARIANT. With ref, url arrives as a
    /// VARIANT passed by reference.
    /// </summary>
    [DispId(1)]
    void DocumentComplete([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url);

    /// <summary>
    /// All five VARIANTs and Cancel are by reference, so a handler can change them and the caller
    /// sees the result.
    /// </summary>
    [DispId(2)]
    void BeforeNavigate([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url, [MarshalAs(UnmanagedType.Struct)] ref object Flags, [MarshalAs(UnmanagedType.Struct)] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] ref object PostData, [MarshalAs(UnmanagedType.Struct)] ref object Headers, ref bool Cancel);
    
    [DispId(3)]
    void ProgressChange(int progress, int progressMax);

    [DispId(4)]
    void NewWindow([MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, ref bool Cancel);

    [DispId(5)]
    void NavigateComplete([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url);

    /// <summary>
    /// StatusCode comes as a by-reference VARIANT like the other values, and Cancel can be set as
    /// in BeforeNavigate.
    /// </summary>
    [DispId(6)]
    void NavigateError([MarshalAs(UnmanagedType.IDispatch)] object pDisp, [MarshalAs(UnmanagedType.Struct)] ref object url, [MarshalAs(UnmanagedType.Struct)] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] ref object StatusCode, ref bool Cancel);

    [DispId(7)]
    void CommandStateChange(int command, bool enable);

    [DispId(8)]
    void TitleChange([MarshalAs(UnmanagedType.BStr)] string Text);

    [DispId(9)]
    void StatusTextChange([MarshalAs(UnmanagedType.BStr)] string Text);

    /// <summary>
    /// The reserved IUnknown and IDispatch pointers pass through unchanged. The handler's answer
    /// goes back through the HRESULT in result.
    /// </summary>
    [DispId(10)]
    void ShowContextMenu(uint dwID, ref int x, ref int y, [MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [MarshalAs(UnmanagedType.IDispatch)] object pdispReserved, [MarshalAs(UnmanagedType.Error)] ref int result);

    [DispId(11)]
    void TranslateAccelerator(uint message, uint wParam, uint lParam, [MarshalAs(UnmanagedType.Error)] ref int result);

    /// <summary>
    /// MouseOver, MouseUp and MouseDown each receive an interface pointer marshaled as OTEventObj.
    /// </summary>
    [DispId(12)]
    void MouseOver([MarshalAs(UnmanagedType.Interface)] OTEventObj pEvtObj);

    [DispId(13)]
    void MouseUp([MarshalAs(UnmanagedType.Interface)] OTEventObj pEvtObj);

    [DispId(14)]
    void MouseDown([MarshalAs(UnmanagedType.Interface)] OTEventObj pEvtObj);
  }
}
