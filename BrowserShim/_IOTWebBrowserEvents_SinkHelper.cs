/*
 * Receives events through the _IOTWebBrowserEvents interface and hands each one to the delegate
 * field of the same name, doing nothing when that field is null. Every method checks only its own
 * field, so handlers can be set for some events and left null for others. Arguments passed by ref
 * go to the handler by reference, so any value it writes is seen by the caller of the sink method.
 */
namespace BrowserShim
{
 using System.Runtime.InteropServices;


 /// <summary>
 /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None means no class
 /// interface is generated, so COM clients reach it only through the _IOTWebBrowserEvents interface
 /// it implements.
 /// </summary>
 [TypeLibType(TypeLibTypeFlags.FHidden)]
 [ClassInterface(ClassInterfaceType.None)]
 public sealed class _IOTWebBrowserEvents_SinkHelper : _IOTWebBrowserEvents
    {
        /// <summary>
        /// The constructor sets this to 0, and no code in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// There is one public delegate field per interface method, and each starts as null, which
        /// makes its event a no-op. A field can be replaced at any time, and the next call uses
        /// whatever delegate it holds then.
        /// </summary>
        public _IOTWebBrowserEvents_DocumentCompleteEventHandler m_DocumentCompleteDelegate = null;
        public _IOTWebBrowserEvents_BeforeNavigateEventHandler m_BeforeNavigateDelegate = null;
        public _IOTWebBrowserEvents_ProgressChangeEventHandler m_ProgressChangeDelegate = null;
        public _IOTWebBrowserEvents_NewWindowEventHandler m_NewWindowDelegate = null;
        public _IOTWebBrowserEvents_NavigateCompleteEventHandler m_NavigateCompleteDelegate = null;
        public _IOTWebBrowserEvents_NavigateErrorEventHandler m_NavigateErrorDelegate = null;
        public _IOTWebBrowserEvents_CommandStateChangeEventHandler m_CommandStateChangeDelegate = null;
        public _IOTWebBrowserEvents_TitleChangeEventHandler m_TitleChangeDelegate = null;
        public _IOTWebBrowserEvents_StatusTextChangeEventHandler m_StatusTextChangeDelegate = null;
        public _IOTWebBrowserEvents_ShowContextMenuEventHandler m_ShowContextMenuDelegate = null;
        public _IOTWebBrowserEvents_TranslateAcceleratorEventHandler m_TranslateAcceleratorDelegate = null;
        public _IOTWebBrowserEvents_MouseOverEventHandler m_MouseOverDelegate = null;
        public _IOTWebBrowserEvents_MouseUpEventHandler m_MouseUpDelegate = null;
        public _IOTWebBrowserEvents_MouseDownEventHandler m_MouseDownDelegate = null;
        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create a sink.
        /// </summary>
        internal _IOTWebBrowserEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public void DocumentComplete(object pDisp, ref object url)
        {
            if (m_DocumentCompleteDelegate != null)
                m_DocumentCompleteDelegate(pDisp, ref url);
        }
        /// <summary>
        /// Cancel reaches the handler by reference, so a handler that sets it to true hands true
        /// back to the caller. With no handler, Cancel and the other ref arguments keep the values
        /// the caller passed in.
        /// </summary>
        public void BeforeNavigate(object pDisp, ref object url, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel)
        {
            if (m_BeforeNavigateDelegate != null)
                m_BeforeNavigateDelegate(pDisp, ref url, ref Flags, ref TargetFrameName, ref PostData, ref Headers, ref Cancel);
        }
        public void ProgressChange(int progress, int progressMax)
        {
            if (m_ProgressChangeDelegate != null)
                m_ProgressChangeDelegate(progress, progressMax);
        }
        /// <summary>
        /// A handler can replace ppDisp or set Cancel, and the caller sees both changes.
        /// </summary>
        public void NewWindow(ref object ppDisp, ref bool Cancel)
        {
            if (m_NewWindowDelegate != null)
                m_NewWindowDelegate(ref ppDisp, ref Cancel);
        }
        public void NavigateComplete(object pDisp, ref object url)
        {
            if (m_NavigateCompleteDelegate != null)
                m_NavigateCompleteDelegate(pDisp, ref url);
        }
        /// <summary>
        /// StatusCode arrives as an object and is passed to the handler unchanged.
        /// </summary>
        public void NavigateError(object pDisp, ref object url, ref object TargetFrameName, ref object StatusCode, ref bool Cancel)
        {
            if (m_NavigateErrorDelegate != null)
                m_NavigateErrorDelegate(pDisp, ref url, ref TargetFrameName, ref StatusCode, ref Cancel);
        }
        public void CommandStateChange(int command, bool enable)
        {
            if (m_CommandStateChangeDelegate != null)
                m_CommandStateChangeDelegate(command, enable);
        }
        public void TitleChange(string Text)
        {
            if (m_TitleChangeDelegate != null)
                m_TitleChangeDelegate(Text);
        }
        public void StatusTextChange(string Text)
        {
            if (m_StatusTextChangeDelegate != null)
                m_StatusTextChangeDelegate(Text);
        }
        /// <summary>
        /// x, y and result are passed by ref, so a handler can overwrite them. With no handler,
        /// result stays at the caller's value.
        /// </summary>
        public void ShowContextMenu(uint dwID, ref int x, ref int y, object pcmdtReserved, object pdispReserved, ref int result)
        {
            if (m_ShowContextMenuDelegate != null)
                m_ShowContextMenuDelegate(dwID, ref x, ref y, pcmdtReserved, pdispReserved, ref result);
        }
        /// <summary>
        /// The raw message, wParam and lParam are forwarded as they are, and only result can be
        /// changed by the handler.
        /// </summary>
        public void TranslateAccelerator(uint message, uint wParam, uint lParam, ref int result)
        {
            if (m_TranslateAcceleratorDelegate != null)
                m_TranslateAcceleratorDelegate(message, wParam, lParam, ref result);
        }
        /// <summary>
        /// The OTEventObj is passed straight to the handler, and the mouse-up and mouse-down
        /// methods below do the same.
        /// </summary>
        public void MouseOver(OTEventObj pEvtObj)
        {
            if (m_MouseOverDelegate != null)
                m_MouseOverDelegate(pEvtObj);
        }
        public void MouseUp(OTEventObj pEvtObj)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(pEvtObj);
        }
        public void MouseDown(OTEventObj pEvtObj)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(pEvtObj);
        }
    }
}
