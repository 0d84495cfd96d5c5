/*
 * Declares the managed surface of a COM web-browser control. `new OTWebBrowser()` reaches
 * OTWebBrowserClass through the CoClass attribute, and the runtime creates the native object from
 * that class's GUID. Calls on IOTWebBrowser cross to the native control, and the runtime turns
 * strings, VARIANTs and failing HRESULTs into .NET strings, objects and exceptions. Events
 * subscribed through _IOTWebBrowserEvents_Event are joined to the control's event source by the
 * runtime. The three enums carry the integers that QueryStatusWB and ExecWB exchange. No managed
 * state exists here: every member body is supplied by the runtime.
 */
namespace BrowserShim
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this ComImport interface as dual and
    /// calls it through its vtable in declaration order. Inserting, removing or reordering a member
    /// therefore shifts every later slot and sends calls to the wrong native method. New members
    /// belong at the end, and they must match the control's own layout.
    /// </summary>
    [ComImport, Guid("17A7B8DA-9FDB-4A25-88D5-3C58816EFAB8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IOTWebBrowser
    {
        /// <summary>
        /// Each DispId must equal the id the control gives the member, because late-bound callers
        /// reach it by that number alone. The string crosses as a BSTR that the marshaler allocates
        /// for the call and frees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Navigate([In, MarshalAs(UnmanagedType.BStr)] string url);
        /// <summary>
        /// None of these navigation methods returns anything. A failing HRESULT from the control
        /// surfaces as a thrown exception, usually a COMException, and not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void GoBack();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void GoForward();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void GoHome();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        void GoSearch();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Stop();
        /// <summary>
        /// Without PreserveSig, the native HRESULT becomes an exception and the managed return
        /// value is the native out-retval. The result is a set of OLECMDF bits. A result of 3
        /// (SUPPORTED 1 plus ENABLED 2) names no single member, so test one bit with (status &amp;
        /// OLECMDF.OLECMDF_ENABLED) != 0 rather than comparing with ==.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        OLECMDF QueryStatusWB([In] OLECMDID cmdID);
        /// <summary>
        /// Both extra arguments cross as VARIANTs, and a null object crosses as VT_EMPTY. pvaOut is
        /// In/Out, so whatever the control writes into it is converted back into the caller's
        /// variable after the call. Read results from that variable, not from the return value,
        /// which is void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void ExecWB([In] OLECMDID cmdID, [In] OLECMDEXECOPT cmdexecopt, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        /// <summary>
        /// This member and the ones after it name a page element by a plain string. The shim passes
        /// that string unchanged, and HasElement offers a check on the same name before an element
        /// is changed or removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void RemoveElement([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void RemoveChildren([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void WriteText([In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// The int is the native out-retval. A measurement the control cannot make shows up either
        /// as whatever int it returns or as an exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        int GetElementOffsetTop([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void ClearHTML();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void Focus();
        /// <summary>
        /// Two results come back through out parameters, so the caller need not initialise them.
        /// The BSTR written to Id is copied into a .NET string and then freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void GetTopElementOffset([In, MarshalAs(UnmanagedType.BStr)] string elementName, [MarshalAs(UnmanagedType.BStr)] out string Id, out int offsetTop);
        /// <summary>
        /// pEventObj crosses as an interface pointer. One source for it is LastEvent. With no
        /// MarshalAs, the bool return uses the COM default, VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool IsParentContainsClass([In, MarshalAs(UnmanagedType.Interface)] OTEventObj pEventObj, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        /// <summary>
        /// Takes the same event object and class-name pair as IsParentContainsClass, and returns
        /// the control's int result as the out-retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        int RemoveChildrenButLastChild([In, MarshalAs(UnmanagedType.Interface)] OTEventObj pEventObj, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        bool HasElement([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        /// <summary>
        /// All three strings pass through unchanged. Nothing here checks whereText against any
        /// fixed set of positions, so a bad value is reported only by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        void InsertAdjacentHTML([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.BStr)] string whereText, [In, MarshalAs(UnmanagedType.BStr)] string htmlText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        void WriteInnerHTML([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.BStr)] string htmlText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        int GetElementWidth([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        int GetElementHeight([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        /// <summary>
        /// The four ints go in the order x, y, width, height. Because all four share one type,
        /// swapped arguments still compile and reach the control in the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        void SetElementRect([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In] int x, [In] int y, [In] int width, [In] int height);
        /// <summary>
        /// The colour crosses as a VARIANT of the boxed value's own type: a boxed int becomes
        /// VT_I4, a string becomes VT_BSTR, and null becomes VT_EMPTY. Which of these the control
        /// accepts is decided on its side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        void SetElementBackColor([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.Struct)] object backColor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)]
        void SetElementForeColor([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.Struct)] object foreColor);
        /// <summary>
        /// Returns an IDispatch wrapped in a runtime-callable wrapper. The managed code never looks
        /// inside it and only hands it back to ResetSearchRange and FindText below.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        object CreateSearcher();
        /// <summary>
        /// The searcher crosses back as IDispatch, so any COM-visible object type-checks here. Only
        /// the object from CreateSearcher is one this interface produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void ResetSearchRange([In, MarshalAs(UnmanagedType.IDispatch)] object searcher);
        /// <summary>
        /// count and Flags are passed as raw ints with no enum behind them. The bool result uses
        /// VARIANT_BOOL, like the other bool members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        bool FindText([In, MarshalAs(UnmanagedType.IDispatch)] object searcher, [In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int count, [In] int Flags);
        /// <summary>
        /// Takes the same kind of colour VARIANTs as SetElementForeColor and SetElementBackColor,
        /// plus a raw int Flags like FindText's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        bool HighlightText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In, MarshalAs(UnmanagedType.Struct)] object foreColor, [In, MarshalAs(UnmanagedType.Struct)] object backColor);
        /// <summary>
        /// The VARIANT the control returns becomes a .NET object by its type, for example VT_BSTR
        /// to string and VT_I4 to int. Callers must check the runtime type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        object GetElementBackColor([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)]
        object GetElementForeColor([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        /// <summary>
        /// Read-only properties expose only a getter. The DispId sits on both the property and its
        /// accessor so that late-bound and vtable calls agree.
        /// </summary>
        [DispId(0x60020020)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020020)] get; }
        [DispId(0x60020021)]
        string LocationURL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)] get; }
        [DispId(0x60020022)]
        string SelectedText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)] get; }
        [DispId(0x60020023)]
        int ScrollHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] get; }
        [DispId(0x60020024)]
        int ScrollWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)] get; }
        /// <summary>
        /// The getter and setter share one DispId, as IDispatch expects for property get and put.
        /// Assigning the property performs a native call, not a field write.
        /// </summary>
        [DispId(0x60020025)]
        int ScrollTop { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)] set; }
        [DispId(0x60020027)]
        int ScrollLeft { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)] set; }
        [DispId(0x60020029)]
        string ActiveLinkText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020029)] get; }
        /// <summary>
        /// Returns the control's event object as an interface pointer. This is the value that
        /// IsParentContainsClass and RemoveChildrenButLastChild take back.
        /// </summary>
        [DispId(0x6002002a)]
        OTEventObj LastEvent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002a)] get; }
        [DispId(0x6002002b)]
        string Title { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)] get; }
        /// <summary>
        /// This property has its own DispId, separate from LocationURL's. The two are distinct
        /// native calls, even though both return a BSTR.
        /// </summary>
        [DispId(0x6002002c)]
        string url { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] get; }
    }

    /// <summary>
    /// No member has an explicit value, so the numbers come from position, 0 to 3. Inserting or
    /// reordering a member changes the integer that ExecWB sends.
    /// </summary>
    public enum OLECMDEXECOPT
    {
        /// <summary>
        /// Sent as 0.
        /// </summary>
        OLECMDEXECOPT_DODEFAULT,
        OLECMDEXECOPT_PROMPTUSER,
        OLECMDEXECOPT_DONTPROMPTUSER,
        /// <summary>
        /// Sent as 3, the last value.
        /// </summary>
        OLECMDEXECOPT_SHOWHELP
    }

    /// <summary>
    /// This GUID is the class id that creation passes to the runtime, and creation fails with an
    /// exception if no class with that id is registered. ClassInterfaceType.None means no class
    /// interface is generated, so calls go through the implemented interfaces. The
    /// ComSourceInterfaces string is a null-separated list of type names ending in a double null.
    /// </summary>
    [ComImport, ComSourceInterfaces("BrowserShim._IOTWebBrowserEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("BF48A0DE-ABA5-422F-AC13-CD05BC61E837")]
    public class OTWebBrowserClass : IOTWebBrowser, OTWebBrowser, _IOTWebBrowserEvents_Event
    {
        /// <summary>
        /// The runtime forwards each extern member to the matching IOTWebBrowser member. Any change
        /// to a signature, DispId or MarshalAs here needs the same change on the interface, and the
        /// reverse holds too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern void Navigate([In, MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void GoBack();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern void GoForward();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void GoHome();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern void GoSearch();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Stop();
        /// <summary>
        /// Same status bits as on the interface, combined with OR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern OLECMDF QueryStatusWB([In] OLECMDID cmdID);
        /// <summary>
        /// Same VARIANT rules as on the interface: null crosses as VT_EMPTY, and pvaOut is copied
        /// back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        public virtual extern void ExecWB([In] OLECMDID cmdID, [In] OLECMDEXECOPT cmdexecopt, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void RemoveElement([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void RemoveChildren([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void WriteText([In, MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern int GetElementOffsetTop([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern void ClearHTML();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void Focus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        public virtual extern void GetTopElementOffset([In, MarshalAs(UnmanagedType.BStr)] string elementName, [MarshalAs(UnmanagedType.BStr)] out string Id, out int offsetTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern bool IsParentContainsClass([In, MarshalAs(UnmanagedType.Interface)] OTEventObj pEventObj, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern int RemoveChildrenButLastChild([In, MarshalAs(UnmanagedType.Interface)] OTEventObj pEventObj, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        public virtual extern bool HasElement([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        public virtual extern void InsertAdjacentHTML([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.BStr)] string whereText, [In, MarshalAs(UnmanagedType.BStr)] string htmlText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        public virtual extern void WriteInnerHTML([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.BStr)] string htmlText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        public virtual extern int GetElementWidth([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        public virtual extern int GetElementHeight([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        public virtual extern void SetElementRect([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In] int x, [In] int y, [In] int width, [In] int height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern void SetElementBackColor([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.Struct)] object backColor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)]
        public virtual extern void SetElementForeColor([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.Struct)] object foreColor);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        public virtual extern object CreateSearcher();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        public virtual extern void ResetSearchRange([In, MarshalAs(UnmanagedType.IDispatch)] object searcher);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        public virtual extern bool FindText([In, MarshalAs(UnmanagedType.IDispatch)] object searcher, [In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int count, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        public virtual extern bool HighlightText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In, MarshalAs(UnmanagedType.Struct)] object foreColor, [In, MarshalAs(UnmanagedType.Struct)] object backColor);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        public virtual extern object GetElementBackColor([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)]
        public virtual extern object GetElementForeColor([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [DispId(0x60020020)]
        public virtual extern object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020020)] get; }
        [DispId(0x60020021)]
        public virtual extern string LocationURL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)] get; }
        [DispId(0x60020022)]
        public virtual extern string SelectedText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)] get; }
        [DispId(0x60020023)]
        public virtual extern int ScrollHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] get; }
        [DispId(0x60020024)]
        public virtual extern int ScrollWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)] get; }
        /// <summary>
        /// Setter and getter share DispId 0x60020025, as on the interface.
        /// </summary>
        [DispId(0x60020025)]
        public virtual extern int ScrollTop { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)] set; }
        [DispId(0x60020027)]
        public virtual extern int ScrollLeft { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)] set; }
        [DispId(0x60020029)]
        public virtual extern string ActiveLinkText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020029)] get; }
        [DispId(0x6002002a)]
        public virtual extern OTEventObj LastEvent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002a)] get; }
        [DispId(0x6002002b)]
        public virtual extern string Title { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)] get; }
        [DispId(0x6002002c)]
        public virtual extern string url { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] get; }
        /// <summary>
        /// These extern events are implemented by the runtime through the event provider that
        /// _IOTWebBrowserEvents_Event names. Adding a handler connects a sink to the control, and
        /// removing it disconnects that sink.
        /// </summary>
        public virtual extern event _IOTWebBrowserEvents_DocumentCompleteEventHandler DocumentComplete;
        public virtual extern event _IOTWebBrowserEvents_BeforeNavigateEventHandler BeforeNavigate;
        public virtual extern event _IOTWebBrowserEvents_ProgressChangeEventHandler ProgressChange;
        public virtual extern event _IOTWebBrowserEvents_NewWindowEventHandler NewWindow;
        public virtual extern event _IOTWebBrowserEvents_NavigateCompleteEventHandler NavigateComplete;
        public virtual extern event _IOTWebBrowserEvents_NavigateErrorEventHandler NavigateError;
        public virtual extern event _IOTWebBrowserEvents_CommandStateChangeEventHandler CommandStateChange;
        public virtual extern event _IOTWebBrowserEvents_TitleChangeEventHandler TitleChange;
        public virtual extern event _IOTWebBrowserEvents_StatusTextChangeEventHandler StatusTextChange;
        public virtual extern event _IOTWebBrowserEvents_ShowContextMenuEventHandler ShowContextMenu;
        public virtual extern event _IOTWebBrowserEvents_TranslateAcceleratorEventHandler TranslateAccelerator;
        /// <summary>
        /// The three mouse events come last here, matching their order on
        /// _IOTWebBrowserEvents_Event.
        /// </summary>
        public virtual extern event _IOTWebBrowserEvents_MouseOverEventHandler MouseOver;
        public virtual extern event _IOTWebBrowserEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _IOTWebBrowserEvents_MouseDownEventHandler MouseDown;
    }

    /// <summary>
    /// The standard OLE command identifiers that QueryStatusWB and ExecWB take, with docobj.h's
    /// values; they cross as integers, so each keeps its number.
    /// </summary>
    public enum OLECMDID
    {
        /// <summary>
        /// Each value is explicit because the command crosses as its integer. Reordering members
        /// changes nothing, but editing a number sends a different command.
        /// </summary>
        OLECMDID_OPEN = 1,
        OLECMDID_NEW = 2,
        OLECMDID_SAVE = 3,
        OLECMDID_SAVEAS = 4,
        OLECMDID_SAVECOPYAS = 5,
        OLECMDID_PRINT = 6,
        OLECMDID_PRINTPREVIEW = 7,
        OLECMDID_PAGESETUP = 8,
        OLECMDID_SPELL = 9,
        OLECMDID_PROPERTIES = 10,
        OLECMDID_CUT = 11,
        OLECMDID_COPY = 12,
        OLECMDID_PASTE = 13,
        OLECMDID_PASTESPECIAL = 14,
        OLECMDID_UNDO = 15,
        OLECMDID_REDO = 16,
        OLECMDID_SELECTALL = 17,
        OLECMDID_CLEARSELECTION = 18,
        OLECMDID_ZOOM = 19,
        OLECMDID_GETZOOMRANGE = 20,
        OLECMDID_UPDATECOMMANDS = 21,
        OLECMDID_REFRESH = 22,
        OLECMDID_STOP = 23,
        OLECMDID_HIDETOOLBARS = 24,
        OLECMDID_SETPROGRESSMAX = 25,
        OLECMDID_SETPROGRESSPOS = 26,
        OLECMDID_SETPROGRESSTEXT = 27,
        OLECMDID_SETTITLE = 28,
        OLECMDID_SETDOWNLOADSTATE = 29,
        OLECMDID_STOPDOWNLOAD = 30,
        OLECMDID_ONTOOLBARACTIVATED = 31,
        OLECMDID_FIND = 32,
        OLECMDID_DELETE = 33,
        OLECMDID_HTTPEQUIV = 34,
        OLECMDID_HTTPEQUIV_DONE = 35,
        OLECMDID_ENABLE_INTERACTION = 36,
        OLECMDID_ONUNLOAD = 37,
        OLECMDID_PROPERTYBAG2 = 38,
        OLECMDID_PREREFRESH = 39,
        OLECMDID_SHOWSCRIPTERROR = 40,
        OLECMDID_SHOWMESSAGE = 41,
        OLECMDID_SHOWFIND = 42,
        OLECMDID_SHOWPAGESETUP = 43,
        OLECMDID_SHOWPRINT = 44,
        OLECMDID_CLOSE = 45,
        OLECMDID_ALLOWUILESSSAVEAS = 46,
        OLECMDID_DONTDOWNLOADCSS = 47,
        OLECMDID_UPDATEPAGESTATUS = 48,
        OLECMDID_PRINT2 = 49,
        OLECMDID_PRINTPREVIEW2 = 50,
        OLECMDID_SETPRINTTEMPLATE = 51,
        OLECMDID_GETPRINTTEMPLATE = 52,
        /// <summary>
        /// The numbers jump from 52 to 55. An int cast such as (OLECMDID)53 still compiles and
        /// crosses unchanged, but it matches no named member here.
        /// </summary>
        OLECMDID_PAGEACTIONBLOCKED = 55,
        OLECMDID_PAGEACTIONUIQUERY = 56,
        OLECMDID_FOCUSVIEWCONTROLS = 57,
        OLECMDID_FOCUSVIEWCONTROLSQUERY = 58,
        OLECMDID_SHOWPAGEACTIONMENU = 59,
        OLECMDID_ADDTRAVELENTRY = 60,
        OLECMDID_UPDATETRAVELENTRY = 61,
        OLECMDID_UPDATEBACKFORWARDSTATE = 62,
        OLECMDID_OPTICAL_ZOOM = 63,
        OLECMDID_OPTICAL_GETZOOMRANGE = 64,
        OLECMDID_WINDOWSTATECHANGED = 65,
        OLECMDID_ACTIVEXINSTALLSCOPE = 66,
        OLECMDID_UPDATETRAVELENTRY_DATARECOVERY = 67
    }

    /// <summary>
    /// The status bits that QueryStatusWB returns, combined with OR, with docobj.h's values.
    /// </summary>
    public enum OLECMDF
    {
        /// <summary>
        /// Each value is a distinct power of two, so any combination of them is a unique sum.
        /// </summary>
        OLECMDF_SUPPORTED = 1,
        OLECMDF_ENABLED = 2,
        OLECMDF_LATCHED = 4,
        OLECMDF_NINCHED = 8,
        OLECMDF_INVISIBLE = 16,
        /// <summary>
        /// The highest bit, 32. All six together make 63.
        /// </summary>
        OLECMDF_DEFHIDEONCTXTMENU = 32
    }

    /// <summary>
    /// The control's event object, handed to the mouse events and to the members that take it
    /// back. It is passed through unopened, so it declares no members. The type library's IID for
    /// it is not among these files; this one is the project's own.
    /// </summary>
    [ComImport, Guid("CC3ED008-CCB0-450A-B6B9-1AD0BCC0762B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface OTEventObj
    {
    }

    /// <summary>
    /// The coclass interface: `new OTWebBrowser()` creates OTWebBrowserClass, and its events come
    /// through _IOTWebBrowserEvents_Event.
    /// </summary>
    [ComImport, Guid("17A7B8DA-9FDB-4A25-88D5-3C58816EFAB8"), CoClass(typeof(OTWebBrowserClass))]
    public interface OTWebBrowser : IOTWebBrowser, _IOTWebBrowserEvents_Event
    {
    }

    /// <summary>
    /// The events of _IOTWebBrowserEvents as .NET events; the runtime joins a handler to the control
    /// through the event provider that ComEventInterface names.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IOTWebBrowserEvents), typeof(_IOTWebBrowserEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IOTWebBrowserEvents_Event
    {
        /// <summary>
        /// OTWebBrowserClass implements each event declared here. Adding an event needs a matching
        /// extern event on that class and a matching handler delegate type.
        /// </summary>
        event _IOTWebBrowserEvents_DocumentCompleteEventHandler DocumentComplete;
        event _IOTWebBrowserEvents_BeforeNavigateEventHandler BeforeNavigate;
        event _IOTWebBrowserEvents_ProgressChangeEventHandler ProgressChange;
        event _IOTWebBrowserEvents_NewWindowEventHandler NewWindow;
        event _IOTWebBrowserEvents_NavigateCompleteEventHandler NavigateComplete;
        event _IOTWebBrowserEvents_NavigateErrorEventHandler NavigateError;
        event _IOTWebBrowserEvents_CommandStateChangeEventHandler CommandStateChange;
        event _IOTWebBrowserEvents_TitleChangeEventHandler TitleChange;
        event _IOTWebBrowserEvents_StatusTextChangeEventHandler StatusTextChange;
        event _IOTWebBrowserEvents_ShowContextMenuEventHandler ShowContextMenu;
        event _IOTWebBrowserEvents_TranslateAcceleratorEventHandler TranslateAccelerator;
        event _IOTWebBrowserEvents_MouseOverEventHandler MouseOver;
        event _IOTWebBrowserEvents_MouseUpEventHandler MouseUp;
        event _IOTWebBrowserEvents_MouseDownEventHandler MouseDown;
    }
}
