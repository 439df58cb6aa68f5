/*
 * A screen handler that implements three framework interfaces: control and data-item access,
 * screen and context exchange, and a set of callout hooks whose names mark a stage (Start,
 * After_*, Inside_*, End, ErrHdlr). Every method with a return value gives back a fixed result:
 * null controls, variables and context values, empty strings, true, an instance count of 1, or a
 * boxed true from GetContextValue. None of them changes its ref arguments. Each method wraps its
 * body in a try. On failure most methods pass their name and arguments to FillMessageObject, which
 * posts to the message object of the session manager kept in the current HTTP session, and then
 * rethrow a System.Exception that wraps the original. The PerformTask callout stages report and
 * return false instead of throwing, and the Constructor stages rethrow without reporting.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
	/// <summary>
	/// The class declares no fields, so each call stands alone. The only state shared between calls
	/// is the "SessionManager" entry that FillMessageObject reads from the session.
	/// </summary>
	public class ComponentInquiryLbo : IILBO, IContext, IIlboCallOut
	{
		#region IILBO Members

		/// <summary>
		/// Returns null for any control ID. A failure is reported under code ILBO0004 with the ID
		/// quoted in the method label, then rethrown wrapped.
		/// </summary>
		public IControl GetControl(string  sControlID )
		{
			try { 
			

			}
			catch(Exception ex)
			{
                // sControlID is joined in as it is, so a null ID leaves nothing between the
                // quotes, for example ep_ui_prf : GetControl(sControlID = "").
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				// Wrapping in a plain Exception keeps ex as InnerException and copies its message.
				// The type callers see is always System.Exception, so a catch for a more specific
				// type higher up will not match.
				throw new Exception (ex.Message ,ex);
			}

			// Reached only when the try block finishes, so null is the result for every ID.
			return null;
		}
 
		/// <summary>
		/// Returns an empty string for any link, item name and instance.
		/// </summary>
		public string GetDataItem(string  sLinkID, string  sDataItemName,long  nInstance )
		{ 
			try { 
 		
			} 
			catch(Exception ex)
			{
                // nInstance is a long and is formatted with its default ToString. With link "L1",
                // item "qty" and instance 2 the label reads ep_ui_prf : GetDataItem(sLinkID =
                // "L1", sDataItemName = "qty", nInstance = 2).
                FillMessageObject("ep_ui_prf : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new Exception (ex.Message ,ex);         
			}

			// An empty string, not null, is returned, so callers can use the result without a null
			// check.
			return "";
 		}
 
		/// <summary>
		/// Stores nothing here. sValue appears only in the failure label, which is reported under
		/// ILBO0007.
		/// </summary>
		public void SetDataItem(string  sLinkID, string  sDataItemName,long  nInstance, string  sValue)
		{
			try { 
			

			}
			catch(Exception ex)
			{
                // The whole sValue is placed in quotes inside the label, so a long value makes an
                // equally long message entry.
                FillMessageObject("ep_ui_prf : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new Exception (ex.Message ,ex);         
			}            
 		}
		
		/// <summary>
		/// The tab name and screen XML are read only when a failure label is built. Failures are
		/// reported under ILBO0010.
		/// </summary>
		public void UpdateScreenData(string  sTabName, System.Xml.XmlNode  nodeScreenInfo)
		{
			try { 			     
			

			} 
			catch(Exception ex)
			{
                // nodeScreenInfo must be non-null here. Reading OuterXml on null raises a
                // NullReferenceException inside the catch, which escapes before FillMessageObject
                // and the wrap run.
                FillMessageObject("ep_ui_prf : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception (ex.Message ,ex);         
			} 
		}
	 
		/// <summary>
		/// Returns null for any variable name. Failures are reported under ILBO0008.
		/// </summary>
		public IGlobalVariable GetVariable(string  sVariable)
		{
			try { 
			
			
			}
			catch(Exception ex)
			{
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception (ex.Message ,ex);         
			}

			return null; 
 		}
	 
		/// <summary>
		/// Always reports success with an empty target URL. Failures are reported under ILBO0009
		/// and rethrown, unlike the PerformTask callout stages, which return false.
		/// </summary>
		public bool PerformTask(string  sControlID, string  sEventName, string  sEventDetails, out string  sTargetURL)
		{
			// An out parameter must be assigned on every path that returns, so it is set before
			// the try, ahead of anything that could fail.
			sTargetURL = "";

			try { 
			   			
				
			} 
			catch(Exception ex)
			{
                // Only the control, event name and event details go into the label. sTargetURL is
                // not included.
                FillMessageObject("ep_ui_prf : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				throw new Exception (ex.Message ,ex);         
			}

			// true is returned with sTargetURL still "".
			return true; 
 		}
	 
		/// <summary>
		/// Reports one instance for every link and item. A caller that loops over instances will
		/// visit exactly one.
		/// </summary>
		public long GetDataItemInstances(string  sLinkID, string  sDataItemName)
		{
			try { 
				

			
			}
			catch(Exception ex)
			{
				// Failures are reported under ILBO0006, with both identifiers quoted.
				FillMessageObject("ep_ui_prf : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new Exception (ex.Message ,ex);      
			}

			// The count is a fixed 1, not 0, so the single instance is still visited.
			return 1;
 		}
		#endregion
 
		#region IControlEventsLBO Members

		/// <summary>
		/// The first of three pre-process entry points. They use codes ILBO0011, ILBO0012 and
		/// ILBO0013 in order, and each returns true once its try completes.
		/// </summary>
		public bool PreProcess1() 
		{ 
			try
			{
			     
			}  
			catch(Exception ex)
			{
                // The label carries no arguments because the method takes none.
                FillMessageObject("ep_ui_prf : PreProcess1()",
                                                "ILBO0011",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			// true is the only value returned on the normal path.
			return true;
		}

 		/// <summary>
 		/// Same shape as PreProcess1, reported under ILBO0012.
 		/// </summary>
 		public bool PreProcess2()
		{
			try
			{

			}   
			catch(Exception ex)
			{
                // Code ILBO0012 is also used by every PreProcess2 callout stage below.
                FillMessageObject("ep_ui_prf : PreProcess2()",
                                                "ILBO0012",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Same shape as PreProcess1, reported under ILBO0013.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
 
			}   
			catch(Exception ex)
			{
                // Code ILBO0013 is also used by every PreProcess3 callout stage below.
                FillMessageObject("ep_ui_prf : PreProcess3()",
                                                "ILBO0013",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}
	
		/// <summary>
		/// Returns nothing and leaves all controls as they are. Failures are reported under
		/// ILBO0002, the code shared with the ResetControls callout stages.
		/// </summary>
		public void ResetControls()
		{
			try
			{		


			}
			catch(Exception ex)
			{
                // The method label here starts with "ep_ui_prf", while the matching callout stages
                // start with "wcvwwcattcompinq", so the two paths can be told apart in the message
                // list.
                FillMessageObject("ep_ui_prf : ResetControls()",
                                                "ILBO0002",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		#endregion   

		#region IContext Members

		#region GetScreenData

		/// <summary>
		/// Fills nothing into nodeScreenInfo. Failures are reported under ILBO0016.
		/// </summary>
		public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo) 
		{
			try
			{ 
					
			   

			}
			catch(Exception ex)
			{
                // The label parts are gathered into an array and joined with String.Concat, which
                // treats a null element as empty. However, nodeScreenInfo.OuterXml is read while
                // the array is built, so a null node throws here instead.
                string[] p = { "ep_ui_prf : GetScreenData(" , "sTabName = \"" , sTabName , "\", " , "nodeScreenInfo = \"" , nodeScreenInfo.OuterXml , "\")" };

                // For tab "Main" and node <n/>, the joined label is ep_ui_prf :
                // GetScreenData(sTabName = "Main", nodeScreenInfo = "<n/>").
                FillMessageObject(String.Concat(p), "ILBO0016", ex.Message);
				throw new Exception (ex.Message ,ex);
			}

		}
		
		#endregion
  
		#region GetTaskData
	  
		/// <summary>
		/// Takes a tab, a task and the screen XML, and leaves the XML unchanged. Failures are
		/// reported under ILBO0017.
		/// </summary>
		public void GetTaskData(string sTabName,string sTaskName, System.Xml.XmlNode nodeScreenInfo ) 
		{
			try
			{ 
				
				
					  
			}
			catch(Exception ex)
			{
                // Built the same way as in GetScreenData. A null sTabName or sTaskName becomes
                // empty, but a null nodeScreenInfo throws while the array is filled.
                string[] p = { "ep_ui_prf : GetTaskData(",
                                        "sTabName = \"",
                                         sTabName,
                                         "\", ",
                                         "sTaskName = \"",
                                         sTaskName,
                                          "\",  ",
                                         "nodeScreenInfo = \"",
                                         nodeScreenInfo.OuterXml,
                                         "\" )"
                                        };              

 
                FillMessageObject(String.Concat(p),
                                                "ILBO0017",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

		}
		#endregion
 
		#region GetDisplayURL	   
		/// <summary>
		/// Returns an empty URL for any tab. Failures are reported under ILBO0018.
		/// </summary>
		public string GetDisplayURL(string sTabName) 
		{
			try
			{ 

				

			}
			catch(Exception ex)
			{
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName	+ "\")",
                                                "ILBO0018",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

			// An empty string, not null, is the result on the normal path.
			return "";

		}
		#endregion

		#region SetContextValue
	  
		/// <summary>
		/// Stores no context value. Failures are reported under ILBO0015.
		/// </summary>
		public void SetContextValue(string sContextName,object sContextValue) 
		{
			try
			{ 
			  
			}
			catch(Exception ex)
			{
                // sContextValue is an object, so the concatenation calls its ToString. A null
                // value leaves nothing between "= " and ")", and it is not quoted the way the name
                // is.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \""
                                               + sContextName 
                                               + "\", sContextValue = " 
                                               + sContextValue 
                                               + ")",
                                                "ILBO0015",
                                                ex.Message);
   				throw new Exception (ex.Message ,ex);
			}

		}
		#endregion
  
		#region GetContextValue
	  
		/// <summary>
		/// Returns a boxed true for every context name, including unknown or null names. Failures
		/// are reported under ILBO0014.
		/// </summary>
		public object GetContextValue(string sContextName) 
		{
			try
			{ 
			

				// The return sits inside the try and the catch always throws, so no return is
				// needed after the block.
				return true;

			}
			catch(Exception ex)
			{
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")",
                                                "ILBO0014",
                                                ex.Message);
	 			throw new Exception (ex.Message ,ex);
			}  

		}
		#endregion

		#endregion

		#region IIlboCallout Members

		#region Constructor

		/// <summary>
		/// Returns true and leaves htContextItems as it came. The catch rethrows without calling
		/// FillMessageObject, so a failure in any Constructor stage leaves no entry in the session
		/// message list.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception (ex.Message ,ex);
			}
		}

		/// <summary>
		/// Same as Constructor_Start. It takes the table by ref, so a reassignment here would be
		/// seen by the caller.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception (ex.Message ,ex);
			}
		}

		/// <summary>
		/// Same as Constructor_Start. It returns true on the normal path and rethrows wrapped on
		/// failure.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception (ex.Message ,ex);
			}
		}

		/// <summary>
		/// Same as Constructor_Start. It returns true on the normal path and rethrows wrapped on
		/// failure.
		/// </summary>
		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception (ex.Message ,ex);
			}
		}
		#endregion

		#region InitializeControls

		/// <summary>
		/// Changes nothing. All three InitializeControls stages report the same label and code,
		/// ILBO0001, so a message cannot tell which stage failed.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
		{
			try
			{
				

			}
			catch(Exception ex)
			{
                // The label names InitializeControls() with no arguments, even though
                // htContextItems is passed in.
                FillMessageObject("wcvwwcattcompinq : InitializeControls()",
                                                "ILBO0001",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}  

		/// <summary>
		/// Same handling as InitializeControls_Start. It is reported under ILBO0001 and rethrown
		/// wrapped.
		/// </summary>
		public void InitializeControls_End(ref Hashtable htContextItems)
		{
			try
			{
				

		 

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : InitializeControls()",
                                                "ILBO0001",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
  
		} 

		/// <summary>
		/// Receives the earlier exception by ref as exx and leaves it unchanged. Its own failure is
		/// reported under ILBO0001 and then rethrown.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{


				 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : InitializeControls()",
                                                "ILBO0001",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}

		}  
		#endregion

		#region ResetControls

		/// <summary>
		/// Changes nothing. It uses code ILBO0002, the same code as ResetControls above.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
			try
			{
				

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : ResetControls()",
                                                "ILBO0002",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}  

		/// <summary>
		/// Same handling as ResetControls_Start.
		/// </summary>
		public void ResetControls_End(ref Hashtable htContextItems)
		{
			try
			{

 			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : ResetControls()",
                                                "ILBO0002",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
		} 

		/// <summary>
		/// Leaves exx as given. Its own failure is reported under ILBO0002.
		/// </summary>
		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : ResetControls()",
                                                "ILBO0002",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}  
		}
		#endregion

		#region AddViewInfo

		/// <summary>
		/// Changes nothing. All AddViewInfo stages report under ILBO0003 with the label
		/// AddViewInfo().
		/// </summary>
		public void AddViewInfo_Start(ref Hashtable htContextItems)
		{
			try
			{
				

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : AddViewInfo()",
                                                "ILBO0003",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// The session manager and context arrive by ref, so replacing either here would change the
		/// caller's reference. This body leaves both as passed.
		/// </summary>
		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				

				 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : AddViewInfo()",
                                                "ILBO0003",
                                                ex.Message);
 
				throw new Exception(ex.Message,ex);
			}
		} 
				
		/// <summary>
		/// Same ref parameters as AddViewInfo_After_Context. Nothing is replaced.
		/// </summary>
		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
                 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : AddViewInfo()",
                                                "ILBO0003",
                                                ex.Message);
  
				throw new Exception(ex.Message,ex);            
			}
		} 

		/// <summary>
		/// Takes the same references plus the earlier exception, and changes none of them.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
                
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : AddViewInfo()",
                                                "ILBO0003",
                                                ex.Message);

				throw new Exception(ex.Message,ex);
			} 
		}
        #endregion

		#region GetControl

		/// <summary>
		/// Returns null for the control. sControlID is taken by ref, but it is read only for the
		/// failure label.
		/// </summary>
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{

				 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetControl(sControlID = \"" + sControlID + "\")",
                                                "ILBO0004",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
 

			return null;
		}
  
		/// <summary>
		/// Returns null, like GetControl_Start. It is reported under ILBO0004.
		/// </summary>
		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetControl(sControlID = \"" + sControlID + "\")",
                                                "ILBO0004",
                                                ex.Message);  
 
				throw new Exception(ex.Message,ex);
			}
 
			return null;
		}
 
		/// <summary>
		/// Returns null and leaves exx as given. Its own failure is reported under ILBO0004.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
 
			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattcompinq : GetControl(sControlID = \"" + sControlID + "\")",
												"ILBO0004",
												ex.Message);  
 
				throw new Exception(ex.Message,ex);
			}
 

			return null;
		}
		#endregion

		#region GetDataItem

		/// <summary>
		/// Returns an empty string. The link, item and instance are taken by ref and read only for
		/// the label, under ILBO0005.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{


				 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",               
                                                "ILBO0005",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}

			return "";
		}

		/// <summary>
		/// Returns "" on the normal path. The label matches GetDataItem_Start, so the two stages
		/// report identically.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
 

				


			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",                           
                                                "ILBO0005",
                                                ex.Message);            
                
                throw new Exception(ex.Message,ex);
			}
   
			return "";
		}

		/// <summary>
		/// Returns "" and leaves exx as given. Its own failure is reported under ILBO0005.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
  

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                                                "ILBO0005",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
 
			return "";
		}
		#endregion

		#region GetDataItemInstances

		/// <summary>
		/// Returns an instance count of 1, the same as GetDataItemInstances above. Failures are
		/// reported under ILBO0006.
		/// </summary>
		public long GetDataItemInstances_Start(   ref string sLinkID,
												ref string sDataItemName,
												ref Hashtable htContextItems)
		{
			try
			{
  
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                                                "ILBO0006", 
												ex.Message);
				throw new Exception(ex.Message,ex);
			}

			return 1;
		}

		/// <summary>
		/// Returns 1 on the normal path.
		/// </summary>
		public long GetDataItemInstances_End(   ref string sLinkID,
												ref string sDataItemName,
												ref Hashtable htContextItems)
		{
			try
			{

				
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                                                "ILBO0006", 
												ex.Message);
				throw new Exception(ex.Message,ex);
			}
 
			return 1;
		}

		/// <summary>
		/// Returns 1 and leaves exx as given.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID,
											ref string sDataItemName,
											ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{

 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                                                "ILBO0006", 
												ex.Message);
				throw new Exception(ex.Message,ex);
			}

			return 1;
		}
		#endregion

		#region SetDataItem

		/// <summary>
		/// Leaves all ref arguments unchanged. Failures are reported under ILBO0007 with the value
		/// quoted in full.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
			

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                                                "ILBO0007",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}

		}

		/// <summary>
		/// Same handling as SetDataItem_Start.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{

				

			}
			catch(Exception ex)
			{
				FillMessageObject("wcvwwcattcompinq : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                                                "ILBO0007",
                                                ex.Message);
                  
				throw new Exception(ex.Message,ex);
			}

		}

		/// <summary>
		/// The earlier exception parameter is named ex, so the catch variable is exc. C# rejects a
		/// local that reuses a parameter name in the same scope.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID,
										ref string sDataItemName,
										ref long nInstance,
										ref string sValue,
										ref Hashtable htContextItems,
										ref Exception ex)
		{
			try
			{

				

			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                                                "ILBO0007",
                                                exc.Message);
				// Wraps exc, the failure raised in this handler, not the ex that was passed in.
				throw new Exception(exc.Message,exc);
			}

		}
		#endregion

		#region GetVariable

		/// <summary>
		/// An overload of GetVariable that differs by its ref parameters, so both can exist side by
		/// side. It returns null and reports under ILBO0008.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
		{
			try
			{ 
				

				  
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetVariable(sVariable = \"" + sVariable + "\")",
                                                "ILBO0008",
                                                ex.Message); 
  
				throw new Exception(ex.Message,ex);
			}
  
			return null;
		}
		#endregion

		#region PerformTask

		/// <summary>
		/// On failure this stage reports under ILBO0009 and returns false instead of throwing, so
		/// the caller sees a result rather than an exception.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
		{
			// This is assigned before the try so that the out parameter is set on both the true
			// and false return paths.
			sTargetURL = "";

			try
			{
			   

				 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", 
                                                "ILBO0009",
                                                ex.Message);
				// The exception is not rethrown. Its message survives only in the session message
				// entry.
				return false;
			}
   
			return true;
		}

		/// <summary>
		/// Receives the context, session manager, message object, launcher and data broker by ref,
		/// and changes none of them. It returns true, or false after reporting a failure.
		/// </summary>
		public bool PerformTask_After_Context(  string sControlID,
											string sEventName,
											string sEventDetails,
											out string sTargetURL,
											ref Hashtable htContextItems,
											ref IContext ISMContext,
											ref ISessionManager ISManager,
											ref IMessage IMsg,
											ref IScreenObjectLauncher IHandler,
											ref IDataBroker IDBroker)
		{

			// The out parameter is set first so that both return paths leave it "".
			sTargetURL = "";

			try
			{


 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", 
                                                "ILBO0009",
                                                ex.Message);
				return false;
			}

			return true;
		}
           
		/// <summary>
		/// Same parameters and handling as PerformTask_After_Context.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(  string sControlID,
												string sEventName,
												string sEventDetails,
												out string sTargetURL,
												ref Hashtable htContextItems,
												ref IContext ISMContext,
												ref ISessionManager ISManager,
												ref IMessage IMsg,
												ref IScreenObjectLauncher IHandler,
												ref IDataBroker IDBroker)
		{
			sTargetURL = "";

			try
			{
 


			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", 
                                                "ILBO0009",
                                                ex.Message);
				return false;
			}

			return true; 
		}

		/// <summary>
		/// Also takes bServiceResult by ref. It is left unchanged and the return value is
		/// independent of it.
		/// </summary>
		public bool PerformTask_After_ExecuteService(   string sControlID,
													string sEventName,
													string sEventDetails,
													out string sTargetURL,
													ref Hashtable htContextItems,
													ref IContext ISMContext,
													ref ISessionManager ISManager,
													ref IMessage IMsg,
													ref IScreenObjectLauncher IHandler,
													ref IDataBroker IDBroker,
													ref bool bServiceResult)
		{
			sTargetURL = "";

			try
			{

 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", 
                                                "ILBO0009",
                                                ex.Message);
				return false;
			}
 
			return true; 
		}

		/// <summary>
		/// Same as PerformTask_After_ExecuteService. It returns true with an empty target URL.
		/// </summary>
		public bool PerformTask_End(string sControlID, 
									string sEventName, 
									string sEventDetails, 
									out string sTargetURL, 
									ref Hashtable htContextItems,
									ref IContext ISMContext,
									ref ISessionManager ISManager,
									ref IMessage IMsg,
									ref IScreenObjectLauncher IHandler,
									ref IDataBroker IDBroker,
									ref bool bServiceResult)
		{
			sTargetURL = "";

			try
			{
  
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", 
                                                "ILBO0009",
                                                ex.Message);
				return false;
			}

			return true; 
		}

		/// <summary>
		/// The earlier exception is the parameter ex, so the catch uses exc. It returns false only
		/// if this handler itself fails.
		/// </summary>
		public bool PerformTask_ErrHdlr(	string sControlID, 
											string sEventName, 
											string sEventDetails, 
											out string sTargetURL, 
											ref Hashtable htContextItems,
											ref Exception ex)
		{
			sTargetURL = "";

			try
			{
  
			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", 
                                                "ILBO0009",
                                                exc.Message);
				return false;
			}

			return true; 
		}
		#endregion
        
		#region UpdateScreenData
		/// <summary>
		/// Leaves the tab name, screen XML and context table unchanged. Failures are reported under
		/// ILBO0010.
		/// </summary>
		public void UpdateScreenData_Start( ref string sTabName, 
												ref XmlNode nodeScreenInfo,
												ref Hashtable htContextItems)
		{
			try
			{		   
			  

			}
			catch(Exception ex)
			{
                // nodeScreenInfo must be non-null, or reading OuterXml throws inside the catch,
                // ahead of the report.
                FillMessageObject("wcvwwcattcompinq : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                                                "ILBO0010",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}
		}
 
		/// <summary>
		/// Same handling as UpdateScreenData_Start, with the same label and code.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(	ref string sTabName, 
																ref XmlNode nodeScreenInfo,
																ref Hashtable htContextItems)
		{
			try
			{


				 

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                                                "ILBO0010",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

		}

		/// <summary>
		/// Same handling as UpdateScreenData_Start.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, 
										ref XmlNode nodeScreenInfo,
										ref Hashtable htContextItems)
		{
			try
			{
  

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                                                "ILBO0010",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}
 
		}

		/// <summary>
		/// Leaves ex as given. A failure here is reported with exc's message under ILBO0010.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(	ref string sTabName, 
												ref XmlNode nodeScreenInfo,
												ref Hashtable htContextItems,
												ref Exception ex)
		{
			try
			{
 

			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                                                "ILBO0010",
                                                exc.Message);
				throw new Exception (exc.Message ,exc);
			}
 
		}
		#endregion

		#region PreProcess1
	
		/// <summary>
		/// Returns true. All PreProcess1 stages report under ILBO0011.
		/// </summary>
		public bool PreProcess1_Start(ref Hashtable htContextItems)
		{
			try
			{
				 

			}  
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess1()",
                                                "ILBO0011",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true on the normal path.
		/// </summary>
		public bool PreProcess1_End(ref Hashtable htContextItems)
		{
			try
			{
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess1()",
                                                "ILBO0011",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true and leaves the earlier exception as given.
		/// </summary>
		public bool PreProcess1_ErrHdlr(    ref Hashtable htContextItems,
											ref Exception ex)
		{
			try
			{
 
			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess1()",
                                                "ILBO0011",
                                                exc.Message);
				throw new Exception(exc.Message,exc);
			}
			return true;
		}
		#endregion

		#region PreProcess2
	
		/// <summary>
		/// Returns true. All PreProcess2 stages report under ILBO0012.
		/// </summary>
		public bool PreProcess2_Start(ref Hashtable htContextItems)
		{
			try
			{
 
			}  
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess2()",
                                                "ILBO0012",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true and leaves the table unchanged.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(   ref Hashtable htContextItems)
		{
			try
			{
 
			}  
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess2()",
                                                "ILBO0012",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true on the normal path.
		/// </summary>
		public bool PreProcess2_End(ref Hashtable htContextItems)
		{
			try
			{

		    

			}  
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess2()",
                                                "ILBO0012",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true and leaves the earlier exception as given.
		/// </summary>
		public bool PreProcess2_ErrHdlr(    ref Hashtable htContextItems,
											ref Exception ex)
		{
			try
			{ 
			  

			}  
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess2()",
                                                "ILBO0012",
                                                exc.Message);
				throw new Exception(exc.Message,exc);
			}
			return true;
		}

		#endregion

		#region PreProcess3
	
		/// <summary>
		/// Returns true. All PreProcess3 stages report under ILBO0013.
		/// </summary>
		public bool PreProcess3_Start(ref Hashtable htContextItems)
		{
			try
			{
 
			}  
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess3()",
                                                "ILBO0013",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true and leaves the table unchanged.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(   ref Hashtable htContextItems)
		{
			try
			{
 
			}  
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess3()",
                                                "ILBO0013",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true on the normal path.
		/// </summary>
		public bool PreProcess3_End(ref Hashtable htContextItems)
		{
			try
			{


			}  
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess3()",
                                                "ILBO0013",
                                                ex.Message);
				throw new Exception(ex.Message,ex);
			}
			return true;
		}

		/// <summary>
		/// Returns true and leaves the earlier exception as given.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems,
											ref Exception ex)
		{
			try
			{
 

			}  
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : PreProcess3()",
                                                "ILBO0013",
                                                exc.Message);
				throw new Exception(exc.Message,exc);
			}
			return true;
		}
		#endregion

		#region GetContextValue
	  
		/// <summary>
		/// Returns null for every name, unlike GetContextValue above, which returns a boxed true.
		/// Failures are reported under ILBO0014.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems) 
		{
			try
			{ 
  

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetContextValue(sContextName = \"" + sContextName + "\")",
                                                "ILBO0014",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			} 

			return null;

		}

		/// <summary>
		/// Returns null on the normal path.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems) 
		{
			try
			{ 
 

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetContextValue(sContextName = \"" + sContextName + "\")",
                                                "ILBO0014",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			} 

			return null;
		}

		/// <summary>
		/// Returns null and leaves the earlier exception as given.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex) 
		{
			try
			{ 
 

			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : GetContextValue(sContextName = \"" + sContextName + "\")",
                                                "ILBO0014",
                                                exc.Message);
				throw new Exception (exc.Message ,exc);
			} 

			return null;
		}
		#endregion

		#region SetContextValue
	  
		/// <summary>
		/// Leaves the name, value and table unchanged. The value is written into the label through
		/// ToString, under ILBO0015.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName,ref object sContextValue , ref Hashtable htContextItems) 
		{
			try
			{ 
  

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                                                "ILBO0015",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

		}


		/// <summary>
		/// Same handling as SetContextValue_Start.
		/// </summary>
		public void SetContextValue_End(ref string sContextName,ref object sContextValue , ref Hashtable htContextItems) 
		{
			try
			{ 
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                                                "ILBO0015",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

		}

		/// <summary>
		/// Leaves ex as given. Its own failure is reported with exc's message.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName,ref object sContextValue , ref Hashtable htContextItems, ref Exception ex) 
		{
			try
			{ 

			 
			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                                                "ILBO0015",
                                                exc.Message);
				throw new Exception (exc.Message ,exc);
			}

		}
		#endregion

		#region GetScreenData

		/// <summary>
		/// Leaves the screen XML unchanged. Failures are reported under ILBO0016, and a null
		/// nodeScreenInfo throws while the label is built.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo,ref Hashtable htContextItems)
		{
			try
			{  
 

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
                                                "ILBO0016",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

		}

		/// <summary>
		/// Same handling as GetScreenData_Start.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo,ref Hashtable htContextItems)
		{
			try
			{ 

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
                                                "ILBO0016",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}
		}

		/// <summary>
		/// Leaves ex as given. Its own failure is reported with exc's message.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo,ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{ 
 

			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
                                                "ILBO0016",
                                                exc.Message);
				throw new Exception (exc.Message ,exc);
			}

		}
		#endregion
	 
		#region GetTaskData
	  
		/// <summary>
		/// Unlike most stages, this one takes no context table. Failures are reported under
		/// ILBO0017.
		/// </summary>
		public void GetTaskData_Start(	ref string sTabName, 
										ref string sTaskName, 
										ref XmlNode nodeScreenInfo) 
		{
			try
			{ 
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetTaskData(sTabName = \"" + sTabName+ "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                                                "ILBO0017",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

		}

		/// <summary>
		/// Same handling as GetTaskData_Start.
		/// </summary>
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo) 
		{
			try
			{ 
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetTaskData(sTabName = \"" + sTabName+ "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                                                "ILBO0017",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}
 
		}
 
		/// <summary>
		/// Leaves ex as given. Its own failure is reported with exc's message.
		/// </summary>
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{ 
   

			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : GetTaskData(sTabName = \"" + sTabName+ "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                                                "ILBO0017",
                                                exc.Message);
				throw new Exception (exc.Message ,exc);
			}
 
		}
		#endregion
  
		#region GetDisplayURL	 
	  
		/// <summary>
		/// Returns an empty URL. Failures are reported under ILBO0018.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName) 
		{
			try
			{ 

				

			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDisplayURL(sTabName = \"" + sTabName	+ "\")",
                                                "ILBO0018",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			}

			return "";
		}

		/// <summary>
		/// Returns "" on the normal path.
		/// </summary>
		public string GetDisplayURL_End(ref string sTabName) 
		{
			try
			{
 
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : GetDisplayURL(sTabName = \"" + sTabName	+ "\")",
                                                "ILBO0018",
                                                ex.Message);
				throw new Exception (ex.Message ,ex);
			} 

			return "";
		}

		/// <summary>
		/// Returns "" and leaves the earlier exception as given.
		/// </summary>
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex) 
		{
			try
			{ 

				 
			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : GetDisplayURL(sTabName = \"" + sTabName	+ "\")",
                                                "ILBO0018",
                                                exc.Message);
				throw new Exception (exc.Message ,exc);
			} 

			return "";
		}
		#endregion
	
		#region ExecuteService

		/// <summary>
		/// Returns true for any service name. sServiceName is taken by ref but only read for the
		/// label, under ILBO0019.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{ 
   

				
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : ExecuteService(sServiceName = \"" + sServiceName + "\")",
                                                "ILBO0019",
                                                ex.Message);
 
				throw new Exception(ex.Message,ex);
			}

			return true;
		}

		/// <summary>
		/// Returns true on the normal path.
		/// </summary>
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
   
			}
			catch(Exception ex)
			{
                FillMessageObject("wcvwwcattcompinq : ExecuteService(sServiceName = \"" + sServiceName + "\")",
                                                "ILBO0019",
                                                ex.Message);
 
				throw new Exception(ex.Message,ex);
			}

			return true;
		}

		/// <summary>
		/// Returns true and leaves the earlier exception as given.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
  

			}
			catch(Exception exc)
			{
                FillMessageObject("wcvwwcattcompinq : ExecuteService(sServiceName = \"" + sServiceName + "\")",
                                                "ILBO0019",
                                                exc.Message);
 
				throw new Exception(exc.Message,exc);
			}

			return true;
		}
		#endregion

		#region Helper Methods    
        /// <summary>
        /// Posts one entry to the session's message object. It takes the label, code and text in
        /// that order and passes them to AddMessage as code, text and label. Every catch above that
        /// reports a failure calls it before rethrowing or returning false.
        /// </summary>
        public void FillMessageObject(string sMethod,string sErrNumber,string sErrMessage)
        {
            // The empty catch absorbs any failure in reporting, so a reporting error never
            // replaces the exception the caller is about to rethrow.
            try
            {
                ISessionManager ISManager;
                IMessage IMsg;
                // If there is no current HTTP context, no session, or no "SessionManager" entry, a
                // NullReferenceException follows. An entry of another type causes an
                // InvalidCastException. Either way the catch below absorbs it and nothing is
                // posted.
                ISManager=(ISessionManager )HttpContext.Current.Session["SessionManager"];
                // A null message object makes the next call throw, and that failure is absorbed
                // the same way.
                IMsg=ISManager.GetMessageObject (); 
                // Passes the code first, the exception text second, the method label third, then
                // an empty string and the fixed "5".
                IMsg.AddMessage (sErrNumber ,sErrMessage ,sMethod ,string.Empty ,"5");		             
                          
            }
            catch(Exception)
            {

            }
        }

		#endregion

		#endregion
	}
}
