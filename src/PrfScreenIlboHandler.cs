/*
 * Implements the screen-handler and callout interfaces as fixed-answer members that never read
 * their arguments or the context table. Each member returns null, the empty string, true or 1, or
 * does nothing at all. Every body sits in a try/catch. Most catches post a message through
 * FillMessageObject to the message object held by the session's manager, then rethrow the error
 * wrapped in a new Exception. The PerformTask_* hooks log and return false instead, and the
 * Constructor_* hooks rethrow without logging. The class has no fields, so calls share no state
 * and their order does not change any result.
 */
namespace ScreenHandlers
{
    using Ramco.VW.RT.Web.Core;
    using Ramco.VW.RT.Web.Controls;
    using System;
    using System.Xml;
    using System.Web;
    using System.Collections;
    using Plf.Ramco.WebCallout.Interface;

    /// <summary>
    /// With no fields, one instance can answer any number of calls in any order. Every answer comes
    /// from a constant written in the method body, never from earlier calls.
    /// </summary>
    public class PrfScreenIlboHandler : IILBO, IContext, IIlboCallOut
    {
        #region "Interface Method Implementation"
        /// <summary>
        /// Returns null for every control ID. A caller asking this handler for a control gets no
        /// IControl and has to handle the null itself.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // Embeds the argument in the logged text, e.g. ID btnSave logs ep_ui_prf :
                // GetControl(sControlID = "btnSave"). The rethrow wraps the error, so callers
                // catch a plain Exception and find the original type only in InnerException.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the empty string for every link, item and instance. Reads of screen data through
        /// this handler never produce a value, whatever was passed to SetDataItem.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                // nInstance is a long and is concatenated as bare digits, while the strings are
                // quoted. For example, instance 2 of item code on link L1 logs sLinkID = "L1",
                // sDataItemName = "code", nInstance = 2.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Discards the value and stores nothing. A later GetDataItem for the same link, item and
        /// instance still returns the empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // Copies sValue verbatim into the logged text, so whatever the caller was writing
                // ends up in the session's message list alongside the error.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Accepts the tab name and screen XML but reads neither. The node is not modified, so the
        /// caller's document is left as it was passed in.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // Reads OuterXml only inside the catch. With a null nodeScreenInfo, this
                // concatenation would throw a NullReferenceException from the catch itself, and
                // that exception would leave the method instead of the wrapped one.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns null for any variable name. No IGlobalVariable is created or looked up, so
        /// callers must handle the null.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // Logs under code ILBO0008. The callout overload of GetVariable further down
                // reuses this code, as each hook reuses the code of the interface method it
                // matches.
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Reports success for every control and event and leaves the target URL empty. No
        /// navigation target comes back from this handler.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // Assigning the out parameter before the try makes it definitely assigned on the
            // return path, as C# requires. The empty string is what every caller receives.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // Logs the control, event and details strings quoted inside the message, then
                // rethrows. This is unlike the PerformTask_* hooks, which return false from their
                // catch.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// A count of 1 tells the caller that one instance exists, even though GetDataItem returns
        /// only the empty string for it.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                // Returning 1 instance
                return 1;
            }
            catch (Exception exx)
            {
                // Uses code ILBO0006, which the three GetDataItemInstances_* hooks below log under
                // as well.
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true without doing any work. The three PreProcess methods share this shape and
        /// differ only in the label and code, ILBO0011 to ILBO0013, they log on failure.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // The label carries no arguments because PreProcess1 takes none.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Same behaviour as PreProcess1: always true, logging ILBO0012 if the body fails.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Same behaviour as PreProcess1: always true, logging ILBO0013 if the body fails.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Leaves every control as it is. No reset happens and nothing is returned to check.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Logs ILBO0002, the same code the ResetControls_* hooks use.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Does not write into nodeScreenInfo. The caller gets back exactly the XML it passed in
        /// for the tab.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // As in UpdateScreenData, OuterXml is only evaluated here, so a null node would
                // throw from inside this catch.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Reads neither the tab, the task nor the XML, and leaves the node unchanged for the
        /// caller.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // The message quotes all three arguments, with the full screen XML inlined, so
                // large documents produce long messages.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the empty string for every tab name, so no display URL is supplied.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Discards both name and value. The value is not kept, and GetContextValue does not return
        /// it.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // sContextValue is an object, so concatenation calls its ToString and a null adds
                // nothing. For example, name Mode with value 3 logs sContextName = "Mode",
                // sContextValue = 3.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the boxed bool true for every context name. A caller casting the result to any
        /// type other than bool or object gets an InvalidCastException.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true. htContextItems arrives by ref: adding entries would change the caller's
        /// table, and assigning a new Hashtable would replace the caller's reference. This hook
        /// does neither.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // The Constructor_* catches rethrow without calling FillMessageObject. A failure
                // here reaches the session message list only if a caller records it.
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Same shape as Constructor_Start: returns true and leaves the context table untouched.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Same shape as Constructor_Start: returns true and leaves the context table untouched.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Same shape as Constructor_Start: returns true and leaves the context table untouched.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw (new Exception(exx.Message, exx));
            }
        }


        /// <summary>
        /// Does nothing with the context table. It is paired with InitializeControls_End and
        /// InitializeControls_ErrHdlr, which share its label and code.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // From here on the hooks log under the label wcvwwcattfr1 rather than ep_ui_prf.
                // Each hook keeps the ILBO code of the interface method it matches, here ILBO0001.
                FillMessageObject("wcvwwcattfr1 : InitializeControls()", "ILBO0001", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body, so the context table and controls are left unchanged.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : InitializeControls()", "ILBO0001", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Receives the failing exception by ref as exx. Assigning to it would change what the
        /// caller sees; this hook leaves it unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception excx)
            {
                // The catch variable is named excx because C# does not let a local reuse the
                // parameter name exx in the same method.
                FillMessageObject("wcvwwcattfr1 : InitializeControls()", "ILBO0001", excx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(excx.Message, excx));
            }
        }

        /// <summary>
        /// Empty body. It logs ILBO0002 on failure, like ResetControls.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : ResetControls()", "ILBO0002", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body, paired with ResetControls_Start.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : ResetControls()", "ILBO0002", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Leaves the by-ref exception as it was, so the caller's error passes through unchanged.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception excx)
            {
                FillMessageObject("wcvwwcattfr1 : ResetControls()", "ILBO0002", excx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(excx.Message, excx));
            }
        }

        /// <summary>
        /// Empty body. The AddViewInfo hooks all log under ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : AddViewInfo()", "ILBO0003", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Receives the session manager and the context by ref as well. A hook could swap either
        /// for the caller, but this one reads and assigns nothing.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : AddViewInfo()", "ILBO0003", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Same parameters as AddViewInfo_After_Context and the same empty body.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : AddViewInfo()", "ILBO0003", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// The by-ref exception is named exx, so the catch again uses excx. Nothing is replaced.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception excx)
            {
                FillMessageObject("wcvwwcattfr1 : AddViewInfo()", "ILBO0003", excx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(excx.Message, excx));
            }
        }

        /// <summary>
        /// Returns null for any control ID, matching GetControl. sControlID is by ref but is left
        /// unchanged.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // The logged text embeds the control ID as it stands when the catch runs. Since
                // the hook never reassigns it, that is the value the caller passed.
                FillMessageObject("wcvwwcattfr1 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns null, like GetControl_Start.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns null even when an exception is supplied, and does not touch the exception.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception excx)
            {
                FillMessageObject("wcvwwcattfr1 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", excx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(excx.Message, excx));
            }
        }

        /// <summary>
        /// Returns the empty string. Link, item and instance are all by ref, so a hook could
        /// rewrite them for the caller; this one does not.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the empty string, like GetDataItem_Start.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the empty string and leaves the supplied exception unchanged.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception excx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", excx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(excx.Message, excx));
            }
        }

        /// <summary>
        /// Answers 1 for any link and item, the same count the interface method reports.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                // Returning 1 instance
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Answers 1, like the _Start hook.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                // Returning 1 instance
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Answers 1 even in the error path. The by-ref exception is named exx, hence excx in the
        /// catch.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                // Returning 1 instance
                return 1;
            }
            catch (Exception excx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", excx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(excx.Message, excx));
            }
        }

        /// <summary>
        /// Empty body. sValue is by ref too, so a hook could alter the value before or after it is
        /// stored; this one does not.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // sValue and nInstance are formatted as in SetDataItem, the string quoted and the
                // long as bare digits.
                FillMessageObject("wcvwwcattfr1 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body, paired with SetDataItem_Start.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// The by-ref exception here is named ex, which leaves exx free for the catch variable.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// An overload of GetVariable told apart by its ref parameters. Only a call passing ref
        /// arguments reaches it; a plain GetVariable(name) call binds to the interface method. It
        /// returns null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true and an empty URL. Its catch returns false instead of rethrowing, so
        /// failures surface as the boolean plus a session message.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Must be assigned before the try because the catch returns false. Without this, the
            // out parameter would be unassigned on that path and the method would not compile.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                // Returning false rather than throwing means the caller sees the failure only
                // through this result and the logged message.
                return false;
            }
        }
        /// <summary>
        /// Receives the context, session manager, message object, launcher and data broker by ref,
        /// and reads or replaces none of them. It returns true with an empty URL.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Assigned ahead of the try for the same reason as in PerformTask_Start: the catch
            // returns a value.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// Same arguments as PerformTask_After_Context and the same result: true, empty URL,
        /// nothing changed.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Assigned before the try so the catch's return false leaves a defined URL.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// Adds bServiceResult by ref, which a hook could overwrite. This one leaves it unchanged
        /// and returns true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Assigned before the try so both return paths hand back an empty URL.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// Same signature as PerformTask_After_ExecuteService, and likewise returns true without
        /// changing bServiceResult.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Assigned before the try for the catch's return false path.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true even though an exception is supplied. The supplied exception is named ex,
        /// and the catch's exx is a separate error.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            // Assigned before the try, as in the other PerformTask hooks, so the catch can return
            // false.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }



        /// <summary>
        /// Empty body. The tab name and XML node are by ref and left as passed.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // Logs ILBO0010 like UpdateScreenData. A null node would make this OuterXml read
                // throw inside the catch.
                FillMessageObject("wcvwwcattfr1 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Another empty UpdateScreenData hook with the same by-ref arguments, none of them
        /// changed.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body, paired with UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Leaves the by-ref exception ex unchanged.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true. The PreProcess1 hooks log ILBO0011, like PreProcess1.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess1()", "ILBO0011", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true, like PreProcess1_Start.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess1()", "ILBO0011", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true despite the supplied exception and does not modify it.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess1()", "ILBO0011", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true. The PreProcess2 hooks log ILBO0012.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess2()", "ILBO0012", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true and leaves the context table as it is.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess2()", "ILBO0012", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true, like the other PreProcess2 hooks.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess2()", "ILBO0012", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true and leaves the supplied exception unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess2()", "ILBO0012", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true. The PreProcess3 hooks log ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess3()", "ILBO0013", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true and leaves the context table as it is.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess3()", "ILBO0013", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true, like the other PreProcess3 hooks.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess3()", "ILBO0013", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true and leaves the supplied exception unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : PreProcess3()", "ILBO0013", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns null, while the interface GetContextValue returns true. Callers of the hooks and
        /// of the interface method therefore see different answers for the same name.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns null, like GetContextValue_Start.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns null and leaves the supplied exception unchanged.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body. sContextValue is by ref, so a hook could substitute the value; this one does
        /// not.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // Formats the object through ToString exactly as SetContextValue does, with a null
                // value contributing nothing.
                FillMessageObject("wcvwwcattfr1 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body, paired with SetContextValue_Start.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Leaves the by-ref exception ex unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }


        /// <summary>
        /// Empty body. The tab name and screen XML are by ref and left as passed.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // Logs ILBO0016 like GetScreenData, inlining the full screen XML.
                FillMessageObject("wcvwwcattfr1 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body, paired with GetScreenData_Start.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Leaves the by-ref exception ex unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks take no context table, only the tab, task and
        /// XML by ref. Nothing is changed.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // Logs ILBO0017 with all three arguments quoted, matching GetTaskData.
                FillMessageObject("wcvwwcattfr1 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Empty body, paired with GetTaskData_Start.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Leaves the by-ref exception ex unchanged.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the empty string for any tab, like GetDisplayURL, and takes no context table.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the empty string, like GetDisplayURL_Start.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns the empty string and leaves the supplied exception unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }


        /// <summary>
        /// Returns true for any service name. The ExecuteService hooks log ILBO0019, a code that no
        /// non-hook method in this class uses.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true, like ExecuteService_Start.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true despite the supplied exception and does not modify it.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr1 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                // ADDED THE BELOW LINE TO THROW AN EXCEPTION
                throw (new Exception(exx.Message, exx));
            }
        }
        #endregion
        /// <summary>
        /// Public helper used by the catch blocks above. It takes the ISessionManager stored under
        /// the SessionManager key of the current ASP.NET session, gets its message object, and adds
        /// the error number, message text and method label, with an empty string and "5" as the
        /// last two arguments.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure is swallowed by the empty catch below. That includes no current request,
            // no session, a missing entry (null, then NullReferenceException) or an entry of
            // another type (InvalidCastException). Logging therefore never replaces the exception
            // or false result the caller goes on to produce.
            try
            {
                // Query the session 
                ISessionManager SManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];

                // query the message manager session
                IMessage rtMesgMgr = SManager.GetMessageObject();
                // Add the message
                rtMesgMgr.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (System.Exception)
            {
            }
        }
    }
}
