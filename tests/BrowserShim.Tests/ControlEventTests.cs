/*
 * No control is attached here: the first two tests make the multicaster by hand and call each
 * event method on it as the control would, passing null where the control would pass itself. The
 * third checks that a member used before any control is attached throws
 * AxHost.InvalidActiveXStateException.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxBrowserShim;
using Xunit;

namespace BrowserShim.Tests
{
    /// <summary>
    /// The control calls the multicaster that CreateSink makes; these call it the same way, through
    /// _IOTWebBrowserEvents, and watch what reaches the form's handlers and what comes back.
    /// </summary>
    public class ControlEventTests
    {
        /// <summary>
        /// Any OTEventObj will do: the tests only compare it with ==.
        /// </summary>
        private sealed class EventObj : OTEventObj { }

        [Fact]
        public void HandlerChangesToByRefValuesReachTheControl()
        {
            var browser = new AxOTWebBrowser();
            _IOTWebBrowserEvents control = new AxOTWebBrowserEventMulticaster(browser);
            object window = new object();
            // The sender is the browser even though the call below passes null as its first
            // argument.
            browser.BeforeNavigate += (s, e) => { Assert.Same(browser, s); Assert.Equal("http://a/", e.url); e.url = "http://b/"; e.cancel = true; };
            browser.NewWindow += (s, e) => { e.ppDisp = window; e.cancel = true; };
            browser.NavigateError += (s, e) => { Assert.Equal(404, e.statusCode); e.statusCode = 0; e.cancel = true; };
            browser.ShowContextMenu += (s, e) => { Assert.Equal(7u, e.dwID); e.x += 1; e.y += 2; e.result = 1; };
            browser.TranslateAccelerator += (s, e) => { Assert.Equal(0x100u, e.message); e.result = 0; };

            object url = "http://a/", flags = 0, frame = "", post = null, headers = "";
            bool cancel = false;
            control.BeforeNavigate(null, ref url, ref flags, ref frame, ref post, ref headers, ref cancel);
            // The handler's changes to e.url and e.cancel come back through the ref arguments.
            Assert.Equal("http://b/", url);
            Assert.True(cancel);

            object disp = null;
            cancel = false;
            control.NewWindow(ref disp, ref cancel);
            Assert.Same(window, disp);
            Assert.True(cancel);

            object status = 404;
            cancel = false;
            control.NavigateError(null, ref url, ref frame, ref status, ref cancel);
            Assert.Equal(0, status);
            Assert.True(cancel);

            int x = 10, y = 20, result = -1;
            control.ShowContextMenu(7, ref x, ref y, null, null, ref result);
            // The handler turns 10, 20 and -1 into 11, 22 and 1.
            Assert.Equal(new[] { 11, 22, 1 }, new[] { x, y, result });

            // Starting result at 1 shows that the 0 read back was written by the handler.
            result = 1;
            control.TranslateAccelerator(0x100, 0, 0, ref result);
            Assert.Equal(0, result);
        }

        [Fact]
        public void PassThroughEventsReachTheirHandlers()
        {
            var browser = new AxOTWebBrowser();
            _IOTWebBrowserEvents control = new AxOTWebBrowserEventMulticaster(browser);
            var seen = new List<string>();
            OTEventObj evt = new EventObj();
            browser.DocumentComplete += (s, e) => seen.Add("DocumentComplete " + e.url);
            browser.NavigateComplete += (s, e) => seen.Add("NavigateComplete " + e.url);
            browser.ProgressChange += (s, e) => seen.Add("ProgressChange " + e.progress + "/" + e.progressMax);
            browser.CommandStateChange += (s, e) => seen.Add("CommandStateChange " + e.command + " " + e.enable);
            browser.TitleChange += (s, e) => seen.Add("TitleChange " + e.text);
            browser.StatusTextChange += (s, e) => seen.Add("StatusTextChange " + e.text);
            browser.MouseOver += (s, e) => seen.Add("MouseOver " + (e.pEvtObj == evt));
            browser.MouseUpEvent += (s, e) => seen.Add("MouseUp " + (e.pEvtObj == evt));
            browser.MouseDownEvent += (s, e) => seen.Add("MouseDown " + (e.pEvtObj == evt));

            object url = "http://a/";
            control.DocumentComplete(null, ref url);
            control.NavigateComplete(null, ref url);
            control.ProgressChange(25, 100);
            control.CommandStateChange(2, true);
            control.TitleChange("Title");
            control.StatusTextChange("Status");
            control.MouseOver(evt);
            control.MouseUp(evt);
            control.MouseDown(evt);

            // The order matches the call order, since each handler runs inside its call.
            Assert.Equal(new[] { "DocumentComplete http://a/", "NavigateComplete http://a/", "ProgressChange 25/100",
                "CommandStateChange 2 True", "TitleChange Title", "StatusTextChange Status",
                "MouseOver True", "MouseUp True", "MouseDown True" }, seen);
        }

        [Fact]
        public void MembersThrowNamingThemselvesBeforeTheControlIsAttached()
        {
            var browser = new AxOTWebBrowser();
            // The exception's text must contain the member's name.
            Assert.Contains("Navigate", Assert.Throws<AxHost.InvalidActiveXStateException>(() => browser.Navigate("http://a/")).ToString());
        }
    }
}
