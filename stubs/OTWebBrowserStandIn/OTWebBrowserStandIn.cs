// Stand-in for the native browser control (CLSID bf48a0de-aba5-422f-ac13-cd05bc61e837), a renderer
// that can't run here. It renders nothing and loads nothing: it keeps the state that callers give it
// (history, elements by id, rectangles, colours, command values) and raises the control's events to
// the sinks advised on it. HTML is read only for its id="…" and class="…" attributes and the text
// right after each such tag; all elements of one piece of HTML take the same parent, and children
// keep the order they were added in. The document's text, which the searchers search, is the text
// of every piece written since the page was loaded.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;

namespace BrowserShim.Stubs
{
    public class OTWebBrowserStandIn : IOTWebBrowser, IConnectionPointContainer, IConnectionPoint
    {
        public enum MouseAction { Move, Press, Release }

        private sealed class Element
        {
            public string Parent;
            public string Class;
            public string Text;
            public int Order;
            public Rectangle Rect;
            public object BackColor;
            public object ForeColor;
        }

        private sealed class Searcher
        {
            public int Position;
        }

        private static readonly Regex Tag = new Regex("<\\w+([^>]*)>([^<]*)");
        private static readonly Regex IdAttribute = new Regex("\\bid=\"([^\"]*)\"");
        private static readonly Regex ClassAttribute = new Regex("\\bclass=\"([^\"]*)\"");
        private static readonly Regex AnyTag = new Regex("<[^>]*>");

        private readonly Dictionary<int, _IOTWebBrowserEvents> sinks = new Dictionary<int, _IOTWebBrowserEvents>();
        private int lastCookie;
        private readonly List<string> history = new List<string>();
        private int position = -1;
        private readonly Dictionary<string, Element> elements = new Dictionary<string, Element>();
        private int elementCount;
        private string text = "";
        private readonly Dictionary<OLECMDID, object> commandValues = new Dictionary<OLECMDID, object>();

        public string HomePage { get; set; }
        public string SearchPage { get; set; }
        public OLECMDID LastCommand { get; private set; }

        public object Application => this;
        public string LocationURL { get; private set; }
        public string url { get; private set; }
        public string Title { get; private set; }
        public string SelectedText { get; private set; }
        public string ActiveLinkText { get; private set; }
        public OTEventObj LastEvent { get; private set; }
        public int ScrollTop { get; set; }
        public int ScrollLeft { get; set; }
        public int ScrollHeight => elements.Values.Select(e => e.Rect.Bottom).DefaultIfEmpty().Max();
        public int ScrollWidth => elements.Values.Select(e => e.Rect.Right).DefaultIfEmpty().Max();

        private void Raise(Action<_IOTWebBrowserEvents> raise)
        {
            foreach (_IOTWebBrowserEvents sink in sinks.Values.ToList())
            {
                raise(sink);
            }
        }

        public void Navigate(string url)
        {
            object target = url, flags = 0, frame = "", postData = null, headers = "";
            bool cancel = false;
            Raise(s => s.BeforeNavigate(this, ref target, ref flags, ref frame, ref postData, ref headers, ref cancel));
            if (cancel)
            {
                return;
            }
            history.RemoveRange(position + 1, history.Count - position - 1);
            history.Add((string)target);
            position++;
            Load();
        }

        private void Load()
        {
            ClearHTML();
            LocationURL = url = Title = history[position];
            object loaded = url;
            Raise(s => s.NavigateComplete(this, ref loaded));
            Raise(s => s.DocumentComplete(this, ref loaded));
            Raise(s => s.TitleChange(Title));
        }

        public void GoBack()
        {
            if (position > 0)
            {
                position--;
                Load();
            }
        }

        public void GoForward()
        {
            if (position < history.Count - 1)
            {
                position++;
                Load();
            }
        }

        public void GoHome() => Navigate(HomePage);
        public void GoSearch() => Navigate(SearchPage);

        public void Refresh()
        {
            object loaded = LocationURL;
            Raise(s => s.DocumentComplete(this, ref loaded));
        }

        public void Stop() { }
        public void Focus() { }

        public OLECMDF QueryStatusWB(OLECMDID cmdID) => OLECMDF.OLECMDF_SUPPORTED | OLECMDF.OLECMDF_ENABLED;

        public void ExecWB(OLECMDID cmdID, OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut)
        {
            LastCommand = cmdID;
            if (pvaIn != Type.Missing)
            {
                commandValues[cmdID] = pvaIn;
            }
            commandValues.TryGetValue(cmdID, out pvaOut);
        }

        private void AddElements(string html, string parent)
        {
            text += AnyTag.Replace(html, "");
            foreach (Match tag in Tag.Matches(html))
            {
                Match id = IdAttribute.Match(tag.Groups[1].Value);
                if (id.Success)
                {
                    elements[id.Groups[1].Value] = new Element { Parent = parent, Class = ClassAttribute.Match(tag.Groups[1].Value).Groups[1].Value, Text = tag.Groups[2].Value, Order = ++elementCount };
                }
            }
        }

        private List<string> Children(string elementName) =>
            elements.Where(e => e.Value.Parent == elementName).OrderBy(e => e.Value.Order).Select(e => e.Key).ToList();

        public void WriteText(string Text) => AddElements(Text, null);

