/*
 * Provides screen logic hooks for one UI screen: the class answers the framework's screen
 * interface for controls, data items, context values, tasks, preprocess steps and screen data, and
 * it also exposes callout hooks named Start, End, After_*, Before_* and ErrHdlr around those same
 * operations. Apart from FillMessageObject, each body is an empty custom region, or a region that
 * returns a fixed value: null, an empty string, 1 or true. Any failure inside a body is caught,
 * and most bodies report it through FillMessageObject into the message object held by the session
 * manager in the current HTTP session. Most then rethrow a wrapped exception, but the PerformTask
 * callouts return false instead, and the Constructor callouts rethrow without reporting. No fields
 * are declared, so state reaches a hook only through its arguments, mostly the by-ref context
 * Hashtable, or through the session.
 */
using System;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using System.Web;
namespace edk_act_mac_ccprofit_
{
	#region ILBO: ep_ui_prf

	/// <summary>
	/// Declares no fields, so calls share nothing through the instance. Plain IILBO methods and
	/// IIlboCallOut hooks for the same operation report under the same message number; GetControl
	/// and GetControl_Start both use ILBO0004. The method label tells them apart: plain methods
	/// prefix it with "ep_ui_prf :", hooks with "uds_mac_ccprofit_rep :".
	/// </summary>
	public class uds_mac_ccprofit_rep : IILBO, IContext, IIlboCallOut
	{
		#region IILBO Members

		#region Common Methods

		/// <summary>
		/// Looks up no control and returns null for any id. The try covers only the custom region,
		/// so code added there that throws is reported with the id quoted in the label and then
		/// rethrown. For example, an id of btn1 produces the label GetControl(sControlID = "btn1").
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				#region Custom Code

                    // Null comes back for every sControlID, including null or empty ids, so
                    // callers have to handle a null control.
                    return null;
                
                #endregion
			}
			catch(System.Exception ex)
			{
				// C# string concatenation turns a null sControlID into an empty string, so a null
				// id and an empty id both appear as sControlID = "" in the message.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")",
					"ILBO0004",
					ex.Message);

				// The new System.Exception keeps the same Message and holds the caught exception
				// as InnerException. A caller that catches a specific exception type therefore
				// sees only System.Exception at the top level and must look at InnerException for
				// the original type and stack.
				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns an empty string for every link, item name and instance number. No value is read
		/// from any data store here.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				#region Custom Code

                // An empty string, not null, so callers can use the result as text without a null
                // check.
                return "";

