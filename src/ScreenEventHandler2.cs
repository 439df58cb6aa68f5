/*
 * Implements a screen handler whose interface methods and customization hooks each return a fixed
 * value or do nothing: null controls and variables, empty strings for data items and URLs, an
 * instance count of 1, and true for task, pre-processing and service steps. Every method wraps its
 * body in a try/catch. Most of them record a failure through FillMessageObject with a method label
 * and an ILBO error number, then rethrow it wrapped in a plain Exception. The suffixed PerformTask
 * hooks instead return false after recording, and the Constructor hooks rethrow without recording.
 * FillMessageObject is the only shared path: it finds the session manager in the current HTTP
 * session and appends the message to its message object.
 */
using System;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
	//<summary>
	// This is the iLBO class to be/ not to be implemented for the given LBO with the below methods.
	//</summary>
	public class ScreenEventHandler2 : IILBO, IContext, IIlboCallOut
	{
		#region Implementation of IILBO

		/// <summary>
		/// Returns null for every sControlID, so a caller gets no control object from this handler
		/// whatever identifier it asks for.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				// Builds the method label from the argument and records it under ILBO0004 with the
				// exception text; for example, sControlID "btnSave" gives ep_ui_prf :
				// GetControl(sControlID = "btnSave").
				this.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);	
				// Rethrows as a plain Exception with the same message. The original, with its type
				// and stack, is reachable only through InnerException, so a caller catching a
				// specific exception type will not match.
				throw new Exception(ex.Message, ex);				
			}

		}		

		/// <summary>
		/// Answers every link, data item and instance with an empty string, so a caller cannot tell
		/// a missing item from one whose value is empty.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				// The label records all three arguments, with nInstance appended as a number; for
				// example, link "L1", item "qty" and instance 2 give GetDataItem(sLinkID = "L1",
				// sDataItemName = "qty", nInstance = 2).
				this.FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Leaves every control untouched; a failure here would be recorded under ILBO0002 and then
		/// rethrown.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Reports a count of 1 for any link and data item name, including empty ones.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);	
				throw new Exception(ex.Message, ex);						
			}
		}

		/// <summary>
		/// Discards the value: nothing is stored, so a later GetDataItem for the same link, item
		/// and instance still returns an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				// sValue is copied whole into the label, so a long value produces an equally long
				// message in the session's message object.
				this.FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);	
				throw new Exception(ex.Message, ex);					
			}
		}

		/// <summary>
		/// Does not read sTabName or nodeScreenInfo; both are used only when a failure is reported
		/// under ILBO0010.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				

				
			}
			catch(Exception ex)
			{
				// The label embeds the whole OuterXml of nodeScreenInfo, so the recorded message
				// grows with the size of the screen node.
				this.FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + 
					nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Returns null for any variable name, so this handler supplies no IGlobalVariable.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Returns true for every control, event and detail string, with sTargetURL set to an empty
		/// string.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// Assigned before the try so the out parameter is definitely assigned on the return
			// path, as C# requires.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		#endregion
		/// <summary>
		/// Reports success for this pre-processing step. A failure would be recorded under
		/// ILBO0011; PreProcess2 and PreProcess3 follow the same pattern with ILBO0012 and
		/// ILBO0013.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Writes nothing into nodeScreenInfo, so the node leaves as it arrived; failures are
		/// recorded under ILBO0016.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				

				
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Reads neither sTaskName nor nodeScreenInfo; all three arguments appear in the ILBO0017
		/// label only if a failure is reported.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{

				
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);					
			}
		}

		/// <summary>
		/// Returns an empty URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{

				return "";
			}
			
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Stores nothing, so GetContextValue does not reflect values passed here.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				

				
			}
			catch(Exception ex)
			{
				// The + operator calls ToString on sContextValue, and a null value adds an empty
				// string; for example, name "mode" with null gives SetContextValue(sContextName =
				// "mode", sContextValue = ).
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns the boxed bool true for every context name, while the GetContextValue_ hooks
		/// further down return null.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}
		#region customization
		/// <summary>
		/// The four Constructor hooks return true. Unlike the other hooks, they rethrow a failure
		/// without recording it through FillMessageObject.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// htContextItems is passed by ref, so a hook could replace the caller's table itself and
		/// not just its entries; this one leaves it as given.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The InitializeControls hooks record failures with the wcvwwcattwhinq label and ILBO0001,
		/// not the ep_ui_prf label used by the interface methods above.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public void InitializeControls_End(ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Receives the error being handled as exx but does not read it; only an exception raised
		/// inside this hook is recorded and rethrown.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// The three ResetControls hooks share one label and ILBO0002, so a recorded message does
		/// not say which of them failed.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public void ResetControls_End(ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// The AddViewInfo hooks record failures under ILBO0003; this first one receives only the
		/// context table.
		/// </summary>
		public void AddViewInfo_Start(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Receives the session manager and context by ref, so a hook could swap the caller's
		/// references; this one reads and changes neither.
		/// </summary>
		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}

		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}

		/// <summary>
		/// Returns null like GetControl, and the _End and _ErrHdlr variants give the same result.
		/// </summary>
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}

		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}

		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}		

		/// <summary>
		/// The link, item name and instance arrive by ref, so an assignment here would change the
		/// values the caller continues with. This hook assigns none and returns an empty string.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				
				
				return "";
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}


		}
	
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}

		}

		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Each instance-count hook returns 1 and records failures under ILBO0006, matching
		/// GetDataItemInstances.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);	
				throw new Exception(ex.Message, ex);						
			}
		}

		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);	
				throw new Exception(ex.Message, ex);						
			}
		}

		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);	
				throw new Exception(ex.Message, ex);						
			}
		}

		/// <summary>
		/// Leaves all five ref arguments unchanged, so the caller's link, item, instance and value
		/// pass through as given.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{

			
			try
			{
				
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);	
				throw new Exception(ex.Message, ex);					
			}			
		}

		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);	
				throw new Exception(ex.Message, ex);					
			}
		
		}

		/// <summary>
		/// Here the incoming error is the parameter ex and the catch variable is exx; the recorded
		/// text comes from exx, the exception raised inside this hook.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				
				
			}
			catch(Exception exx)
			{
				this.FillMessageObject("wcvwwcattwhinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);	
				throw new Exception(exx.Message, exx);					
			}
		}

		/// <summary>
		/// Overloads GetVariable with ref arguments and a context table. Both overloads return
		/// null; this one records failures with the wcvwwcattwhinq label.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// A failure in the PerformTask hooks is recorded under ILBO0009, and the hook returns
		/// false instead of throwing.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				// Returns false with sTargetURL already empty, so the caller sees a failed step
				// and no target URL.
				return false;
			}
		}

		/// <summary>
		/// Receives the context, session manager, message, launcher and data broker by ref; none
		/// are read, and the result is true with an empty URL.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, 
							out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, 
								ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}

		}

		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out 
			string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, 
			ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}

		}

		/// <summary>
		/// bServiceResult arrives by ref but is neither read nor changed, so the returned true does
		/// not depend on the service outcome.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string 
			sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, 
			ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}

		}

		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, 
			ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, 
			ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns true while leaving the handed-in exception ex uninspected.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL = "";
			try
			{
				
				return true;
			}
			catch(Exception exx)
			{
				this.FillMessageObject("wcvwwcattwhinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
	
		/// <summary>
		/// The UpdateScreenData hooks leave sTabName and nodeScreenInfo unchanged and record
		/// failures under ILBO0010 with the node's full OuterXml.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{

				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + 
					nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Takes the same arguments as _Start and _End and likewise changes none of them.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + 
					nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}
		}

		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch(Exception ex)
			{
				this.FillMessageObject("wcvwwcattwhinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + 
					nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);	
				throw new Exception(ex.Message, ex);				
			}
		}

		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				
			}
			catch(Exception exx)
			{
				this.FillMessageObject("wcvwwcattwhinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + 
					nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);	
				throw new Exception(exx.Message, exx);				
			}
		}

		/// <summary>
		/// The PreProcess1 hooks return true and rethrow after recording under ILBO0011.
		/// </summary>
		public bool PreProcess1_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool PreProcess1_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// Returns true without reading the passed exception ex; a failure inside the hook is
		/// reported from exx.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);				
			}
		}

		public bool PreProcess2_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}
		/// <summary>
		/// This hook reports its failures with the label and error number used by the other
		/// hooks of its PreProcess step.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool PreProcess2_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);				
			}
		}

		/// <summary>
		/// The PreProcess3 hooks mirror PreProcess2 with _Start, _After_ExecuteService, _End and
		/// _ErrHdlr, and all of them return true.
		/// </summary>
		public bool PreProcess3_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		/// <summary>
		/// This hook reports its failures with the label and error number used by the other
		/// hooks of its PreProcess step.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool PreProcess3_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);				
			}
		}

		/// <summary>
		/// The GetScreenData hooks leave the screen node unchanged and record failures under
		/// ILBO0016.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				
				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);				
			}


		}

		/// <summary>
		/// Unlike most hooks, the GetTaskData hooks take no context table; failures are recorded
		/// under ILBO0017.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
				
				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);					
			}
		
		}

		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);					
			}
		}

		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{
				
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
				throw new Exception(exx.Message, exx);					
			}

		}

		/// <summary>
		/// Each GetDisplayURL hook returns an empty string for any tab name and records failures
		/// under ILBO0018.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}

		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{
				return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
				throw new Exception(exx.Message, exx);				
			}

		}
		
		/// <summary>
		/// The ExecuteService hooks return true for every service name, and only this group records
		/// failures under ILBO0019.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
				throw new Exception(exx.Message, exx);				
			}

		}

		/// <summary>
		/// Returns null for any name and leaves the context table as given, unlike GetContextValue,
		/// which returns true.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);				
			}

		}

		public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);				
			}
		}

		public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);				
			}
		}

		/// <summary>
		/// The SetContextValue hooks store nothing in htContextItems and record failures under
		/// ILBO0015.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
				

				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
				

				
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattwhinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves sContextValue as passed, so the caller keeps its own value after the call.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				

				
			}
			catch(Exception exx)
			{
				FillMessageObject("wcvwwcattwhinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}

		}

		#endregion customization

		#region Utility Methods

		//To handle Sometimes information could not be set into a property of the business object because of a technical or business issue.
		//For example if a task is called to do a particular processing and the request is denied, his request can be set to the list of faults of the business object.

		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// Reporting never throws: any exception raised while finding or filling the message
			// object is dropped by the empty catch, so the caller's own rethrow or false return
			// still runs.
			try
			{
				// Reads the session entry named SessionManager. With no current HTTP context, or a
				// session entry of another type, this line throws; with a missing entry the next
				// line throws. In each case the message is dropped.
				ISessionManager ISManager = (ISessionManager) System.Web.HttpContext.Current.Session[ "SessionManager" ];
				IMessage IMsgObject = ISManager.GetMessageObject();

				// Passes the error number, the message text and the method label, then an empty
				// string and "5"; for example, ResetControls passes ILBO0002 with the label
				// ep_ui_prf : ResetControls().
				IMsgObject.AddMessage( sErrNumber, sErrMessage, sMethod, string.Empty, "5" );
			}
			catch(Exception)
			{
			}
		}

		#endregion Utility Methods
	}
}
