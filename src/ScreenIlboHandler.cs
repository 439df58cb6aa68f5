/*
 * Implements three platform screen interfaces with members that return fixed values and leave
 * their arguments unchanged. The unsuffixed members answer the interface calls. The suffixed
 * members (_Start, _End, _ErrHdlr, _After_..., _Before_...) take the shared context Hashtable and
 * other values by ref. Each body sits in a try/catch that, on failure, records a message through
 * FillMessageObject into the message object of the "SessionManager" held in the current HTTP
 * session, then either rethrows a wrapped exception or returns false. The class keeps no state of
 * its own, so the shown code needs no order of calls.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Web;
using System.Xml;
using System.Collections;
using System.Xml.XPath;
using Plf.Ramco.WebCallout.Interface;
using System.Web.UI;

using System.Web.UI.HtmlControls;

namespace ScreenHandlers
{
	/// <summary>
	/// Holds no fields, so every result comes from a constant written in a method body. Any two
	/// instances answer every call the same way, and one instance can serve any number of calls in
	/// any order.
	/// </summary>
	public class ScreenIlboHandler : IILBO, IContext, IIlboCallOut
	{
        #region IILBO Interface Implementations

        /// <summary>
        /// Returns null for every control ID, including null or empty IDs. A caller that
        /// dereferences the result without a check gets a NullReferenceException.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                // The arguments are inlined into the method text in quotes. For example,
                // sControlID = btnSave yields ep_ui_prf : GetControl(sControlID = "btnSave"),
                // stored under code ILBO0004 with the caught exception's message.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                // The new exception is a plain Exception with the same message and the caught one
                // as InnerException. A caller catching a narrower type such as ArgumentException
                // will not match it. The original stack trace is kept only on InnerException.
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string for every link, data item name and instance. nInstance is not
        /// range-checked, so zero or negative values get the same answer.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                // The long nInstance is concatenated as decimal text. For example, link L1, item
                // name qty and instance 3 give ep_ui_prf : GetDataItem(sLinkID = "L1",
                // sDataItemName = "qty", nInstance = 3), logged under ILBO0005.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Discards sValue and keeps nothing, so a later GetDataItem for the same link, name and
        /// instance still returns the empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            { }
            catch (Exception exc)
            {
                // sValue is copied verbatim into the logged method text, so whatever was being set
                // ends up in the session's message list if this path runs.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Neither reads nor writes nodeScreenInfo, so the node the caller passed is left exactly
        /// as it was.
        /// </summary>
        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            { }
            catch (Exception exc)
            {
                // The message is built from nodeScreenInfo.OuterXml. If the node is null, that
                // call throws NullReferenceException inside the catch block. That exception then
                // escapes in place of the wrapped one, and no message is recorded.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns null for every variable name, so no IGlobalVariable is ever supplied from here.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Reports success for every control, event name and event details, and hands back an empty
        /// target URL.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned on every path that leaves the method. Setting it
            // before the try covers both the return inside the try and the rethrow in the catch.
            sTargetURL = "";

            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                // This interface version rethrows, unlike the suffixed PerformTask hooks below,
                // which swallow the failure and return false.
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Reports one instance for every link and data item name. GetDataItem answers that single
        /// instance with the empty string.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            { return 1; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true without doing any work. PreProcess2 and PreProcess3 below have the same
        /// shape and differ only in the method text and code (ILBO0011, ILBO0012, ILBO0013).
        /// </summary>
        public bool PreProcess1()
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. On failure it logs as PreProcess2() under ILBO0012 and rethrows.
        /// </summary>
        public bool PreProcess2()
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. On failure it logs as PreProcess3() under ILBO0013 and rethrows.
        /// </summary>
        public bool PreProcess3()
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing. It shares code ILBO0002 with the ResetControls_ hooks, so their log
        /// entries differ only in the prefix of the method text.
        /// </summary>
        public void ResetControls()
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Writes nothing into nodeScreenInfo, so the caller's node comes back unchanged. A null
        /// node reaches the catch path only as a NullReferenceException from OuterXml.
        /// </summary>
        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Ignores sTaskName and the node. It is logged under ILBO0017 with all three arguments in
        /// the text.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string as the display URL for every tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Stores nothing, so a value set here cannot be read back. GetContextValue returns the
        /// same constant for every name regardless.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            { }
            catch (Exception exc)
            {
                // sContextValue is concatenated as an object and is not quoted. A value of 42
                // appears as sContextValue = 42), and a null value becomes an empty string there
                // rather than throwing.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns a boxed true for every context name, including unknown ones. Casting the result
        /// to string or any non-bool type throws InvalidCastException. The GetContextValue_ hooks
        /// below return null instead.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        //Methods with Idenfier Suffixes
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true. Unlike most members, the Constructor_ hooks call FillMessageObject
            // nowhere, so a failure here is only rethrown and leaves no entry in the session
            // message list.
            try
            { return true; }
            catch (Exception exc)
            {
                // Wraps without logging. The caller sees a plain Exception with the original as
                // InnerException.
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true and leaves the context Hashtable reference as passed. On failure it
        /// rethrows wrapped without logging.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true without reading or replacing htContextItems. Failures are rethrown wrapped
        /// and not logged.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. Like the other Constructor_ hooks, its catch rethrows without a call to
        /// FillMessageObject.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing. All three InitializeControls_ hooks log the same text, wcvwwcattent :
        /// InitializeControls(), under ILBO0001, so the log cannot tell which of them failed.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing with htContextItems. On failure it logs the same text and code as
        /// InitializeControls_Start and rethrows.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Receives exx by ref but neither reads nor replaces it, so the caller's exception
        /// variable keeps the same reference after the call.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing. The ResetControls_ hooks share ILBO0002 with ResetControls and use the
        /// wcvwwcattent prefix in place of ep_ui_prf.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing. On failure it logs ResetControls() under ILBO0002 and rethrows.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves both htContextItems and exx as passed. A caller that expects this hook to clear
        /// or replace the exception will see it unchanged.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing. All AddViewInfo_ hooks log wcvwwcattent : AddViewInfo() under ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Receives the session manager and context by ref but uses neither, so the caller's
        /// ISManager and ISMContext variables hold the same references after the call.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing with any of its ref arguments. On failure it logs under ILBO0003 and
        /// rethrows wrapped.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves every ref argument, including exx, unchanged, and records nothing unless its own
        /// empty body fails.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns null, and sControlID, though passed by ref, is not reassigned. The caller's ID
        /// string is unchanged after the call.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns null for every control ID, matching GetControl and GetControl_Start.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns null and leaves exx untouched. On failure it logs under ILBO0004 with the
        /// control ID in quotes and rethrows.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string. The ref link ID, item name and instance are not modified, so
        /// the caller's values pass through intact.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string for every input, as GetDataItem does.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string and leaves exx as passed. On failure it logs under ILBO0005
        /// with the instance number in the text.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns 1 for every link and data item name, matching GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            { return 1; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns 1. The ref arguments are read only for the log text if the body fails.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            { return 1; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns 1 without reading exx. A failure here is logged under ILBO0006 and rethrown.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            { return 1; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing with sValue. Because it is passed by ref and never reassigned, the caller's
        /// value stays the same.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves all ref arguments unchanged. On failure the full argument list, including sValue,
        /// goes into the ILBO0007 log text.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves ex and the other ref arguments unchanged. It logs under ILBO0007 and rethrows on
        /// failure.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// This overload differs from GetVariable(string) by its ref parameters, so a call must
        /// pass both arguments with ref to reach it. It returns null.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Reports success with an empty target URL. Unlike the interface PerformTask, a failure
        /// here is logged and turned into a false return rather than an exception.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            // Assigned before the try so the out parameter is set on both the true return and the
            // false return in the catch.
            sTargetURL = "";

            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                // Returning false instead of rethrowing means the caller learns of the failure
                // only through the result and the ILBO0009 message in the session. sTargetURL is
                // already the empty string at this point.
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, launcher and data broker by ref
        /// and uses none of them. Every reference the caller passed is left as it was, and the
        /// result is always true on success.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Set first so the out parameter is assigned whether the try returns true or the catch
            // returns false.
            sTargetURL = "";

            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true with an empty target URL and touches none of the ref services. On failure
        /// it logs under ILBO0009 and returns false.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";

            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult is received by ref but not read, so the result is true whether the
        /// service reported success or not, and the caller's flag is unchanged.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true regardless of bServiceResult. Like the other PerformTask hooks, it converts
        /// a failure into false after logging.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true and does not inspect ex. A caller that passes a failure here still gets
        /// true unless this body itself throws.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";

            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Does nothing with the tab name or node. On failure it logs under ILBO0010 using
        /// nodeScreenInfo.OuterXml, which throws instead if the node is null.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Does nothing for any tab name, so every tab takes the same empty path.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves sTabName, nodeScreenInfo and htContextItems as passed. It logs UpdateScreenData()
        /// under ILBO0010 on failure.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves ex unchanged. A null nodeScreenInfo makes the catch block throw
        /// NullReferenceException before any message is recorded.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. The PreProcess1_ hooks log under ILBO0011, the same code as PreProcess1.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true without reading htContextItems.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true and does not examine ex.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. The PreProcess2_ hooks share ILBO0012 with PreProcess2.
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true without checking any service outcome, since none is passed in.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. On failure it logs PreProcess2() and rethrows wrapped.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true with ex untouched.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. The PreProcess3_ hooks share ILBO0013 with PreProcess3.
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true without inspecting htContextItems.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true. On failure it logs PreProcess3() under ILBO0013.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns null for every context name. The unsuffixed GetContextValue returns a boxed true
        /// instead, so the two paths give different answers for the same name.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns null and does not look the name up in htContextItems.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns null with ex untouched. A failure is logged under ILBO0014 and rethrown.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { return null; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Stores nothing in htContextItems, and sContextValue, though passed by ref, is not
        /// replaced.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves the value and the Hashtable as passed. In the log text a null value becomes an
        /// empty string.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves ex and the other arguments unchanged. On failure it logs under ILBO0015 and
        /// rethrows.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Writes nothing into nodeScreenInfo, and the ref node reference is not replaced.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves the node and tab name as passed. On failure it logs under ILBO0016.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves ex unchanged. As with the other node-taking hooks, a null node turns the catch
        /// block itself into a NullReferenceException.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Unlike most suffixed hooks, the GetTaskData_ hooks take no context Hashtable. This one
        /// does nothing with the tab name, task name or node.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves all three ref arguments unchanged. On failure it logs under ILBO0017.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Leaves ex untouched. A failure is logged with the tab name, task name and node XML, then
        /// rethrown.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            { }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string as the display URL. The GetDisplayURL_ hooks take only the tab
        /// name and no context Hashtable.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string for every tab name.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the empty string and ignores ex.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            { return ""; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true for every service name. The ExecuteService_ hooks log under ILBO0019, which
        /// no unsuffixed member here uses.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true without reading the service name except for the log text on failure.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true with ex untouched, so a caller that passes in a service failure still gets
        /// true.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            { return true; }
            catch (Exception exc)
            {
                FillMessageObject("wcvwwcattent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

		/// <summary>
		/// Every logging catch block in the class routes through here. Failures in reporting are
		/// swallowed, so it never throws and never masks the exception its caller is about to
		/// rethrow or convert to false.
		/// </summary>
		public void FillMessageObject(string sMethod,string sErrNumber, string sErrMessage)
		{
			// All exceptions are caught and dropped. With no current HTTP context, no session, a
			// missing SessionManager entry or a value of another type, nothing is recorded and the
			// caller continues unaffected.
			try
			{
				IMessage iMsgObj = null;
				// A missing session entry casts to null, and the next line then throws
				// NullReferenceException, which the empty catch absorbs. A value of another type
				// throws InvalidCastException, which is absorbed the same way.
				ISessionManager objSessMgr = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
				iMsgObj = objSessMgr.GetMessageObject();
				// Passes the error code, the message and the method text, with string.Empty and
				// "5" as the remaining arguments. For example, a GetControl failure adds ILBO0004
				// with the caught message and the quoted call text.
				iMsgObj.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
			}
			catch(Exception)
			{  }
		}
		#endregion
	}
}
