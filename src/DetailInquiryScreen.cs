/*
 * Implements one screen's handler for the web runtime through the IILBO, IContext and IIlboCallOut
 * contracts, and each member here does no work beyond returning a fixed default. The IILBO and
 * IContext methods answer the runtime directly, while the callout methods come in _Start, _End,
 * _ErrHdlr and in-between stages that the runtime can call around its own processing of the
 * matching operation. Every catch block shares one pattern: it builds a text from the method name
 * and arguments, passes it with an error code to FillMessageObject, and then rethrows, or for the
 * PerformTask callouts returns false. FillMessageObject is the only member that touches shared
 * state, the message object of the session manager held in the HTTP session.
 */
using System;
using System.Xml;
using System.Web;
using System.Collections;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
    /// <summary>
    /// Implements all three contracts on one stateless class, with no fields, so any instance
    /// behaves the same and calls can come in any order. Each operation uses one error code for its
    /// direct method and for all of its callout stages. For example, GetControl and
    /// GetControl_Start, _End and _ErrHdlr all pass ILBO0004. The direct methods put "ep_ui_prf" at
    /// the start of the method text, and the callouts put "wcvwwcattdetinq" there instead.
    /// </summary>
    public class DetailInquiryScreen : IILBO, IContext, IIlboCallOut
    {
        #region IILBO Members

        #region IILBO and IContext Methods
        /// <summary>
        /// Returns null for every control ID, so the runtime gets no control object from this
        /// screen.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // Builds a text such as ep_ui_prf : GetControl(sControlID = "btnSave") so the
                // logged message names the call and its argument. A null sControlID concatenates
                // as an empty string, so building the text does not throw.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // Rethrows as a plain Exception with the same message and keeps the original as
                // InnerException. Callers that catch a more specific exception type will not match
                // this one.
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty string whatever link, item name and instance number are given.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                // The long nInstance is concatenated as its decimal text, so instance 3 shows as
                // nInstance = 3 in the message.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Ignores the value and keeps nothing, because the class has no fields to store it in.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Puts sValue in the message text as well, so whatever value was being set appears
                // in the session's message list.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the runtime's screen data untouched for every tab.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Reads nodeScreenInfo.OuterXml to build the message, so this path needs a
                // non-null node. A null node would raise NullReferenceException here, before
                // FillMessageObject runs.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null, so no global variable is provided for any name.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true and an empty target URL for every control and event.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // Assigned before the try because an out parameter must be set before the method
            // returns. Setting it first covers the return inside the try no matter what the try
            // later holds.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Reports one instance for any link and data item. A caller looping over instances
        /// therefore sees exactly one.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true without checks. The same holds for PreProcess2 and PreProcess3 below, which
        /// differ only in their error codes.
        /// </summary>
        public bool PreProcess1()
        {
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
        /// Returns true. Its catch uses code ILBO0012.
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
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true. Its catch uses code ILBO0013.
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
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Has nothing to reset, because the class keeps no control state. It shares code ILBO0002
        /// with the ResetControls callouts.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Adds nothing to the screen information node passed in.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Like UpdateScreenData, this needs a non-null nodeScreenInfo for the message text
                // to be built.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Adds nothing for the given tab and task.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty string as the display URL for every tab.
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
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Stores nothing. The value is only read back in the catch to build the message.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // sContextValue is an object, so concatenation calls its ToString. A null value
                // appears as nothing after "sContextValue = ".
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns the boxed bool true for every context name, not null. This differs from the
        /// GetContextValue callouts, which return null.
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
                throw new Exception(exx.Message, exx);
            }
        }
        #endregion

        #region  IIlboCallOut Methods
        #region InitializeControls
        /// <summary>
        /// First stage of the InitializeControls callout. The Hashtable comes by ref, so the method
        /// could replace the caller's table, but this body leaves it as it is.
        /// </summary>
        public void InitializeControls_Start(ref  Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // All three InitializeControls stages share this method text and code ILBO0001, so
                // a logged message does not tell which stage failed.
                FillMessageObject("wcvwwcattdetinq : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Closing stage of InitializeControls. It does nothing and leaves htContextItems
        /// unchanged.
        /// </summary>
        public void InitializeControls_End(ref  Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Gets the runtime's exception by ref, so a handler could swap or clear it. This body
        /// leaves it unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref  Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The catch variable is named ex because C# does not allow a local to reuse the
                // name of the exx parameter in an enclosing scope.
                FillMessageObject("wcvwwcattdetinq : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }

            finally
            {
            }
        }
        #endregion InitializeControls
        /// <summary>
        /// Opening ResetControls stage. It spells out System.Collections.Hashtable, which is the
        /// same type as the imported Hashtable.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Closing ResetControls stage. It makes no change to the context items.
        /// </summary>
        public void ResetControls_End(ref  Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                
                FillMessageObject("wcvwwcattdetinq : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Error stage for ResetControls. The exception it receives is left unchanged, and its own
        /// catch uses the name ex to avoid a clash with the exx parameter.
        /// </summary>
        public void ResetControls_ErrHdlr(ref  Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("wcvwwcattdetinq : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// First AddViewInfo stage. It receives only the context items.
        /// </summary>
        public void AddViewInfo_Start(ref  Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Also receives the session manager and context by ref, so a callout at this point could
        /// replace either for the caller. This body reads and changes neither.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Closing AddViewInfo stage. It gets the same references as the after-context stage and
        /// leaves them as they are.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Error stage for AddViewInfo. It takes the session manager, context and exception by ref
        /// and changes none of them.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref  Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
               
                FillMessageObject("wcvwwcattdetinq : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            finally
            {
            }
        }
        #region GetControl
        
        /// <summary>
        /// Returns null, so this stage supplies no control for any ID.
        /// </summary>
        public IControl GetControl_Start(ref  Hashtable htContextItems, ref  string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Also returns null. sControlID comes by ref but is not changed, so later code sees the
        /// same ID.
        /// </summary>
        public IControl GetControl_End(ref  Hashtable htContextItems, ref  string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns null from the error stage and leaves the exception it was given as it is.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref  Hashtable htContextItems, ref  string sControlID, ref  Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("wcvwwcattdetinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region GetDataItem
       /// <summary>
       /// Takes the same arguments as GetDataItem plus the context items, and returns an empty
       /// string.
       /// </summary>
       public string GetDataItem_Start(ref  string sLinkID, ref  string sDataItemName, ref  long nInstance,ref  Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
               
                // The message matches the direct GetDataItem method except for its prefix, and
                // both use code ILBO0005.
                FillMessageObject("wcvwwcattdetinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns an empty string and leaves every ref argument unchanged.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

       /// <summary>
       /// Error stage that returns an empty string. Its catch uses ex so that it does not clash
       /// with the exx parameter.
       /// </summary>
       public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                
                FillMessageObject("wcvwwcattdetinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region GetDataItemInstance
        /// <summary>
        /// Reports one instance, the same as the direct GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref  string sLinkID, ref  string sDataItemName, ref  Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Also reports one instance for any link and item.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns 1 from the error stage as well, so every path through the instance count gives
        /// one.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {

                FillMessageObject("wcvwwcattdetinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region SetDataItem
       /// <summary>
       /// Ignores the value. sValue is ref, so a callout could rewrite it for the caller, but this
       /// one does not.
       /// </summary>
       public void SetDataItem_Start(ref  string sLinkID, ref  string sDataItemName, ref  long nInstance, ref  string sValue, ref  Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing SetDataItem stage. It stores nothing and changes nothing.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Here the runtime's exception parameter is named ex, so the catch can use exx without a
        /// clash.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region GetVariable
        /// <summary>
        /// Overloads GetVariable with ref parameters and the context items, and returns null for
        /// every name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region PerformTask
        /// <summary>
        /// Returns true with an empty target URL. Unlike the non-PerformTask stages, its catch
        /// below records the message and returns false instead of rethrowing.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Set before the try so the out parameter is assigned on both the normal path and the
            // catch path, where the method returns false.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                // Returning false instead of throwing means a failure here reaches the caller as a
                // false result, with the details left in the session message list.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stage that gets the context, session manager, message object, screen launcher and data
        /// broker by ref. Any of these could be swapped for the caller, but none is touched here.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stage that runs before the service is executed. It returns true, and a failure would
        /// give false.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Also gets bServiceResult by ref. This body neither reads nor changes it and returns
        /// true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing PerformTask stage with the same arguments as the after-service stage. It returns
        /// true, with an empty target URL.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error stage that returns true and leaves the exception it was given unchanged. A failure
        /// inside it would return false with the message recorded.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
            finally
            {
            }
        }
        #endregion
        #region UpdateScreenData
        /// <summary>
        /// Opening UpdateScreenData stage. It leaves the tab name, node and context items as they
        /// are.
        /// </summary>
        public void UpdateScreenData_Start(ref  string sTabName, ref  XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                
                FillMessageObject("wcvwwcattdetinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stage for the per-tab branch of UpdateScreenData. It does nothing for any tab name.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing UpdateScreenData stage. Its message text needs a non-null nodeScreenInfo, as in
        /// the direct method.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error stage for UpdateScreenData. The ex parameter is left unchanged, and the catch uses
        /// exx.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region PreProcess1
        /// <summary>
        /// Returns true, the same result as the direct PreProcess1.
        /// </summary>
        public bool PreProcess1_Start(ref  Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true and leaves the context items unchanged.
        /// </summary>
        public bool PreProcess1_End(ref  Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true from the error stage, so no PreProcess1 stage reports failure through its
        /// result.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref  Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region PreProcess2
        /// <summary>
        /// Opening PreProcess2 stage. It returns true.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stage that follows service execution within PreProcess2. It returns true.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                
                FillMessageObject("wcvwwcattdetinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing PreProcess2 stage. It returns true.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error stage for PreProcess2. It returns true and leaves ex unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region PreProcess3
        /// <summary>
        /// Opening PreProcess3 stage. Its layout matches PreProcess2 but it uses code ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stage after service execution for PreProcess3. It returns true.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing PreProcess3 stage. It returns true.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                
                FillMessageObject("wcvwwcattdetinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error stage for PreProcess3. It returns true.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region GetContextValue
        /// <summary>
        /// Returns null for every context name, while the direct GetContextValue returns true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns null and leaves sContextName unchanged.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
           
                FillMessageObject("wcvwwcattdetinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error stage that returns null. Its catch uses exx because the parameter is named ex.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                
                FillMessageObject("wcvwwcattdetinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region SetContextValue
        /// <summary>
        /// Stores nothing. Because sContextValue comes by ref, a callout could replace the value
        /// the caller goes on to set, but this body does not.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Concatenating the object uses its ToString, so a boxed 5 appears as
                // sContextValue = 5.
                FillMessageObject("wcvwwcattdetinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing SetContextValue stage. It makes no change to any argument.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error stage for SetContextValue. It leaves the exception and the value as they are.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region GetScreenData
        /// <summary>
        /// Opening GetScreenData stage. It adds nothing to nodeScreenInfo.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing GetScreenData stage. It adds nothing to the node either.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error stage for GetScreenData. Like its siblings, its message text reads
        /// nodeScreenInfo.OuterXml.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                
                FillMessageObject("wcvwwcattdetinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
            finally
            {
            }
        }
        #endregion
        #region GetTaskData
        /// <summary>
        /// Unlike most callouts, the GetTaskData stages take no context Hashtable and have no
        /// finally block.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)

        {
            try
            {

            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Closing GetTaskData stage. It leaves the tab name, task name and node unchanged.
        /// </summary>
        public void GetTaskData_End(ref  string sTabName, ref  string sTaskName, ref  XmlNode nodeScreenInfo)

        {
            try
            {

            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }

        /// <summary>
        /// Error stage for GetTaskData. It receives the exception as ex and catches into exx.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)

        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        #endregion
        #region GetDisplayURL
        /// <summary>
        /// Returns an empty display URL for every tab.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {

            try
            {
                return "";
            }
            catch (Exception exx)
            {
               
                FillMessageObject("wcvwwcattdetinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Also returns an empty string.
        /// </summary>
        public  string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {

                FillMessageObject("wcvwwcattdetinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }



        }

        /// <summary>
        /// Error stage that returns an empty string and leaves the exception it was given
        /// unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }
        }
        #endregion
        #region ExecuteService
        /// <summary>
        /// Returns true for every service name. The ExecuteService stages have no direct IILBO
        /// counterpart here, and they use code ILBO0019.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }

            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Closing ExecuteService stage. It returns true.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }

            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Error stage for ExecuteService. It returns true and leaves ex unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }

            catch (Exception exx)
            {
                FillMessageObject("wcvwwcattdetinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }

            finally
            {
            }
        }

        #endregion
        #endregion
        /// <summary>
        /// Records an error in the message object of the current session, and every catch block in
        /// the class calls it before rethrowing or returning false. Its own empty catch swallows
        /// any failure, so reporting never adds an exception of its own. The caller's rethrow or
        /// false result goes ahead whether or not the message was stored.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // Looks up the session manager under the key "SessionManager". With no current
                // HTTP context, no session or no such entry, a null reference results, and the
                // next line throws NullReferenceException, which the empty catch then swallows.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // Gets the message object from the session manager, so messages build up per
                // session rather than per handler instance.
                IMessage objMessage = ISManager.GetMessageObject();
                // Passes the error code, the message text and the built method text. The empty
                // string and the literal "5" are the same on every call from this class.
                objMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }

            catch (Exception)
            {
            }
            finally
            {
            }
        }
        #region Added for IContext Provision
        #region Constructor_Start
        /// <summary>
        /// Returns true. The Constructor stages rethrow without calling FillMessageObject, so a
        /// failure in them is not recorded in the session messages.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }
        #endregion

        #region Constructor_After_AddViewInfo
        /// <summary>
        /// Stage that follows AddViewInfo during construction. It returns true.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }
        #endregion

        #region Constructor_After_InitializeControls
        /// <summary>
        /// Stage that follows InitializeControls during construction. It returns true.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }
        #endregion

        #region Constructor_End
        /// <summary>
        /// Last construction stage. It returns true and leaves htContextItems unchanged.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
