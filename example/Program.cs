using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace ScreenHandlers.Example
{
    /// <summary>
    /// Does the screen runtime's part for one screen's callout: puts a session manager into a live
    /// ASP.NET session, loads the callout by class name and drives one screen request through it.
    /// Usage: Example ClassName [ControlID EventName]
    /// </summary>
    public static class Program
    {
        private const string DefaultControlID = "btnSubmit";
        private const string DefaultEventName = "Click";

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: Example ClassName [ControlID EventName]");
                return 1;
            }
            object callout = Assembly.Load("ScreenHandlers").CreateInstance("ScreenHandlers." + args[0]);
            if (!(callout is IIlboCallOut))
            {
                Console.WriteLine("No screen callout named \"" + args[0] + "\" in ScreenHandlers.");
                return 1;
            }

            SessionManager manager = StartSession();
            new ScreenRequest(callout, manager).Run(args.Length > 1 ? args[1] : DefaultControlID, args.Length > 2 ? args[2] : DefaultEventName);

            MessageList messages = (MessageList)manager.GetMessageObject();
            Console.WriteLine("Messages: " + messages.Messages.Count);
            foreach (string[] message in messages.Messages)
            {
                Console.WriteLine("  " + string.Join(" | ", message));
            }
            return 0;
        }

        /// <summary>
        /// Gives this thread a live request with session state holding a new session manager under
        /// "SessionManager", where the callouts' FillMessageObject looks for it.
        /// </summary>
        public static SessionManager StartSession()
        {
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("id", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            SessionManager manager = new SessionManager();
            context.Session["SessionManager"] = manager;
            return manager;
        }
    }
}
