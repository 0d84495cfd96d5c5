using System;
using System.Collections.Generic;
using AxBrowserShim;
using BrowserShim.Stubs;

namespace BrowserExample
{
    /// <summary>
    /// Usage: BrowserExample [--block URL]... URL...
    /// Browses to each URL on the stand-in control, cancelling the blocked ones, writes a little
    /// HTML into the page and prints what the control reports back.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var blocked = new List<string>();
            var urls = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--block")
                    blocked.Add(args[++i]);
                else
                    urls.Add(args[i]);
            }

            var browser = new AxOTWebBrowser();
            AxHostStandIn.Attach(browser, new OTWebBrowserStandIn());
            browser.BeforeNavigate += (sender, e) =>
            {
                e.cancel = blocked.Contains((string)e.url);
                if (e.cancel)
                    Console.WriteLine("blocked: " + e.url);
            };
            browser.DocumentComplete += (sender, e) => Console.WriteLine("loaded: " + e.url);

            foreach (string url in urls)
            {
                // A blocked URL loads nothing, so the lines below write into and report on
                // whatever page was there before.
                browser.Navigate(url);
                browser.WriteText("<div id=\"main\" class=\"page\"><p id=\"greeting\">Hello</p></div>");
                browser.SetElementRect("main", 0, 0, 640, 480);
                Console.WriteLine("  LocationURL: " + browser.LocationURL);
                Console.WriteLine("  Title: " + browser.Title);
                Console.WriteLine("  HasElement(main): " + browser.HasElement("main"));
                Console.WriteLine("  main: " + browser.GetElementWidth("main") + "x" + browser.GetElementHeight("main"));
            }
        }
    }
}
