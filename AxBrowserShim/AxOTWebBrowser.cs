/*
 * Wraps an ActiveX browser control, reached through the IOTWebBrowser interface, as a Windows
 * Forms control built on AxHost. Once AxHost has created the ActiveX object it calls
 * AttachInterfaces, which stores the interface in ocx. Until that succeeds, every property and
 * method here throws InvalidActiveXStateException instead of forwarding. CreateSink connects an
 * event multicaster to the control's _IOTWebBrowserEvents connection point and DetachSink
 * disconnects it, while the internal RaiseOn methods turn incoming notifications into the public
 * .NET events. Apart from the ocx check, calls pass straight through, with no checks of their own
 * on arguments or results.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BrowserShim;

namespace AxBrowserShim
{
    /// <summary>
    /// The class id in this attribute and the string given to the base constructor name the same
    /// COM class, so changing one without the other leaves them out of step.
    /// </summary>
    [AxHost.Clsid("{bf48a0de-aba5-422f-ac13-cd05bc61e837}")]
    [DefaultEvent("DocumentComplete")]
    [DesignTimeVisible(true)]
    public class AxOTWebBrowser : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control. It is null until AttachInterfaces succeeds, and
        /// the null check at the top of every member relies on that.
        /// </summary>
        private IOTWebBrowser ocx;
        /// <summary>
        /// Receives the COM events and is constructed with this instance. Holding it in a field
        /// keeps it reachable while the connection is open.
        /// </summary>
        private AxOTWebBrowserEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection made in CreateSink. DetachSink calls Disconnect on it,
        /// and it stays null if CreateSink failed before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id to AxHost, which creates the ActiveX object later. No interface is
        /// stored yet, so members cannot be used until AttachInterfaces has run.
        /// </summary>
        public AxOTWebBrowser() : base("bf48a0de-aba5-422f-ac13-cd05bc61e837")
        {
        }
        /// <summary>
        /// Hidden serialization keeps designer-generated code from writing this runtime value. The
        /// getter returns whatever object the control reports, untyped.
        /// </summary>
        [DispId(1610743840)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Application
        {
            // Like every member below, checks ocx first. A call made before the control exists, or
            // after attaching failed, gets InvalidActiveXStateException naming the member and the
            // kind of access, not a NullReferenceException.
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Application", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Application;
            }
        }

        [DispId(1610743841)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LocationURL
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocationURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read on every access; nothing is cached here, so two reads around a navigation
                // can differ.
                return ocx.LocationURL;
            }
        }

        [DispId(1610743842)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelectedText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned exactly as the control gives it; an empty or null selection is not
                // turned into anything else.
                return ocx.SelectedText;
            }
        }

        [DispId(1610743843)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollHeight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // ScrollHeight and ScrollWidth are read-only, unlike ScrollTop and ScrollLeft
                // below, which can also be set.
                return ocx.ScrollHeight;
            }
        }

        [DispId(1610743844)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollWidth;
            }
        }

        [DispId(1610743845)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollTop
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollTop;
            }
            // One of only two writable properties, with ScrollLeft. The setter reports PropertySet
            // in its exception, so a failed write can be told apart from a failed read.
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is forwarded unchanged; no clamping to ScrollHeight or to zero is done
                // here.
                ocx.ScrollTop = value;
            }
        }

        [DispId(1610743847)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollLeft
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollLeft;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged, like ScrollTop; no range check against ScrollWidth.
                ocx.ScrollLeft = value;
            }
        }

        [DispId(1610743849)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ActiveLinkText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveLinkText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ActiveLinkText;
            }
        }

        [DispId(1610743850)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual BrowserShim.OTEventObj LastEvent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LastEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LastEvent;
            }
        }

        [DispId(1610743851)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Title
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Title", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Title;
            }
        }

        [DispId(1610743852)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string url
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("url", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.url;
            }
        }

        /// <summary>
        /// Field-like events: each is null while nobody subscribes, which is what the matching
        /// RaiseOn method tests before invoking it.
        /// </summary>
        public event _IOTWebBrowserEvents_DocumentCompleteEventHandler DocumentComplete;

        public event _IOTWebBrowserEvents_BeforeNavigateEventHandler BeforeNavigate;

        public event _IOTWebBrowserEvents_ProgressChangeEventHandler ProgressChange;

        public event _IOTWebBrowserEvents_NewWindowEventHandler NewWindow;

        public event _IOTWebBrowserEvents_NavigateCompleteEventHandler NavigateComplete;

        public event _IOTWebBrowserEvents_NavigateErrorEventHandler NavigateError;

        public event _IOTWebBrowserEvents_CommandStateChangeEventHandler CommandStateChange;

        public event _IOTWebBrowserEvents_TitleChangeEventHandler TitleChange;

        public event _IOTWebBrowserEvents_StatusTextChangeEventHandler StatusTextChange;

        public event _IOTWebBrowserEvents_ShowContextMenuEventHandler ShowContextMenu;

        public event _IOTWebBrowserEvents_TranslateAcceleratorEventHandler TranslateAccelerator;

        public event _IOTWebBrowserEvents_MouseOverEventHandler MouseOver;

        /// <summary>
        /// Named with an Event suffix. Control's own MouseUp and MouseDown events are separate
        /// members, and RaiseOnMouseUpEvent and RaiseOnMouseDownEvent raise only these.
        /// </summary>
        public event _IOTWebBrowserEvents_MouseUpEventHandler MouseUpEvent;

        public event _IOTWebBrowserEvents_MouseDownEventHandler MouseDownEvent;

        /// <summary>
        /// Hands url to the control as given; null, empty or malformed values are not checked here.
        /// </summary>
        public virtual void Navigate(string url)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Navigate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Navigate(url);
        }

        /// <summary>
        /// History moves go straight to the control; whether a back or forward step exists is not
        /// checked here.
        /// </summary>
        public virtual void GoBack()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.GoBack();
        }

        public virtual void GoForward()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoForward", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.GoForward();
        }

        public virtual void GoHome()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoHome", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.GoHome();
        }

        public virtual void GoSearch()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.GoSearch();
        }

        /// <summary>
        /// Same parameter list as Control.Refresh but declared without override, so it hides that
        /// method. Calls through a Control or AxHost reference still repaint through the base
        /// method; only calls on this type reach the browser.
        /// </summary>
        public virtual void Refresh()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Refresh();
        }

        public virtual void Stop()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Stop();
        }

        /// <summary>
        /// Returns the OLECMDF flags the control reports for cmdID, unchanged.
        /// </summary>
        public virtual BrowserShim.OLECMDF QueryStatusWB(BrowserShim.OLECMDID cmdID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("QueryStatusWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            BrowserShim.OLECMDF retVal = ocx.QueryStatusWB(cmdID);
            return retVal;
        }

        public virtual void ExecWB(BrowserShim.OLECMDID cmdID, BrowserShim.OLECMDEXECOPT cmdexecopt)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Type.Missing fills the two optional in/out arguments, so the control sees them as
            // omitted.
            var args = new object[] { cmdID, cmdexecopt, Type.Missing, Type.Missing };
            Type ocxType = typeof(BrowserShim.IOTWebBrowser);
            // Looking the method up by name alone needs the interface to declare exactly one
            // ExecWB; with overloads, GetMethod would throw AmbiguousMatchException.
            System.Reflection.MethodInfo methodInfo = ocxType.GetMethod("ExecWB");
            // Invoke wraps any exception thrown by the control in TargetInvocationException,
            // unlike the four-argument overload, which lets it surface directly. Values written
            // back into args are discarded.
            methodInfo.Invoke(ocx, args);
        }

        public virtual void ExecWB(BrowserShim.OLECMDID cmdID, BrowserShim.OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // pvaIn and pvaOut are passed by reference, so whatever the control writes into them
            // reaches the caller.
            ocx.ExecWB(cmdID, cmdexecopt, ref pvaIn, ref pvaOut);
        }

        public virtual void RemoveElement(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveElement", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.RemoveElement(elementName);
        }

        public virtual void RemoveChildren(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveChildren", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.RemoveChildren(elementName);
        }

        /// <summary>
        /// The text is passed through as given; nothing here encodes or escapes it.
        /// </summary>
        public virtual void WriteText(string text)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WriteText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.WriteText(text);
        }

        public virtual int GetElementOffsetTop(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetElementOffsetTop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = ocx.GetElementOffsetTop(elementName);
            return retVal;
        }

        public virtual void ClearHTML()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearHTML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.ClearHTML();
        }

        /// <summary>
        /// Hides Control.Focus, which has the same parameter list but returns bool. Calls through a
        /// Control reference reach the base method and its return value; calls on this type only
        /// forward to the control.
        /// </summary>
        public virtual void Focus()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Focus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.Focus();
        }

        /// <summary>
        /// Both out values come from the control's call; this wrapper assigns neither itself. If
        /// the ocx check throws first, the caller receives neither value.
        /// </summary>
        public virtual void GetTopElementOffset(string elementName, out string id, out int offsetTop)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTopElementOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.GetTopElementOffset(elementName, out id, out offsetTop);
        }

        /// <summary>
        /// pEventObj is an OTEventObj such as LastEvent returns; it and className reach the control
        /// unchanged.
        /// </summary>
        public virtual bool IsParentContainsClass(BrowserShim.OTEventObj pEventObj, string className)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsParentContainsClass", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool retVal = ocx.IsParentContainsClass(pEventObj, className);
            return retVal;
        }

        /// <summary>
        /// The int result is whatever the control reports and is returned without interpretation.
        /// </summary>
        public virtual int RemoveChildrenButLastChild(BrowserShim.OTEventObj pEventObj, string className)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveChildrenButLastChild", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = ocx.RemoveChildrenButLastChild(pEventObj, className);
            return retVal;
        }

        public virtual bool HasElement(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HasElement", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool retVal = ocx.HasElement(elementName);
            return retVal;
        }

        /// <summary>
        /// whereText is not checked against any set of positions here; it is forwarded with the
        /// other two strings.
        /// </summary>
        public virtual void InsertAdjacentHTML(string elementName, string whereText, string htmlText)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InsertAdjacentHTML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.InsertAdjacentHTML(elementName, whereText, htmlText);
        }

        public virtual void WriteInnerHTML(string elementName, string htmlText)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WriteInnerHTML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.WriteInnerHTML(elementName, htmlText);
        }

        public virtual int GetElementWidth(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetElementWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = ocx.GetElementWidth(elementName);
            return retVal;
        }

        public virtual int GetElementHeight(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetElementHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = ocx.GetElementHeight(elementName);
            return retVal;
        }

        /// <summary>
        /// All four numbers are forwarded as given; negative width or height is not rejected here.
        /// </summary>
        public virtual void SetElementRect(string elementName, int x, int y, int width, int height)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetElementRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.SetElementRect(elementName, x, y, width, height);
        }

        /// <summary>
        /// The colour comes back as an untyped object, the same kind SetElementBackColor and
        /// HighlightText accept.
        /// </summary>
        public virtual object GetElementBackColor(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetElementBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object retVal = ocx.GetElementBackColor(elementName);
            return retVal;
        }

        public virtual void SetElementBackColor(string elementName, object backColor)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetElementBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.SetElementBackColor(elementName, backColor);
        }

        public virtual object GetElementForeColor(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetElementForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object retVal = ocx.GetElementForeColor(elementName);
            return retVal;
        }

        public virtual void SetElementForeColor(string elementName, object foreColor)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetElementForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.SetElementForeColor(elementName, foreColor);
        }

        /// <summary>
        /// Returns an untyped object that this wrapper never inspects. ResetSearchRange and
        /// FindText take a searcher argument of the same untyped kind.
        /// </summary>
        public virtual object CreateSearcher()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateSearcher", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object retVal = ocx.CreateSearcher();
            return retVal;
        }

        public virtual void ResetSearchRange(object searcher)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResetSearchRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.ResetSearchRange(searcher);
        }

        /// <summary>
        /// count and flags pass through uninterpreted; the bool result is the control's.
        /// </summary>
        public virtual bool FindText(object searcher, string text, int count, int flags)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool retVal = ocx.FindText(searcher, text, count, flags);
            return retVal;
        }

        /// <summary>
        /// foreColor and backColor are untyped, like the values GetElementForeColor and
        /// GetElementBackColor return.
        /// </summary>
        public virtual bool HighlightText(string text, int flags, object foreColor, object backColor)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HighlightText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool retVal = ocx.HighlightText(text, flags, foreColor, backColor);
            return retVal;
        }

        /// <summary>
        /// AxHost calls this to hook up events. Any failure is swallowed, leaving the control
        /// usable but with none of the public events firing; eventMulticaster may then be set while
        /// cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxOTWebBrowserEventMulticaster(this);
                // Connects the multicaster to the control's _IOTWebBrowserEvents connection point.
                // This needs ocx, so if AttachInterfaces left it null, no connection is made.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BrowserShim._IOTWebBrowserEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when tearing the control down. Errors are swallowed, including the one
        /// from a null cookie when CreateSink failed, so teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the created ActiveX object, and the cast requires it to support
        /// IOTWebBrowser. If the cast fails, the exception is swallowed and ocx stays null, so
        /// every member throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = ((BrowserShim.IOTWebBrowser)(GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire DocumentComplete. The sender is passed
        /// on as received, not replaced with this control.
        /// </summary>
        internal void RaiseOnDocumentComplete(object sender, _IOTWebBrowserEvents_DocumentCompleteEvent e)
        {
            if ((DocumentComplete != null))
            {
                DocumentComplete(sender, e);
            }
        }

        /// <summary>
        /// Handlers get the same args object the caller built, so changes they make to its fields,
        /// such as cancel, are visible to the caller afterwards.
        /// </summary>
        internal void RaiseOnBeforeNavigate(object sender, _IOTWebBrowserEvents_BeforeNavigateEvent e)
        {
            if ((BeforeNavigate != null))
            {
                BeforeNavigate(sender, e);
            }
        }

        internal void RaiseOnProgressChange(object sender, _IOTWebBrowserEvents_ProgressChangeEvent e)
        {
            if ((ProgressChange != null))
            {
                ProgressChange(sender, e);
            }
        }

        /// <summary>
        /// As with BeforeNavigate, a handler's write to e.cancel lands in the caller's object.
        /// </summary>
        internal void RaiseOnNewWindow(object sender, _IOTWebBrowserEvents_NewWindowEvent e)
        {
            if ((NewWindow != null))
            {
                NewWindow(sender, e);
            }
        }

        internal void RaiseOnNavigateComplete(object sender, _IOTWebBrowserEvents_NavigateCompleteEvent e)
        {
            if ((NavigateComplete != null))
            {
                NavigateComplete(sender, e);
            }
        }

        /// <summary>
        /// The args object is shared with the caller, so a handler setting cancel changes what the
        /// caller sees.
        /// </summary>
        internal void RaiseOnNavigateError(object sender, _IOTWebBrowserEvents_NavigateErrorEvent e)
        {
            if ((NavigateError != null))
            {
                NavigateError(sender, e);
            }
        }

        internal void RaiseOnCommandStateChange(object sender, _IOTWebBrowserEvents_CommandStateChangeEvent e)
        {
            if ((CommandStateChange != null))
            {
                CommandStateChange(sender, e);
            }
        }

        internal void RaiseOnTitleChange(object sender, _IOTWebBrowserEvents_TitleChangeEvent e)
        {
            if ((TitleChange != null))
            {
                TitleChange(sender, e);
            }
        }

        internal void RaiseOnStatusTextChange(object sender, _IOTWebBrowserEvents_StatusTextChangeEvent e)
        {
            if ((StatusTextChange != null))
            {
                StatusTextChange(sender, e);
            }
        }

        internal void RaiseOnShowContextMenu(object sender, _IOTWebBrowserEvents_ShowContextMenuEvent e)
        {
            if ((ShowContextMenu != null))
            {
                ShowContextMenu(sender, e);
            }
        }

        internal void RaiseOnTranslateAccelerator(object sender, _IOTWebBrowserEvents_TranslateAcceleratorEvent e)
        {
            if ((TranslateAccelerator != null))
            {
                TranslateAccelerator(sender, e);
            }
        }

        internal void RaiseOnMouseOver(object sender, _IOTWebBrowserEvents_MouseOverEvent e)
        {
            if ((MouseOver != null))
            {
                MouseOver(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _IOTWebBrowserEvents_MouseUpEvent e)
        {
            if ((MouseUpEvent != null))
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _IOTWebBrowserEvents_MouseDownEvent e)
        {
            if ((MouseDownEvent != null))
            {
                MouseDownEvent(sender, e);
            }
        }
    }
}
