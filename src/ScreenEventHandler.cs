/*
 * Implements the screen callbacks of three platform interfaces in one class, where each member
 * either does nothing or returns a fixed value such as null, an empty string, 1 or true, whatever
 * its arguments. The plain methods and the many hook variants all share one error path: a catch
 * block builds a text that names the method and its argument values, passes it with an error code
 * to FillMessageObject, then either rethrows or returns false. FillMessageObject is the only code
 * that reaches shared state, fetching the message object through the session manager stored in the
 * current HTTP session. Since the class declares no fields, calls may come in any order and
 * repeated calls give the same results.
 */
namespace ScreenHandlers {

    using System;

    using Ramco.VW.RT.Web.Core;
    using Ramco.VW.RT.Web.Controls;
    using Plf.Ramco.WebCallout.Interface;
    using System.Collections;
    using System.Xml;
    using System.Web;

    /// <summary>
    /// Holds no instance state, so every instance behaves the same and nothing set through one
    /// method can be read back through another.
    /// </summary>
    public class ScreenEventHandler : IILBO, IContext, IIlboCallOut {
        /// <summary>
        /// Returns null for every control id, so a caller gets no control object from this class
        /// and must handle the null itself.
        /// </summary>
        public IControl GetControl(string sControlID) {
            try {
                return null;
            }
            catch (Exception exx) {
                // The text passed on embeds the argument in quotes; for sControlID "btnSave" it
                // reads ep_ui_prf : GetControl(sControlID = "btnSave"), and it is stored together
                // with the code ILBO0004.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // Wrapping keeps the original as InnerException and reuses its message, but the
                // caller now catches a plain System.Exception rather than the original exception
                // type.
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns an empty string for any link id, data item name and instance number, so no
        /// stored value is ever looked up.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance) {
            try {
                return "";
            }
            catch (Exception exx) {
                // nInstance is a long and is concatenated without quotes, so instance 3 shows as
                // nInstance = 3 in the recorded text.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Discards sValue; a later GetDataItem call still returns an empty string, because nothing
        /// is stored.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) {
            try {

            }
            catch (Exception exx) {
                // The full sValue goes into the recorded text, so a long value yields a long
                // message entry.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves nodeScreenInfo unchanged and reads nothing from it.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo) {
            try {

            }
            catch (Exception exx) {

                // If nodeScreenInfo is null, reading OuterXml here throws NullReferenceException
                // from inside the catch block, so FillMessageObject is not called and that
                // exception propagates instead of the wrapped one.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null for every variable name; this overload takes sVariable by value, and the
        /// overload further down takes it by ref.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable) {
            try {

                return null;
            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Reports success with an empty target URL for any control, event and details.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) {
            // An out parameter must be assigned on every path before the method returns or throws
            // normally out of it, so assigning it before the try covers both the return and the
            // catch path.
            sTargetURL = "";
            try {

                return true;
            }
            catch (Exception exx) {

                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }
        /// <summary>
        /// Always reports one instance, so a caller that loops over instances reads exactly one,
        /// and GetDataItem returns an empty string for it.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName) {
            try {

                return 1;
            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true without doing any work; PreProcess2 and PreProcess3 below behave the same
        /// and differ only in the error code they record.
        /// </summary>
        public bool PreProcess1() {
            try {

                return true;
            }
            catch (Exception exx) {
                // Each PreProcess method has its own code: ILBO0011, ILBO0012 and ILBO0013 for 1,
                // 2 and 3.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        public bool PreProcess2() {
            try {
                return true;
            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        public bool PreProcess3() {
            try {
                return true;
            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Changes nothing; its error code ILBO0002 is also used by the ResetControls_ hooks
        /// further down.
        /// </summary>
        public void ResetControls() {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves nodeScreenInfo as it arrives, so the caller sees no screen data added by this
        /// method.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo) {
            try {

            }
            catch (Exception exx) {
                // Recording the whole OuterXml puts the entire node text into the message, and a
                // null node throws here before FillMessageObject is reached.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Does nothing for the given tab and task; nodeScreenInfo is left untouched.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns an empty string for every tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName) {
            try {
                return "";
            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Ignores both the name and the value; nothing set here can be read back through
        /// GetContextValue.
        /// </summary>
        public void SetContextValue(string sContextName, Object sContextValue) {
            try {

            }
            catch (Exception exx) {
                // sContextValue is an object joined without quotes, so its ToString result
                // appears; a null value joins as an empty string and does not throw.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns a boxed true for every context name, while GetContextValue_Start and its
        /// siblings return null, so callers of the two paths get different values.
        /// </summary>
        public object GetContextValue(string sContextName) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true; unlike the other hooks, the Constructor_ methods rethrow without calling
        /// FillMessageObject, so their failures leave no entry in the message object.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                // Wraps the exception as plain System.Exception, with the original kept as
                // InnerException.
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true like Constructor_Start; htContextItems is passed by ref, so a hook could
        /// replace the caller's table, but this one does not touch it.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and leaves the context table unchanged.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and leaves the context table unchanged.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Does nothing; its catch records under the label wcvwwcattfacinq rather than ep_ui_prf,
        /// as all hook methods from here to ExecuteService_ErrHdlr do.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                // The Start, End and ErrHdlr variants of InitializeControls all record the same
                // label and code ILBO0001, so message entries cannot tell the three apart.
                FillMessageObject("wcvwwcattfacinq : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        public void InitializeControls_End(ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// The exception arrives by ref and is neither read nor replaced, so the caller keeps the
        /// same exception object it passed in.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx) {
            try {

            }
            catch (Exception exxx) {
                // The catch variable is named exxx because a parameter named exx is already in
                // scope, and C# forbids a local that reuses it.
                FillMessageObject("wcvwwcattfacinq : InitializeControls()", "ILBO0001", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }

        }
        /// <summary>
        /// Does nothing; records code ILBO0002, the same as the plain ResetControls method.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Does nothing; shares label and code with ResetControls_Start.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves the passed exception and the context table as they are.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx) {
            try {

            }
            catch (Exception exxx) {
                FillMessageObject("wcvwwcattfacinq : ResetControls()", "ILBO0002", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// Does nothing; the AddViewInfo_ hooks all record code ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ISManager and ISMContext are passed by ref, so a hook could swap the caller's session
        /// manager or context; this one leaves both unchanged.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves the context table, session manager and context unchanged.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Ignores the passed exception; it uses exxx in its catch for the same name clash as
        /// InitializeControls_ErrHdlr.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx) {
            try {

            }
            catch (Exception exxx) {
                FillMessageObject("wcvwwcattfacinq : AddViewInfo()", "ILBO0003", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// Returns null for every control id, as GetControl does.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID) {
            try {

                return null;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null; sControlID is by ref but is not changed, so the caller's id stays as it
        /// was.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID) {
            try {

                return null;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null and leaves the passed exception untouched.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx) {
            try {

                return null;
            }
            catch (Exception exxx) {
                FillMessageObject("wcvwwcattfacinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// Returns an empty string; all three GetDataItem_ hooks record code ILBO0005, the same as
        /// GetDataItem.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems) {
            try {

                return "";
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns an empty string; the ref arguments keep their values.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems) {
            try {

                return "";
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns an empty string whatever exception is passed in.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx) {
            try {

                return "";
            }
            catch (Exception exxx) {
                FillMessageObject("wcvwwcattfacinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// Returns 1, the same count that GetDataItemInstances gives.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems) {
            try {

                return 1;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns 1 and leaves the link id, data item name and context table unchanged.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems) {
            try {

                return 1;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns 1 even when called with an exception.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx) {
            try {

                return 1;
            }
            catch (Exception exxx) {
                FillMessageObject("wcvwwcattfacinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// Discards sValue; the SetDataItem_ hooks record code ILBO0007.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves every ref argument as passed.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// The parameter is named ex here, so the catch can use exx without a name clash.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// A second GetVariable, told apart from the first by its ref parameters; it returns null
        /// too.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems) {
            try {

                return null;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Unlike most other hooks, the PerformTask_ hooks return false from their catch instead of
        /// rethrowing.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems) {
            // Assigned before the try so that the return false path also leaves the out parameter
            // definitely assigned.
            sTargetURL = "";
            try {

                return true;
            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                // The caller sees only false; details of the failure are kept only in the message
                // object, and only if FillMessageObject succeeds.
                return false;
            }

        }
        /// <summary>
        /// Returns true with an empty URL; the session, message, launcher and broker references
        /// come by ref and are left unchanged.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            sTargetURL = "";
            try {

                return true;
            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }
        /// <summary>
        /// Returns true, so nothing in this hook stops or changes what the caller does next.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            sTargetURL = "";
            try {

                return true;
            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }
        /// <summary>
        /// bServiceResult comes by ref and is neither read nor changed, so the caller's service
        /// result stays as it was.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            sTargetURL = "";
            try {

                return true;
            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }
        /// <summary>
        /// Returns true with an empty URL whatever bServiceResult holds.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            sTargetURL = "";
            try {

                return true;
            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }
        /// <summary>
        /// Returns true and ignores the exception passed in; a failure in its own try would give
        /// false after recording code ILBO0009.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex) {
            sTargetURL = "";
            try {

                return true;
            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }
        /// <summary>
        /// Does nothing; the UpdateScreenData_ hooks record code ILBO0010.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {

                // A null nodeScreenInfo throws while this text is built, as in UpdateScreenData.
                FillMessageObject("wcvwwcattfacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Behaves like its siblings: no change to the tab name, node or context table.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves all ref arguments unchanged.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Ignores the exception passed in.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex) {
            try {

            }
            catch (Exception exx) {

                FillMessageObject("wcvwwcattfacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and leaves the context table unchanged.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true even when called with an exception.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true; PreProcess2 and PreProcess3 have an After_ExecuteService hook, which
        /// PreProcess1 lacks.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and does not look at the context table.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and ignores ex.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true; the PreProcess3_ hooks record code ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and ignores ex.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null for every name, which differs from the true returned by GetContextValue.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems) {
            try {

                return null;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems) {
            try {

                return null;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null and ignores the exception passed in.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex) {
            try {

                return null;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// String and string name the same type, so this signature matches its siblings that use
        /// the lowercase spelling.
        /// </summary>
        public void SetContextValue_Start(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves the name, value and context table unchanged.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Ignores ex; the value is joined into the text through its ToString result.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Does nothing; the GetScreenData_ hooks record code ILBO0016.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves nodeScreenInfo unchanged.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Ignores ex; a null node throws in its catch while the text is built.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Unlike most hooks, the GetTaskData_ ones take no context table; they record code
        /// ILBO0017.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Leaves the tab name, task name and node unchanged.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Ignores the exception passed in.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex) {
            try {

            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns an empty string; the GetDisplayURL_ hooks record code ILBO0018 and take only the
        /// tab name.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName) {
            try {
                return "";
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns an empty string.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName) {
            try {
                return "";
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns an empty string and ignores ex.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex) {
            try {
                return "";
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true for any service name; the ExecuteService_ hooks record code ILBO0019, and
        /// no plain ExecuteService method exists in this class.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and leaves sServiceName unchanged.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true even when an exception is passed in.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex) {
            try {

                return true;
            }
            catch (Exception exx) {
                FillMessageObject("wcvwwcattfacinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Adds one entry to the session's message object; every catch block in the class except
        /// the Constructor_ ones calls it before rethrowing or returning false.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage) {
            // The whole body sits in a try whose catch discards any failure, so recording can
            // never throw and the caller's rethrow or return false still runs.
            try {

                // Needs a current HTTP context with a session holding an ISessionManager under the
                // key SessionManager; with no context, a missing entry or a different type, an
                // exception is thrown here and discarded.
                ISessionManager ObjSessMgr = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
                IMessage oMsg;
                oMsg = ObjSessMgr.GetMessageObject();
                // Arguments go in the order error code, message text, method label, an empty
                // string, then the literal "5"; for a failed GetDisplayURL the code is ILBO0018
                // and the label names the tab.
                oMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception) {
            }
        }
    }
}
