/*
 * Implements the screen-object, context and callout interfaces for one screen, with members that
 * do no screen work of their own: lookups return fixed values and setters and void hooks leave
 * their arguments as passed. Each main member has hook methods, named with suffixes such as
 * _Start, _End and _ErrHdlr, that take the same arguments, mostly by ref, usually together with
 * the shared context-item Hashtable. Every member wraps its body in a try block. Most catches
 * build a message from the member name and its argument values, record it through
 * FillMessageObject, then rethrow a new Exception that holds the original as InnerException; the
 * PerformTask hooks return false instead, and the Constructor hooks rethrow without recording.
 * FillMessageObject is the only member that reaches shared state, namely the session manager kept
 * in the current HTTP session, whose message object collects the entries.
 */
using Ramco.VW.RT.Web.Controls;
using System.Collections;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;

using Ramco.VW.RT.Web.Core;


namespace ScreenHandlers
{
    /// <summary>
    /// One instance serves as screen object, context and callout target at once; any public
    /// signature here that satisfies one of these interfaces must keep matching it exactly, or the
    /// class no longer compiles against that interface.
    /// </summary>
    public class AttachmentInquiryIlbo : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext, Plf.Ramco.WebCallout.Interface.IIlboCallOut
    {
        #region "GetControl() Methods"

        /// <summary>
        /// Returns null for every control ID, so a caller that dereferences the result without
        /// checking fails with NullReferenceException; any lookup code added here belongs inside
        /// the try so that its failures reach the catch below.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {

