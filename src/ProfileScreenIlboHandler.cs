/*
 * Answers a screen framework's callbacks for one screen with fixed results. Controls and global
 * variables come back null, data items and display URLs come back as empty strings, each data item
 * reports one instance, and every boolean stage reports true. The class has no fields, so no call
 * affects another, and repeating or reordering calls gives the same answers. Each method wraps its
 * work in try/catch. On failure the catch passes a method label with the call's arguments, plus a
 * code, to FillMessageObject, then rethrows a new Exception carrying the original as its inner
 * exception. The PerformTask hooks return false instead of rethrowing, and the Constructor hooks
 * rethrow without logging.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
    /// <summary>
    /// ILBO Class for ProfileScreenIlboHandler
    /// </summary>
    public class ProfileScreenIlboHandler : IILBO, IContext, IIlboCallOut
    {

        /// <summary>
        /// ILBO Method   :   GetControl
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            // Returns null for every control ID. Any caller that uses the result must handle a
            // missing control.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // The label has the form ep_ui_prf : GetControl(sControlID = "x") with the
                // requested ID quoted. A null sControlID concatenates as an empty string rather
                // than throwing.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // The new Exception keeps the caught message text and stores the caught exception
                // as InnerException, so its stack trace is still reachable further up. The log
                // call comes first because the throw ends the method.
                throw new Exception(exx.Message, exx);
            }
        }

    

        /// <summary>
        /// ILBO Method   :   GetDataItem
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Gives back an empty string for any link, data item name and instance number.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

    

        /// <summary>
        /// ILBO Method   :   SetDataItem
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            // Accepts the write but stores nothing. A later GetDataItem for the same link, item
            // and instance still returns an empty string, whatever sValue was.
            try
            {
            }
            catch (Exception exx)
            {
                // sValue is embedded in the label in full, so the logged text grows with the size
                // of the value being written.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
    

        /// <summary>
        /// ILBO Method   :   UpdateScreenData
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // Takes the tab name and screen XML and leaves nodeScreenInfo exactly as it was passed
            // in.
            try
            {
            }
            catch (Exception exx)
            {
                // Reading nodeScreenInfo.OuterXml means a null node raises NullReferenceException
                // while the label is being built. That exception then escapes the catch block
                // before FillMessageObject runs and before the wrapped exception is thrown.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
    

        /// <summary>
        /// ILBO Method   :   GetVariable
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            // Resolves no global variable for any name; the result is null.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // Uses code ILBO0008, which the by-ref GetVariable overload further down shares.
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

    

        /// <summary>
        /// ILBO Method   :   PerformTask
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // sTargetURL is an out parameter, so C# requires it to be assigned on every path
            // before returning. Setting it before the try covers both the success and the catch
            // path, and callers receive an empty URL.
            sTargetURL = "";

            try
            {
                // Reports the task as handled for any control, event name and event details.
                // sTargetURL stays empty, so no target URL comes back.
                return true;
            }
            catch (Exception exx)
            {
                // The label includes sEventDetails verbatim, so long event details appear in full
                // in the logged entry.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

       

        /// <summary>
        /// ILBO Method   :   GetDataItemInstances
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                // Reports exactly one instance for any link and data item. A caller iterating over
                // the count reads a single instance, for which GetDataItem returns an empty
                // string.
                return 1;
            }
            catch (Exception exx)
            {
                // Only the link and item name are logged here, because this method takes no
                // instance number.
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
   

        /// <summary>
        /// ILBO Method   :   PreProcess1
        /// </summary>
        public bool PreProcess1()
        {
            // Returns true for the first preprocessing stage without doing any work; its failures
            // would log under code ILBO0011.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method   :   PreProcess2
        /// </summary>
        public bool PreProcess2()
        {
            // Returns true for the second preprocessing stage; its failures would log under code
            // ILBO0012.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method   :   PreProcess3
        /// </summary>
        public bool PreProcess3()
        {
            // Returns true for the third preprocessing stage; its failures would log under code
            // ILBO0013.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }



        /// <summary>
        /// ILBO Method   :   ResetControls
        /// </summary>
        public void ResetControls()
        {
            // The class keeps no control state, so there is nothing to restore and every control
            // is left as the framework holds it.
            try
            {

            }
            catch (Exception exx)
            {
                // The label has no arguments because ResetControls takes none. The code ILBO0002
                // is also used by the ResetControls hooks below.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method   :   GetScreenData
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // Adds nothing to nodeScreenInfo, so this screen contributes no data for any tab.
            try
            {

            }
            catch (Exception exx)
            {
                // As in UpdateScreenData, a null nodeScreenInfo makes the label itself throw. The
                // OuterXml of a large node makes the logged label equally large.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method   :   GetTaskData
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            // Neither the tab, the task name nor the screen XML is read or changed.
            try
            {

            }
            catch (Exception exx)
            {
                // The label records the tab, the task and the screen XML together, so an entry
                // identifies which task on which tab failed.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method   :   GetDisplayURL
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            // Returns an empty string for every tab name, so no tab has a display URL.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method   :   SetContextValue
        /// </summary>
        public void SetContextValue(string sContextName, Object sContextValue)
        {
            // Discards the value. Because nothing is stored, GetContextValue does not reflect it
            // afterwards.
            try
            {

            }
            catch (Exception exx)
            {
                // sContextValue is an Object and is concatenated unquoted, so its ToString() text
                // appears; a null value contributes nothing to the label.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method   :   GetContextValue
        /// </summary>
        public Object GetContextValue(string sContextName)
        {
            try
            {
                // Returns a boxed true for every context name, regardless of any earlier
                // SetContextValue. GetContextValue_Start, _End and _ErrHdlr return null instead,
                // so the two paths disagree for the same name.
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   Constructor_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            // htContextItems is passed by ref, so the hook could replace the caller's table. Here
            // the table is left untouched and the hook returns true.
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                // The Constructor hooks rethrow without calling FillMessageObject, so a failure in
                // any of them leaves no entry in the session's message object.
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   Constructor_After_AddViewInfo
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            // Same as Constructor_Start: returns true and leaves the context table as passed.
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   Constructor_After_InitializeControls
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            // Returns true without touching htContextItems.
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   Constructor_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            // Returns true without touching htContextItems, like the other Constructor hooks.
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   InitializeControls_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            // Reads and writes nothing in htContextItems.
            try
            {
            }
            catch (Exception exx)
            {
                // The label uses the prefix wcvwwcattfr2 rather than ep_ui_prf. All three
                // InitializeControls hooks share this label and code ILBO0001, so their log
                // entries cannot be told apart by label alone.
                FillMessageObject("wcvwwcattfr2 : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   InitializeControls_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            // Like InitializeControls_Start, leaves the context table unchanged.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   InitializeControls_ErrHdlr
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="exx">exx</param>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            // The exception passed by ref is neither read nor replaced, so the caller's exception
            // reference stays as it was.
            try
            {
            }
            catch (Exception exx1)
            {
                // The catch variable is named exx1 because exx is already a parameter name in this
                // method, and C# forbids a local with the same name in that scope.
                FillMessageObject("wcvwwcattfr2 : InitializeControls()", "ILBO0001", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   ResetControls_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            // Leaves htContextItems unchanged; shares label and code ILBO0002 with ResetControls.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   ResetControls_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            // Leaves htContextItems unchanged.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   ResetControls_ErrHdlr
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="exx">exx</param>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            // The incoming exception is not read, so it is neither logged nor rethrown from here.
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : ResetControls()", "ILBO0002", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   AddViewInfo_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            // Leaves htContextItems unchanged; the three AddViewInfo hooks that follow share code
            // ILBO0003 and the label AddViewInfo().
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   AddViewInfo_After_Context
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ISManager">ISManager</param>
        /// <param name="ISMContext">ISMContext</param>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // ISManager and ISMContext arrive by ref, so the hook could replace the caller's
            // session manager or context. Neither is read or reassigned here.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   AddViewInfo_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ISManager">ISManager</param>
        /// <param name="ISMContext">ISMContext</param>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // Leaves the context table, session manager and context references exactly as passed.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   AddViewInfo_ErrHdlr
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ISManager">ISManager</param>
        /// <param name="ISMContext">ISMContext</param>
        /// <param name="exx">exx</param>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            // Neither the incoming exception nor the by-ref references are touched; the catch uses
            // exx1 because exx is a parameter.
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : AddViewInfo()", "ILBO0003", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }


        /// <summary>
        /// ILBO Method :   GetControl_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="sControlID">sControlID</param>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            // Returns null even though sControlID is by ref; the caller's ID string is not
            // rewritten.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetControl_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="sControlID">sControlID</param>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            // Returns null for every control ID, matching GetControl.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   GetControl_ErrHdlr
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="sControlID">sControlID</param>
        /// <param name="exx">exx</param>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            // Returns null whatever exception is passed in, so no substitute control is supplied
            // after a failure.
            try
            {
                return null;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   GetDataItem_Start
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="nInstance">nInstance</param>
        /// <param name="htContextItems">htContextItems</param>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            // Returns an empty string; the by-ref link, item name and instance number are returned
            // to the caller unchanged.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetDataItem_End
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="nInstance">nInstance</param>
        /// <param name="htContextItems">htContextItems</param>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            // Returns an empty string, matching GetDataItem.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   GetDataItem_ErrHdlr
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="nInstance">nInstance</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="exx">exx</param>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            // Returns an empty string regardless of the exception passed in. The catch uses exx1
            // because exx names that parameter.
            try
            {
                return "";
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   GetDataItemInstances_Start
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="htContextItems">htContextItems</param>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            // Returns 1, the same instance count as GetDataItemInstances.
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetDataItemInstances_End
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="htContextItems">htContextItems</param>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            // Returns 1 for every link and item name.
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   GetDataItemInstances_ErrHdlr
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="exx">exx</param>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            // Returns 1 regardless of the exception passed in.
            try
            {
                return 1;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   SetDataItem_Start
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="nInstance">nInstance</param>
        /// <param name="sValue">sValue</param>
        /// <param name="htContextItems">htContextItems</param>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            // The value is not stored, and the by-ref arguments, sValue included, reach the caller
            // unchanged.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   SetDataItem_End
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="nInstance">nInstance</param>
        /// <param name="sValue">sValue</param>
        /// <param name="htContextItems">htContextItems</param>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            // Discards the value, like SetDataItem.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   SetDataItem_ErrHdlr
        /// </summary>
        /// <param name="sLinkID">sLinkID</param>
        /// <param name="sDataItemName">sDataItemName</param>
        /// <param name="nInstance">nInstance</param>
        /// <param name="sValue">sValue</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            // The exception parameter here is named ex, so the catch can use exx, unlike the other
            // ErrHdlr hooks, which use exx1.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetVariable
        /// </summary>
        /// <param name="sVariable">sVariable</param>
        /// <param name="htContextItems">htContextItems</param>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            // Overloads GetVariable(string) by taking sVariable by ref plus the context table, so
            // C# tells the two apart by arity and ref-ness. Both return null.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   PerformTask_Start
        /// </summary>
        /// <param name="sControlID">sControlID</param>
        /// <param name="sEventName">sEventName</param>
        /// <param name="sEventDetails">sEventDetails</param>
        /// <param name="sTargetURL">sTargetURL</param>
        /// <param name="htContextItems">htContextItems</param>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // As in PerformTask, the out URL is assigned before the try because the catch path
            // also returns.
            sTargetURL = "";

            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                // Returns false after logging instead of throwing. The failure reaches the caller
                // only as a false result, and the exception itself goes no further.
                return false;
            }
        }

        /// <summary>
        /// ILBO Method :   PerformTask_After_Context
        /// </summary>
        /// <param name="sControlID">sControlID</param>
        /// <param name="sEventName">sEventName</param>
        /// <param name="sEventDetails">sEventDetails</param>
        /// <param name="sTargetURL">sTargetURL</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ISMContext">ISMContext</param>
        /// <param name="ISManager">ISManager</param>
        /// <param name="IMsg">IMsg</param>
        /// <param name="IHandler">IHandler</param>
        /// <param name="IDBroker">IDBroker</param>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Out assignment precedes the try so that the false-returning catch path is also
            // definitely assigned.
            sTargetURL = "";

            try
            {
                // Returns true without using the context, session manager, message object,
                // launcher or data broker it receives by ref, and leaves all of them unreplaced.
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// ILBO Method :   PerformTask_Before_ExecuteService
        /// </summary>
        /// <param name="sControlID">sControlID</param>
        /// <param name="sEventName">sEventName</param>
        /// <param name="sEventDetails">sEventDetails</param>
        /// <param name="sTargetURL">sTargetURL</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ISMContext">ISMContext</param>
        /// <param name="ISManager">ISManager</param>
        /// <param name="IMsg">IMsg</param>
        /// <param name="IHandler">IHandler</param>
        /// <param name="IDBroker">IDBroker</param>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Empty target URL on every path, as in the other PerformTask hooks.
            sTargetURL = "";

            try
            {
                // Returns true, so the stage placed before the service execution reports success
                // for any event.
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// ILBO Method :   PerformTask_After_ExecuteService
        /// </summary>
        /// <param name="sControlID">sControlID</param>
        /// <param name="sEventName">sEventName</param>
        /// <param name="sEventDetails">sEventDetails</param>
        /// <param name="sTargetURL">sTargetURL</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ISMContext">ISMContext</param>
        /// <param name="ISManager">ISManager</param>
        /// <param name="IMsg">IMsg</param>
        /// <param name="IHandler">IHandler</param>
        /// <param name="IDBroker">IDBroker</param>
        /// <param name="bServiceResult">bServiceResult</param>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Assigned first, because the out rule applies to the catch path too.
            sTargetURL = "";

            try
            {
                // bServiceResult is passed by ref but never read. The hook returns true whether or
                // not the service succeeded.
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// ILBO Method :   PerformTask_End
        /// </summary>
        /// <param name="sControlID">sControlID</param>
        /// <param name="sEventName">sEventName</param>
        /// <param name="sEventDetails">sEventDetails</param>
        /// <param name="sTargetURL">sTargetURL</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ISMContext">ISMContext</param>
        /// <param name="ISManager">ISManager</param>
        /// <param name="IMsg">IMsg</param>
        /// <param name="IHandler">IHandler</param>
        /// <param name="IDBroker">IDBroker</param>
        /// <param name="bServiceResult">bServiceResult</param>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            {
                // Returns true and leaves bServiceResult as the caller set it.
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// ILBO Method :   PerformTask_ErrHdlr
        /// </summary>
        /// <param name="sControlID">sControlID</param>
        /// <param name="sEventName">sEventName</param>
        /// <param name="sEventDetails">sEventDetails</param>
        /// <param name="sTargetURL">sTargetURL</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            // The out URL is cleared first, as in every PerformTask variant.
            sTargetURL = "";

            try
            {
                // Returns true even though it is called with an exception. That exception is not
                // inspected, logged or rethrown here.
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// ILBO Method :   UpdateScreenData_Start
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="htContextItems">htContextItems</param>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Leaves the tab name, screen XML and context table as passed; code ILBO0010 is shared
            // with UpdateScreenData.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   UpdateScreenData_Inside_SelectCase_TabName
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="htContextItems">htContextItems</param>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // The tab name is not examined, so every tab gets the same treatment: nothing changes.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   UpdateScreenData_End
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="htContextItems">htContextItems</param>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Leaves nodeScreenInfo unchanged.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   UpdateScreenData_ErrHdlr
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            // Ignores the exception passed in; a null nodeScreenInfo would make the catch's label
            // throw, as in UpdateScreenData.
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   PreProcess1_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            // Returns true; the preprocessing hooks below repeat this pattern, with codes ILBO0011
            // to ILBO0013 by stage.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   PreProcess1_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            // Returns true.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   PreProcess1_ErrHdlr
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns true even after a failure is passed in, so the stage is reported as
            // successful.
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess1()", "ILBO0011", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   PreProcess2_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            // Returns true for the start of the second stage.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   PreProcess2_After_ExecuteService
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            // Returns true without checking any service outcome, since none is passed in.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   PreProcess2_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            // Returns true.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   PreProcess2_ErrHdlr
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns true regardless of the exception argument.
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess2()", "ILBO0012", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   PreProcess3_Start
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            // Returns true for the start of the third stage.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   PreProcess3_After_ExecuteService
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            // Returns true; like its PreProcess2 counterpart, it takes only the context table.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   PreProcess3_End
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            // Returns true.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   PreProcess3_ErrHdlr
        /// </summary>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns true regardless of the exception argument.
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : PreProcess3()", "ILBO0013", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   GetContextValue_Start
        /// </summary>
        /// <param name="sContextName">sContextName</param>
        /// <param name="htContextItems">htContextItems</param>
        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            // Returns null for every context name, unlike GetContextValue, which returns true.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetContextValue_End
        /// </summary>
        /// <param name="sContextName">sContextName</param>
        /// <param name="htContextItems">htContextItems</param>
        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            // Returns null.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   GetContextValue_ErrHdlr
        /// </summary>
        /// <param name="sContextName">sContextName</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns null whatever exception is passed.
            try
            {
                return null;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   SetContextValue_Start
        /// </summary>
        /// <param name="sContextName">sContextName</param>
        /// <param name="sContextValue">sContextValue</param>
        /// <param name="htContextItems">htContextItems</param>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            // The by-ref value is neither stored nor replaced, so the caller keeps its own object.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   SetContextValue_End
        /// </summary>
        /// <param name="sContextName">sContextName</param>
        /// <param name="sContextValue">sContextValue</param>
        /// <param name="htContextItems">htContextItems</param>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            // Discards the value, like SetContextValue.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   SetContextValue_ErrHdlr
        /// </summary>
        /// <param name="sContextName">sContextName</param>
        /// <param name="sContextValue">sContextValue</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            // Ignores both the value and the exception passed in.
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   GetScreenData_Start
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="htContextItems">htContextItems</param>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Adds nothing to nodeScreenInfo; code ILBO0016 matches GetScreenData.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetScreenData_End
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="htContextItems">htContextItems</param>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Leaves nodeScreenInfo unchanged.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   GetScreenData_ErrHdlr
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="htContextItems">htContextItems</param>
        /// <param name="ex">ex</param>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            // Ignores the exception; a null nodeScreenInfo would make the catch's label throw.
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   GetTaskData_Start
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="sTaskName">sTaskName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // Unlike most hooks, the GetTaskData hooks take no context table, only the tab, the
            // task and the screen XML.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetTaskData_End
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="sTaskName">sTaskName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // Leaves all three by-ref arguments unchanged.
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   GetTaskData_ErrHdlr
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="sTaskName">sTaskName</param>
        /// <param name="nodeScreenInfo">nodeScreenInfo</param>
        /// <param name="ex">ex</param>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            // Ignores the exception argument.
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// ILBO Method :   GetDisplayURL_Start
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            // Returns an empty URL; the GetDisplayURL hooks take only the tab name and no context
            // table.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// ILBO Method :   GetDisplayURL_End
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        public string GetDisplayURL_End(ref string sTabName)
        {
            // Returns an empty string, matching GetDisplayURL.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   GetDisplayURL_ErrHdlr
        /// </summary>
        /// <param name="sTabName">sTabName</param>
        /// <param name="ex">ex</param>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            // Returns an empty string regardless of the exception.
            try
            {
                return "";
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }
        /// <summary>
        /// ILBO Method :   ExecuteService_Start
        /// </summary>
        /// <param name="sServiceName">sServiceName</param>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            // Returns true for any service name. Code ILBO0019 appears only in the ExecuteService
            // hooks, which have no plain ExecuteService counterpart in this class.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   ExecuteService_End
        /// </summary>
        /// <param name="sServiceName">sServiceName</param>
        public bool ExecuteService_End(ref string sServiceName)
        {
            // Returns true without checking any service result.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattfr2 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// ILBO Method :   ExecuteService_ErrHdlr
        /// </summary>
        /// <param name="sServiceName">sServiceName</param>
        /// <param name="ex">ex</param>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            // Returns true even when handed an exception, so a failed service call is reported as
            // success here.
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("wcvwwcattfr2 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <remarks>   
        /// This method is used for logging the error messages.
        /// </remarks>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Looks up the session manager stored under the session key SessionManager, asks it
            // for the message object and appends one entry. The entry holds the code, the message
            // text and the method label, with string.Empty and "5" as the remaining AddMessage
            // arguments.
            try
            {
                // HttpContext.Current is null outside an ASP.NET request, and the session may be
                // unavailable; either way this line throws. A SessionManager entry of another type
                // throws InvalidCastException, while a missing entry yields null.
                ISessionManager iSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // A null iSessionManager, as happens when the session lacks the SessionManager
                // entry, throws NullReferenceException on this call.
                IMessage iMessage = iSessionManager.GetMessageObject();
                // Every exception in these three steps is caught and dropped. Logging never throws
                // back into the calling catch block, so a failed log is silent and the caller's
                // own rethrow or false return still happens.
                iMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            { }
        }
    }
}
