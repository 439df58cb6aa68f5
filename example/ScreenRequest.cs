/*
 * Drives one callout object through the screen runtime's call sequence and prints every call's
 * answer. The object is held as IILBO, IContext and IIlboCallOut. Run chains one Steps call per
 * family with &&, so the first family that returns false skips every later family. Steps runs each
 * step delegate in order and catches its exceptions. Void and Task turn void and task-style calls
 * into answers that Steps can print and test. The fields hold the ref and out arguments, so a
 * value a hook writes back is what the later calls get.
 */
using System;
using System.Collections;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace ScreenHandlers.Example
{
    /// <summary>
    /// One screen request through a callout, in the runtime's order: construction, the screen's
    /// data, then the task. Each call prints its name and answer. A hook that answers false ends
    /// the request; a step that throws has its family's _ErrHdlr hook called and ends it too.
    /// </summary>
    internal sealed class ScreenRequest
    {
        /// <summary>
        /// Marker answer for calls that return nothing. Show compares it by reference to print
        /// "returned", and no call can return this object because it is never handed out.
        /// </summary>
        private static readonly object Returned = new object();

        /// <summary>
        /// The same callout object under three interfaces. The constructor's casts throw
        /// InvalidCastException if the object lacks any one of them.
        /// </summary>
        private readonly IILBO screen;
        private readonly IContext context;
        private readonly IIlboCallOut hooks;
        /// <summary>
        /// These fields are not readonly because hooks get them by ref. A hook that replaces one of
        /// them changes what every later hook gets. launcher and broker start null and only a
        /// hook's ref write can set them.
        /// </summary>
        private ISessionManager manager;
        private IMessage messages;
        private IContext screenContext;
        private IScreenObjectLauncher launcher;
        private IDataBroker broker;
        /// <summary>
        /// The context table that nearly every hook gets by ref. Entries a hook adds, or a table it
        /// swaps in, are seen by all later hooks.
        /// </summary>
        private Hashtable items = new Hashtable();
        /// <summary>
        /// An empty "screen" element from a fresh document. It is passed to GetScreenData,
        /// UpdateScreenData and GetTaskData, and to their hooks by ref.
        /// </summary>
        private XmlNode screenInfo = new XmlDocument().CreateElement("screen");
        private string tabName = "";
        private string linkID = "";
        private string dataItem = "";
        /// <summary>
        /// The instance number passed to the data item calls starts at 1.
        /// </summary>
        private long instance = 1;
        private string value = "";
        private string variable = "";
        /// <summary>
        /// SetContextValue stores under this name and GetContextValue reads it back, unless a hook
        /// renames it by ref.
        /// </summary>
        private string contextName = "ControlID";
        private object contextValue;
        private string details = "";
        /// <summary>
        /// Stays null until a task step's out argument assigns it. Task reads it right after that
        /// call.
        /// </summary>
        private string targetURL;
        /// <summary>
        /// Passed by ref only to PerformTask_After_ExecuteService and PerformTask_End. Nothing else
        /// here writes it, so only those hooks can turn it false.
        /// </summary>
        private bool serviceResult = true;

        /// <summary>
        /// screenContext starts as the callout itself and may be replaced by the AddViewInfo and
        /// PerformTask hooks. context stays fixed for the screen's own IContext calls. messages is
        /// fetched once here, so a hook that later swaps manager does not change it.
        /// </summary>
        public ScreenRequest(object callout, ISessionManager manager)
        {
            screen = (IILBO)callout;
            context = (IContext)callout;
            hooks = (IIlboCallOut)callout;
            screenContext = context;
            this.manager = manager;
            messages = manager.GetMessageObject();
        }

        /// <summary>
        /// Runs the whole sequence once. The lambdas capture controlID, eventName and serviceName
        /// as variables, not as copies. A hook that rewrites one by ref, for example
        /// GetControl_Start changing controlID, changes what later steps such as PerformTask
        /// receive.
        /// </summary>
        public void Run(string controlID, string eventName)
        {
            // The control ID becomes the value that SetContextValue stores under contextName
            // ("ControlID" unless a hook renames it).
            contextValue = controlID;
            // A separate copy for the ExecuteService hooks. They can rename the service by ref
            // without changing the eventName that PerformTask and GetTaskData get.
            string serviceName = eventName;
            // Families run in the runtime's order: constructor, view info, controls, screen data,
            // data items, control, variable, context, the three preprocess steps, the task, then
            // task data, display URL and reset. Families given a null handler (constructor and
            // GetVariable) end the request on a throw without any error hook. ExecuteService has
            // only its three hooks here, with no call between Start and End. PerformTask_ErrHdlr
            // is the handler for both task families on either side of it.
            bool goOn = Steps(null, null,
                    ("Constructor_Start", () => hooks.Constructor_Start(ref items)))
                && Steps("AddViewInfo_ErrHdlr", ex => Void(() => hooks.AddViewInfo_ErrHdlr(ref items, ref manager, ref screenContext, ref ex)),
                    ("AddViewInfo_Start", () => Void(() => hooks.AddViewInfo_Start(ref items))),
                    ("AddViewInfo_After_Context", () => Void(() => hooks.AddViewInfo_After_Context(ref items, ref manager, ref screenContext))),
                    ("AddViewInfo_End", () => Void(() => hooks.AddViewInfo_End(ref items, ref manager, ref screenContext))))
                && Steps(null, null,
                    ("Constructor_After_AddViewInfo", () => hooks.Constructor_After_AddViewInfo(ref items)))
                && Steps("InitializeControls_ErrHdlr", ex => Void(() => hooks.InitializeControls_ErrHdlr(ref items, ref ex)),
                    ("InitializeControls_Start", () => Void(() => hooks.InitializeControls_Start(ref items))),
                    ("InitializeControls_End", () => Void(() => hooks.InitializeControls_End(ref items))))
                && Steps(null, null,
                    ("Constructor_After_InitializeControls", () => hooks.Constructor_After_InitializeControls(ref items)),
                    ("Constructor_End", () => hooks.Constructor_End(ref items)))
                && Steps("GetScreenData_ErrHdlr", ex => Void(() => hooks.GetScreenData_ErrHdlr(ref tabName, ref screenInfo, ref items, ref ex)),
                    ("GetScreenData_Start", () => Void(() => hooks.GetScreenData_Start(ref tabName, ref screenInfo, ref items))),
                    ("GetScreenData", () => Void(() => context.GetScreenData(tabName, screenInfo))),
                    ("GetScreenData_End", () => Void(() => hooks.GetScreenData_End(ref tabName, ref screenInfo, ref items))))
                && Steps("GetDataItemInstances_ErrHdlr", ex => hooks.GetDataItemInstances_ErrHdlr(ref linkID, ref dataItem, ref items, ref ex),
                    ("GetDataItemInstances_Start", () => hooks.GetDataItemInstances_Start(ref linkID, ref dataItem, ref items)),
                    ("GetDataItemInstances", () => screen.GetDataItemInstances(linkID, dataItem)),
                    ("GetDataItemInstances_End", () => hooks.GetDataItemInstances_End(ref linkID, ref dataItem, ref items)))
                && Steps("GetDataItem_ErrHdlr", ex => hooks.GetDataItem_ErrHdlr(ref linkID, ref dataItem, ref instance, ref items, ref ex),
                    ("GetDataItem_Start", () => hooks.GetDataItem_Start(ref linkID, ref dataItem, ref instance, ref items)),
                    ("GetDataItem", () => screen.GetDataItem(linkID, dataItem, instance)),
                    ("GetDataItem_End", () => hooks.GetDataItem_End(ref linkID, ref dataItem, ref instance, ref items)))
                && Steps("GetControl_ErrHdlr", ex => hooks.GetControl_ErrHdlr(ref items, ref controlID, ref ex),
                    ("GetControl_Start", () => hooks.GetControl_Start(ref items, ref controlID)),
                    ("GetControl", () => screen.GetControl(controlID)),
                    ("GetControl_End", () => hooks.GetControl_End(ref items, ref controlID)))
                && Steps(null, null,
                    ("GetVariable (callout)", () => hooks.GetVariable(ref variable, ref items)),
                    ("GetVariable", () => screen.GetVariable(variable)))
                && Steps("SetDataItem_ErrHdlr", ex => Void(() => hooks.SetDataItem_ErrHdlr(ref linkID, ref dataItem, ref instance, ref value, ref items, ref ex)),
                    ("SetDataItem_Start", () => Void(() => hooks.SetDataItem_Start(ref linkID, ref dataItem, ref instance, ref value, ref items))),
                    ("SetDataItem", () => Void(() => screen.SetDataItem(linkID, dataItem, instance, value))),
                    ("SetDataItem_End", () => Void(() => hooks.SetDataItem_End(ref linkID, ref dataItem, ref instance, ref value, ref items))))
                && Steps("UpdateScreenData_ErrHdlr", ex => Void(() => hooks.UpdateScreenData_ErrHdlr(ref tabName, ref screenInfo, ref items, ref ex)),
                    ("UpdateScreenData_Start", () => Void(() => hooks.UpdateScreenData_Start(ref tabName, ref screenInfo, ref items))),
                    ("UpdateScreenData_Inside_SelectCase_TabName", () => Void(() => hooks.UpdateScreenData_Inside_SelectCase_TabName(ref tabName, ref screenInfo, ref items))),
                    ("UpdateScreenData", () => Void(() => screen.UpdateScreenData(tabName, screenInfo))),
                    ("UpdateScreenData_End", () => Void(() => hooks.UpdateScreenData_End(ref tabName, ref screenInfo, ref items))))
                && Steps("SetContextValue_ErrHdlr", ex => Void(() => hooks.SetContextValue_ErrHdlr(ref contextName, ref contextValue, ref items, ref ex)),
                    ("SetContextValue_Start", () => Void(() => hooks.SetContextValue_Start(ref contextName, ref contextValue, ref items))),
                    ("SetContextValue", () => Void(() => context.SetContextValue(contextName, contextValue))),
                    ("SetContextValue_End", () => Void(() => hooks.SetContextValue_End(ref contextName, ref contextValue, ref items))))
                && Steps("GetContextValue_ErrHdlr", ex => hooks.GetContextValue_ErrHdlr(ref contextName, ref items, ref ex),
                    ("GetContextValue_Start", () => hooks.GetContextValue_Start(ref contextName, ref items)),
                    ("GetContextValue", () => context.GetContextValue(contextName)),
                    ("GetContextValue_End", () => hooks.GetContextValue_End(ref contextName, ref items)))
                && Steps("PreProcess1_ErrHdlr", ex => hooks.PreProcess1_ErrHdlr(ref items, ref ex),
                    ("PreProcess1_Start", () => hooks.PreProcess1_Start(ref items)),
                    ("PreProcess1", () => screen.PreProcess1()),
                    ("PreProcess1_End", () => hooks.PreProcess1_End(ref items)))
                && Steps("PreProcess2_ErrHdlr", ex => hooks.PreProcess2_ErrHdlr(ref items, ref ex),
                    ("PreProcess2_Start", () => hooks.PreProcess2_Start(ref items)),
                    ("PreProcess2", () => screen.PreProcess2()),
                    ("PreProcess2_After_ExecuteService", () => hooks.PreProcess2_After_ExecuteService(ref items)),
                    ("PreProcess2_End", () => hooks.PreProcess2_End(ref items)))
                && Steps("PreProcess3_ErrHdlr", ex => hooks.PreProcess3_ErrHdlr(ref items, ref ex),
                    ("PreProcess3_Start", () => hooks.PreProcess3_Start(ref items)),
                    ("PreProcess3", () => screen.PreProcess3()),
                    ("PreProcess3_After_ExecuteService", () => hooks.PreProcess3_After_ExecuteService(ref items)),
                    ("PreProcess3_End", () => hooks.PreProcess3_End(ref items)))
                && Steps("PerformTask_ErrHdlr", ex => Task(hooks.PerformTask_ErrHdlr(controlID, eventName, details, out targetURL, ref items, ref ex)),
                    ("PerformTask_Start", () => Task(hooks.PerformTask_Start(controlID, eventName, details, out targetURL, ref items))),
                    ("PerformTask_After_Context", () => Task(hooks.PerformTask_After_Context(controlID, eventName, details, out targetURL, ref items, ref screenContext, ref manager, ref messages, ref launcher, ref broker))),
                    ("PerformTask_Before_ExecuteService", () => Task(hooks.PerformTask_Before_ExecuteService(controlID, eventName, details, out targetURL, ref items, ref screenContext, ref manager, ref messages, ref launcher, ref broker))))
                && Steps("ExecuteService_ErrHdlr", ex => hooks.ExecuteService_ErrHdlr(ref serviceName, ref ex),
                    ("ExecuteService_Start", () => hooks.ExecuteService_Start(ref serviceName)),
                    ("ExecuteService_End", () => hooks.ExecuteService_End(ref serviceName)))
                && Steps("PerformTask_ErrHdlr", ex => Task(hooks.PerformTask_ErrHdlr(controlID, eventName, details, out targetURL, ref items, ref ex)),
                    ("PerformTask_After_ExecuteService", () => Task(hooks.PerformTask_After_ExecuteService(controlID, eventName, details, out targetURL, ref items, ref screenContext, ref manager, ref messages, ref launcher, ref broker, ref serviceResult))),
                    ("PerformTask", () => Task(screen.PerformTask(controlID, eventName, details, out targetURL))),
                    ("PerformTask_End", () => Task(hooks.PerformTask_End(controlID, eventName, details, out targetURL, ref items, ref screenContext, ref manager, ref messages, ref launcher, ref broker, ref serviceResult))))
                && Steps("GetTaskData_ErrHdlr", ex => Void(() => hooks.GetTaskData_ErrHdlr(ref tabName, ref eventName, ref screenInfo, ref ex)),
                    ("GetTaskData_Start", () => Void(() => hooks.GetTaskData_Start(ref tabName, ref eventName, ref screenInfo))),
                    ("GetTaskData", () => Void(() => context.GetTaskData(tabName, eventName, screenInfo))),
                    ("GetTaskData_End", () => Void(() => hooks.GetTaskData_End(ref tabName, ref eventName, ref screenInfo))))
                && Steps("GetDisplayURL_ErrHdlr", ex => hooks.GetDisplayURL_ErrHdlr(ref tabName, ref ex),
                    ("GetDisplayURL_Start", () => hooks.GetDisplayURL_Start(ref tabName)),
                    ("GetDisplayURL", () => context.GetDisplayURL(tabName)),
                    ("GetDisplayURL_End", () => hooks.GetDisplayURL_End(ref tabName)))
                && Steps("ResetControls_ErrHdlr", ex => Void(() => hooks.ResetControls_ErrHdlr(ref items, ref ex)),
                    ("ResetControls_Start", () => Void(() => hooks.ResetControls_Start(ref items))),
                    ("ResetControls", () => Void(() => screen.ResetControls())),
                    ("ResetControls_End", () => Void(() => hooks.ResetControls_End(ref items))));
        }

        /// <summary>
        /// Calls one family's steps in order and prints each answer. Returns false where the
        /// request stops: a step answered false, or threw and the family's error hook was called.
        /// </summary>
        private static bool Steps(string errHdlrName, Func<Exception, object> errHdlr, params (string Name, Func<object> Call)[] steps)
        {
            // Each step is a name to print plus a delegate to call. The delegates run in the order
            // they were given.
            foreach (var step in steps)
            {
                object answer;
                try
                {
                    // A throw here skips the printing and the false-answer check below.
                    answer = step.Call();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(step.Name + " threw: " + ex.Message);
                    // The handler's answer is printed but never tested. The request ends on a
                    // throw even if the handler answers true. If the handler itself throws,
                    // nothing catches that exception, and it leaves Steps and Run.
                    if (errHdlr != null)
                    {
                        Console.WriteLine(errHdlrName + " -> " + Show(errHdlr(ex)));
                    }
                    return false;
                }
                // Every answer is printed before it is tested, so the step that stopped the
                // request shows in the output.
                Console.WriteLine(step.Name + " -> " + Show(answer));
                // && binds tighter than ||, so this reads as (bool false) or (TaskAnswer with GoOn
                // false). Strings, numbers, null, controls and the Returned marker never stop the
                // request. For example, PreProcess1_Start printing "true" goes on, PreProcess1
                // printing "false" returns false here, and Run then skips PreProcess2 onwards.
                if (answer is bool goOn && !goOn || answer is TaskAnswer task && !task.GoOn)
                {
                    return false;
                }
            }
            // Reached only when every step in the family ran without a throw and no step stopped
            // the request.
            return true;
        }

        /// <summary>
        /// Fits a void call into Func&lt;object&gt; by running it and then answering the Returned
        /// marker.
        /// </summary>
        private static object Void(Action call)
        {
            call();
            return Returned;
        }

        /// <summary>
        /// The hook or screen call inside the argument runs first and assigns targetURL through its
        /// out parameter. Only then does Task run, so TargetURL is that call's URL. For example, a
        /// hook that sets "" and returns true prints as: true, target URL "".
        /// </summary>
        private TaskAnswer Task(bool goOn)
        {
            return new TaskAnswer { GoOn = goOn, TargetURL = targetURL };
        }

        /// <summary>
        /// The Returned test comes first because the marker is an ordinary object. null is caught
        /// before ToString would throw on it. Strings are quoted so an empty string prints as ""
        /// and is not mistaken for null. Booleans print in lower case, where bool.ToString would
        /// give "True".
        /// </summary>
        private static string Show(object answer)
        {
            if (answer == Returned) return "returned";
            if (answer == null) return "null";
            if (answer is string) return "\"" + answer + "\"";
            if (answer is bool) return (bool)answer ? "true" : "false";
            return answer.ToString();
        }

        /// <summary>
        /// The answer of a task-style call: its bool result together with the URL its out parameter
        /// gave. Steps stops the request when GoOn is false.
        /// </summary>
        private sealed class TaskAnswer
        {
            public bool GoOn;
            public string TargetURL;

            /// <summary>
            /// Uses Show for the URL, so a URL never assigned prints as null and an empty one
            /// prints as "".
            /// </summary>
            public override string ToString()
            {
                return (GoOn ? "true" : "false") + ", target URL " + Show(TargetURL);
            }
        }
    }
}
