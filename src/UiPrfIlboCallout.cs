/*
 * Implements IILBO, IContext and IIlboCallOut for one screen, and keeps no state of its own. Every
 * interface method returns a fixed result (null, an empty string, 1 or true) or does nothing, and
 * so does every _Start, _After, _End and _ErrHdlr hook. Each screen method's body sits in a try
 * block. Most catch blocks first record the failure through FillMessageObject, which reaches the
 * session's message object via HttpContext, and then rethrow a wrapping Exception. The six
 * PerformTask_ hooks record the failure and return false instead. The four Constructor_ hooks
 * rethrow without recording anything. The hooks take the context Hashtable and other values by ref
 * so a caller's values can pass through them, but no hook here reads, replaces or changes them.
 */
using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using System.Web ;
using System.Collections;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
    /// <summary>
    /// ILBO class for UiPrfIlboCallout
    /// </summary>
    public class UiPrfIlboCallout : IILBO, IContext, IIlboCallOut
    {

        #region IILBO interface methods

        /// <summary>
        /// Returns null for every sControlID, including unknown, empty or null IDs, so no control
        /// object is ever supplied from here.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                // The text names the method with its argument in quotes, prefixed "ep_ui_prf", and
                // is filed under ILBO0004. The GetControl_ hooks use the same code with a
                // "UiPrfIlboCallout" prefix, so the prefix tells the two entry points apart. A
                // null sControlID adds nothing to the text rather than throwing, since C# string
                // concatenation treats null as empty.
                this.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                // Wrapping keeps the original exception as InnerException, with its type and stack
                // trace. The thrown type, though, is always plain Exception, so a caller cannot
                // catch by the original type without looking at InnerException. FillMessageObject
                // runs first so the message is stored even if the caller later swallows this
                // exception.
                throw new Exception(exc.Message, exc);
            }
        }
//GetControl

