/*
 * Implements a web screen object together with its callout hooks. The runtime calls the plain
 * members, such as GetControl, PerformTask and GetScreenData, and the hook members named with
 * _Start, _After_..., _Inside_..., _End and _ErrHdlr suffixes. Each member here either returns a
 * fixed value (null, an empty string, true or 1) or returns without changing any state. The class
 * has no fields, so calls share nothing except the HTTP session that FillMessageObject reads. Most
 * catch blocks pass a call description and an error code to FillMessageObject, then throw a new
 * System.Exception that wraps the original; the PerformTask hooks report and return false, and the
 * Constructor hooks rethrow without reporting.
 */
namespace ScreenHandlers
{
	/// <summary>
	/// One object serves as the screen object, the context and the callout target, since it
	/// implements IILBO, IContext and IIlboCallOut. Hook members take the runtime's context
	/// Hashtable and other arguments by ref, so an assignment inside a hook would change the
	/// caller's variables, not just a local copy.
	/// </summary>
	public class ScreenBusinessObject: Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext ,Plf.Ramco.WebCallout.Interface.IIlboCallOut
	{
/// <summary>
/// Returns null for every sControlID, so a caller never gets a control object from this class
/// through this member.
/// </summary>
public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
		{
			try
			{
				return null;
			}
			catch(System.Exception ex)
			{
				// The argument is written inside quotes, so sControlID "btnOk" is logged as
				// ep_ui_prf : GetControl(sControlID = "btnOk"). The GetControl hooks further down
				// use the same code, ILBO0004.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004" ,ex.Message);
				// Wrapping in a plain System.Exception drops the original exception type, so a
				// caller that catches a specific type sees only System.Exception. The original,
				// with its stack trace, stays reachable through InnerException.
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string for any link, data item name and instance number, so a read of
		/// any item yields "" rather than null.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				return "";
			}
			catch(System.Exception ex)
			{
				// nInstance is a long joined into the text, so instance 3 of item "qty" on link
				// "L1" is logged ending in nInstance = 3). The GetDataItem hooks report with the
				// same code, ILBO0005.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Keeps nothing that it is given, so a later GetDataItem still returns "" whatever value
		/// was set here.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
}
			catch(System.Exception ex)
			{
				// sValue is copied verbatim between quotes, so the value being set ends up in the
				// session message object.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo exactly as passed; no child nodes or attributes are added or
		/// changed.
		/// </summary>
		public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
							}
			catch(System.Exception ex)
			{
				// OuterXml serialises the node and all its children, so the logged text grows with
				// the size of the screen XML.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Returns null for any variable name. The overload with ref parameters further down is a
		/// separate method and also returns null.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Reports success for any control ID, event name and event details, and hands back an
		/// empty target URL.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// C# requires an out parameter to be assigned before the method returns normally.
			// Setting it first, outside the try, satisfies that for the return inside the try.
			sTargetURL="";

			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Reports exactly one instance for every link and data item name; the three
		/// GetDataItemInstances hooks report the same count.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// PreProcess1, PreProcess2 and PreProcess3 each return true. They differ only in the
		/// method name written to the message and in their codes: ILBO0011, ILBO0012 and ILBO0013.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()","ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()","ILBO0012", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()","ILBO0013",ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Resets nothing. Its code, ILBO0002, matches the ResetControls hooks, so that code
		/// identifies the reset path whichever member raised it.
		/// </summary>
		public void ResetControls()
		{
			try
			{
							}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002" ,ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Writes nothing into nodeScreenInfo, so the caller's node keeps the content it had before
		/// the call.
		/// </summary>
		public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
							}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Takes a task name as well as the tab and screen XML. Like GetScreenData, it leaves the
		/// node untouched.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string as the display URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Stores nothing, so a value set here has no effect on what GetContextValue returns later.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				// sContextValue is an object joined into a string, so null shows as nothing and 42
				// shows as sContextValue = 42). Unlike the string arguments, it is written without
				// surrounding quotes.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns the boxed bool true for every context name, while the GetContextValue hooks
		/// return null. Casting this result to string would throw InvalidCastException.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The four Constructor hooks each return true. Unlike the other members, their catch
		/// blocks do not call FillMessageObject, so an error there is rethrown wrapped without
		/// reaching the session message object.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			try 
			{
				return true;
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			try 
			{
				return true;
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			try 
			{
				return true;
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			try 
			{
				return true;
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// All three InitializeControls hooks report the same text, InitializeControls(), and the
		/// same code, ILBO0001, so the message alone does not show which of them failed.
		/// </summary>
		public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				// The prefix wcvwwcattcertinq differs from the ep_ui_prf prefix used by the plain
				// members. A reported message therefore shows whether a hook or a plain member
				// failed, even where both share a code.
				FillMessageObject("wcvwwcattcertinq : InitializeControls()", "ILBO0001", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : InitializeControls()", "ILBO0001", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The incoming exception arrives as the ref parameter exx, so the catch variable is named
		/// ex; C# does not allow a local to reuse a parameter's name in the same method.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
			{
						}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : InitializeControls()", "ILBO0001", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The ResetControls hooks share code ILBO0002 and the text ResetControls() with the plain
		/// ResetControls, and differ from it only in the prefix.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : ResetControls()", "ILBO0002" ,ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : ResetControls()", "ILBO0002", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
			{
						}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : ResetControls()", "ILBO0002", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The AddViewInfo hooks report with code ILBO0003. The later variants also receive the
		/// session manager and the session context.
		/// </summary>
		public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : AddViewInfo()", "ILBO0003",ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Receives the session manager and the context by ref, and reassigns neither, so the
		/// caller's references stay as they were.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems,ref Ramco.VW.RT.Web.Core.ISessionManager ISManager,ref Ramco.VW.RT.Web.Core.IContext ISMContext)
		{
			try
			{
								}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : AddViewInfo()", "ILBO0003", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems,ref Ramco.VW.RT.Web.Core.ISessionManager ISManager,ref Ramco.VW.RT.Web.Core.IContext ISMContext)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : AddViewInfo()", "ILBO0003", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref Ramco.VW.RT.Web.Core.ISessionManager ISManager,ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref System.Exception exx)
		{
			try
			{
								}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : AddViewInfo()", "ILBO0003", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Each GetControl hook returns null for any sControlID, matching the plain GetControl.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems,ref string sControlID)
		{
					try
					{
								return null;
					}
					catch(System.Exception ex)
					{
						// sControlID is passed by ref, so the message records its current value.
						// That value would differ from the original argument only if the hook had
						// reassigned it.
						FillMessageObject("wcvwwcattcertinq : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004" ,ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}

		public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems,ref string sControlID)
		{
					try
					{
								return null;
					}
					catch(System.Exception ex)
					{
						FillMessageObject("wcvwwcattcertinq : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004" ,ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}
		
		/// <summary>
		/// Receives the failing exception by ref and still returns null, the same result as _Start
		/// and _End.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref string sControlID,ref System.Exception exx)
		{
			try
					{
								return null;
					}
					catch(System.Exception ex)
					{
						FillMessageObject("wcvwwcattcertinq : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004" ,ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}

		/// <summary>
		/// The GetDataItem hooks take the link, item name and instance by ref and return "" without
		/// reassigning any of them.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
					{
								return "";
					}
					catch(System.Exception ex)
					{ 
						FillMessageObject("wcvwwcattcertinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}

		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
					{
								return "";
					}
					catch(System.Exception ex)
					{ 
						FillMessageObject("wcvwwcattcertinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}

		/// <summary>
		/// The error-handler variant gets the exception as exx and, like _Start and _End, answers
		/// "".
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
					{
								return "";
					}
					catch(System.Exception ex)
					{ 
						FillMessageObject("wcvwwcattcertinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}

		/// <summary>
		/// The GetDataItemInstances hooks return 1, the same count as the plain
		/// GetDataItemInstances.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
					try
					{
								return 1;
					}
					catch(System.Exception ex)
					{ 
						FillMessageObject("wcvwwcattcertinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}

		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
					try
					{
								return 1;
					}
					catch(System.Exception ex)
					{ 
						FillMessageObject("wcvwwcattcertinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}

		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
					try
					{
						return 1;
					}
					catch(System.Exception ex)
					{ 
						FillMessageObject("wcvwwcattcertinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
						throw new System.Exception(ex.Message, ex);
					}
		}
		
		/// <summary>
		/// The SetDataItem hooks take sValue by ref and leave it as passed, so the caller's value
		/// is unchanged after the hook.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue,ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue,ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		/// <summary>
		/// Here the exception parameter is named ex, so the catch variable is exx. This is the
		/// reverse of the naming in the InitializeControls and AddViewInfo error hooks.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue,ref System.Collections.Hashtable htContextItems,ref System.Exception ex)
		{
			try
			{
							}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}

		}

		/// <summary>
		/// Overloads GetVariable through its different parameter list: callers select this form by
		/// passing both arguments with ref. It returns null, as the plain form does.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable,ref System.Collections.Hashtable htContextItems)
		{
			try
				{
								return null;
				}
				catch(System.Exception ex)
				{
					FillMessageObject("wcvwwcattcertinq : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", ex.Message);
					throw new System.Exception(ex.Message, ex);
				}
		}

		/// <summary>
		/// The PerformTask hooks differ from the other hooks: each catch reports the failure and
		/// then returns false instead of throwing, so an exception inside one reaches the caller as
		/// a false result.
		/// </summary>
		public bool PerformTask_Start(string sControlID,string sEventName,string  sEventDetails,out string sTargetURL,ref System.Collections.Hashtable htContextItems)
		{
			// This assignment is needed because the catch path also returns normally. Without it,
			// returning false from the catch would leave the out parameter unassigned, and the
			// method would not compile.
			sTargetURL="";

			try
			{
							return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
			
		}

		/// <summary>
		/// Receives the session context, session manager, message object, screen launcher and data
		/// broker by ref. It returns true with sTargetURL set to an empty string.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID,string sEventName,string  sEventDetails,out string sTargetURL,ref System.Collections.Hashtable htContextItems,ref Ramco.VW.RT.Web.Core.IContext  ISMContext,ref Ramco.VW.RT.Web.Core.ISessionManager ISManager,ref Ramco.VW.RT.Web.Core.IMessage IMsg,ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher  IHandler,ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
		{
			sTargetURL="";

			try
			{
								return true;
			}
			catch(System.Exception ex)
			{
				// Reports code ILBO0009, the same code as the plain PerformTask, with sTargetURL
				// already set to "" before the catch returns false.
				FillMessageObject("wcvwwcattcertinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Takes the same arguments as _After_Context and likewise returns true for any control and
		/// event.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID,string sEventName,string  sEventDetails,out string sTargetURL,ref System.Collections.Hashtable htContextItems,ref Ramco.VW.RT.Web.Core.IContext  ISMContext,ref Ramco.VW.RT.Web.Core.ISessionManager ISManager,ref Ramco.VW.RT.Web.Core.IMessage IMsg,ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher  IHandler,ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
		{
			sTargetURL="";

			try
			{
							return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Adds bServiceResult by ref to the arguments of the earlier PerformTask hooks. It returns
		/// true whatever that flag holds and does not change it.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID,string sEventName,string  sEventDetails,out string sTargetURL,ref System.Collections.Hashtable htContextItems,ref Ramco.VW.RT.Web.Core.IContext  ISMContext,ref Ramco.VW.RT.Web.Core.ISessionManager ISManager,ref Ramco.VW.RT.Web.Core.IMessage IMsg,ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher  IHandler,ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker,ref bool bServiceResult)
		{
			sTargetURL="";

			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Takes the same arguments as _After_ExecuteService, including bServiceResult, and also
		/// returns true regardless of the flag's value.
		/// </summary>
		public bool PerformTask_End(string sControlID,string sEventName,string  sEventDetails,out string sTargetURL,ref System.Collections.Hashtable htContextItems,ref Ramco.VW.RT.Web.Core.IContext  ISMContext,ref Ramco.VW.RT.Web.Core.ISessionManager ISManager,ref Ramco.VW.RT.Web.Core.IMessage IMsg,ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher  IHandler,ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL="";

			try
			{
						return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Receives an exception by ref and still returns true. Because that parameter is named ex,
		/// the catch variable is named exx.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			sTargetURL="";

			try
			{
							return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", exx.Message);
				return false;
			}
		}		
		
		/// <summary>
		/// The UpdateScreenData hooks take the tab name and XML node by ref and reassign neither,
		/// so the caller's node reference stays the same object.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		/// <summary>
		/// Takes the same three arguments as _Start and _End, and reports with the same text and
		/// code, ILBO0010.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo,ref System.Collections.Hashtable htContextItems)
		{
			try
			{
							}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
					}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
								}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The PreProcess1 hooks return true. Only the _ErrHdlr variant receives an exception.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
						return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess1()","ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
						return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess1()","ILBO0011", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
								return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess1()","ILBO0011", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess2()","ILBO0012", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// PreProcess2 and PreProcess3 each have an _After_ExecuteService hook, which PreProcess1
		/// lacks. It returns true like their other hooks.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
			FillMessageObject("wcvwwcattcertinq : PreProcess2()", "ILBO0012", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		
		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess2()","ILBO0012", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
								return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess2()","ILBO0012", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The PreProcess3 hooks mirror those of PreProcess2 and report under code ILBO0013.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess3()","ILBO0013", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess3()", "ILBO0013", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		

		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess3()","ILBO0013", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
								return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : PreProcess3()","ILBO0013", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The GetContextValue hooks return null for any name, unlike the plain GetContextValue,
		/// which returns true.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{
			try
			{
				return null;
			}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The SetContextValue hooks take the value as a ref object, so an assignment here would be
		/// seen by the caller. These hooks leave it as passed.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{

			try
			{
				}
			catch(System.Exception ex)
			{
				// The text for sContextValue follows the same rules as in SetContextValue: null
				// shows as nothing, and other values show their ToString text without quotes.
				FillMessageObject("wcvwwcattcertinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{

			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{

			try
			{
								}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}

		}

		/// <summary>
		/// The GetScreenData hooks receive the context Hashtable, which the GetTaskData hooks do
		/// not.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{

			try
			{
							}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{

			try
			{
							}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
		{

			try
			{
								}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}

		}

		/// <summary>
		/// The GetTaskData hooks take only the tab, task name and XML node by ref, with no context
		/// Hashtable, and change none of them.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
		{

			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
		{

			try
			{
				}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}
		

		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Exception ex)
		{

			try
			{
								}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The GetDisplayURL hooks return "" for any tab, the same as the plain GetDisplayURL.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{

			try
			{
				return "";
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public string GetDisplayURL_End(ref string sTabName)
		{

			try
			{
								return "";
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}

		}

		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref System.Exception ex)
		{

			try
			{
				return "";
			}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The ExecuteService hooks have no plain counterpart in this class. They report with code
		/// ILBO0019 and return true for any service name.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				// The service name is written inside quotes, so a name "svc1" is logged as
				// ExecuteService(sServiceName = "svc1").
				FillMessageObject("wcvwwcattcertinq : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("wcvwwcattcertinq : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Receives an exception by ref and still returns true, the same answer as _Start and _End.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
		{
			try
			{
				return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject("wcvwwcattcertinq : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", exx.Message);
				throw new System.Exception(exx.Message, exx);
			}

		}

		// This method will pass the error stack to IMessage Object
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// The whole body sits in a try with an empty catch. Any failure while reporting, such
			// as no current HttpContext, no session, or no SessionManager entry, is swallowed, and
			// the caller's own throw or return still goes ahead with the original error.
			try
			{
			// Looks up the session manager under the key SessionManager in the current request's
			// session. If that entry is missing, the next line throws NullReferenceException,
			// which the empty catch absorbs.
			Ramco.VW.RT.Web.Core.ISessionManager ISManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			Ramco.VW.RT.Web.Core.IMessage IMsg = ISManager.GetMessageObject();

			// Passes the error code first, then the exception text, then the method description,
			// an empty string and the literal "5". For a GetControl failure, that means ILBO0004,
			// the message, and ep_ui_prf : GetControl(...).
			IMsg.AddMessage(sErrNumber,sErrMessage, sMethod, string.Empty,"5");

			}
			catch(System.Exception)
			{
			}
		}
	}
}