				#endregion
			}
			catch(System.Exception ex)
			{
				// nInstance is a long and is concatenated without quotes. For instance 3 of item
				// qty on link L1, the label ends in sDataItemName = "qty", nInstance = 3), while
				// the string arguments stay quoted.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
					"ILBO0005",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Accepts a value for a data item and stores nothing. The sValue passed in is dropped, so
		/// a later GetDataItem call still returns an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				#region Custom Code

				#endregion
			}
			catch(System.Exception ex)
			{
				// sValue is copied into the label in full, so a long value makes an equally long
				// message entry.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
					"ILBO0007",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo untouched for every tab name. Nothing from the screen XML is
		/// applied here.
		/// </summary>
		public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				#region Custom Code

				#endregion
			}
			catch(System.Exception ex)
			{
				// OuterXml puts the whole markup of nodeScreenInfo, including its children, into
				// the label, so the message grows with the size of the node.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
					"ILBO0010",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns null for every variable name, so no global variable is supplied by this class.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				#region Custom Code

                    return null;
                
                #endregion
			}
			catch(System.Exception ex)
			{
				// Reported under ILBO0008, the same number that the GetVariable callout overload
				// uses further down.
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")",
					"ILBO0008",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Handles a task event by doing nothing and reporting success. sTargetURL comes back
		/// empty, so the caller gets no target address from this method.
		/// </summary>
		public bool PerformTask(string sControlID,string sEventName,string sEventDetails,out string sTargetURL)
		{
			// An out parameter must be assigned before the method returns normally, so it is set
			// before the try to cover the success path.
			sTargetURL = "";

			try
			{
				#region Custom Code


				#endregion

				// True is returned for every control, event name and event details.
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
					"ILBO0009",
					ex.Message);

                // The plain PerformTask rethrows here, while the PerformTask callouts further down
                // swallow the failure and return false.
                throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Reports a count of 1 for every link and data item, whatever the name. A caller sizing a
		/// loop on it runs exactly one pass.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				#region Custom Code

                    // The count is fixed at 1, not derived from any stored data; an unknown item
                    // name also yields 1.
                    return 1;

				#endregion
			}
			catch(System.Exception ex)
			{
				// Only the link id and item name are quoted here, since this method takes no
				// instance number.
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
					"ILBO0006",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}
		#endregion

		#region Preprocess

		/// <summary>
		/// First of three preprocess steps. Each returns true and reports under its own number:
		/// ILBO0011 for the first, ILBO0012 for the second and ILBO0013 for the third.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				#region Custom Code
				#endregion

				return true;
			}
			catch(System.Exception ex)
			{
				// Every failure report in this class passes the caught exception's Message to
				// FillMessageObject before rethrowing, so one failure yields one message entry and
				// one wrapped exception.
				FillMessageObject("ep_ui_prf : PreProcess1()",
					"ILBO0011",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Second preprocess step, with an empty body that returns true.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				#region Custom Code

				#endregion

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()",
					"ILBO0012",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}
        
        /// <summary>
        /// Third preprocess step, with an empty body that returns true.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                #region Custom Code

                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()",
                    "ILBO0013",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        #endregion

        #region Screen Methods

		/// <summary>
		/// Resets no controls. It returns without touching any screen state.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				#region Custom Code

				#endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : ResetControls()",
					"ILBO0002",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns a value for any context name; the body does not look at sContextName.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				#region Custom Code

                    // The bool true is boxed to object, so a caller that casts the result gets a
                    // bool, not a string, for every name. The GetContextValue callouts below
                    // return null instead.
                    return true;
                    
                #endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")",
					"ILBO0014",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Accepts a context value and keeps nothing, so a later GetContextValue call still returns
		/// true.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				#region Custom Code

				#endregion
			}
			catch(System.Exception ex)
			{
				// sContextValue is an object and is concatenated without quotes, using its
				// ToString result. A null value adds nothing, leaving sContextValue = ) in the
				// label.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
					"ILBO0015",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		#endregion

		#region Data Methods

		/// <summary>
		/// Fills nothing into nodeScreenInfo for any tab.
		/// </summary>
		public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				#region Custom Code

				#endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
					"ILBO0016",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Adds no task data to nodeScreenInfo. sTabName and sTaskName appear only in the failure
		/// label.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				#region Custom Code

				#endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
					"ILBO0017",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}
		#endregion

		#region Screen Properties
		/// <summary>
		/// Returns an empty display URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				#region Custom Code
                
                    // An empty string rather than null, so callers can concatenate or compare it
                    // without a null check.
                    return "";
                
				#endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")",
					"ILBO0018",
					ex.Message);

				throw new System.Exception(ex.Message, ex);
			}
		}
		#endregion

		#region IContext Members
        
        /// <summary>
        /// Reports a failure by adding an entry to the message object of the session manager stored
        /// under "SessionManager" in the current HTTP session. Every failure report in this class
        /// ends here. Any problem while reporting is swallowed, so a missing HTTP context, missing
        /// session, missing entry or wrong type drops the report silently. The caller still
        /// rethrows or returns false as its own catch decides.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string  sErrMessage)
        {
            try
            {
                // Outside a web request HttpContext.Current is null. Casting a null session entry
                // to ISessionManager succeeds, so a missing entry only fails on the next line,
                // where the empty catch absorbs the NullReferenceException.
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // Uses whatever message object the session manager returns. Entries are added to
                // it, not replaced.
                IMessage IMsg = ISManager.GetMessageObject();
                // The order here differs from this method's parameters: AddMessage receives the
                // number first, then the message text, then the method label, then an empty string
                // and "5".
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (System.Exception)
            {
               
            }
        }
        #endregion IContext Members
        #endregion

        #region IIlboCallOut Members

        /// <summary>
        /// Constructor callout that returns true, with an empty custom region. htContextItems is
        /// passed by ref, so code placed here could replace the whole table the caller holds, not
        /// only its entries.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
              
                #endregion
                return true;
            }
            catch (System.Exception ex)
            {
                // The Constructor callouts rethrow without calling FillMessageObject, so a failure
                // here leaves no entry in the session message object.
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Constructor callout named for the point after AddViewInfo; it returns true and has no
        /// body.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
               
                #endregion
                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Constructor callout named for the point after InitializeControls; it returns true and
        /// has no body.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {

            try
            {
                #region Custom Code
               
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
        }

        

        /// <summary>
        /// Last Constructor callout. It returns true; like the other three, it reports nothing on
        /// failure and only rethrows.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
              
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// InitializeControls hook with an empty body. Its label reads InitializeControls() with
        /// the class name prefix, so messages from these hooks can be told apart from the plain
        /// ep_ui_prf methods.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				#region Custom Code

				#endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("uds_mac_ccprofit_rep : InitializeControls()",
					"ILBO0001",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// End hook for InitializeControls. It reports under the same label and number as the Start
		/// hook, so the message alone does not say which of the two failed.
		/// </summary>
		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
                #region Custom Code

                #endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("uds_mac_ccprofit_rep : InitializeControls()",
					"ILBO0001",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// exx, the exception handed in by ref, is not read. The catch below reports its own ex,
		/// which is a failure inside this handler, not the one passed in.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
		{
			try
			{
                #region Custom Code

                #endregion
			}
			catch(System.Exception ex)
			{
				FillMessageObject("uds_mac_ccprofit_rep : InitializeControls()",
					"ILBO0001",
					ex.Message);

				throw new System.Exception(ex.Message,ex);
			}
		}

        /// <summary>
        /// ResetControls Start hook with an empty body. It reports under ILBO0002, like the plain
        /// ResetControls.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
   
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : ResetControls()",
                    "ILBO0002",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for ResetControls with an empty body. Any failure is reported and then rethrown
        /// wrapped.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
               
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : ResetControls()",
                    "ILBO0002",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// The incoming exx goes unused. A failure raised inside this handler is reported under
        /// ILBO0002 and rethrown.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                #region Custom Code
               
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : ResetControls()",
                    "ILBO0002",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// AddViewInfo Start hook. It receives only the context table; the session objects reach
        /// the later AddViewInfo hooks.
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : AddViewInfo()",
                    "ILBO0003",
                    ex.Message);
                
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// ISManager and ISMContext are passed by ref, so an assignment here would change the
        /// objects the caller goes on to use. The body assigns nothing.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                #region Custom Code

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : AddViewInfo()",
                    "ILBO0003",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for AddViewInfo, with the same by-ref session manager and context as the
        /// After_Context hook, left unchanged.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : AddViewInfo()",
                    "ILBO0003",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The error handler receives the failing exception as exx, but the catch reports its own
        /// ex. Both reports use ILBO0003.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref System.Exception exx)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : AddViewInfo()",
                    "ILBO0003",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every control id. sControlID is passed by ref, so a hook could rewrite
        /// the id the caller sees; this one leaves it unchanged.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                #region Custom Code
                
                    return null;
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetControl(sControlID = \"" + sControlID + "\")",
                    "ILBO0004",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for GetControl, which also returns null for every id.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                #region Custom Code
                
                    return null;
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetControl(sControlID = \"" + sControlID + "\")",
                    "ILBO0004",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for GetControl. It returns null and does not read exx.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref System.Exception exx)
        {
            try
            {
                #region Custom Code
                
                    return null;
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetControl(sControlID = \"" + sControlID + "\")",
                    "ILBO0004",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Start hook for GetDataItem. It returns an empty string, and all four arguments are
        /// passed by ref but left unchanged.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                    return "";
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                    "ILBO0005",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for GetDataItem, returning an empty string for every link, item and instance.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                    return "";
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                    "ILBO0005",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for GetDataItem. It returns an empty string and does not read the incoming
        /// exx.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                #region Custom Code
                
                    return "";

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                    "ILBO0005",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Start hook for GetDataItemInstances, which reports a count of 1 like the plain method.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                    return 1;

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for GetDataItemInstances, with a fixed count of 1.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                    return 1;
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The error hook also returns 1, so a failure path yields the same count as a normal one.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            try
            {
                #region Custom Code
               
                    return 1;

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Start hook for SetDataItem. sValue is passed by ref, so code here could change the value
        /// before it is stored; the body leaves it as it is.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                    "ILBO0007",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for SetDataItem with an empty body.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                    "ILBO0007",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Here the incoming exception is named ex and the catch variable exx, the reverse of
        /// several other handlers. The catch reports and rethrows exx.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception exx)
            {
                // The reported message is exx.Message, from a failure inside this handler, not the
                // message of the ex passed in.
                FillMessageObject("uds_mac_ccprofit_rep : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                    "ILBO0007",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Overload of GetVariable told apart by its by-ref parameters and the context table. It
        /// returns null for every name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                    return null;
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetVariable(sVariable = \"" + sVariable + "\")",
                    "ILBO0008",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Start hook for PerformTask. It returns true, and on failure it reports and returns false
        /// instead of throwing, so the caller receives false with no exception.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            // sTargetURL is assigned before the try because both the true return and the false
            // return in the catch require the out parameter to be set.
            sTargetURL = "";

            try
            {
                #region Custom Code
                
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009",
                    ex.Message);

               // Returning false here means the failure reaches the caller only through the result
               // and the session message, not as an exception.
               return false;
            }
        }

        /// <summary>
        /// Receives the session context, session manager, message object, launcher and data broker
        /// by ref, all unused. Like the other PerformTask callouts, it returns true, or false on
        /// failure.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";

            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009",
                    ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Hook named for the point just before the service runs. It returns true, and on failure
        /// returns false after reporting.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";

            try
            {
                #region Custom Code
                
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009",
                    ex.Message);

                return false;
            }
        }

        /// <summary>
        /// bServiceResult comes in by ref and is neither read nor changed, so the service result
        /// the caller holds stays as it was.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009",
                    ex.Message);

                return false;
            }
        }

        /// <summary>
        /// End hook for PerformTask. sTargetURL is set to an empty string, and the method returns
        /// true.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009",
                    ex.Message);

                return false;
            }
        }

        /// <summary>
        /// The error handler returns true and does not read the incoming ex. A failure inside it
        /// makes it return false.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            sTargetURL = "";

            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009",
                    exx.Message);

                return false;
            }
        }

        /// <summary>
        /// Start hook for UpdateScreenData. nodeScreenInfo is passed by ref, so a hook could swap
        /// in another node; this one leaves it unchanged.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hook for UpdateScreenData with a by-ref tab name and node. Its body is empty, so every
        /// tab is treated alike.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code 
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for UpdateScreenData with an empty body. On failure the node's OuterXml goes
        /// into the message.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The incoming ex is unused. A failure inside this handler is reported under ILBO0010,
        /// with exx as the cause.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                #region Custom Code

                #endregion
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for PreProcess1, returning true. Unlike the PerformTask hooks, a failure here
        /// rethrows.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code

                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess1()",
                    "ILBO0011",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for PreProcess1, returning true.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess1()",
                    "ILBO0011",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for PreProcess1, which returns true directly and has no custom region. The
        /// incoming ex is not read.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess1()",
                    "ILBO0011",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for PreProcess2, returning true. On failure it reports under ILBO0012 and
        /// rethrows.
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code

                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess2()",
                    "ILBO0012",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Hook named for the point after a service runs during PreProcess2. It returns true with
        /// an empty body.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess1()",
                    "ILBO0011",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for PreProcess2, returning true.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess2()",
                    "ILBO0012",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for PreProcess2. It returns true and leaves the incoming ex unread.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess2()",
                    "ILBO0012",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for PreProcess3. It returns true and reports under ILBO0013 on failure.
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
               
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess3()",
                    "ILBO0013",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hook named for the point after a service runs during PreProcess3. It returns true with
        /// an empty body.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess1()",
                    "ILBO0011",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// End hook for PreProcess3, returning true.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
               
                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess3()",
                    "ILBO0013",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for PreProcess3, returning true. A failure inside it is reported with exx and
        /// rethrown.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
               
                #endregion

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : PreProcess3()",
                    "ILBO0013",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for GetContextValue. It returns null for every name, unlike the plain
        /// GetContextValue, which returns true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                    return null;

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetContextValue(sContextName = \"" + sContextName + "\")",
                    "ILBO0014",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for GetContextValue, which also returns null.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                    return null;
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetContextValue(sContextName = \"" + sContextName + "\")",
                    "ILBO0014",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for GetContextValue. It returns null and does not read the incoming ex.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
                
                    return null;
                
                #endregion
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetContextValue(sContextName = \"" + sContextName + "\")",
                    "ILBO0014",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for SetContextValue. sContextValue is an object passed by ref, so a hook
        /// could replace it; this one does not.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for SetContextValue with an empty body.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The incoming ex goes unused. A failure inside this handler is reported under ILBO0015
        /// and rethrown.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for GetScreenData. It takes the node by ref and adds nothing to it.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0016",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for GetScreenData with an empty body.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0016",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for GetScreenData, with the reported cause taken from exx.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
                
                #endregion
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0016",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks take no context table, only the tab name, task
        /// name and node.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                #region Custom Code

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                    "ILBO0017",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for GetTaskData with an empty body.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                #region Custom Code

                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                    "ILBO0017",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for GetTaskData. It reports its own exx under ILBO0017 and rethrows.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Exception ex)
        {
            try
            {
                #region Custom Code

                #endregion
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                    "ILBO0017",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for GetDisplayURL, returning an empty string for every tab.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                #region Custom Code
                
                    return "";
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDisplayURL(sTabName = \"" + sTabName + "\")",
                    "ILBO0018",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for GetDisplayURL, returning an empty string.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                #region Custom Code
                    return "";
                #endregion
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDisplayURL(sTabName = \"" + sTabName + "\")",
                    "ILBO0018",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for GetDisplayURL. It returns an empty string and does not read the incoming
        /// ex.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
                    return "";
                #endregion
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : GetDisplayURL(sTabName = \"" + sTabName + "\")",
                    "ILBO0018",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Start hook for ExecuteService, returning true. sServiceName is by ref, so a hook could
        /// change which service name the caller goes on with; this one leaves it unchanged.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                #region Custom Code

                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : ExecuteService(sServiceName = \"" + sServiceName + "\")",
                    "ILBO0019",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for ExecuteService, returning true.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                #region Custom Code

                #endregion

                return true;
            }
            catch (System.Exception ex)
            {
                FillMessageObject("uds_mac_ccprofit_rep : ExecuteService(sServiceName = \"" + sServiceName + "\")",
                    "ILBO0019",
                    ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for ExecuteService. It returns true, and a failure inside it is reported
        /// under ILBO0019 and rethrown.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref System.Exception ex)
        {
            try
            {
                #region Custom Code
                #endregion

                return true;
            }
            catch (System.Exception exx)
            {
                FillMessageObject("uds_mac_ccprofit_rep : ExecuteService(sServiceName = \"" + sServiceName + "\")",
                    "ILBO0019",
                    exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        #endregion IIlboCallOut Members
    }
	#endregion ILBO: ep_ui_prf
}
