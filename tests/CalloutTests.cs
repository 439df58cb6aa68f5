/*
 * Loads each named screen callout from the ScreenHandlers assembly and checks its behaviour. One
 * test calls every hook and screen method once with fixed arguments and asserts the neutral
 * answers: true, 1, "", null, and ref arguments left unchanged. The FillMessageObject tests use
 * Program.StartSession to put a SessionManager into HttpContext.Current. They then check that
 * exactly one message is recorded there with its five values in order. They also check that
 * nothing is recorded when there is no current context, or when the manager sits under another
 * session key. Tests run one at a time because they share HttpContext.Current and the console.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using ScreenHandlers.Example;
using Xunit;

// The live session sits in HttpContext.Current and the example writes to the console.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScreenHandlers.Tests
{
    public class CalloutTests
    {
        /// <summary>
        /// MemberData needs one object array per test case, so each of the 17 class names becomes a
        /// one-element array. Each theory runs once per name.
        /// </summary>
        public static IEnumerable<object[]> Callouts()
        {
            return new[]
            {
                "AttachmentInquiryIlbo", "ComponentInquiryLbo", "DetailInquiryScreen", "IlboScreenHandler",
                "InquiryScreen", "PrfScreenIlboHandler", "ProfileScreenIlboHandler", "ScreenBusinessObject",
                "ScreenBusinessObject2", "ScreenEventHandler", "ScreenEventHandler2", "ScreenFacade",
                "ScreenHookHandler", "ScreenIlboCallout", "ScreenIlboHandler", "SkillInquiryHandler",
                "UiPrfIlboCallout",
            }.Select(name => new object[] { name });
        }

        /// <summary>Creates the callout from the ScreenHandlers assembly by class name, as the runtime does.</summary>
        private static object Load(string className)
        {
            // CreateInstance answers null when no type has that full name. The assertion below
            // turns that into a test failure rather than a NullReferenceException later.
            object callout = Assembly.Load("ScreenHandlers").CreateInstance("ScreenHandlers." + className);
            Assert.NotNull(callout);
            return callout;
        }

        private static void FillMessageObject(object callout, string method, string number, string text)
        {
            // FillMessageObject is on none of the interfaces, so it is found by name with
            // reflection. Its three arguments go in the order method, number, text.
            callout.GetType().GetMethod("FillMessageObject").Invoke(callout, new object[] { method, number, text });
        }

        /// <summary>
        /// Calls hook families in the same order as ScreenRequest but never stops on an answer, so
        /// every member is exercised. The ErrHdlr hooks are called with an exception even though
        /// nothing threw.
        /// </summary>
        [Theory]
        [MemberData(nameof(Callouts))]
        public void ScreenRequestGetsNeutralAnswers(string className)
        {
            object callout = Load(className);
            IILBO screen = (IILBO)callout;
            IContext context = (IContext)callout;
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Hashtable items = new Hashtable();
            ISessionManager manager = new SessionManager();
            IMessage messages = manager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            XmlNode screenInfo = new XmlDocument().CreateElement("screen");
            // Fixed arguments; the only requirement is that they are not empty. The checks at the
            // end show whether any hook rewrote a shared ref argument.
            string tab = "main", task = "save", link = "1", item = "name", value = "v", control = "btnSave", variable = "var", contextName = "ctx", service = "svc";
            object contextValue = "x";
            long instance = 1;
            bool serviceResult = true;
            string url;
            // ex is passed by ref to every error hook. The Assert.Same below needs it to still be
            // this very instance afterwards.
            Exception original = new InvalidOperationException("failed");
            Exception ex = original;

            Assert.True(hooks.Constructor_Start(ref items));
            hooks.AddViewInfo_Start(ref items);
            // The local context is passed by ref, so a hook could swap it. The later context
            // calls, and the Assert.Same against the callout, then check that no hook did.
            hooks.AddViewInfo_After_Context(ref items, ref manager, ref context);
            hooks.AddViewInfo_End(ref items, ref manager, ref context);
            hooks.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref ex);
            Assert.True(hooks.Constructor_After_AddViewInfo(ref items));
            hooks.InitializeControls_Start(ref items);
            hooks.InitializeControls_End(ref items);
            hooks.InitializeControls_ErrHdlr(ref items, ref ex);
            Assert.True(hooks.Constructor_After_InitializeControls(ref items));
            Assert.True(hooks.Constructor_End(ref items));

            hooks.GetScreenData_Start(ref tab, ref screenInfo, ref items);
            context.GetScreenData(tab, screenInfo);
            hooks.GetScreenData_End(ref tab, ref screenInfo, ref items);
            hooks.GetScreenData_ErrHdlr(ref tab, ref screenInfo, ref items, ref ex);
            // Every instance count, from the hooks and from the screen, is expected to be 1.
            Assert.Equal(1, hooks.GetDataItemInstances_Start(ref link, ref item, ref items));
            Assert.Equal(1, screen.GetDataItemInstances(link, item));
            Assert.Equal(1, hooks.GetDataItemInstances_End(ref link, ref item, ref items));
            Assert.Equal(1, hooks.GetDataItemInstances_ErrHdlr(ref link, ref item, ref items, ref ex));
            // Data item answers are the empty string, not null.
            Assert.Equal("", hooks.GetDataItem_Start(ref link, ref item, ref instance, ref items));
            Assert.Equal("", screen.GetDataItem(link, item, instance));
            Assert.Equal("", hooks.GetDataItem_End(ref link, ref item, ref instance, ref items));
            Assert.Equal("", hooks.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref items, ref ex));
            // Controls and variables come back null from both the hooks and the screen.
            Assert.Null(hooks.GetControl_Start(ref items, ref control));
            Assert.Null(screen.GetControl(control));
            Assert.Null(hooks.GetControl_End(ref items, ref control));
            Assert.Null(hooks.GetControl_ErrHdlr(ref items, ref control, ref ex));
            Assert.Null(hooks.GetVariable(ref variable, ref items));
            Assert.Null(screen.GetVariable(variable));
            hooks.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
            screen.SetDataItem(link, item, instance, value);
            hooks.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
            hooks.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref items, ref ex);
            hooks.UpdateScreenData_Start(ref tab, ref screenInfo, ref items);
            hooks.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref screenInfo, ref items);
            screen.UpdateScreenData(tab, screenInfo);
            hooks.UpdateScreenData_End(ref tab, ref screenInfo, ref items);
            hooks.UpdateScreenData_ErrHdlr(ref tab, ref screenInfo, ref items, ref ex);
            hooks.SetContextValue_Start(ref contextName, ref contextValue, ref items);
            context.SetContextValue(contextName, contextValue);
            hooks.SetContextValue_End(ref contextName, ref contextValue, ref items);
            hooks.SetContextValue_ErrHdlr(ref contextName, ref contextValue, ref items, ref ex);
            Assert.Null(hooks.GetContextValue_Start(ref contextName, ref items));
            // The screen is expected to answer true here, not the "x" that was set under the same
            // name just above.
            Assert.Equal(true, context.GetContextValue(contextName));
            Assert.Null(hooks.GetContextValue_End(ref contextName, ref items));
            Assert.Null(hooks.GetContextValue_ErrHdlr(ref contextName, ref items, ref ex));

            Assert.True(hooks.PreProcess1_Start(ref items));
            Assert.True(screen.PreProcess1());
            Assert.True(hooks.PreProcess1_End(ref items));
            Assert.True(hooks.PreProcess1_ErrHdlr(ref items, ref ex));
            Assert.True(hooks.PreProcess2_Start(ref items));
            Assert.True(screen.PreProcess2());
            Assert.True(hooks.PreProcess2_After_ExecuteService(ref items));
            Assert.True(hooks.PreProcess2_End(ref items));
            Assert.True(hooks.PreProcess2_ErrHdlr(ref items, ref ex));
            Assert.True(hooks.PreProcess3_Start(ref items));
            Assert.True(screen.PreProcess3());
            Assert.True(hooks.PreProcess3_After_ExecuteService(ref items));
            Assert.True(hooks.PreProcess3_End(ref items));
            Assert.True(hooks.PreProcess3_ErrHdlr(ref items, ref ex));

            // Each task call must assign "" to its out URL. Every Assert.Equal on url after a call
            // checks that call's own value.
            Assert.True(hooks.PerformTask_Start(control, "Click", "", out url, ref items));
            Assert.Equal("", url);
            Assert.True(hooks.PerformTask_After_Context(control, "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker));
            Assert.Equal("", url);
            Assert.True(hooks.PerformTask_Before_ExecuteService(control, "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker));
            Assert.Equal("", url);
            Assert.True(hooks.ExecuteService_Start(ref service));
            Assert.True(hooks.ExecuteService_End(ref service));
            Assert.True(hooks.ExecuteService_ErrHdlr(ref service, ref ex));
            Assert.True(hooks.PerformTask_After_ExecuteService(control, "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True(screen.PerformTask(control, "Click", "", out url));
            Assert.Equal("", url);
            Assert.True(hooks.PerformTask_End(control, "Click", "", out url, ref items, ref context, ref manager, ref messages, ref launcher, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True(hooks.PerformTask_ErrHdlr(control, "Click", "", out url, ref items, ref ex));
            Assert.Equal("", url);
            // No PerformTask hook may clear the service result it gets by ref.
            Assert.True(serviceResult);

            hooks.GetTaskData_Start(ref tab, ref task, ref screenInfo);
            context.GetTaskData(tab, task, screenInfo);
            hooks.GetTaskData_End(ref tab, ref task, ref screenInfo);
            hooks.GetTaskData_ErrHdlr(ref tab, ref task, ref screenInfo, ref ex);
            Assert.Equal("", hooks.GetDisplayURL_Start(ref tab));
            Assert.Equal("", context.GetDisplayURL(tab));
            Assert.Equal("", hooks.GetDisplayURL_End(ref tab));
            Assert.Equal("", hooks.GetDisplayURL_ErrHdlr(ref tab, ref ex));
            hooks.ResetControls_Start(ref items);
            screen.ResetControls();
            hooks.ResetControls_End(ref items);
            hooks.ResetControls_ErrHdlr(ref items, ref ex);

            // Checked after every hook has run, so a swap by any hook fails here.
            Assert.Same(original, ex);
            Assert.Same(callout, context);
            // No hook may leave entries in the shared context table.
            Assert.Empty(items);
            // No call in the neutral run may report a message to the session's message list.
            Assert.Empty(((MessageList)messages).Messages);
        }

        [Theory]
        [MemberData(nameof(Callouts))]
        public void FillMessageObjectRecordsOneMessageInTheSession(string className)
        {
            // Puts a live request into HttpContext.Current with a new SessionManager stored under
            // "SessionManager". FillMessageObject then finds it there.
            SessionManager manager = Program.StartSession();

            // The arguments are given as method, number, text.
            FillMessageObject(Load(className), "screen : GetControl(sControlID = \"btnSave\")", "ILBO0004", "failed");

            string[] message = Assert.Single(((MessageList)manager.GetMessageObject()).Messages);
            // Recorded as number, text, the method text as source, an empty context and severity
            // "5".
            Assert.Equal(new[] { "ILBO0004", "failed", "screen : GetControl(sControlID = \"btnSave\")", "", "5" }, message);
        }

        [Theory]
        [MemberData(nameof(Callouts))]
        public void FillMessageObjectWithoutSessionManagerRecordsNothing(string className)
        {
            object callout = Load(className);
            // With no current context, FillMessageObject must return without throwing, or the test
            // fails.
            HttpContext.Current = null;
            FillMessageObject(callout, "screen : PreProcess1()", "ILBO0011", "failed");

            SessionManager manager = Program.StartSession();
            // Now the session exists but has no "SessionManager" entry; the same manager is stored
            // under another key instead.
            HttpContext.Current.Session.Remove("SessionManager");
            HttpContext.Current.Session["OtherManager"] = manager;
            FillMessageObject(callout, "screen : PreProcess1()", "ILBO0011", "failed");

            // Neither call may reach the manager stored under "OtherManager", which shows the
            // lookup goes by the "SessionManager" key alone.
            Assert.Empty(((MessageList)manager.GetMessageObject()).Messages);
        }
    }
}
