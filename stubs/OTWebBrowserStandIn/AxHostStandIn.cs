// Stand-in for the part of AxHost that Mono lacks: Mono's AxHost creates and attaches no ActiveX
// control, so GetOcx, AttachInterfaces and ConnectionPointCookie never give AxOTWebBrowser a control.
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using AxBrowserShim;
using BrowserShim;

namespace BrowserShim.Stubs
{
    public static class AxHostStandIn
    {
        /// <summary>
        /// Does what AttachInterfaces (with GetOcx) and CreateSink do on Windows: the browser's
        /// private ocx field gets the control, and a new event multicaster for the browser is
        /// advised on the control's connection point for _IOTWebBrowserEvents.
        /// </summary>
        public static void Attach(AxOTWebBrowser browser, OTWebBrowserStandIn control)
        {
            typeof(AxOTWebBrowser).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(browser, control);
            Guid events = typeof(_IOTWebBrowserEvents).GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref events, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxOTWebBrowserEventMulticaster(browser), out cookie);
        }
    }
}