                return null;
            }
            catch (System.Exception exx)
            {
                // The method text embeds the argument in quotes, so sControlID btnOk yields
                // ep_ui_prf : GetControl(sControlID = "btnOk"), recorded with code ILBO0004 and
                // the caught exception's message.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // The new System.Exception keeps the message but replaces the outer type, so a
                // caller that catches a specific exception type must inspect InnerException to
                // find the original.
                throw new System.Exception(exx.Message, exx);
            }

        }//GetControl

        #endregion

        #region "GetDataItem() Methods"


        /// <summary>
        /// Returns an empty string for any link, data item and instance number, including instance
        /// values such as 0 or negative numbers, because none of the arguments is read.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {

                return "";
            }
            catch (System.Exception exx)
            {
                // The string arguments are quoted and nInstance is not: L1, qty and 3 give
                // GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance = 3), and a null
                // string argument concatenates as nothing, leaving empty quotes.
                FillMessageObject("ep_ui_prf : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//GetDataItem

        #endregion

        #region "GetDataItemInstances() Methods"


        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {

                // Reports exactly one instance for every link and data item, and GetDataItem
                // returns its empty string for that instance and for any other.
                return 1;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//GetDataItemInstances

        #endregion

        #region "SetDataItem() Methods"


        /// <summary>
        /// Accepts and discards the value; nothing is stored, so a later GetDataItem for the same
        /// link, item and instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (System.Exception exx)
            {
                // sValue goes into the message text in full, so a long or multi-line value makes
                // the recorded message just as long.
                FillMessageObject("ep_ui_prf : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//SetDataItem

        #endregion

        #region "GetVariable() Methods"
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {

                // Returns null for any variable name, so callers get no global variable object
                // from this member.
                return null;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetVariable(" + "sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//GetVariable

        #endregion

        #region "PerformTask() Methods"

        #region "PerformTask() OverLoaded versions"
        //The C# version of the method
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {

            // An out parameter must be definitely assigned before the method returns; setting it
            // before the try means the caller always receives an empty target URL on the normal
            // path.
            sTargetURL = "";
            try
            {

                // Reports success and leaves sTargetURL empty for the caller to act on.
                return true;
            }
            catch (System.Exception ex)
            {
                // Uses ILBO0009, the same code every PerformTask hook below uses, but with the
                // ep_ui_prf prefix rather than wcvwwcattacinq, so the recorded method text shows
                // whether this member or a hook raised the message.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }


        #endregion

        #region "TASK_START stub methods"
        //This stub function is called before the PerformTask method is executed to perform any action for initialization purposes.
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            // Assigned before the try because the catch below returns rather than throws; without
            // this line the out parameter would be unassigned on that return path and the method
            // would not compile.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                // Unlike the interface members, the PerformTask hooks report a failure by
                // returning false instead of throwing; the exception survives only as the recorded
                // message, so the caller has to check the return value to notice it.
                return false;
            }

        }//function



        #endregion

        #region "TASK_AFTER_CONTEXT stub methods"
        //This stub function is called after Context Object is populated with UI values. This is highly recommended for all save task categories
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            // The context, session manager, message object, screen launcher and data broker all
            // arrive by ref, so code placed here could replace any of those references for the
            // caller; this body leaves every one of them as passed and returns true.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (System.Exception exx)
            {
                // Records the same method text and code as the other PerformTask hooks, then
                // returns false with sTargetURL already empty.
                FillMessageObject("wcvwwcattacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }//function



        #endregion

        #region "TASK_BEFORE_EXECUTESERVICE stub methods"
        //This stub function is called before ExecuteService method is called
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            // Returns true and changes none of the by-ref objects, so the state the caller passes
            // in is exactly the state it gets back.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }//function
        #endregion

        #region "TASK_AFTER_EXECUTESERVICE stub methods"
        //This stub function is called after ExecuteService method is called
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            // bServiceResult arrives by ref; this hook neither reads nor changes it, so the caller
            // sees the value it passed, and the hook returns true.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }//function
        #endregion

        #region "TASK_END stub methods"
        //This stub function is called just after the PerformTask method is called to perform any cleanup actions.
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Takes the same arguments as PerformTask_After_ExecuteService, including
            // bServiceResult by ref, and likewise leaves every argument as passed except
            // sTargetURL, which is reset to empty.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }//function



        #endregion

        #region "TASK_ERRHDLR stub methods"
        //This stub functions is called when any error occurs in PerformTask method
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // The exception arrives by ref, so a handler here could swap or clear it for the
            // caller; this one leaves it as passed and returns true.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (System.Exception exx)
            {
                // The catch variable is exx because the parameter already uses the name ex; C#
                // does not allow a catch variable to reuse a parameter name in the same method.
                FillMessageObject("wcvwwcattacinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }//function


        #endregion

        #endregion

        #region "UpdateScreenData() Methods"


        /// <summary>
        /// Does nothing with the tab name or the XML node; the node is read only when the catch
        /// builds its message from nodeScreenInfo.OuterXml.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (System.Exception exx)
            {
                // OuterXml places the whole node, children included, into the message text, so a
                // large screen node produces an equally large message.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//UpdateScreenData

        #endregion

        #region "Preprocess1() Methods"


        public bool PreProcess1()
        {
            // Returns true without doing any work; PreProcess2 and PreProcess3 below do the same,
            // each recording its own code (ILBO0011, ILBO0012, ILBO0013) if the body throws.
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//Preprocess1

        #endregion

        #region "Preprocess2() Methods"


        public bool PreProcess2()
        {
            // Same behaviour as PreProcess1, recorded under ILBO0012.
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//Preprocess2

        #endregion

        #region "Preprocess3() Methods"


        public bool PreProcess3()
        {
            // Same behaviour as PreProcess1, recorded under ILBO0013.
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//Preprocess3

        #endregion

        #region "ResetControls() Methods"


        public void ResetControls()
        {
            // Leaves all controls as they are; the catch uses ILBO0002, the same code the
            // ResetControls hooks further down use.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//ResetControls

        #endregion

        #region "GetScreenData() Methods"


        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // Writes nothing into nodeScreenInfo, so the node the caller passes comes back
            // unchanged for every tab name.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//GetScreenData

        #endregion

        #region "GetTaskData() Methods"


        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            // Ignores the task name as well as the tab, so every task on every tab gets its node
            // back unchanged.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//GetTaskData

        #endregion

        #region "GetDisplayURL() Methods"


        public string GetDisplayURL(string sTabName)
        {
            // Returns an empty string for every tab name.
            try
            {
                return "";
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//GetDisplayURL

        #endregion

        #region "SetContextValue() Methods"


        public void SetContextValue(string sContextName, object sContextValue)
        {
            // Discards both name and value, so GetContextValue cannot read back anything set here.
            try
            {
            }
            catch (System.Exception exx)
            {
                // sContextValue is an object and is concatenated unquoted through its string form:
                // a value of 5 gives sContextValue = 5, and a null value adds nothing, so the
                // closing parenthesis follows the equals sign directly.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//SetContextValue

        #endregion

        #region "GetContextValue() Methods"


        public object GetContextValue(string sContextName)
        {
            try
            {
                // Returns a boxed true for any context name, including names never set; the hooks
                // GetContextValue_Start, _End and _ErrHdlr return null instead, so code comparing
                // their results sees different values.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//GetContextValue

        #endregion

        #region "Constructor() Methods"

        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            // Each Constructor hook takes the shared context-item Hashtable by ref and returns
            // true without touching it.
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                // These hooks only rewrap and rethrow; unlike the other members they do not call
                // FillMessageObject, so a failure here leaves no entry in the session's message
                // object.
                throw new System.Exception(exx.Message, exx);
            }

        }//Constructor_Start()

        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true and leaves the Hashtable as passed, like Constructor_Start.
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                throw new System.Exception(exx.Message, exx);
            }

        }//Constructor_After_AddViewInfo()

        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true and leaves the Hashtable as passed, like Constructor_Start.
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                throw new System.Exception(exx.Message, exx);
            }

        }//Constructor_After_InitializeControls()

        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true and leaves the Hashtable as passed, like the other Constructor hooks.
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                throw new System.Exception(exx.Message, exx);
            }

        }//Constructor_End()

        #endregion

        #region "InitializeControls() Methods"


        //This stub function is called before InitializeControls method is executed
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            // Leaves the context items untouched; the three InitializeControls hooks record
            // failures with the same method text and code ILBO0001, so a message on its own does
            // not show which hook raised it.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : InitializeControls()", "ILBO0001", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function

        //This stub function is called after InitializeControls method is excuted
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            // Same body and message as InitializeControls_Start; the context items pass through
            // unchanged.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : InitializeControls()", "ILBO0001", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function

        //This stub functions is called when any erro0r occurs in InitializeControls method
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // The parameter is named exx, so the catch names its own variable ex; C# forbids a
            // catch variable that reuses a parameter name in the same method.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : InitializeControls()", "ILBO0001", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function
        #endregion


        #region "ResetControls() Methods"

        //This stub function is called before ResetControls method is executed
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            // ResetControls hooks share code ILBO0002 and the method text ResetControls() with
            // ResetControls above, and leave the context items as passed.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);

            }

        }//function

        //This stub function is called after ResetControls method is excuted
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            // Same body and message as ResetControls_Start.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in ResetControls method
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // The incoming exception, passed by ref, is left as passed, so the caller keeps the
            // exception it handed in.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function


        #endregion

        #region "AddViewInfo() Methods"


        //This stub function is called before AddViewInfo method is executed
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            // AddViewInfo hooks record failures under code ILBO0003; this one takes only the
            // context items and leaves them as passed.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function
        //This stub function is called after AddViewInfo has called Context object to perfom any oveall actions
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            // The session manager and context arrive by ref as well as the context items; all
            // three references stay as passed.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : AddViewInfo()", "ILBO0003", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function

        //This stub function is called just before AddViewInfo method completion
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            // Same arguments as AddViewInfo_After_Context and the same pass-through behaviour.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in AddViewInfo method
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref System.Exception exx)
        {
            // The parameter exx holds the incoming exception, so the catch uses ex; none of the
            // four by-ref arguments is changed.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function
        #endregion

        #region "GetControl() Methods"


        //This stub function is called before GetControl method is executed
        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            // Returns null; together with GetControl_End and GetControl_ErrHdlr this gives a null
            // control on every path, and sControlID, though passed by ref, is not rewritten.
            try
            {

                return null;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after GetControl method is excuted
        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            // Returns null and leaves sControlID as passed, like GetControl_Start.
            try
            {

                return null;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }//function

        //This stub functions is called when any erro0r occurs in GetControl method
        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref System.Exception exx)
        {
            // Returns null rather than rethrowing, and leaves both the control ID and the incoming
            // exception as passed.
            try
            {

                return null;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function


        #endregion

        #region "GetDataItem() Methods"


        //This stub function is called before GetDataItem method is executed
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            // Returns an empty string and leaves all four by-ref arguments unchanged, so the
            // caller's link, item name, instance and context items stay as passed.
            try
            {

                return "";
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after GetDataItem method is excuted
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            // Same result and pass-through behaviour as GetDataItem_Start.
            try
            {

                return "";
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in GetDataItem method
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // Returns an empty string and leaves the incoming exception as passed; its name is
            // exx, so the catch uses ex.
            try
            {

                return "";
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function


        #endregion

        #region "GetDataItemInstances() Methods"


        //This stub function is called before GetDataItemInstances method is executed
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            // Returns 1, matching GetDataItemInstances above; the _End and _ErrHdlr hooks also
            // return 1, so every path reports a single instance.
            try
            {

                return 1;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after GetDataItemInstances method is excuted
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            // Returns 1 and leaves the link, item name and context items as passed.
            try
            {

                return 1;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in GetDataItemInstances method
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // Returns 1 and leaves the incoming exception as passed.
            try
            {

                return 1;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function


        #endregion

        #region "SetDataItem() Methods"


        //This stub function is called before SetDataItem method is executed
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            // Leaves the value and the link, item and instance that address it exactly as passed,
            // so nothing about the later write changes here.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after SetDataItem method is excuted
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            // Same pass-through behaviour as SetDataItem_Start, recorded under ILBO0007.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in SetDataItem method
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Here the exception parameter is ex, so the catch variable is exx, the reverse of
            // most other error hooks; both names must stay distinct.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #region "GetVariable() Methods"


        //This stub function is called before GetVariable method is executed
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            // An overload of GetVariable that the compiler chooses only when the caller passes
            // both arguments with ref; like the one-argument version it returns null.
            try
            {

                return null;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetVariable(" + "sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        #endregion

        #region "ExecuteService() Methods"


        //This stub function is called before ExecuteService method is executed
        public bool ExecuteService_Start(ref string sServiceName)
        {
            // ExecuteService hooks take only the service name by ref and return true; they use
            // code ILBO0019, which no interface member above uses.
            try
            {

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : ExecuteService(" + "sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after ExecuteService method is excuted
        public bool ExecuteService_End(ref string sServiceName)
        {
            // Returns true and leaves sServiceName as passed.
            try
            {

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : ExecuteService(" + "sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in ExecuteService method
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
        {
            // Returns true and leaves both the service name and the incoming exception as passed.
            try
            {

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : ExecuteService(" + "sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function

        #endregion

        #region "GetContextValue() Methods"


        //This stub function is called before GetContextValue method is executed
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            // Returns null for any name, unlike GetContextValue, which returns true.
            try
            {
                return null;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after GetContextValue method is excuted
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            // Returns null and leaves the name and context items as passed.
            try
            {
                return null;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in GetContextValue method
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Returns null rather than rethrowing, leaving the incoming exception as passed.
            try
            {
                return null;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #region "SetContextValue() Methods"


        //This stub function is called before SetContextValue method is executed
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            // The value arrives by ref as an object, so a hook could replace it for the caller;
            // this one leaves it, the name and the context items as passed.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after SetContextValue method is excuted
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            // Same pass-through behaviour as SetContextValue_Start, recorded under ILBO0015.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in SetContextValue method
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // The exception parameter is ex, so the catch uses exx; the value's string form goes
            // into the message unquoted, as in SetContextValue.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #region "GetScreenData() Methods"


        //This stub function is called before GetScreenData method is executed
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // The node is passed by ref, so assigning a new XmlNode here would replace the
            // caller's reference, while editing the node in place would change the caller's
            // document; this hook does neither.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after GetScreenData method is excuted
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // Same pass-through behaviour as GetScreenData_Start, recorded under ILBO0016.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in GetScreenData method
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Leaves the tab, node, context items and incoming exception as passed.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #region "GetTaskData() Methods"


        //This stub function is called before GetTaskData method is executed
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // Unlike most hooks, the GetTaskData hooks take no context-item Hashtable; the tab,
            // task and node are left as passed.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after GetTaskData method is excuted
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // Same pass-through behaviour as GetTaskData_Start, recorded under ILBO0017.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in GetTaskData method
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref System.Exception ex)
        {
            // Leaves the tab, task, node and incoming exception as passed.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #region "GetDisplayURL() Methods"


        //This stub function is called before GetDisplayURL method is executed
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                // Returns an empty string; GetDisplayURL and all three of its hooks give that same
                // result for every tab name.
                return "";
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after GetDisplayURL method is excuted
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                // Returns an empty string and leaves sTabName as passed.
                return "";
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in GetDisplayURL method
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref System.Exception ex)
        {
            try
            {
                // Returns an empty string rather than rethrowing, leaving the incoming exception
                // as passed.
                return "";
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function

        #endregion

        #region "UpdateScreenData() Methods"


        //This stub function is called before UpdateScreenData method is executed
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // UpdateScreenData hooks share code ILBO0010 with UpdateScreenData above and leave
            // their arguments as passed.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called inside UpdateScreenData() method's - 'Select Case' statement
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // Called, per its own comment, inside a branch chosen by tab name; it gets sTabName by
            // ref like the other hooks and changes nothing.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub function is called after UpdateScreenData method is excuted
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // Same pass-through behaviour as UpdateScreenData_Start.
            try
            {
            }
            catch (System.Exception ex)
            {
                FillMessageObject("wcvwwcattacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }//function

        //This stub functions is called when any erro0r occurs in UpdateScreenData method
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Leaves the tab, node, context items and incoming exception as passed.
            try
            {
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #region "Preprocess1() Methods"

        #region "PREPROSS1_START stub methods"
        //This stub function is called before PreProcess1 method is executed
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // PreProcess1 hooks all return true and share code ILBO0011 with PreProcess1.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #region "PREPROCESS1_END stub methods"
        //This stub function is called after PreProcess1 method is excuted
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // Returns true and leaves the context items as passed.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #region "PREPROCESS1_ERRHDLR stub methods"
        //This stub functions is called when any error occurs in Preprocess1 method
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                // Returns true and leaves the incoming exception as passed.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #endregion

        #region "Preprocess2() Methods"

        #region "PREPRPCESS2_START stub methods"
        //This stub function is called before PreProcess2 method is executed
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // PreProcess2 hooks all return true and share code ILBO0012 with PreProcess2.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #region "PREPROCESS2_END stub methods"
        //This stub function is called after PreProcess2 method is excuted
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // Returns true and leaves the context items as passed.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #region "PREPROCESS2_ERRHDLR stub methods"
        //This stub functions is called when any error occurs in Preprocess2 method
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                // Returns true and leaves the incoming exception as passed.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #endregion

        #region "PREPROCESS2_AFTER_EXECUTESERVICE stub methods"
        //This stub function is called after PreProcess2 method is excuted
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // PreProcess2 and PreProcess3 each have an _After_ExecuteService hook, which
                // PreProcess1 has none of; this one returns true and changes nothing.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #endregion

        #region "Preprocess3() Methods"

        #region "PREPROCESS3_START stub methods"
        //This stub function is called before PreProcess3 method is executed
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // PreProcess3 hooks all return true and share code ILBO0013 with PreProcess3.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #region "PREPROCESS3_END stub methods"
        //This stub function is called after PreProcess3 method is excuted
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // Returns true and leaves the context items as passed.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #region "PREPROCESS3_ERRHDLR stub methods"
        //This stub functions is called when any error occurs in Preprocess3 method
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                // Returns true and leaves the incoming exception as passed.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function


        #region "PREPROCESS3_AFTER_EXECUTESERVICE stub methods"
        //This stub function is called after PreProcess3 method is excuted
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                // Returns true like the other PreProcess3 hooks, recording ILBO0013 with the
                // method text PreProcess3() if the body throws.
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("wcvwwcattacinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }

        }//function
        #endregion

        #endregion

        #endregion


        #region "Util methods"

        /// <summary>
        /// Adds one entry to the message object held by the session manager stored under the
        /// session key SessionManager, passing sErrNumber, sErrMessage and sMethod in that order,
        /// then string.Empty and "5"; every catch that records a failure comes through here.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure while recording, such as no current HTTP context or session, or a
            // SessionManager entry that is missing or of another type, is caught and dropped, so
            // this method does not throw and cannot replace the exception its caller is about to
            // rethrow.
            try
            {

                //This is used to fill in the Warning object
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // The session value is cast without a type check; a missing entry gives null, and
                // this call then throws NullReferenceException, which the empty catch absorbs.
                Ramco.VW.RT.Web.Core.IMessage IMsg = ISManager.GetMessageObject();
                // The trailing "5" is passed unchanged for every entry, whatever the error code or
                // method.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");

            }
            catch (System.Exception)
            {

            }

        }//FillMsgObject
        #endregion

    }//class 
}//namespace
