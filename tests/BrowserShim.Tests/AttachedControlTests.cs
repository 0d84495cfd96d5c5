using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AxBrowserShim;
using BrowserShim.Stubs;
using Xunit;

namespace BrowserShim.Tests
{
    /// <summary>
    /// What the control does, through a real AxOTWebBrowser with the stand-in control attached.
    /// </summary>
    public class AttachedControlTests
    {
        private static AxOTWebBrowser Attach(out OTWebBrowserStandIn control)
        {
            var browser = new AxOTWebBrowser();
            AxHostStandIn.Attach(browser, control = new OTWebBrowserStandIn());
            return browser;
        }

        [Fact]
        public void BrowsingFollowsHistoryAndHandlers()
        {
            var browser = Attach(out var control);
            var loaded = new List<string>();
            browser.DocumentComplete += (s, e) => loaded.Add((string)e.url);
            browser.BeforeNavigate += (s, e) =>
            {
                e.cancel = ((string)e.url).Contains("blocked");
                if ((string)e.url == "http://old/") e.url = "http://new/";
            };

            browser.Navigate("http://a/");
            browser.Navigate("http://blocked/");
            browser.Navigate("http://old/");
            Assert.Equal(new[] { "http://a/", "http://new/" }, loaded);
            Assert.Equal("http://new/", browser.LocationURL);

            browser.GoBack();
            Assert.Equal("http://a/", browser.LocationURL);
            Assert.Equal("http://a/", browser.Title);
            browser.GoForward();
            Assert.Equal("http://new/", browser.url);

            control.HomePage = "http://home/";
            // GoHome appends to [a, new], giving [a, new, home]; going back and then forward
            // returns to home.
            browser.GoHome();
            browser.GoBack();
            browser.GoForward();
            Assert.Equal("http://home/", browser.LocationURL);
        }

        [Fact]
        public void DocumentElementsAreWrittenInsertedAndRemoved()
        {
            var browser = Attach(out var control);
            browser.WriteText("<div id=\"list\" class=\"list\"></div>");
            browser.WriteInnerHTML("list", "<p id=\"a\">A</p><p id=\"b\">B</p>");
            // beforeEnd is neither beforeBegin nor afterEnd, so inB becomes b's child; afterEnd
            // below makes c a child of b's parent, list, after a and b.
            browser.InsertAdjacentHTML("b", "beforeEnd", "<em id=\"inB\">x</em>");
            browser.InsertAdjacentHTML("b", "afterEnd", "<p id=\"c\">C</p>");
            Assert.True(browser.HasElement("inB"));

            control.Mouse(OTWebBrowserStandIn.MouseAction.Move, "inB");
            // The ancestor search starts at inB's parent: b has no class, list has class list. Its
            // children in order are a, b, c; c is kept, a and b are removed (b first taking inB
            // with it), and the count 2 comes back.
            Assert.Equal(2, browser.RemoveChildrenButLastChild(browser.LastEvent, "list"));
            Assert.False(browser.HasElement("a") || browser.HasElement("b") || browser.HasElement("inB"));
            Assert.True(browser.HasElement("c"));

            // WriteInnerHTML first removes list's only child, c, and then adds d.
            browser.WriteInnerHTML("list", "<p id=\"d\">D</p>");
            Assert.False(browser.HasElement("c"));
            browser.RemoveElement("list");
            Assert.False(browser.HasElement("d"));
        }

        [Fact]
        public void LayoutAndScrollingFollowTheElementsRectangles()
        {
            var browser = Attach(out _);
            browser.WriteText("<div id=\"page\"></div>");
            browser.WriteInnerHTML("page", "<p id=\"p1\"></p><p id=\"p2\"></p><p id=\"p3\"></p>");
            browser.SetElementRect("p1", 0, 0, 300, 100);
            browser.SetElementRect("p2", 0, 100, 500, 100);
            browser.SetElementRect("p3", 10, 200, 400, 150);
            Assert.Equal(new[] { 500, 150, 200 }, new[] { browser.GetElementWidth("p2"), browser.GetElementHeight("p3"), browser.GetElementOffsetTop("p3") });
            // ScrollHeight is the largest bottom (100, 200, 350, and 0 for page, which has no
            // rectangle); ScrollWidth is the largest right edge (300, 500, 410).
            Assert.Equal(350, browser.ScrollHeight);
            Assert.Equal(500, browser.ScrollWidth);

            browser.ScrollTop = 50;
            browser.ScrollLeft = 20;
            // Of page's children, only p2 (top 100) and p3 (top 200) start at or below ScrollTop
            // 50, and the higher one, p2, wins; ScrollLeft plays no part.
            browser.GetTopElementOffset("page", out string id, out int offsetTop);
            Assert.Equal("p2", id);
            Assert.Equal(100, offsetTop);
            Assert.Equal(new[] { 50, 20 }, new[] { browser.ScrollTop, browser.ScrollLeft });
        }

        [Fact]
        public void ElementColoursComeBackAsSet()
        {
            var browser = Attach(out _);
            browser.WriteText("<p id=\"note\">Note</p>");
            browser.SetElementBackColor("note", "yellow");
            browser.SetElementForeColor("note", 0x0000FF);
            Assert.Equal("yellow", browser.GetElementBackColor("note"));
            // The colours come back as the very objects given, so a string and a boxed int both
            // compare equal.
            Assert.Equal(0x0000FF, browser.GetElementForeColor("note"));
        }

