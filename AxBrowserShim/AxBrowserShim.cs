/*
 * Receives events from an ActiveX browser control through a COM event sink and passes each one on
 * to the AxOTWebBrowser wrapper that owns the sink. Each sink method packs its arguments into an
 * argument object and calls the matching Raise method on the parent, passing the parent as the
 * sender. After that call returns, it copies fields back into the by-reference parameters.
 * Handlers therefore change what the control sees by changing the argument object. The file also
 * declares handler delegates for these events and the argument classes for the context menu,
 * accelerator and mouse events.
 */
namespace AxBrowserShim
{
    using System.Runtime.InteropServices; 

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this sink only
    /// through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxOTWebBrowserEventMulticaster : BrowserShim._IOTWebBrowserEvents // This class handles ActiveX events and raises them to the control wrapper.
    {
        /// <summary>
        /// Every event is raised on this wrapper and it is also passed as the sender. The
        /// constructor does not check it, so a null parent makes the first incoming event throw
        /// NullReferenceException.
        /// </summary>
        private AxOTWebBrowser parent;

        public AxOTWebBrowserEventMulticaster(AxOTWebBrowser parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Only url is copied back after handlers run; pDisp is passed by value, so a handler
        /// replacing e.pDisp has no effect on the control.
        /// </summary>
        public virtual void DocumentComplete(object pDisp, ref object url)
        {
            _IOTWebBrowserEvents_DocumentCompleteEvent e = new _IOTWebBrowserEvents_DocumentCompleteEvent(pDisp, url);

            this.parent.RaiseOnDocumentComplete(this.parent, e);

            // Copying back must come after the Raise call, because handlers run synchronously
            // inside it and may have replaced e.url.
            url = e.url;
        }

        /// <summary>
        /// Every by-reference argument is copied back, so handlers can rewrite the navigation or
        /// stop it. For example, if a handler sets e.cancel to true, cancel becomes true on return
        /// and the control receives the cancellation.
        /// </summary>
        public virtual void BeforeNavigate(object pDisp, ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel)
        {
            _IOTWebBrowserEvents_BeforeNavigateEvent e = new _IOTWebBrowserEvents_BeforeNavigateEvent(pDisp, url, flags, targetFrameName, postData, headers, cancel);

            this.parent.RaiseOnBeforeNavigate(this.parent, e);

            url = e.url;
            flags = e.flags;
            targetFrameName = e.targetFrameName;
            postData = e.postData;
            headers = e.headers;
            // cancel starts as the value the control passed in, so a handler that leaves it alone
            // keeps the control's own choice.
            cancel = e.cancel;
        }

        /// <summary>
        /// Both arguments are passed by value, so this event only informs handlers and nothing
        /// flows back.
        /// </summary>
        public virtual void ProgressChange(int progress, int progressMax)
        {
            _IOTWebBrowserEvents_ProgressChangeEvent e = new _IOTWebBrowserEvents_ProgressChangeEvent(progress, progressMax);

            this.parent.RaiseOnProgressChange(this.parent, e);
        }

        /// <summary>
        /// A handler may put its own object into e.ppDisp or set e.cancel to true; both are written
        /// back into the ref parameters.
        /// </summary>
        public virtual void NewWindow(ref object ppDisp, ref bool cancel)
        {
            _IOTWebBrowserEvents_NewWindowEvent e = new _IOTWebBrowserEvents_NewWindowEvent(ppDisp, cancel);

            this.parent.RaiseOnNewWindow(this.parent, e);

            ppDisp = e.ppDisp;
            cancel = e.cancel;
        }

        public virtual void NavigateComplete(object pDisp, ref object url)
        {
            _IOTWebBrowserEvents_NavigateCompleteEvent e = new _IOTWebBrowserEvents_NavigateCompleteEvent(pDisp, url);

            this.parent.RaiseOnNavigateComplete(this.parent, e);

            url = e.url;
        }

        /// <summary>
        /// Handlers can read e.statusCode and set e.cancel. The url, frame name, status code and
        /// cancel flag are all copied back to the control.
        /// </summary>
        public virtual void NavigateError(object pDisp, ref object url, ref object targetFrameName, ref object statusCode, ref bool cancel)
        {
            _IOTWebBrowserEvents_NavigateErrorEvent e = new _IOTWebBrowserEvents_NavigateErrorEvent(pDisp, url, targetFrameName, statusCode, cancel);

            this.parent.RaiseOnNavigateError(this.parent, e);

            url = e.url;
            targetFrameName = e.targetFrameName;
            statusCode = e.statusCode;
            cancel = e.cancel;
        }

        /// <summary>
        /// The command and enable flag are passed by value, so this notification is one-way.
        /// </summary>
        public virtual void CommandStateChange(int command, bool enable)
        {
            _IOTWebBrowserEvents_CommandStateChangeEvent e = new _IOTWebBrowserEvents_CommandStateChangeEvent(command, enable);

            this.parent.RaiseOnCommandStateChange(this.parent, e);
        }

        /// <summary>
        /// The new title text is only forwarded; nothing is copied back.
        /// </summary>
        public virtual void TitleChange(string text)
        {
            _IOTWebBrowserEvents_TitleChangeEvent e = new _IOTWebBrowserEvents_TitleChangeEvent(text);

            this.parent.RaiseOnTitleChange(this.parent, e);
        }

        /// <summary>
        /// One-way as well; changing e.text in a handler does not reach the control.
        /// </summary>
        public virtual void StatusTextChange(string text)
        {
            _IOTWebBrowserEvents_StatusTextChangeEvent e = new _IOTWebBrowserEvents_StatusTextChangeEvent(text);

            this.parent.RaiseOnStatusTextChange(this.parent, e);
        }

        /// <summary>
        /// x, y and result go back to the control. dwID and the two reserved objects are not copied
        /// back, so changing them in a handler has no effect.
        /// </summary>
        public virtual void ShowContextMenu(uint dwID, ref int x, ref int y, object pcmdtReserved, object pdispReserved, ref int result)
        {
            _IOTWebBrowserEvents_ShowContextMenuEvent e =
                new _IOTWebBrowserEvents_ShowContextMenuEvent(dwID, x, y, pcmdtReserved, pdispReserved, result);

            this.parent.RaiseOnShowContextMenu(this.parent, e);

            x = e.x;
            y = e.y;
            result = e.result;
        }

        /// <summary>
        /// Only result is returned to the control; message, wParam and lParam are input only.
        /// </summary>
        public virtual void TranslateAccelerator(uint message, uint wParam, uint lParam, ref int result)
        {
            _IOTWebBrowserEvents_TranslateAcceleratorEvent e =
                new _IOTWebBrowserEvents_TranslateAcceleratorEvent(message, wParam, lParam, result);

            this.parent.RaiseOnTranslateAccelerator(this.parent, e);

            result = e.result;
        }

        /// <summary>
        /// The three mouse events carry just the event object and copy nothing back. Any effect a
        /// handler has must come through that object itself.
        /// </summary>
        public virtual void MouseOver(BrowserShim.OTEventObj pEvtObj)
        {
            _IOTWebBrowserEvents_MouseOverEvent e = new _IOTWebBrowserEvents_MouseOverEvent(pEvtObj);

            this.parent.RaiseOnMouseOver(this.parent, e);
        }

        public virtual void MouseUp(BrowserShim.OTEventObj pEvtObj)
        {
            _IOTWebBrowserEvents_MouseUpEvent e = new _IOTWebBrowserEvents_MouseUpEvent(pEvtObj);

            // MouseUp and MouseDown call Raise methods whose names end in Event, unlike the other
            // sink methods.
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void MouseDown(BrowserShim.OTEventObj pEvtObj)
        {
            _IOTWebBrowserEvents_MouseDownEvent e = new _IOTWebBrowserEvents_MouseDownEvent(pEvtObj);

            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
    }
    
    //provides a delegate for the BeforeNavigateEvent event
    public delegate void _IOTWebBrowserEvents_BeforeNavigateEventHandler(object sender, _IOTWebBrowserEvents_BeforeNavigateEvent e);
    
    //provides a delegate for the CommandStateChangeEvent event
    public delegate void _IOTWebBrowserEvents_CommandStateChangeEventHandler(object sender, _IOTWebBrowserEvents_CommandStateChangeEvent e);
    
    //provides a delegate for the DocumentCompleteEvent event
    public delegate void _IOTWebBrowserEvents_DocumentCompleteEventHandler(object sender, _IOTWebBrowserEvents_DocumentCompleteEvent e);
    
    //provides a delegate for the MouseDownEvent event
    public delegate void _IOTWebBrowserEvents_MouseDownEventHandler(object sender, _IOTWebBrowserEvents_MouseDownEvent e);
    
    //provides a delegate for the MouseOverEvent event
    public delegate void _IOTWebBrowserEvents_MouseOverEventHandler(object sender, _IOTWebBrowserEvents_MouseOverEvent e);

    //provides a delegate for the MouseUpEvent event
    public delegate void _IOTWebBrowserEvents_MouseUpEventHandler(object sender, _IOTWebBrowserEvents_MouseUpEvent e);

    //provides a delegate for the NavigateCompleteEvent event
    public delegate void _IOTWebBrowserEvents_NavigateCompleteEventHandler(object sender, _IOTWebBrowserEvents_NavigateCompleteEvent e);

    //provides a delegate for the NavigateErrorEvent event
    public delegate void _IOTWebBrowserEvents_NavigateErrorEventHandler(object sender, _IOTWebBrowserEvents_NavigateErrorEvent e);

    //provides a delegate for the NewWindowEvent event
    public delegate void _IOTWebBrowserEvents_NewWindowEventHandler(object sender, _IOTWebBrowserEvents_NewWindowEvent e);

    //provides a delegate for the ProgressChangeEvent event
    public delegate void _IOTWebBrowserEvents_ProgressChangeEventHandler(object sender, _IOTWebBrowserEvents_ProgressChangeEvent e);

    //provides a delegate for the ShowContextMenuEvent event
    public delegate void _IOTWebBrowserEvents_ShowContextMenuEventHandler(object sender, _IOTWebBrowserEvents_ShowContextMenuEvent e);

    //provides a delegate for the StatusTextChangeEvent event
    public delegate void _IOTWebBrowserEvents_StatusTextChangeEventHandler(object sender, _IOTWebBrowserEvents_StatusTextChangeEvent e);

    //provides a delegate for the TitleChangeEvent event
    public delegate void _IOTWebBrowserEvents_TitleChangeEventHandler(object sender, _IOTWebBrowserEvents_TitleChangeEvent e);

    //provides a delegate for the TranslateAcceleratorEvent event
    public delegate void _IOTWebBrowserEvents_TranslateAcceleratorEventHandler(object sender, _IOTWebBrowserEvents_TranslateAcceleratorEvent e);
    
    //represents the event arg for the ShowContextMenuEvent event
    public class _IOTWebBrowserEvents_ShowContextMenuEvent
    {
        
        /// <summary>
        /// These fields are public and writable so that handlers can change them. For this event
        /// the sink reads back only x, y and result.
        /// </summary>
        public uint dwID;
        
        public int x;
        
        public int y;
        
        public object pcmdtReserved;
        
        public object pdispReserved;
        
        /// <summary>
        /// Holds the control's incoming value until a handler overwrites it; ShowContextMenu then
        /// copies whatever is here back into the control's result.
        /// </summary>
        public int result;
        
        /// <summary>
        /// Stores the values as given, with no checks, so reserved objects may be null if the
        /// control sends null.
        /// </summary>
        public _IOTWebBrowserEvents_ShowContextMenuEvent(uint dwID, int x, int y, object pcmdtReserved, object pdispReserved, int result)
        {
            this.dwID = dwID;
            this.x = x;
            this.y = y;
            this.pcmdtReserved = pcmdtReserved;
            this.pdispReserved = pdispReserved;
            this.result = result;
        }
    }
    
    //represents the event arg for the TranslateAcceleratorEvent event
    public class _IOTWebBrowserEvents_TranslateAcceleratorEvent
    {
        
        public uint message;
        
        public uint wParam;
        
        public uint lParam;
        
        /// <summary>
        /// The only field TranslateAccelerator reads back after handlers run; it starts with the
        /// value the control passed.
        /// </summary>
        public int result;
        
        /// <summary>
        /// message, wParam and lParam are stored as unsigned values exactly as the sink received
        /// them.
        /// </summary>
        public _IOTWebBrowserEvents_TranslateAcceleratorEvent(uint message, uint wParam, uint lParam, int result)
        {
            this.message = message;
            this.wParam = wParam;
            this.lParam = lParam;
            this.result = result;
        }
    }
    
    //represents the event arg for the MouseOverEvent event
    public class _IOTWebBrowserEvents_MouseOverEvent
    {
        
        /// <summary>
        /// Holds the same event object the control passed; the sink does not read this field back
        /// after raising.
        /// </summary>
        public BrowserShim.OTEventObj pEvtObj;
        
        public _IOTWebBrowserEvents_MouseOverEvent(BrowserShim.OTEventObj pEvtObj)
        {
            this.pEvtObj = pEvtObj;
        }
    }
    
    //represents the event arg for the MouseUpEvent event
    public class _IOTWebBrowserEvents_MouseUpEvent
    {
        
        /// <summary>
        /// Set once by the constructor; the multicaster ignores any later change a handler makes to
        /// it.
        /// </summary>
        public BrowserShim.OTEventObj pEvtObj;
        
        public _IOTWebBrowserEvents_MouseUpEvent(BrowserShim.OTEventObj pEvtObj)
        {
            this.pEvtObj = pEvtObj;
        }
    }
    
    //represents the event arg for the MouseDownEvent event
    public class _IOTWebBrowserEvents_MouseDownEvent
    {
        
        /// <summary>
        /// As with the other mouse events, only the reference is stored, and it is never copied
        /// back to the control.
        /// </summary>
        public BrowserShim.OTEventObj pEvtObj;

        public _IOTWebBrowserEvents_MouseDownEvent(BrowserShim.OTEventObj pEvtObj)
        {
            this.pEvtObj = pEvtObj;
        }
    }
}
