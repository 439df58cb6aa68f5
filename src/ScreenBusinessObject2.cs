/*
 * Implements the screen-handler and call-out interfaces for one screen, and answers every request
 * with a fixed value. Lookups return null, "" or 1, task and pre-process calls return true, and
 * setters leave all data as it was. The class has no fields and no call depends on an earlier one,
 * so the host may call members in any order and any number of times. The only shared state is the
 * web session, which FillMessageObject reads to record a failure before the exception is rethrown.
 * The suffixed hooks such as _Start, _End and _ErrHdlr follow the same pattern but carry their
 * arguments by ref.
 */
using System;
using System.Xml;
using System.Collections;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
    /// <summary>
    /// Implements IILBO, IContext and IIlboCallOut on one type with no instance state, so one
    /// object can serve every call. Each member wraps its body in the same try/catch. Most catches
    /// log through FillMessageObject and rethrow, the PerformTask_ hooks log and return false, and
    /// the Constructor_ hooks rethrow without logging.
    /// </summary>
    public class ScreenBusinessObject2 : IILBO, IContext, IIlboCallOut
    {
        /// <summary>
        /// Returns null for every sControlID, so a caller that asks for a control gets no IControl
        /// and must handle null itself.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {

                
                return null;
            }
            catch (Exception ex)
            {
                // The first argument describes the call, with the class prefix "ep_ui_prf", the
                // method name and each argument in quotes. For sControlID "btnSave" it is:
                // ep_ui_prf : GetControl(sControlID = "btnSave"). The second argument is the fixed
                // code for this method, and the third is the message of the caught exception.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wraps the caught exception in a plain System.Exception with the same Message and
                // the original as InnerException. A caller that catches a specific exception type
                // will see System.Exception here and has to check InnerException to find the
                // original.
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns an empty string for every link, data item and instance number, so no data item
        /// ever has a value.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                
                return "";
            }
            catch (Exception ex)
            {
                // nInstance is a long, and concatenation turns it into its decimal text. For
                // sLinkID "L1", sDataItemName "qty" and nInstance 3 the text is: ep_ui_prf :
                // GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance = 3).
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Accepts a value for a data item instance but stores nothing, so a later GetDataItem
        /// still returns "".
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                // The message is the only place sValue appears. A null sValue concatenates as
                // empty text, giving sValue = "" in the logged descriptor.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Receives the tab name and screen XML and leaves both as they were.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Building the descriptor reads nodeScreenInfo.OuterXml, so this catch expects a
                // non-null node. With a null node, the property access throws
                // NullReferenceException before FillMessageObject runs. The whole serialized node
                // goes into the message, so a large node gives a long logged string.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null for every variable name, so callers receive no IGlobalVariable.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {

                
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Answers every control event with true and an empty target URL, whatever the control,
        /// event name or details.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // C# requires an out parameter to be assigned before a normal return. Assigning it
            // before the try means the return inside the try always hands back a defined value,
            // here "".
            sTargetURL = "";
            try
            {
                // true is the default result of a task.

              
                return true;
            }
            catch (Exception ex)
            {
                // The descriptor lists the three input arguments but not sTargetURL, which is
                // output only. Note the two spaces after the first comma, which appear in the
                // logged text as they stand.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
		/// <summary>
		/// Reports exactly one instance for every link and data item, so a caller that loops over
		/// instances runs its body once.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                
                // The count is fixed at 1 and does not depend on sLinkID or sDataItemName.
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true unconditionally. A thrown exception is logged under code ILBO0011 and
        /// rethrown wrapped.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                // The PreProcess hooks return true.

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same shape as PreProcess1, but failures are logged under code ILBO0012.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same shape as PreProcess1, but failures are logged under code ILBO0013.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {

           
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Changes no control, since the class holds none. A failure is logged under code ILBO0002,
        /// the same code the ResetControls_ hooks use.
        /// </summary>
        public void ResetControls()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves nodeScreenInfo unchanged, so the caller's XML comes back exactly as passed.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Like UpdateScreenData, this catch serializes nodeScreenInfo, so it needs a
                // non-null node to log.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Takes a tab, a task name and screen XML and returns without touching the node. A failure
        /// is logged under code ILBO0017.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns an empty string for every tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Discards both the context name and the value, so a later GetContextValue for the same
        /// name is unaffected.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // sContextValue is an object, so concatenation calls its ToString. A null value
                // becomes empty text, and unlike the string arguments it is not wrapped in quotes
                // in the descriptor.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns a boxed bool true for every context name, including names never set. The
        /// GetContextValue_ hooks below return null instead.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                // The result is typed object, so callers must cast or unbox it. Casting it to
                // string would fail, because the boxed value is a bool.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The Constructor_ hooks receive the context table by ref and return true without changing
        /// it.
        /// </summary>
        public bool Constructor_Start(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // Unlike most catches in this class, the Constructor_ hooks rethrow without
                // calling FillMessageObject, so their failures reach the session message object
                // only if a caller records them.
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same as Constructor_Start: returns true and does not log on failure.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same as Constructor_Start: returns true and does not log on failure.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same as Constructor_Start: returns true and does not log on failure.
        /// </summary>
        public bool Constructor_End(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The hook descriptors use the class name as prefix instead of "ep_ui_prf", so log text
        /// shows which of the two families failed. All three InitializeControls_ hooks share code
        /// ILBO0001.
        /// </summary>
        public void InitializeControls_Start(ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The descriptor names InitializeControls rather than this hook, so a logged
                // failure does not say whether _Start, _End or _ErrHdlr raised it.
                FillMessageObject("ScreenBusinessObject2 : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void InitializeControls_End(ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The exception is passed by ref under the name exx, so the catch can keep the name ex
        /// without clashing with the parameter.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref  Hashtable htContextItems, ref  Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The ResetControls_ hooks share code ILBO0002 with ResetControls, so their messages are
        /// told apart only by the prefix.
        /// </summary>
        public void ResetControls_Start(ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void ResetControls_End(ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Receives the failing exception by ref as exx and leaves it and the context table as they
        /// were.
        /// </summary>
        public void ResetControls_ErrHdlr(ref  Hashtable htContextItems, ref  Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The AddViewInfo_ hooks all log under code ILBO0003 with the descriptor AddViewInfo(),
        /// which carries no arguments.
        /// </summary>
        public void AddViewInfo_Start(ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Gets the session manager and context by ref, so a hook could replace either for the
        /// caller. This one returns without assigning them.
        /// </summary>
        public void AddViewInfo_After_Context(ref  Hashtable htContextItems, ref  ISessionManager ISManager, ref  IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void AddViewInfo_End(ref  Hashtable htContextItems, ref  ISessionManager ISManager, ref  IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Takes the same session manager and context as the other AddViewInfo hooks, plus the
        /// failing exception as exx.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref  Hashtable htContextItems, ref  ISessionManager ISManager, ref  IContext ISMContext, ref  Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null for every control ID. sControlID arrives by ref, so a hook could rewrite
        /// the ID seen by the caller, but this one leaves it as passed.
        /// </summary>
        public IControl GetControl_Start(ref  Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null, like GetControl and GetControl_Start.
        /// </summary>
        public IControl GetControl_End(ref  Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null on the error path as well, so all three GetControl_ hooks give the same
        /// result.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref  Hashtable htContextItems, ref string sControlID, ref  Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns "" and leaves the by-ref link ID, item name, instance number and context table
        /// unchanged.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref  Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns "", the same as GetDataItem.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref  Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns "" while handling a failure, so the caller sees the same empty value as on
        /// success.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref  Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns 1, matching GetDataItemInstances, so the count does not change whichever of
        /// these members answers.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref  Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns 1 for every link and item.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref  Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns 1 even on the error path.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref  Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Receives sValue by ref, so a hook could alter the value before it is stored. This one
        /// leaves it as passed.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The failing exception parameter is named ex, and C# forbids a catch variable with the
        /// same name in that scope, so the catch uses exm. The same renaming appears in every
        /// _ErrHdlr hook that takes ex.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exm.Message);
                // Wraps exm, the exception raised inside this hook, not the ex parameter it was
                // handed.
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// A second GetVariable overload taking the name and context table by ref. It returns null,
        /// like the one-argument version.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref   Hashtable htContextItems)
        {
            try
            {
                
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Every PerformTask_ hook assigns sTargetURL first and, on failure, logs and returns false
        /// instead of rethrowing, so an exception here becomes a false result for the caller.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Returning false instead of throwing lets a failure flow back as an ordinary
                // result, and sTargetURL is already "" on this path.
                return false;
            }
        }
        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref, and returns true without replacing any of them.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Takes the same parameters as PerformTask_After_Context and returns true with an empty
        /// target URL.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Adds bServiceResult by ref to the After_Context parameters. The hook returns true and
        /// leaves bServiceResult as passed.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Same parameters as PerformTask_After_ExecuteService. Returns true with an empty target
        /// URL.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// The exception parameter is named ex, so the catch variable is ex1. The hook returns true
        /// whatever exception was passed.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                // Logs ex1.Message, the hook's own failure, rather than the ex it was given.
                FillMessageObject("ScreenBusinessObject2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex1.Message);
                return false;
            }
        }
        /// <summary>
        /// The UpdateScreenData_ hooks take the tab name and node by ref and share code ILBO0010
        /// with UpdateScreenData.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Receives the same tab name, node and context table as the other UpdateScreenData hooks
        /// and leaves them unchanged.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // This catch also reads nodeScreenInfo.OuterXml, so it needs a non-null node in
                // order to log.
                FillMessageObject("ScreenBusinessObject2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The catch uses exm because the parameter already holds the name ex.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// The PreProcess1_ hooks return true and share code ILBO0011 with PreProcess1.
        /// </summary>
        public bool PreProcess1_Start(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PreProcess1_End(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true even while handling a failure, so the caller gets the same answer as on
        /// success.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess1()", "ILBO0011", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// The PreProcess2_ hooks return true and share code ILBO0012 with PreProcess2.
        /// </summary>
        public bool PreProcess2_Start(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Returns true and leaves the context table unchanged.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PreProcess2_End(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true on the error path as well.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess2()", "ILBO0012", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// The PreProcess3_ hooks return true and share code ILBO0013 with PreProcess3.
        /// </summary>
        public bool PreProcess3_Start(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true and leaves the context table unchanged.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PreProcess3_End(ref  Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true on the error path; the catch variable is exm because ex is taken.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : PreProcess3()", "ILBO0013", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// Returns null for every name, unlike GetContextValue, which returns true. Callers that
        /// read through these hooks must allow for null.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref  Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null for every context name.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref  Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null while handling a failure.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// Takes the value by ref as object, so a hook could swap it. This one leaves the name,
        /// value and table as passed.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // sContextValue goes through ToString and is not quoted, the same way as in
                // SetContextValue.
                FillMessageObject("ScreenBusinessObject2 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Receives the failing exception as ex, and catches its own failures as exm.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// The GetScreenData_ hooks take the tab and node by ref and share code ILBO0016. Their
        /// catches serialize the node, so the node must not be null.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref  Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves the tab name, node and context table as they were.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// Unlike most hooks, the GetTaskData_ hooks receive no context table, only the tab, the
        /// task name and the node by ref.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref   XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Takes the failing exception as ex and returns without changing the tab, task or node.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref   XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// The GetDisplayURL_ hooks take only the tab name by ref, return "", and share code
        /// ILBO0018.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns "" on the error path, the same as on success.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {

                return "";
            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }
        /// <summary>
        /// The ExecuteService_ hooks take the service name by ref and return true. Failures are
        /// logged under code ILBO0019, which appears nowhere else in this class.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // The descriptor records the service name in quotes, for example:
                // ScreenBusinessObject2 : ExecuteService(sServiceName = "save").
                FillMessageObject("ScreenBusinessObject2 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ScreenBusinessObject2 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true whatever exception is passed in, so the result alone does not show that a
        /// failure occurred.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exm)
            {
                FillMessageObject("ScreenBusinessObject2 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exm.Message);
                throw new Exception(exm.Message, exm);
            }
        }

       

        #region Appsite COMMON UTIL

        /// <summary>
        /// Every logging catch except the Constructor_ hooks calls this. It writes one message into
        /// the session's message object and returns. Any exception raised while doing so is caught
        /// and dropped, so logging never replaces the exception that the caller is about to
        /// rethrow.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // Reads the session manager from the current request's session. Outside a request
                // there is no current HttpContext, and without the "SessionManager" entry the cast
                // yields null. Either way an exception follows, which the empty catch below
                // absorbs.
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // Passes the error code, the message text and the descriptor in that order,
                // followed by an empty string and the literal "5", which are sent exactly as
                // written.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
        #endregion




    }
}
