namespace BrowserShim
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch dual interface, so calls may go through the vtable or IDispatch. Member order must
    /// match the native vtable, so add or reorder members only together with the native type
    /// library, and keep each DispId equal to the one on the matching class member.
    /// </summary>
    [ComImport, Guid("17A7B8DA-9FDB-4A25-88D5-3C58816EFAB8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IOTWebBrowser
    {
        /// <summary>
        /// DispIds run in sequence from 0x60020000; each one is the dispatch identifier the native
        /// object expects, so renumbering breaks late-bound callers even when early binding still
        /// works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Navigate([In, MarshalAs(UnmanagedType.BStr)] string url);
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        OLECMDF QueryStatusWB([In] OLECMDID cmdID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void ExecWB([In] OLECMDID cmdID, [In] OLECMDEXECOPT cmdexecopt, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void RemoveElement([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void RemoveChildren([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void WriteText([In, MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        int GetElementOffsetTop([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void ClearHTML();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void Focus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void GetTopElementOffset([In, MarshalAs(UnmanagedType.BStr)] string elementName, [MarshalAs(UnmanagedType.BStr)] out string Id, out int offsetTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool IsParentContainsClass([In, MarshalAs(UnmanagedType.Interface)] OTEventObj pEventObj, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        int RemoveChildrenButLastChild([In, MarshalAs(UnmanagedType.Interface)] OTEventObj pEventObj, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        bool HasElement([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        void InsertAdjacentHTML([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.BStr)] string whereText, [In, MarshalAs(UnmanagedType.BStr)] string htmlText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        void WriteInnerHTML([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.BStr)] string htmlText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        int GetElementWidth([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        int GetElementHeight([In, MarshalAs(UnmanagedType.BStr)] string elementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        void SetElementRect([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In] int x, [In] int y, [In] int width, [In] int height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        void SetElementBackColor([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.Struct)] object backColor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)]
        void SetElementForeColor([In, MarshalAs(UnmanagedType.BStr)] string elementName, [In, MarshalAs(UnmanagedType.Struct)] object foreColor);
        /// <summary>
        /// Returns the searcher as a late-bound IDispatch object. Keep it and pass the same
        /// instance to ResetSearchRange and FindText, so each new search builds on the previous
        /// one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        object CreateSearcher();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void ResetSearchRange([In, MarshalAs(UnmanagedType.IDispatch)] object searcher);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        bool FindText([In, MarshalAs(UnmanagedType.IDispatch)] object searcher, [In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int count, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        bool HighlightText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In, MarshalAs(UnmanagedType.Struct)] object foreColor, [In, MarshalAs(UnmanagedType.Struct)] object backColor);
    }

    /// <summary>
    /// Values 0 to 3 are implicit and must keep this order, because they cross as integers into
    /// ExecWB.
    /// </summary>
    public enum OLECMDEXECOPT
    {
        OLECMDEXECOPT_DODEFAULT,
        OLECMDEXECOPT_PROMPTUSER,
        OLECMDEXECOPT_DONTPROMPTUSER,
        OLECMDEXECOPT_SHOWHELP
    }

    /// <summary>
    /// The event source name uses a double-NUL terminated list, which the runtime needs in order to
    /// find _IOTWebBrowserEvents; keep the trailing NULs.
    /// </summary>
    [ComImport, ComSourceInterfaces("BrowserShim._IOTWebBrowserEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("BF48A0DE-ABA5-422F-AC13-CD05BC61E837")]
    public class OTWebBrowserClass : IOTWebBrowser, OTWebBrowser, _IOTWebBrowserEvents_Event
    {
        /// <summary>
        /// Each DispId here must equal the one on the matching IOTWebBrowser member, or late-bound
        /// and early-bound calls reach different native methods.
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern OLECMDF QueryStatusWB([In] OLECMDID cmdID);
        /// <summary>
        /// Same ref VARIANT contract as IOTWebBrowser.ExecWB.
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
        /// <summary>
        /// The return attribute must stay IDispatch, the same as on the interface, so the searcher
        /// passed back in later calls marshals the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        public virtual extern object CreateSearcher();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        public virtual extern void ResetSearchRange([In, MarshalAs(UnmanagedType.IDispatch)] object searcher);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        public virtual extern bool FindText([In, MarshalAs(UnmanagedType.IDispatch)] object searcher, [In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int count, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        public virtual extern bool HighlightText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In, MarshalAs(UnmanagedType.Struct)] object foreColor, [In, MarshalAs(UnmanagedType.Struct)] object backColor);
    }
}
