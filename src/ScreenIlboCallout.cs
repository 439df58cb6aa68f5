namespace ScreenHandlers
{
    //************************************************************
    // This class is inherited from IILBO interface
    // This interface is located in VW.Web.Core.dll dll
    //************************************************************
    public class ScreenIlboCallout : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext, Plf.Ramco.WebCallout.Interface.IIlboCallOut
    {

        /// <summary>
        /// Implementation of Page InitializeControl(). Get the instance of requested user control and return first.
        /// Note: Developers can also write implementation of InitializeControl() directly here but it is encouraged to be only user control specific.
        /// </summary>
        /// <param name="sControlID">User Control id to get its instance</param>
        /// <returns>User Control instance</returns>
        public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
        {
            // The body does nothing but return, so this catch can only run if code added to the
            // try throws. It records the control id under ILBO0004 and rethrows with the original
            // exception as the inner exception, so the stack trace is kept.
            try
            {
                    // Returning null hands the request for this control id back to the default
                    // processing.
                    return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of GetDataItem. Get data from local variable. 
        /// Assign assoc name for attribute, get the values from local variable.
        /// Returns the data that has been set by Session. Otherwise, return the data that has been set by ILBO property.
        /// </summary>
        /// <param name="sLinkID">Link Name of Data Item of the Data Item to be retrived from cache.</param>
        /// <param name="sDataItemName">Name of Data Item of the Data Item to be retrived from cache.</param>
        /// <param name="nInstance">No of instance to be retrived from cache, starting from 1</param>
        /// <returns>Data item string value</returns>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Any code added here that throws is recorded under ILBO0005 with the link id, item
            // name and instance number, and then rethrown.
            try
            {
                // An empty string is returned for every link, item and instance, so the value set
                // elsewhere is the one that counts.
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of SetDataItems. Set data to local variable.
        /// Used to set the Data Item  value before a service or a task is performed.
        /// </summary>
        /// <param name="sLinkID">Link Name of Data Item of the Data Item to be retrived from cache.</param>
        /// <param name="sDataItemName">Name of Data Item of the Data Item to be retrived from cache.</param>
        /// <param name="nInstance">No of instance to be retrived from cache, starting from 1</param>
        /// <param name="sValue">The String value of the attribute.</param>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            
            // The try is empty. Any code added later that throws is recorded under ILBO0007, and
            // the value being set is written into the message text as it stands.
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of UpdateScreenData. Update local variable from Screen.
        /// This method is called when the Pickup is attached with the TransactionID. In "Update Screen Instance" Handler.
        /// </summary>
        /// <param name="sTabName">Pickup Tab name</param>
        /// <param name="nodeScreenInfo">New XMLNode with the updated data.</param>
        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // The catch reads nodeScreenInfo.OuterXml to build the message, so if the node is null
            // that read throws a new exception inside the catch, and that exception is what leaves
            // the method without any message being recorded.
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of GetVariable.
        /// </summary>
        /// <param name="sVariable">Variable Name. (Context, MessageListener, Resource)</param>
        /// <returns>Object</returns>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
        {
            // Any code added here that throws is recorded under ILBO0008 and then rethrown.
            try
            {
                // Null is returned for every variable name, so a lookup is never answered from
                // this class.
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Performs the process defined for events (i.e. ENTER_TASK_LISTENER or QUIT_TASK_LISTENER) .
        /// Returns true for "ENTER_TASK_LISTENER" - Indicates the about to perform process will be disallowed by returning false. The processing will be ignored.
        /// Returns false for "ENTER_TASK_LISTENER" - Indicates the about to perform process will be allowed by returning true. Ramco legacy code (prc_1.cl) gets called to process the request.
        /// Note: Can be used while trying a new UI. If the new UI is not completed, off load the processing to Ramco legacy code. Normally returns false.
        /// Returns true for "Quit_TASK_LISTENER" - Terminate the session closing the browser window.
        /// Returns false for "Quit_TASK_LISTENER" - Continue close the session and browser window.
        ///
        /// Performs the task defined for the named control for the specified event. This functions does not prune the request to legacy if it returns false
        /// </summary>
        /// <param name="sControlID">Name of the user control that generated the event. Listed in "Task Name" column of Pickup Tab "Task(s)" section</param>
        /// <param name="sEventName">Event Name</param>
        /// <param name="sEventDetails">Event Details. 1 (True), 0 (False). Using this value, indicates either to run the same task again or a different task</param>
        /// <param name="sTargetURL">Indicates the next user control URL to be processed</param>
        /// <returns>>True (Pruning stops), False (Continue Pruning)</returns>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter has to be set on every path before the method returns, so it is set
            // to empty before the try. The catch then also leaves it empty.
            sTargetURL = "";

             try
            {
               // The return value follows the summary above: true means the runtime does no
               // further task processing for this event.
               return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of GetDataItemInstances. Returns the number of instances for a Data Item. Set the data set ref node to variable and get number of instances.
        /// </summary>
        /// <param name="sLinkID">Link Name.</param>
        /// <param name="sDataItemName">Data Item Name.</param>
        /// <returns>Data Item Instance of type long</returns>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            // Any code added here that throws is recorded under ILBO0006 and then rethrown.
            try
            {
                // One instance is reported for every link and item, whatever the data actually
                // holds.
                return 1;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of PreProcess(). Can be used to populate the DropDown (Choices) and their respective default values, to set Data Items, etc. before the UI is rendered
        /// to users. This is the first method to be called in the pruning logic. Returning "true" here will bypass all PreProcess functions. Return "false" to continue processing
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess1()
        {
            // Any code added here that throws is recorded under ILBO0011 and then rethrown.
            try
            {
                // Per the summary, true skips the remaining PreProcess processing.
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of PreProcess(). Can be used to populate the DropDown (Choices) and their respective default values, to set Data Items, etc. before the UI is rendered
        /// to users. Returning "true" here will bypass Legacy Processing (prc_0.cl). Return "false" to allow Legacy Processing (prc_0.cl). Returning "false" here will not stop the last PreProcess(). 
        /// Returning "true" here will stop calling the page URL.
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess2()
        {
            // Any code added here that throws is recorded under ILBO0012 and then rethrown.
            try
            {
                // Per the summary, true skips the legacy processing and the call to the page URL.
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Implementation of PreProcess(). Can be used to populate the DropDown (Choices) and their respective default values, to set Data Items, etc. before the UI is rendered
        /// to users. Returning "true" here will bypass Legacy Processing (prc_0.cl). Return "false" to allow Legacy Processing (prc_0.cl). Returning "false" here will not stop the last PreProcess(). 
        /// Returning "true" here will stop calling the page URL.
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess3()
        {
            // Any code added here that throws is recorded under ILBO0013 and then rethrown.
            try
            {
                // As with PreProcess2, true stops execution at this step.
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function can be used to reset any fields, controls, etc. on Page Enter or Page Resume or on Event.
        /// </summary>
        public void ResetControls()
        {

            // Any code added here that throws is recorded under ILBO0002 and then rethrown.
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of GetScreenData. Update the xml with local variable.
        /// This method is used when the user completed working on he Pickup in the Service Pick. 
        /// It is called just before sending back the updated informaion to ePick component.
        /// </summary>
        /// <param name="sTabName">Pickup Tab name</param>
        /// <param name="nodeScreenInfo">XMLNode.</param>
        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // As in UpdateScreenData, the catch reads OuterXml, so a null node raises a second
            // exception here and no message is recorded.
            try
            {

            }
            catch (System.Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Implementation of TaskData. Update the xml with local variable.
        /// </summary>
        /// <param name="sTabName">Pickup Tab name</param>
        /// <param name="sTaskName">Task Name</param>
        /// <param name="nodeScreenInfo">XMLNode.</param>
        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            // The message text includes the whole screen node as XML, so it grows with the size of
            // the node.
            try
            {

            }
            catch (System.Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }


        /// <summary>
        /// Implementation of GetDisplayURL. This method should return the target URL that the resume the execution.
        /// </summary>
        /// <param name="sTabName">Pickup Tab name</param>
        /// <returns>Target URL to process</returns>
        public string GetDisplayURL(string sTabName)
        {
            // Any code added here that throws is recorded under ILBO0018 and then rethrown.
            try
            {
                // An empty string is returned, so no target URL comes from this class.
                return "";
            }
            catch (System.Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of SetContextValue. This method is used to set the variable at application and session level.
        /// </summary>
        /// <param name="sContextName">Contect Name (i.e. Session("ContextName"))</param>
        /// <param name="sContextValue">Context Value of type object</param>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            // The value is joined into the message through string concatenation. A null value adds
            // nothing to the text, and any other object adds its ToString() result.
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of GetContextValue. Returns the variable with set scope.
        /// </summary>
        /// <param name="sContextName">Contect Name (i.e. Session("ContextName"))</param>
        /// <returns></returns>
        public object GetContextValue(string sContextName)
        {
            // Any code added here that throws is recorded under ILBO0014 and then rethrown.
            try
            {
                // The boxed value true is returned for every context name, not the value stored
                // under that name.
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of before InitializeControl. This method gets triggered before  GetControl(). The same Hashtable is available in next methods like InitializeControls, PerformTask etc.
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            // None of the Constructor_ hooks record a message. They only rethrow, so their
            // failures never reach the session's message list.
            try
            {
                // Per the summary, true stops execution. This hook runs before GetControl, and the
                // hashtable passed by ref is the one the later hooks receive.
                return true;
            }
            catch (System.Exception exp)
            {               
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of after AddViewInfo. This method gets triggered after  AddViewInfo().
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of after InitializeControls. This method gets triggered after  InitializeControls().
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of constructor end/OnSavePruneControlValues event call. This method gets triggered before  Constructor End.
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {                
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before Prune event call. This method gets triggered before  InitializeControls(). 
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            // The InitializeControls, ResetControls and AddViewInfo hooks share one error code per
            // stage, so a message does not show whether the Start, End or ErrHdlr hook failed.
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : InitializeControls()", "ILBO0001", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after Prune event call. This method gets triggered after  InitializeControls(). 
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : InitializeControls()", "ILBO0001", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the InitializeControls ErrorHandler. This method gets triggered IF error has occurred while executing InitializeControls(). 
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // The exception passed in as exx is left untouched. It is taken by ref, so this hook
            // could replace it.
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : InitializeControls()", "ILBO0001", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before ResetControls event call. This method gets triggered before  ResetControls(). 
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
               
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : ResetControls()", "ILBO0002", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after ResetControls event call. This method gets triggered after  ResetControls(). 
        /// </summary>
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : ResetControls()", "ILBO0002", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the ResetControls ErrorHandler. This method gets triggered IF error has occurred while executing ResetControls(). 
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : ResetControls()", "ILBO0002", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before AddViewInfo event call. This method gets triggered before  AddViewInfo() 
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : AddViewInfo()", "ILBO0003", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// This function is an implementation of AddViewInfo methos. 
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : AddViewInfo()", "ILBO0003", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after AddViewInfo event call. This method gets triggered after  AddViewInfo(). 
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {
               
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : AddViewInfo()", "ILBO0003", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the AddViewInfo ErrorHandler. This method gets triggered IF error has occurred while executing AddViewInfo(). 
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref System.Exception exx)
        {
            // The session manager and context come in by ref, so a handler could swap the
            // instances the runtime goes on to use.
            try
            {                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : AddViewInfo()", "ILBO0003", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before GetControl event call. This method gets triggered before  GetControl(). 
        /// </summary>
        /// <returns>User Control</returns>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            // Null means no control is supplied at this stage, and the default lookup goes ahead.
            try
            {
                return null;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after GetControl event call. This method gets triggered after  GetControl(). 
        /// </summary>
        /// <returns>User Control</returns>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                
                return null;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the GetControl ErrorHandler. This method gets triggered IF error has occurred while executing GetControl(). 
        /// </summary>
        /// <returns>User Control</returns>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref System.Exception exx)
        {
            // Returning null from the error handler hands control back to the runtime without
            // supplying a replacement control.
            try
            {
               
                return null; 
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before GetDataItem event call. This method gets triggered before  GetDataItem().  
        /// </summary>
        /// <returns>Data item value</returns>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            // The link id, item name and instance number are passed by ref, so code added here
            // could redirect the lookup that follows.
            try
            {
               
                 return "";
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after GetDataItem event call. This method gets triggered after  GetDataItem().  
        /// </summary>
        /// <returns>Data item value</returns>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                 
                return "";
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the GetDataItem ErrorHandler call. This method gets triggered IF error has occurred while executing GetDataItem(). 
        /// </summary>
        /// <returns>Data item value</returns>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                
                return "";
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before GetDataItemInstances event call. This method gets triggered befoer  GetDataItemInstances(). 
        /// </summary>
        /// <returns>Data Item Instance of type long</returns>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            // Any code added here that throws is recorded under ILBO0006 and then rethrown.
            try
            {
                return 1;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after GetDataItemInstances event call. This method gets triggered after  GetDataItemInstances(). 
        /// </summary>
        /// <returns>Data Item Instance of type long</returns>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {                
                return 1;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the GetDataItemInstances ErrorHandler call. This method gets triggered IF error has occurred while executing GetDataItemInstances(). 
        /// </summary>
        /// <returns>Data Item Instance of type long</returns>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                
                return 1;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before SetDataItem event call. This method gets triggered before  SetDataItem(). 
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            // sValue is passed by ref, so code added here could change the value before it is
            // stored.
            try
            {                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after SetDataItem event call. This method gets triggered after  SetDataItem(). 
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {   


            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the SetDataItem ErrorHandler call. This method gets triggered IF error has occurred while executing SetDataItem(). 
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
 
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before GetVariable event call. This method gets triggered before  GetVariable(). 
        /// </summary>
        /// <returns>Object</returns>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            // This overload is told apart from GetVariable(string) only by its extra hashtable
            // parameter and its ref modifier.
            try
            {
                return null;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before PerformTask event call. This method gets triggered before  PerformTask(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            // Like the other PerformTask_ hooks, this one returns false on failure instead of
            // rethrowing. After the error is recorded, the task goes on as if the hook had asked
            // to continue.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                // The exception ends here. Only the message recorded above shows that it happened.
                return false;
            }
        }

        /// <summary>
        /// Implementation of the after Context before ExecuteService event call. This method gets triggered after the PerformTask(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            // sTargetURL is an out parameter, so it has to be assigned before the try, because the
            // catch path returns without setting it.
            sTargetURL = "";
            try
            {
                // True stops execution at this step, per the summary.
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Implementation of the Before ExecuteService in PerformTask event call. This method gets triggered before the ExecuteService() in PerformTask(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            // This hook receives the context, session manager, message, launcher and data broker
            // by ref before the service runs.
            sTargetURL = "";
            try
            {
               
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Implementation of the After ExecuteService in PerformTask event call. This method gets triggered after the ExecuteService() in PerformTask().
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            // bServiceResult carries the outcome of the service into this hook, and because it is
            // passed by ref the hook could change it.
            sTargetURL = "";
            try
            {
                 
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Implementation of the PerformTask end event call. This method gets triggered after the PerformTask(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            // This is the last PerformTask stage. Its failure path returns false and does not
            // rethrow.
            sTargetURL = "";
            try
            {   

                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Implementation of the PerformTask ErrorHandler call. This method gets triggered IF error has occurred while executing PerformTask(). 
        /// </summary>
        /// <returns>Indicates whether to Cancel PerformTask(). Returning "true" will not run the PerformTask()</returns>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Per the summary, true here cancels PerformTask after an error.
            sTargetURL = "";
            try
            {
                
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Implementation of the before UpdateScreenData event call. This method gets triggered before  UpdateScreenData().
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // Both parameters are passed by ref, and the catch reads OuterXml, so a null node
            // throws again inside the catch.
            try
            {   
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before sTabName case UpdateScreenData event call. This method gets triggered before  UpdateScreenData().
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after UpdateScreenData event call. This method gets triggered after  UpdateScreenData().
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the UpdateScreenData ErrorHandler call. This method gets triggered IF error has occurred while executing UpdateScreenData().
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before PreProcess1 event call. This method gets triggered before  PreProcess1(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            // True stops execution at this step, per the summary.
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess1()", "ILBO0011", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after PreProcess1 event call. This method gets triggered after  PreProcess1(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess1()", "ILBO0011", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }
      
        /// <summary>
        /// Implementation of the PreProcess1 ErrorHandler call. This method gets triggered IF error has occurred while executing PreProcess1(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess1()", "ILBO0011", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before PreProcess2 event call. This method gets triggered before  PreProcess2(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess2()", "ILBO0012", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after PreProcess2 event call. This method gets triggered after PreProcess2(). 
        /// This method is triggered just before ExecuteService() is called inside the PreProcess2.
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess2()", "ILBO0012", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before PreProcess2 event call. This method gets triggered after PreProcess2(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess2()", "ILBO0012", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the PreProcess2 ErrorHandler call. This method gets triggered IF error has occurred while executing PreProcess2(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {                
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess2()", "ILBO0012", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before PreProcess3 event call. This method gets triggered before  PreProcess3(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess3()", "ILBO0013", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before PreProcess3 event call. This method gets triggered after  PreProcess3(). 
        /// This method is triggered just after ExecuteService() is called inside the PreProcess3.
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess3()", "ILBO0013", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after PreProcess3 event call. This method gets triggered after  PreProcess3(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess3()", "ILBO0013", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the Before PreProcess3 ErrorHandler call. This method gets triggered IF error has occurred while executing PreProcess3(). 
        /// </summary>
        /// <returns>True (Execution Stops) False (Continue Execution)</returns>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {                
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : PreProcess3()", "ILBO0013", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Method to get Context value.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            // Unlike GetContextValue, which returns true, these hooks return null for every name.
            try
            {
                return null;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Method to get Context value.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Method to get Context value.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                return null;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Method to set Context value. 
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            // The value passed by ref can be changed here before the runtime stores it.
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Method to set Context value. 
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {                 
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Method to set Context value. 
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before GetScreenData event call. This method gets triggered before  GetScreenData(). 
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after GetScreenData event call. This method gets triggered after  GetScreenData(). 
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the GetScreenData ErrorHandler call. This method gets triggered IF error has occurred while executing GetScreenData(). 
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before GetTaskData event call. This method gets triggered before  GetTaskData(). 
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            // GetTaskData_ hooks get no context hashtable, unlike the other stage hooks.
            try
            {                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after GetTaskData event call. This method gets triggered after  GetTaskData(). 
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {                
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the GetTaskData ErrorHandler call. This method gets triggered IF error has occurred while executing GetTaskData(). 
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Exception ex)
        {
            try
            {               
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the before GetDisplayURL event call. This method gets triggered before  GetDisplayURL(). 
        /// </summary>
        /// <returns>Target URL to process</returns>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            // An empty string leaves the choice of URL to the default processing.
            try
            {
                return "";
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the after GetDisplayURL event call. This method gets triggered after  GetDisplayURL(). 
        /// </summary>
        /// <returns>Target URL to process</returns>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the GetDisplayURL ErrorHandler call. This method gets triggered IF error has occurred while executing GetDisplayURL(). 
        /// </summary>
        /// <returns>Target URL to process</returns>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref System.Exception ex)
        {
            try
            {                
                return "";
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// This method is called immediately after ExeceuteService() of OBBO is called. 
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            // Despite the summary, the name suggests this hook runs before the service. It returns
            // true on success and rethrows on failure, recording the service name under ILBO0019.
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// This method is called immediately after ExeceuteService() of OBBO is called. 
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Implementation of the ExecuteService ErrorHandler call. This method gets triggered IF error has occurred while executing ExeceuteService() of OBBO. 
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
        {
            // The exception passed in as ex is not consulted, and the hook returns true whatever
            // it holds.
            try
            {
                return true;
            }
            catch (System.Exception exp)
            {
                FillMessageObject("wcvwwcattacwuinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new System.Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// This method is used to populate the Message Object common to this ILBo. 
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure while recording the message is caught and dropped, so the error this
            // method was called for is never replaced by a failure of the reporting itself. The
            // caller then rethrows or returns with its own error.
            try
            {                
                // The session manager is read from the current HTTP session under the key
                // "SessionManager", so this only records a message while a request with a live
                // session is being served; outside a request HttpContext.Current is null and the
                // lookup throws.
                Ramco.VW.RT.Web.Core.ISessionManager ISManager = (Ramco.VW.RT.Web.Core.ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IMessage objMessage = ISManager.GetMessageObject();
                // The arguments go in the order error number, message text, then the method
                // description, with an empty string and the literal "5" filling the last two
                // slots; keep that order if the call is changed, because the other calls in this
                // class pass method, number and message in a different order.
                objMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (System.Exception)
            {                
            }
        }

    }
}
