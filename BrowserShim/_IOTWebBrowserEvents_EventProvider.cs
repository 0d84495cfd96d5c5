/*
 * Turns adding and removing handlers on _IOTWebBrowserEvents_Event into connection-point calls on
 * the control. An add goes through Advise, which looks up the connection point once, builds a sink
 * with the new handler as its only delegate, advises it and keeps it in a list. A remove goes
 * through Unadvise, which finds that sink again through the event's own delegate field and
 * unadvises it by its cookie. Dispose unadvises every sink still listed. The connection point
 * field is read only while the list is non-empty, so by then it has already been looked up.
 */
namespace BrowserShim
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Joins the delegates added through _IOTWebBrowserEvents_Event to the control: each handler gets
    /// its own sink, advised on the control's connection point for _IOTWebBrowserEvents, and
    /// removing the handler unadvises that sink.
    /// </summary>
    internal sealed class _IOTWebBrowserEvents_EventProvider : _IOTWebBrowserEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Looked up on the first handler added, not when the provider is built.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One entry per handler now added, in the order added; each sink carries the cookie its
        /// Advise returned, which is what Unadvise and Dispose hand back to the control.
        /// </summary>
        private List<_IOTWebBrowserEvents_SinkHelper> m_aEventSinkHelpers = new List<_IOTWebBrowserEvents_SinkHelper>();

        public _IOTWebBrowserEvents_EventProvider(object pointContainer)
        {
            // The cast needs a connection point container: any other object fails here with
            // InvalidCastException, before any handler can be added.
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        private void Advise(Action<_IOTWebBrowserEvents_SinkHelper> setDelegate)
        {
            // Only the first add looks the connection point up; later adds, removes and Dispose
            // reuse it.
            if (m_ConnectionPoint == null)
            {
                Guid iid = typeof(_IOTWebBrowserEvents).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            }
            _IOTWebBrowserEvents_SinkHelper sink = new _IOTWebBrowserEvents_SinkHelper();
            // The handler goes into the sink before Advise, so the sink already holds it when the
            // control receives it.
            setDelegate(sink);
            // The control's cookie is written straight into the sink; if Advise throws, the sink
            // is never listed and the list stays as it was.
            m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            m_aEventSinkHelpers.Add(sink);
        }

        private void Unadvise(Func<_IOTWebBrowserEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
        {
            // A sink matches when this event's field equals the handler; sinks made for other
            // events hold null there, and the ?. turns them into non-matches. Find takes the first
            // match: a handler added twice to TitleChange has two sinks, and one removal unadvises
            // only the earlier, so the handler is still called once per event. A handler never
            // added matches nothing, and the call does nothing.
            _IOTWebBrowserEvents_SinkHelper sink = m_aEventSinkHelpers.Find(s => getDelegate(s)?.Equals(handler) == true);
            if (sink != null)
            {
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                m_aEventSinkHelpers.Remove(sink);
            }
        }

        /// <summary>
        /// Each event below follows this pattern: add stores the handler in the sink field of its
        /// own name and remove looks it up through that same field, so both lambdas must name one
        /// field.
        /// </summary>
        public event _IOTWebBrowserEvents_DocumentCompleteEventHandler DocumentComplete
        {
            add { Advise(s => s.m_DocumentCompleteDelegate = value); }
            remove { Unadvise(s => s.m_DocumentCompleteDelegate, value); }
        }

        public event _IOTWebBrowserEvents_BeforeNavigateEventHandler BeforeNavigate
        {
            add { Advise(s => s.m_BeforeNavigateDelegate = value); }
            remove { Unadvise(s => s.m_BeforeNavigateDelegate, value); }
        }

        public event _IOTWebBrowserEvents_ProgressChangeEventHandler ProgressChange
        {
            add { Advise(s => s.m_ProgressChangeDelegate = value); }
            remove { Unadvise(s => s.m_ProgressChangeDelegate, value); }
        }

        public event _IOTWebBrowserEvents_NewWindowEventHandler NewWindow
        {
            add { Advise(s => s.m_NewWindowDelegate = value); }
            remove { Unadvise(s => s.m_NewWindowDelegate, value); }
        }

        public event _IOTWebBrowserEvents_NavigateCompleteEventHandler NavigateComplete
        {
            add { Advise(s => s.m_NavigateCompleteDelegate = value); }
            remove { Unadvise(s => s.m_NavigateCompleteDelegate, value); }
        }

        public event _IOTWebBrowserEvents_NavigateErrorEventHandler NavigateError
        {
            add { Advise(s => s.m_NavigateErrorDelegate = value); }
            remove { Unadvise(s => s.m_NavigateErrorDelegate, value); }
        }

        public event _IOTWebBrowserEvents_CommandStateChangeEventHandler CommandStateChange
        {
            add { Advise(s => s.m_CommandStateChangeDelegate = value); }
            remove { Unadvise(s => s.m_CommandStateChangeDelegate, value); }
        }

        public event _IOTWebBrowserEvents_TitleChangeEventHandler TitleChange
        {
            add { Advise(s => s.m_TitleChangeDelegate = value); }
            remove { Unadvise(s => s.m_TitleChangeDelegate, value); }
        }

        public event _IOTWebBrowserEvents_StatusTextChangeEventHandler StatusTextChange
        {
            add { Advise(s => s.m_StatusTextChangeDelegate = value); }
            remove { Unadvise(s => s.m_StatusTextChangeDelegate, value); }
        }

        public event _IOTWebBrowserEvents_ShowContextMenuEventHandler ShowContextMenu
        {
            add { Advise(s => s.m_ShowContextMenuDelegate = value); }
            remove { Unadvise(s => s.m_ShowContextMenuDelegate, value); }
        }

        public event _IOTWebBrowserEvents_TranslateAcceleratorEventHandler TranslateAccelerator
        {
            add { Advise(s => s.m_TranslateAcceleratorDelegate = value); }
            remove { Unadvise(s => s.m_TranslateAcceleratorDelegate, value); }
        }

        public event _IOTWebBrowserEvents_MouseOverEventHandler MouseOver
        {
            add { Advise(s => s.m_MouseOverDelegate = value); }
            remove { Unadvise(s => s.m_MouseOverDelegate, value); }
        }

        public event _IOTWebBrowserEvents_MouseUpEventHandler MouseUp
        {
            add { Advise(s => s.m_MouseUpDelegate = value); }
            remove { Unadvise(s => s.m_MouseUpDelegate, value); }
        }

        public event _IOTWebBrowserEvents_MouseDownEventHandler MouseDown
        {
            add { Advise(s => s.m_MouseDownDelegate = value); }
            remove { Unadvise(s => s.m_MouseDownDelegate, value); }
        }

        /// <summary>
        /// The connection point is kept, so a handler added after Dispose is advised again on it.
        /// </summary>
        public void Dispose()
        {
            foreach (_IOTWebBrowserEvents_SinkHelper sink in m_aEventSinkHelpers)
            {
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            }
            m_aEventSinkHelpers.Clear();
        }
    }
}