        [Fact]
        public void SearcherFindsEachOccurrenceInTurnAndResets()
        {
            var browser = Attach(out _);
            // The searched text is the HTML without its tags, "one two one".
            browser.WriteText("<p id=\"t\">one two one</p>");
            object searcher = browser.CreateSearcher();
            Assert.True(browser.FindText(searcher, "one", 0, 0));
            // The first find moved the position to 3; "one" is found again at 8, and the position
            // moves to 11, past which there is no third.
            Assert.True(browser.FindText(searcher, "one", 0, 0));
            Assert.False(browser.FindText(searcher, "one", 0, 0));
            browser.ResetSearchRange(searcher);
            Assert.True(browser.FindText(searcher, "two", 0, 0));
            Assert.Equal("two", browser.SelectedText);
            // HighlightText only reports whether the text occurs; the colours are not stored.
            Assert.True(browser.HighlightText("two", 0, "black", "yellow"));
            Assert.False(browser.HighlightText("three", 0, "black", "yellow"));
        }

        [Fact]
        public void CommandsReachTheControlThroughBothExecWBForms()
        {
            var browser = Attach(out var control);
            Assert.Equal(OLECMDF.OLECMDF_SUPPORTED | OLECMDF.OLECMDF_ENABLED, browser.QueryStatusWB(OLECMDID.OLECMDID_ZOOM));

            object zoomIn = 2, zoomOut = null;
            browser.ExecWB(OLECMDID.OLECMDID_ZOOM, OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER, ref zoomIn, ref zoomOut);
            Assert.Equal(2, zoomOut);

            browser.ExecWB(OLECMDID.OLECMDID_ZOOM, OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT);
            browser.ExecWB(OLECMDID.OLECMDID_REFRESH, OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT);
            Assert.Equal(OLECMDID.OLECMDID_REFRESH, control.LastCommand);

            object missing = Type.Missing, zoomNow = null;
            browser.ExecWB(OLECMDID.OLECMDID_ZOOM, OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT, ref missing, ref zoomNow);
            Assert.Equal(2, zoomNow);
        }

        [Fact]
        public void MouseEventsCarryTheEventObjectOfTheElement()
        {
            var browser = Attach(out var control);
            browser.WriteText("<div id=\"menu\" class=\"menu\"></div>");
            browser.WriteInnerHTML("menu", "<a id=\"home\">Home</a>");
            var seen = new List<string>();
            browser.MouseOver += (s, e) => seen.Add("over " + (e.pEvtObj == browser.LastEvent));
            browser.MouseDownEvent += (s, e) => seen.Add("down " + (e.pEvtObj == browser.LastEvent));
            browser.MouseUpEvent += (s, e) => seen.Add("up " + (e.pEvtObj == browser.LastEvent));

            control.Mouse(OTWebBrowserStandIn.MouseAction.Move, "home");
            control.Mouse(OTWebBrowserStandIn.MouseAction.Press, "home");
            control.Mouse(OTWebBrowserStandIn.MouseAction.Release, "home");
            Assert.Equal(new[] { "over True", "down True", "up True" }, seen);
            Assert.Equal("Home", browser.ActiveLinkText);
            // home's parent, menu, has class menu; its parent is null, so footer is not found.
            Assert.True(browser.IsParentContainsClass(browser.LastEvent, "menu"));
            Assert.False(browser.IsParentContainsClass(browser.LastEvent, "footer"));
        }

        [Fact]
        public void InteropEventProviderJoinsAndLeavesTheControl()
        {
            var control = new OTWebBrowserStandIn();
            var attribute = (ComEventInterfaceAttribute)typeof(_IOTWebBrowserEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            // The provider made here is advised on the control directly, with no AxOTWebBrowser
            // involved.
            var events = (_IOTWebBrowserEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
            var titles = new List<string>();
            _IOTWebBrowserEvents_BeforeNavigateEventHandler block =
                (object p, ref object url, ref object f, ref object t, ref object d, ref object h, ref bool cancel) => cancel = ((string)url).Contains("blocked");
            _IOTWebBrowserEvents_TitleChangeEventHandler onTitle = titles.Add;

            events.BeforeNavigate += block;
            events.TitleChange += onTitle;
            control.Navigate("http://a/");
            control.Navigate("http://blocked/");
            // The blocked navigation was cancelled before loading, so it raised no TitleChange.
            Assert.Equal(new[] { "http://a/" }, titles);

            events.TitleChange -= onTitle;
            control.Navigate("http://blocked/");
            // block is still advised and cancels the blocked URL; b loads, but onTitle's sink has
            // been unadvised.
            control.Navigate("http://b/");
            Assert.Equal("http://b/", control.LocationURL);
            Assert.Equal(new[] { "http://a/" }, titles);

            events.BeforeNavigate -= block;
            control.Navigate("http://blocked/");
            Assert.Equal("http://blocked/", control.LocationURL);

            events.TitleChange += onTitle;
            ((IDisposable)events).Dispose();
            control.Navigate("http://c/");
            Assert.Equal(new[] { "http://a/" }, titles);
        }
    }
}