//GetDataItem

        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                // Returns an empty string for every link, item name and instance, so a caller
                // cannot tell an unknown item from an item whose value is empty.
                return "";
            }
            catch (Exception exc)
            {
                // nInstance is a long and is added without quotes. For example, instance 3 of item
                // "qty" on link "L1" gives the text sLinkID = "L1", sDataItemName = "qty",
                // nInstance = 3.
                this.FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//GetDataItem


//SetDataItem

        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            // The try block is empty, so sValue is discarded and the call has no effect for any
            // link, item or instance. The catch below can only run once statements are placed
            // inside the try.
            try
            {

            }
            catch (Exception exc)
            {
                // sValue is copied verbatim into the message text, so the value the caller tried
                // to set is shown in the session's message list under ILBO0007.
                this.FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//SetDataItem

//UpdateScreenData

        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // Nothing is read from nodeScreenInfo or sTabName, so screen data passed in here is
            // not applied anywhere.
            try
            {
            }
            catch (Exception exc)
            {
                // Building this text reads nodeScreenInfo.OuterXml, so the node must be non-null
                // for this handler to reach FillMessageObject. The whole XML of the node is
                // embedded, so a large node produces a long message.
                this.FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//UpdateScreenData

//GetVariable

        public IGlobalVariable GetVariable(string sVariable)
        {
            // No variable name resolves to an IGlobalVariable here; the result is null for every
            // sVariable.
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//GetVariable

//PerformTask


        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be definitely assigned before the method returns normally.
            // Setting it ahead of the try lets the return inside the try compile, and callers
            // always receive an empty sTargetURL.
            sTargetURL = "";

            try
            {

                // True is returned for every control, event name and event details string, without
                // looking at any of them.
                return true;
            }
            catch (Exception exc)
            {
                // The event name and event details go into the text in quotes, so the stored
                // message identifies which event on which control was being processed under
                // ILBO0009.
                this.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//PerformTask

//GetDataItemInstances

        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {

                // The instance count is fixed at 1, which matches GetDataItem accepting any
                // nInstance. A caller looping over the count therefore makes a single pass.
                return 1;
            }
            catch (Exception exc)
            {

                this.FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//GetDataItemInstances

//PreProcess1

        public bool PreProcess1()
        {
            try
            {

                // PreProcess1 reports success unconditionally; its failure code is ILBO0011,
                // shared with the PreProcess1_ hooks.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//PreProcess1

//PreProcess2

        public bool PreProcess2()
        {
            try
            {

                // PreProcess2 reports success unconditionally; ILBO0012 is its code, shared with
                // the PreProcess2_ hooks.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//PreProcess2

//PreProcess3

        public bool PreProcess3()
        {
            try
            {

                // PreProcess3 reports success unconditionally; ILBO0013 is its code, shared with
                // the PreProcess3_ hooks.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//PreProcess3

//ResetControls

        public void ResetControls()
        {
            // The empty try leaves every control as it is; the ILBO0002 code in the catch is also
            // used by the three ResetControls_ hooks.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//ResetControls

//GetScreenData

        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // nodeScreenInfo is not filled in, so the caller gets back the node exactly as it
            // passed it.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//GetScreenData

//GetTaskData

        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            // Neither the tab, the task name nor the node is used; the node comes back to the
            // caller unchanged.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
//GetTaskData

//GetDisplayURL

        public string GetDisplayURL(string sTabName)
        {
            try
            {

                // The display URL is empty for every tab name, the same value the GetDisplayURL_
                // hooks return.
                return "";
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        //GetDisplayURL

        //SetContextValue

        public void SetContextValue(string sContextName, object sContextValue)
        {
            // The value is discarded, so a later GetContextValue for the same name does not return
            // it.
            try
            {
            }
            catch (Exception exc)
            {
                // sContextValue is an object and is added without quotes, so its ToString() output
                // is used. A null value contributes nothing to the text.
                this.FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }
        //SetContextValue

        //GetContextValue

        public object GetContextValue(string sContextName)
        {
            try
            {

                // Returns a boxed true for every context name, while the GetContextValue_ hooks
                // return null. A caller that casts this result to any type other than bool or
                // object gets an InvalidCastException.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }
        //GetContextValue

#endregion
#region Constructor Methods

        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            // The four Constructor_ hooks return true and leave htContextItems untouched. Their
            // catch blocks only rewrap, so a failure in them reaches the caller without a session
            // message.
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                // There is no FillMessageObject call here, so no ILBO code is recorded for
                // constructor failures; the wrapped exception is the only trace.
                throw new Exception(exc.Message, exc);
            }
        }
        //Constructor_Start

        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            // Returns true whatever views were added; htContextItems passes through as given.
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }
        //Constructor_After_AddViewInfo

        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            // Returns true after controls are initialised, without inspecting or changing the
            // context items.
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }
        //Constructor_After_InitializeControls

        public bool Constructor_End(ref Hashtable htContextItems)
        {
            // Last of the constructor hooks; it also returns true and changes nothing.
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }
#endregion


#region Method Overload definitions

        /// <summary>
        /// The three InitializeControls_ hooks log the same text under ILBO0001, so a stored
        /// message does not show which of the three failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exc)
            {
                // The text names InitializeControls() rather than this hook, which keeps the
                // message the same as the one for the operation the hook belongs to.
                this.FillMessageObject("UiPrfIlboCallout : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // InitializeControls_Start 

        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // InitializeControls_End 

        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            // The exception being handled arrives by ref as exx. It is neither read nor replaced,
            // so the caller's exception reference is unchanged after the call.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // InitializeControls_ErrHdlr 

        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            // ResetControls_Start does nothing; ILBO0002 matches the code used by the
            // ResetControls interface method.
            try
            {
            }
            catch (Exception exc)
            {

                this.FillMessageObject("UiPrfIlboCallout : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // ResetControls_Start 

        public void ResetControls_End(ref Hashtable htContextItems)
        {
            // ResetControls_End also does nothing and leaves htContextItems as passed.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // ResetControls_End 

        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            // exx is left as the caller passed it, so this handler neither clears nor replaces the
            // reset failure.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // ResetControls_ErrHdlr 

        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            // The four AddViewInfo_ hooks share ILBO0003 and the text "UiPrfIlboCallout :
            // AddViewInfo()".
            try
            {
            }
            catch (Exception exc)
            {

                this.FillMessageObject("UiPrfIlboCallout : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // AddViewInfo_Start 

        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // ISManager and ISMContext are passed by ref, so a hook could swap in other objects.
            // This one assigns neither, so the caller keeps the references it passed.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // AddViewInfo_After_Context 

        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // Leaves the session manager, context and context items as they were passed.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // AddViewInfo_End 

        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            // Leaves exx, the session manager and the context references unchanged.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // AddViewInfo_ErrHdlr 

        public IControl GetControl_Start(ref Hashtable htContextItems,ref string sControlID)
        {
            // Returns null for any sControlID; the ref on sControlID would let a hook rewrite the
            // ID, but this one leaves it as passed.
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetControl_Start 

        public IControl GetControl_End(ref Hashtable htContextItems,ref string sControlID)
        {
            // Also returns null, whatever control the main lookup produced.
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetControl_End 

        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems,ref string sControlID, ref Exception exx)
        {
            // Returns null for any exception in exx and leaves exx unchanged.
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetControl_ErrHdlr 

        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            // Returns an empty string. The link, item name and instance are ref parameters, but
            // none of them is reassigned here.
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDataItem_Start 

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            // Returns an empty string for every item, whatever value the main lookup found.
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDataItem_End 

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            // Returns an empty string on the error path and leaves exx untouched.
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDataItem_ErrHdlr 

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                // Returns 1 here and in the _End and _ErrHdlr hooks, matching the interface
                // method's fixed single instance.
                return 1;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDataItemInstances_Start 

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                // The count stays 1 at the end step as well.
                return 1;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDataItemInstances_End 

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                // Returns 1 on the error path too, so the count does not drop to 0 on failure.
                return 1;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDataItemInstances_ErrHdlr 

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            // sValue is a ref parameter that is left unchanged, so the value being set passes
            // through untouched.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // SetDataItem_Start 

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            // Does nothing after the set; the link, item, instance and value all keep their
            // incoming values.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // SetDataItem_End 

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            // The handled exception is named ex here, not exx; it is left as passed.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // SetDataItem_ErrHdlr 

        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems )
        {
            // This overload differs from the one-argument GetVariable only by its ref parameters
            // and the context table; both return null.
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetVariable 

        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // As in PerformTask, the out parameter is set before the try so every return path,
            // including the false in the catch, hands back an empty URL.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                // Unlike the PerformTask interface method, the PerformTask_ hooks do not rethrow.
                // The failure reaches the caller only as a false result together with the ILBO0009
                // message stored by FillMessageObject.
                return false;
            }
        }
        // PerformTask_Start 


        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            // Receives the context, session manager, message object, screen launcher and data
            // broker by ref, and uses none of them.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }
        // PerformTask_After_Context 

        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            // Returns true before the service runs, for every control and event, and leaves all
            // the ref objects as passed.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }
        // PerformTask_Before_ExecuteService 

        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            // bServiceResult is passed in by ref but not read. True is returned whether or not the
            // service reported success.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }
        // PerformTask_After_ExecuteService 

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems ,  ref IContext ISMContext , ref ISessionManager ISManager , ref IMessage IMsg , ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker, ref bool bServiceResult )
        {
            // Like the other PerformTask_ hooks, it returns true and an empty URL, and changes
            // none of the ref arguments.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }
        // PerformTask_End 

        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns true whatever exception ex holds, and leaves ex as passed.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }
        // PerformTask_ErrHdlr 
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // The four UpdateScreenData_ hooks share ILBO0010 and the same message layout as the
            // interface method.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // UpdateScreenData_Start 

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // sTabName is not examined, so this hook behaves the same for every tab name.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // UpdateScreenData_Inside_SelectCase_TabName 

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Leaves the node, the tab name and the context items as passed.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // UpdateScreenData_End 

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            // Leaves ex and the node unchanged on the error path.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // UpdateScreenData_ErrHdlr 

        public bool PreProcess1_Start( ref Hashtable htContextItems)
        {
            try
            {

                // Returns true and leaves htContextItems untouched; the _End and _ErrHdlr hooks
                // for PreProcess1 do the same.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess1_Start

        public bool PreProcess1_End( ref Hashtable htContextItems)
        {
            try
            {

                // Returns true at the end step of PreProcess1.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess1_End

        public bool PreProcess1_ErrHdlr( ref Hashtable htContextItems , ref Exception ex)
        {
            try
            {

                // Returns true whatever exception ex holds.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess1_ErrHdlr

        public bool PreProcess2_Start( ref Hashtable htContextItems)
        {
            try
            {

                // PreProcess2_Start returns true unconditionally; its messages use ILBO0012.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess2_Start

        public bool PreProcess2_After_ExecuteService( ref Hashtable htContextItems)
        {
            try
            {

                // Returns true after the service step without checking the service's result.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess2_After_ExecuteService

        public bool PreProcess2_End( ref Hashtable htContextItems)
        {
            try
            {

                // Returns true at the end step of PreProcess2.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess2_End

        public bool PreProcess2_ErrHdlr( ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                // Returns true on the error path and leaves ex unchanged.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess2_ErrHdlr 

        public bool PreProcess3_Start( ref Hashtable htContextItems )
        {
            try
            {

                // PreProcess3_Start returns true unconditionally; its messages use ILBO0013.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess3_Start 

        public bool PreProcess3_After_ExecuteService( ref Hashtable htContextItems)
        {
            try
            {

                // Returns true after the service step without checking any result.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess3_After_ExecuteService 

        public bool PreProcess3_End( ref Hashtable htContextItems)
        {
            try
            {

                // Returns true at the end step of PreProcess3.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess3_End 

        public bool PreProcess3_ErrHdlr( ref Hashtable htContextItems , ref Exception ex)
        {
            try
            {

                // Returns true on the error path; ex is not read.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // PreProcess3_ErrHdlr 
        public object GetContextValue_Start( ref string sContextName , ref Hashtable htContextItems )
        {
            try
            {

                // Returns null for every context name, unlike the GetContextValue interface
                // method, which returns true.
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetContextValue_Start 

        public object GetContextValue_End( ref string sContextName , ref Hashtable htContextItems )
        {
            try
            {

                // Returns null at the end step as well, whatever value was looked up.
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetContextValue_End 

        public object GetContextValue_ErrHdlr( ref string sContextName , ref Hashtable htContextItems , ref Exception ex)
        {
            try
            {

                // Returns null on the error path and leaves ex unchanged.
                return null;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetContextValue_ErrHdlr 

        public void SetContextValue_Start( ref string sContextName , ref object sContextValue , ref Hashtable htContextItems)
        {
            // sContextValue is a ref object, so a hook could replace the value before it is
            // stored; this one leaves it unchanged.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // SetContextValue_Start 

        public void SetContextValue_End( ref string sContextName , ref object sContextValue , ref Hashtable htContextItems )
        {
            // Changes neither the name, the value nor the context items.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // SetContextValue_End 

        public void SetContextValue_ErrHdlr( ref string sContextName , ref object sContextValue , ref Hashtable htContextItems , ref Exception ex)
        {
            // Leaves ex and the value as passed.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // SetContextValue_ErrHdlr 
        public void GetScreenData_Start( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems )
        {
            // The three GetScreenData_ hooks leave nodeScreenInfo unchanged and share ILBO0016.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetScreenData_Start 

        public void GetScreenData_End( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems )
        {
            // Leaves the node unchanged at the end step.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetScreenData_End 

        public void GetScreenData_ErrHdlr( ref string sTabName , ref XmlNode nodeScreenInfo , ref Hashtable htContextItems , ref Exception ex)
        {
            // Leaves the node and ex unchanged on the error path.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetScreenData_ErrHdlr 

        public void GetTaskData_Start( ref string sTabName , ref string sTaskName , ref XmlNode nodeScreenInfo )
        {
            // Unlike most hooks, the GetTaskData_ hooks take no htContextItems, only the tab, the
            // task name and the node. They leave all three unchanged.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetTaskData_Start 

        public void GetTaskData_End( ref string sTabName , ref string sTaskName , ref XmlNode nodeScreenInfo )
        {
            // Leaves the tab, task and node as passed.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetTaskData_End 

        public void GetTaskData_ErrHdlr( ref string sTabName , ref string sTaskName , ref XmlNode nodeScreenInfo , ref Exception ex)
        {
            // Leaves ex unchanged; failures here are logged under ILBO0017.
            try
            {
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetTaskData_ErrHdlr 

        public string GetDisplayURL_Start( ref string sTabName )
        {
            // The GetDisplayURL_ hooks take only the tab name and return an empty string.
            try
            {

                return "";
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDisplayURL_Start 

        public string GetDisplayURL_End( ref string sTabName )
        {
            // Returns an empty string at the end step too, so no URL is supplied.
            try
            {

                return "";
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // GetDisplayURL_End 

        public string GetDisplayURL_ErrHdlr( ref string sTabName , ref Exception ex)
        {
            try
            {

                // Returns an empty string on the error path and leaves ex unchanged.
                return "";
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        /// <summary>
        /// ExecuteService_Start: to apply validations and modifiactions to be performed before executing the service
        /// </summary>
        /// <param name="sServiceName">Pass the name of the service to be checked</param>
        /// <returns></returns>
        public bool ExecuteService_Start( ref string sServiceName )
        {
            try
            {

                // Returns true for every service name and leaves sServiceName as passed. In this
                // class, ILBO0019 is used only by the three ExecuteService_ hooks.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // ExecuteService_Start 

        /// <summary>
        /// ExecuteService_End: to modify the service results as per the requirement before the service results is used further
        /// </summary>
        /// <param name="sServiceName">Service name</param>
        /// <returns></returns>
        public bool ExecuteService_End( ref string sServiceName)
        {
            try
            {

                // Returns true without altering any service result.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // ExecuteService_End 

        public bool ExecuteService_ErrHdlr( ref string sServiceName , ref Exception ex)
        {
            try
            {

                // Returns true whatever exception ex holds.
                return true;
            }
            catch (Exception exc)
            {
                this.FillMessageObject("UiPrfIlboCallout : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }
        // ExecuteService_ErrHdlr 
#endregion

#region Auxilary methods

        /// <summary>  
        ///  To Fill MessageObject
        /// </summary>
        /// <param name="sMethod">  sMethod </param>
        /// <param name="sErrNumber">  sErrNumber </param>
        /// <param name="sErrMessage">  sErrMessage </param>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure while recording lands in the empty catch below. This covers no current
            // HttpContext, no session, a missing or wrongly typed "SessionManager" entry, or a
            // null message object. Recording a message therefore never throws into the caller's
            // catch block and never replaces the exception the caller is about to rethrow.
            try
            {
                // HttpContext.Current is null outside a request, and a direct cast of a session
                // value of another type throws InvalidCastException. Both cases end in the silent
                // catch, so nothing is recorded.
                ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage objMessage = objSessionManager.GetMessageObject();
                // The arguments are passed in this order: the ILBO code, the exception's text, the
                // caller's method-and-arguments string, an empty string, then "5". For example, a
                // GetControl failure on "btn1" passes ILBO0004, the exception message, and the
                // text naming GetControl with sControlID "btn1".
                objMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
        //FillMessageObject
#endregion

    }
}
