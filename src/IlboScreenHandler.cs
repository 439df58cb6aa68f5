/*
 * Implements the screen-handler interfaces IILBO, IContext and IIlboCallOut with methods that do
 * no screen work of their own. Each method either hands back a fixed value (true, 1, an empty
 * string or null) or returns with no effect. Every method wraps its body in the same try/catch: on
 * failure it files a message through FillMessageObject with a method description and an ILBO code,
 * then rethrows the error wrapped in a new Exception. The PerformTask_* hooks differ by returning
 * false instead of rethrowing, and the Constructor_* hooks rethrow without filing.
 * FillMessageObject is the only member that reaches shared state, the session's message store,
 * which it finds through the current HTTP context. The class has no fields, so no call depends on
 * an earlier one.
 */
using System;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
    public class IlboScreenHandler : IILBO, IContext, IIlboCallOut
    {
        #region "Standard Reporting method"

        /// <summary>
        /// Returns null for every control ID, so a caller asking this handler for a control always
        /// gets no object back. The catch below runs only if code placed in the try throws; it
        /// files the failure under ILBO0004, the same code the GetControl_* hooks use.
        /// </summary>
        public IControl GetControl(String sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                // Files the error before rethrowing, so the message reaches the session store even
                // if the caller later handles the exception. FillMessageObject catches its own
                // failures, so this call cannot replace the exception being handled.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                // Wrapping keeps the original text as Message and the original exception, with its
                // stack trace, as InnerException. Callers see only the base Exception type, so a
                // catch clause for a specific exception type will not match this one.
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Gives an empty string for any link ID, data item name and instance number, including
        /// instance numbers beyond what GetDataItemInstances reports.
        /// </summary>
        public String GetDataItem(String sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                // nInstance is a long, so concatenation writes it without quotes (for example
                // nInstance = 3), while the string arguments are wrapped in escaped double quotes.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Accepts the value and keeps nothing. A later GetDataItem for the same link, item and
        /// instance still returns an empty string, whatever was passed here.
        /// </summary>
        public void SetDataItem(String sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // sValue goes into the message text exactly as passed. A null string concatenates
                // as empty, so sValue = "" is written for both null and empty input.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves the screen data as it is for any tab name and node, and returns nothing.
        /// </summary>
        public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception e)
            {
                // Building this text reads nodeScreenInfo.OuterXml, so a null node raises a
                // NullReferenceException here, before FillMessageObject runs, and that exception
                // leaves the catch instead of the wrapped one.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns null for every variable name. The by-ref overload further down does the same but
        /// labels its failures with the IlboScreenHandler prefix instead of ep_ui_prf.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reports success for every control, event name and event details string, with an empty
        /// target URL.
        /// </summary>
        public Boolean PerformTask(String sControlID, string sEventName, string sEventDetails, out String sTargetURL)
        {
            // An out parameter must be assigned before the method returns normally, so it is set
            // ahead of the try; callers always receive an empty string on a normal return.
            sTargetURL = "";

            try
            {
                return (true);
            }
            catch (Exception e)
            {
                // Unlike the PerformTask_* hooks, which return false on failure, this method files
                // the message and then rethrows.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                throw new Exception(e.Message, e);
            }
        }


        /// <summary>
        /// Reports one instance for every link and data item, so a caller looping over instances
        /// makes a single pass.
        /// </summary>
        public long GetDataItemInstances(String sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                // Code ILBO0006 is shared with the three GetDataItemInstances_* hooks, so the code
                // alone does not show which of the four failed; the method text in the first
                // argument does.
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion "Standard Reporting method"

        #region "Standard Reporting methods"

        //=======For Report Interface PreProcess========
        public Boolean PreProcess1()
        {
            // PreProcess1, PreProcess2 and PreProcess3 each return true without doing any work.
            // Their codes are ILBO0011, ILBO0012 and ILBO0013 in that order, each shared with the
            // matching PreProcessN_* hooks further down.
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Same shape as PreProcess1: returns true, and on failure files ILBO0012 with the
        /// ep_ui_prf prefix before rethrowing.
        /// </summary>
        public Boolean PreProcess2()
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Same shape again, with code ILBO0013.
        /// </summary>
        public Boolean PreProcess3()
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Resets no controls. Its code, ILBO0002, is also the one used by all three
        /// ResetControls_* hooks.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Adds nothing to nodeScreenInfo, so the caller's node is unchanged when this returns.
        /// </summary>
        public void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception e)
            {
                // As in UpdateScreenData, a null nodeScreenInfo makes OuterXml throw here, before
                // the message is filed.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Writes no task data into the node for any tab or task name.
        /// </summary>
        public void GetTaskData(String sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns an empty URL for every tab name, the same value GetDisplayURL_* hooks return.
        /// </summary>
        public String GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Keeps neither the name nor the value; GetContextValue returns the same result whether or
        /// not anything was set here.
        /// </summary>
        public void SetContextValue(String sContextName, Object sContextValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                // sContextValue is an object, so concatenation uses its ToString; a null value
                // leaves nothing after the equals sign, and unlike the string arguments it is not
                // quoted.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns the boxed Boolean true for every context name, including names never set. An
        /// explicit cast of the result to any type other than bool throws InvalidCastException. The
        /// GetContextValue_* hooks return null instead.
        /// </summary>
        public Object GetContextValue(String sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }


        //======End for Report Interface PreProcess======
        #endregion "Standard Reporting methods"

        #region "Constructor hooks"

        //-------BEGIN: Constructor hooks-------
        public Boolean Constructor_Start(ref Hashtable htContextItems)
        {
            // Each of the four Constructor_* hooks returns true. Each takes the context table by
            // ref, so assigning a new Hashtable to htContextItems would replace the caller's
            // table, not just a local copy.
            try
            {

                return (true);
            }
            catch (Exception e)
            {
                // These catches rethrow without calling FillMessageObject, so a failure in a
                // constructor hook leaves no entry in the session message store, only the wrapped
                // exception.
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Same contract as Constructor_Start: returns true, leaves the table unchanged, and
        /// rethrows failures unfiled.
        /// </summary>
        public Boolean Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {


                return (true);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Same contract again; the table is passed through untouched.
        /// </summary>
        public Boolean Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {


                return (true);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Same contract; returns true with no entry filed on failure.
        /// </summary>
        public Boolean Constructor_End(ref Hashtable htContextItems)
        {
            try
            {


                return (true);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }

        //-------END: Constructor hooks-------
        #endregion "Constructor hooks"

        #region "Standard Extension methods"

        //-------BEGIN: InitializeControls event hooks-------

        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            // The three InitializeControls_* hooks share one message text and code ILBO0001, so a
            // filed message does not show which of the three failed.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Same text and code as InitializeControls_Start; the context table is left as passed.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// The pending exception arrives by ref as exx; assigning it would change the caller's
        /// variable, and this body leaves it as it came.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        //-------END: InitializeControls event hooks-------

        //-------BEGIN: ResetControls event hooks-------

        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            // The three ResetControls_* hooks file under ILBO0002 with the same text, matching the
            // ResetControls method above apart from the prefix.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves the context table as passed and files ILBO0002 on failure.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives the exception by ref as exx and neither files nor alters it; only a failure
        /// inside this hook reaches the catch.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        //-------END: ResetControls event hooks-------

        //-------BEGIN: AddViewInfo event hooks-------

        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            // All four AddViewInfo_* hooks file under ILBO0003 with the same text, so the message
            // does not say which stage failed.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// The session manager and context arrive by ref along with the context table; assigning
        /// either here would change the objects the caller goes on to use. This body leaves all
        /// three as passed.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Takes the same by-ref table, session manager and context as AddViewInfo_After_Context
        /// and changes none of them.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Adds the pending exception, by ref as exx, to the same three by-ref arguments; none of
        /// the four is changed.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        //-------END: AddViewInfo event hooks-------

        //-------BEGIN: GetControl event hooks-------
        public IControl GetControl_Start(ref Hashtable htContextItems, ref String sControlID)
        {
            // The GetControl_* hooks return null, as GetControl does. The control ID is passed by
            // ref, so assigning it here would change the ID the caller holds.
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns null and leaves sControlID as passed.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref String sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns null even when handed an exception in exx, and leaves exx as it came.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref String sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetControl event hooks-------

        //-------BEGIN: GetDataItem event hooks-------

        public String GetDataItem_Start(ref String sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            // The GetDataItem_* hooks return an empty string, matching GetDataItem. Link, item
            // name and instance all come by ref, so assignments here would reach the caller.
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns an empty string; the by-ref arguments are left as passed.
        /// </summary>
        public String GetDataItem_End(ref String sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns an empty string and leaves the exception in exx as passed.
        /// </summary>
        public String GetDataItem_ErrHdlr(ref String sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetDataItem event hooks-------

        //-------BEGIN:GetDataItemInstances event hooks-------

        public long GetDataItemInstances_Start(ref String sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            // The GetDataItemInstances_* hooks report one instance, as GetDataItemInstances does.
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns 1 for every link and data item.
        /// </summary>
        public long GetDataItemInstances_End(ref String sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns 1 even when handed an exception, and leaves it as passed.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref String sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetDataItemInstances event hooks-------

        //-------BEGIN: SetDataItem event hooks-------

        public void SetDataItem_Start(ref String sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            // sValue is by ref, so assigning it here would change the value the caller goes on to
            // use. This body leaves it and the other arguments as passed.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Same by-ref arguments as SetDataItem_Start; nothing is changed, and failures file
        /// ILBO0007.
        /// </summary>
        public void SetDataItem_End(ref String sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Here the exception parameter is named ex, not exx as in the earlier ErrHdlr hooks; it is
        /// left as passed.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref String sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: SetDataItem event hooks-------

        //-------BEGIN: GetVariable event hooks-------

        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            // Overload told apart from GetVariable(string) by its by-ref parameters. It returns
            // null and files ILBO0008 under the IlboScreenHandler prefix rather than ep_ui_prf.
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetVariable event hooks-------

        //-------BEGIN: PerformTask event hooks----------------
        public Boolean PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out String sTargetURL, ref Hashtable htContextItems)
        {
            // Assigned before the try because the catch returns false instead of throwing, so both
            // return paths need sTargetURL definitely assigned.
            sTargetURL = "";
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                // Returning false instead of rethrowing turns a failure into a negative result;
                // the caller then learns the cause only from the filed ILBO0009 message.
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref along with the table. It returns true without assigning any of them.
        /// </summary>
        public Boolean PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }

        }
        /// <summary>
        /// Same parameters as PerformTask_After_Context; returns true and reports failure as false
        /// with ILBO0009 filed.
        /// </summary>
        public Boolean PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }

        }
        /// <summary>
        /// bServiceResult arrives by ref with the other objects; the method returns true whatever
        /// its value, and leaves it as passed.
        /// </summary>
        public Boolean PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }

        }
        /// <summary>
        /// Same parameters as PerformTask_After_ExecuteService, including bServiceResult, and the
        /// same result: true on success, false after filing on failure.
        /// </summary>
        public Boolean PerformTask_End(string sControlID, string sEventName, string sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true without filing or rethrowing the exception it receives in ex; only a
        /// failure inside this hook produces a false result.
        /// </summary>
        public Boolean PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        //-------END: PerformTask event hooks-------

        //-------BEGIN: UpdateScreenData event hooks-------

        public void UpdateScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // The four UpdateScreenData_* hooks file ILBO0010, as UpdateScreenData does. Tab name
            // and node come by ref, so assigning a different node here would replace the caller's
            // node.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Takes the same by-ref tab name, node and context table as the other UpdateScreenData_*
        /// hooks and changes none of them.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves the node and tab name as passed; a null node still makes the catch throw on
        /// OuterXml.
        /// </summary>
        public void UpdateScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives the exception by ref as ex and leaves it unchanged.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: UpdateScreenData event hooks-------

        //-------BEGIN: PreProcess1 event hooks-------

        public Boolean PreProcess1_Start(ref Hashtable htContextItems)
        {
            // The PreProcess1_* hooks return true and file ILBO0011, matching PreProcess1.
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns true with the context table left as passed.
        /// </summary>
        public Boolean PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns true even with an exception supplied in ex.
        /// </summary>
        public Boolean PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: PreProcess1 event hooks-------

        //-------BEGIN: PreProcess2 event hooks-------

        public Boolean PreProcess2_Start(ref Hashtable htContextItems)
        {
            // The PreProcess2_* hooks return true and file ILBO0012.
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Only PreProcess2 and PreProcess3 have an _After_ExecuteService hook; like the others, it
        /// returns true and leaves the table as passed.
        /// </summary>
        public Boolean PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns true; failures file ILBO0012 and are rethrown.
        /// </summary>
        public Boolean PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true and leaves the exception in ex as passed.
        /// </summary>
        public Boolean PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        //-------END: PreProcess2 event hooks-------

        //-------BEGIN: PreProcess3 event hooks-------
        public Boolean PreProcess3_Start(ref Hashtable htContextItems)
        {
            // The PreProcess3_* hooks mirror the PreProcess2_* set, with code ILBO0013.
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true with the context table left as passed.
        /// </summary>
        public Boolean PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns true; failures file ILBO0013 and are rethrown.
        /// </summary>
        public Boolean PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true even with an exception supplied in ex.
        /// </summary>
        public Boolean PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        //-------END: PreProcess3 event hooks-------

        //-------BEGIN: GetContextValue event hooks-------

        public Object GetContextValue_Start(ref String sContextName, ref Hashtable htContextItems)
        {
            // The GetContextValue_* hooks return null, unlike GetContextValue, which returns true;
            // the two give different answers for the same name.
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns null for any context name; sContextName is left as passed.
        /// </summary>
        public Object GetContextValue_End(ref String sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns null and leaves the exception in ex as passed.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref String sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetContextValue event hooks-------

        //-------BEGIN: SetContextValue event hooks-------

        public void SetContextValue_Start(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            // sContextValue is an object passed by ref, so assigning it here would replace the
            // value in the caller's variable; this body leaves it as passed.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Same by-ref arguments as SetContextValue_Start, none changed; failures file ILBO0015.
        /// </summary>
        public void SetContextValue_End(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Receives the exception by ref as ex and leaves it unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: SetContextValue event hooks-------

        //-------BEGIN: GetScreenData event hooks-------

        public void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // The GetScreenData_* hooks file ILBO0016, as GetScreenData does, and add nothing to
            // the node.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves the by-ref node and tab name as passed.
        /// </summary>
        public void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Leaves the exception in ex as passed; a null node still throws on OuterXml inside the
        /// catch.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetScreenData event hooks-------

        //-------BEGIN: GetTaskData event hooks-------
        public void GetTaskData_Start(ref String sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // The GetTaskData, GetDisplayURL and ExecuteService hooks take no context table,
            // unlike the other hook groups. These three file ILBO0017.
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }


        /// <summary>
        /// Writes nothing into the node and leaves all by-ref arguments as passed.
        /// </summary>
        public void GetTaskData_End(ref String sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves the exception in ex as passed.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref String sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetTaskData event hooks-------

        //-------BEGIN: GetDisplayURL event hooks-------

        public String GetDisplayURL_Start(ref string sTabName)
        {
            // The GetDisplayURL_* hooks return an empty string, matching GetDisplayURL, and file
            // ILBO0018.
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns an empty string; sTabName is left as passed.
        /// </summary>
        public String GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns an empty string even with an exception supplied in ex.
        /// </summary>
        public String GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: GetDisplayURL event hooks-------

        //-------BEGIN: ExecuteService event hooks-------

        public Boolean ExecuteService_Start(ref String sServiceName)
        {
            // Code ILBO0019 is used only by the three ExecuteService_* hooks. The service name
            // comes by ref, so assigning it here would change the name the caller holds.
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true with sServiceName left as passed.
        /// </summary>
        public Boolean ExecuteService_End(ref String sServiceName)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        /// <summary>
        /// Returns true and leaves the exception in ex as passed.
        /// </summary>
        public Boolean ExecuteService_ErrHdlr(ref String sServiceName, ref Exception ex)
        {
            try
            {
                return (true);
            }
            catch (Exception e)
            {
                FillMessageObject("IlboScreenHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        //-------END: ExecuteService event hooks-------  

        #endregion "Standard Extension methods"
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Files one message: looks up the ISessionManager stored under the SessionManager
            // session key, asks it for its IMessage object, and adds the code, text and method
            // description. Any Exception raised along the way is caught and dropped, so the
            // exception the caller rethrows next is the one that propagates.
            try
            {

                // HttpContext.Current is null outside a web request, and Session can be null where
                // session state is off. A missing key gives null, which casts to null and makes
                // the next call throw NullReferenceException; a stored object of another type
                // throws InvalidCastException. Each of these ends in the empty catch below.
                ISessionManager objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];

                IMessage objMessageObject = objSessionManager.GetMessageObject();

                // The arguments go in the order code, text, method, an empty string, then the
                // fixed "5", which differs from this method's own parameter order of method, code,
                // text.
                objMessageObject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {

            }
        }
    }
}