        public void WriteInnerHTML(string elementName, string htmlText)
        {
            RemoveChildren(elementName);
            AddElements(htmlText, elementName);
        }

        public void InsertAdjacentHTML(string elementName, string whereText, string htmlText)
        {
            bool beside = whereText.Equals("beforeBegin", StringComparison.OrdinalIgnoreCase) || whereText.Equals("afterEnd", StringComparison.OrdinalIgnoreCase);
            AddElements(htmlText, beside ? elements[elementName].Parent : elementName);
        }

        public void RemoveElement(string elementName)
        {
            RemoveChildren(elementName);
            elements.Remove(elementName);
        }

        public void RemoveChildren(string elementName) => Children(elementName).ForEach(RemoveElement);

        public bool HasElement(string elementName) => elements.ContainsKey(elementName);

        public void ClearHTML()
        {
            elements.Clear();
            text = "";
        }

        /// <summary>
        /// The first ancestor of the event object's element whose class is className, or null.
        /// </summary>
        private string AncestorWithClass(OTEventObj pEventObj, string className)
        {
            string ancestor = elements[((EventObject)pEventObj).ElementId].Parent;
            while (ancestor != null && elements[ancestor].Class != className)
            {
                ancestor = elements[ancestor].Parent;
            }
            return ancestor;
        }

        public bool IsParentContainsClass(OTEventObj pEventObj, string ClassName) => AncestorWithClass(pEventObj, ClassName) != null;

        public int RemoveChildrenButLastChild(OTEventObj pEventObj, string ClassName)
        {
            string ancestor = AncestorWithClass(pEventObj, ClassName);
            if (ancestor == null)
            {
                return 0;
            }
            List<string> children = Children(ancestor);
            children.RemoveAt(children.Count - 1);
            children.ForEach(RemoveElement);
            return children.Count;
        }

        public void SetElementRect(string elementName, int x, int y, int width, int height) => elements[elementName].Rect = new Rectangle(x, y, width, height);
        public int GetElementWidth(string elementName) => elements[elementName].Rect.Width;
        public int GetElementHeight(string elementName) => elements[elementName].Rect.Height;
        public int GetElementOffsetTop(string elementName) => elements[elementName].Rect.Top;

        public void GetTopElementOffset(string elementName, out string Id, out int offsetTop)
        {
            Id = Children(elementName).Where(c => elements[c].Rect.Top >= ScrollTop).OrderBy(c => elements[c].Rect.Top).FirstOrDefault();
            offsetTop = Id == null ? 0 : elements[Id].Rect.Top;
        }

        public void SetElementBackColor(string elementName, object backColor) => elements[elementName].BackColor = backColor;
        public void SetElementForeColor(string elementName, object foreColor) => elements[elementName].ForeColor = foreColor;
        public object GetElementBackColor(string elementName) => elements[elementName].BackColor;
        public object GetElementForeColor(string elementName) => elements[elementName].ForeColor;

        public object CreateSearcher() => new Searcher();

        public void ResetSearchRange(object searcher) => ((Searcher)searcher).Position = 0;

        /// <summary>
        /// Finds Text after the searcher's position, ordinally; count and Flags are not used.
        /// </summary>
        public bool FindText(object searcher, string Text, int count, int Flags)
        {
            Searcher range = (Searcher)searcher;
            int found = text.IndexOf(Text, range.Position, StringComparison.Ordinal);
            if (found < 0)
            {
                return false;
            }
            range.Position = found + Text.Length;
            SelectedText = text.Substring(found, Text.Length);
            return true;
        }

        public bool HighlightText(string Text, int Flags, object foreColor, object backColor) => text.Contains(Text);

        /// <summary>
        /// The mouse moves onto, is pressed on or is released on an element: the event object for
        /// it becomes LastEvent, the element's text ActiveLinkText, and MouseOver, MouseDown or
        /// MouseUp reaches the sinks.
        /// </summary>
        public void Mouse(MouseAction action, string elementName)
        {
            OTEventObj evt = new EventObject { ElementId = elementName };
            LastEvent = evt;
            ActiveLinkText = elements[elementName].Text;
            Raise(s =>
            {
                switch (action)
                {
                    case MouseAction.Move: s.MouseOver(evt); break;
                    case MouseAction.Press: s.MouseDown(evt); break;
                    default: s.MouseUp(evt); break;
                }
            });
        }

        /// <summary>
        /// An IID other than _IOTWebBrowserEvents gives a null connection point with no error in
        /// this stub, unlike a COM container, which reports CONNECT_E_NOCONNECTION (seen as a
        /// COMException through interop).
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) =>
            ppCP = riid == typeof(_IOTWebBrowserEvents).GUID ? this : null;

        /// <summary>
        /// A sink without _IOTWebBrowserEvents fails the cast with InvalidCastException in this
        /// stub, where a COM connection point reports CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) => sinks[pdwCookie = ++lastCookie] = (_IOTWebBrowserEvents)pUnkSink;

        /// <summary>
        /// A cookie that names no connection is ignored in this stub; a COM connection point
        /// reports CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        /// <summary>
        /// These two throw in this stub, whereas a COM connection point gives back its events
        /// interface's IID and its container.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }

    /// <summary>
    /// The stand-in's event object: it names the element that the mouse event happened on.
    /// </summary>
    internal sealed class EventObject : OTEventObj
    {
        public string ElementId;
    }
}
