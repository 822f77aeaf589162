// Does the host's part: makes an HTTP context whose session holds the host's session manager, creates
// the screen class, calls it only through the host's interfaces and prints what each call answers.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using edk_act_mac_ccprofit_;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

static class Program
{
	/// <summary>
	/// Turns one answer into printed text: null becomes the word null, a string is wrapped in
	/// quotes so it can be told apart from null, an XmlNode is shown as its full markup, and
	/// anything else uses ToString, so a bool prints as True or False.
	/// </summary>
	static string Show(object value)
	{
		if (value == null) return "null";
		if (value is string text) return "\"" + text + "\"";
		// XmlNode does not override ToString, which would print only the type name, so OuterXml is
		// used to show the attributes and children that a call may have changed.
		if (value is XmlNode node) return node.OuterXml;
		return value.ToString();
	}

	/// <summary>
	/// Prints one line per call in the form call -&gt; answers, and prints done when a call returns
	/// nothing and so passes no answers. For example, Print("PerformTask", true, "") prints
	/// PerformTask -&gt; True, "".
	/// </summary>
	static void Print(string call, params object[] answers)
	{
		Console.WriteLine(call + " -> " + (answers.Length == 0 ? "done" : string.Join(", ", Array.ConvertAll(answers, Show))));
	}

	/// <summary>
	/// Drives the screen through every group of calls in a fixed order, from building and
	/// pre-processing to reset, printing each answer, then lists the messages that the session
	/// manager collected. Returns 1 on a usage error and 0 otherwise; an exception thrown by any
	/// call is not caught.
	/// </summary>
	static int Main(string[] args)
	{
		// Arguments after the third are ignored.
		if (args.Length < 3)
		{
			Console.Error.WriteLine("usage: example.exe TAB CONTROL EVENT");
			return 1;
		}
		// These values are reused later: the tab is also the link ID, the control ID is also the
		// data item name, and the event name is also the service name and the value that
		// SetDataItem stores.
		string tab = args[0], control = args[1], eventName = args[2];

		// As at sign-in, the session keeps the host's session manager under "SessionManager".
		var httpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
		// Without this call httpContext.Session is null and the write below would throw; the
		// container is not read-only, so entries can be stored, and 20 is its timeout in minutes.
		SessionStateUtility.AddHttpSessionStateToContext(httpContext, new HttpSessionStateContainer("example",
			new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
			HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		// Makes this context the one that HttpContext.Current returns, so code that looks the
		// session up there finds the manager.
		HttpContext.Current = httpContext;
		// The same manager is read back at the end, so every message added to its message object
		// during the calls is printed there.
		ISessionManager manager = new SessionManager();
		httpContext.Session["SessionManager"] = manager;

		// One object serves as all three interfaces. The interface-typed variables are needed
		// because the callouts take the manager and the context by ref, and a ref argument must be
		// a variable of exactly the parameter's type.
		var screen = new uds_mac_ccprofit_rep();
		IILBO ilbo = screen;
		IIlboCallOut callout = screen;
		IContext context = screen;
		// This one table goes by ref to every callout that takes it, so if a callout replaces it,
		// each later call receives the replacement.
		var items = new Hashtable();

		// Build the screen.
		Print("Constructor_Start", callout.Constructor_Start(ref items));
		callout.AddViewInfo_Start(ref items);
		Print("AddViewInfo_Start");
		callout.AddViewInfo_After_Context(ref items, ref manager, ref context);
		Print("AddViewInfo_After_Context");
		callout.AddViewInfo_End(ref items, ref manager, ref context);
		Print("AddViewInfo_End");
		Print("Constructor_After_AddViewInfo", callout.Constructor_After_AddViewInfo(ref items));
		callout.InitializeControls_Start(ref items);
		Print("InitializeControls_Start");
		callout.InitializeControls_End(ref items);
		Print("InitializeControls_End");
		Print("Constructor_After_InitializeControls", callout.Constructor_After_InitializeControls(ref items));
		Print("Constructor_End", callout.Constructor_End(ref items));

		// Pre-process.
		Print("PreProcess1_Start", callout.PreProcess1_Start(ref items));
		Print("PreProcess1", ilbo.PreProcess1());
		Print("PreProcess1_End", callout.PreProcess1_End(ref items));
		Print("PreProcess2_Start", callout.PreProcess2_Start(ref items));
		Print("PreProcess2", ilbo.PreProcess2());
		Print("PreProcess2_After_ExecuteService", callout.PreProcess2_After_ExecuteService(ref items));
		Print("PreProcess2_End", callout.PreProcess2_End(ref items));
		Print("PreProcess3_Start", callout.PreProcess3_Start(ref items));
		Print("PreProcess3", ilbo.PreProcess3());
		Print("PreProcess3_After_ExecuteService", callout.PreProcess3_After_ExecuteService(ref items));
		Print("PreProcess3_End", callout.PreProcess3_End(ref items));

		// Screen data for the tab.
		var document = new XmlDocument();
		// The element is created by the document but never appended to it; its tab attribute lets
		// each printed markup show which tab it was built for.
		XmlElement element = document.CreateElement("screen");
		element.SetAttribute("tab", tab);
		// Declared as XmlNode because a ref parameter of type XmlNode does not accept an
		// XmlElement variable.
		XmlNode node = element;
		// The callouts take the node by ref and may replace it, so each print and each later call
		// uses whatever node the variable holds by then.
		callout.GetScreenData_Start(ref tab, ref node, ref items);
		Print("GetScreenData_Start", node);
		ilbo.GetScreenData(tab, node);
		Print("GetScreenData", node);
		callout.GetScreenData_End(ref tab, ref node, ref items);
		Print("GetScreenData_End", node);

		// Display URL and control.
		Print("GetDisplayURL_Start", callout.GetDisplayURL_Start(ref tab));
		Print("GetDisplayURL", ilbo.GetDisplayURL(tab));
		Print("GetDisplayURL_End", callout.GetDisplayURL_End(ref tab));
		Print("GetControl_Start", callout.GetControl_Start(ref items, ref control));
		Print("GetControl", ilbo.GetControl(control));
		Print("GetControl_End", callout.GetControl_End(ref items, ref control));

		// Perform the task: the answer, then the target URL and, where handed in, the service result.
		string url, service = eventName;
		// Goes by ref to the last two PerformTask callouts, which may change it; the screen's own
		// PerformTask answer is never fed into it.
		bool serviceResult = true;
		IMessage message = manager.GetMessageObject();
		// No launcher or data broker exists here, so the callouts receive null for both.
		IScreenObjectLauncher launcher = null;
		IDataBroker broker = null;
		// C# evaluates arguments left to right, so url is read after the callout has assigned it,
		// not before.
		Print("PerformTask_Start", callout.PerformTask_Start(control, eventName, "", out url, ref items), url);
		Print("PerformTask_After_Context", callout.PerformTask_After_Context(control, eventName, "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
		Print("PerformTask", ilbo.PerformTask(control, eventName, "", out url), url);
		Print("PerformTask_Before_ExecuteService", callout.PerformTask_Before_ExecuteService(control, eventName, "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
		// The two ExecuteService callouts are called back to back, with no service run between
		// them.
		Print("ExecuteService_Start", callout.ExecuteService_Start(ref service));
		Print("ExecuteService_End", callout.ExecuteService_End(ref service));
		Print("PerformTask_After_ExecuteService", callout.PerformTask_After_ExecuteService(control, eventName, "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult), url, serviceResult);
		Print("PerformTask_End", callout.PerformTask_End(control, eventName, "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult), url, serviceResult);

		// Task data and the screen data sent back.
		callout.GetTaskData_Start(ref tab, ref eventName, ref node);
		Print("GetTaskData_Start", node);
		ilbo.GetTaskData(tab, eventName, node);
		Print("GetTaskData", node);
		callout.GetTaskData_End(ref tab, ref eventName, ref node);
		Print("GetTaskData_End", node);
		callout.UpdateScreenData_Start(ref tab, ref node, ref items);
		Print("UpdateScreenData_Start", node);
		callout.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items);
		Print("UpdateScreenData_Inside_SelectCase_TabName", node);
		ilbo.UpdateScreenData(tab, node);
		Print("UpdateScreenData", node);
		callout.UpdateScreenData_End(ref tab, ref node, ref items);
		Print("UpdateScreenData_End", node);

		// One data item of the tab, named after the control.
		string linkID = tab, value = eventName;
		long instance = 1;
		Print("GetDataItem_Start", callout.GetDataItem_Start(ref linkID, ref control, ref instance, ref items));
		Print("GetDataItem", ilbo.GetDataItem(linkID, control, instance));
		Print("GetDataItem_End", callout.GetDataItem_End(ref linkID, ref control, ref instance, ref items));
		callout.SetDataItem_Start(ref linkID, ref control, ref instance, ref value, ref items);
		Print("SetDataItem_Start");
		ilbo.SetDataItem(linkID, control, instance, value);
		Print("SetDataItem");
		callout.SetDataItem_End(ref linkID, ref control, ref instance, ref value, ref items);
		Print("SetDataItem_End");
		Print("GetDataItemInstances_Start", callout.GetDataItemInstances_Start(ref linkID, ref control, ref items));
		Print("GetDataItemInstances", ilbo.GetDataItemInstances(linkID, control));
		Print("GetDataItemInstances_End", callout.GetDataItemInstances_End(ref linkID, ref control, ref items));

		// Context values and global variables.
		string contextName = "EventName";
		object contextValue = eventName;
		Print("GetContextValue_Start", callout.GetContextValue_Start(ref contextName, ref items));
		Print("GetContextValue", ilbo.GetContextValue(contextName));
		Print("GetContextValue_End", callout.GetContextValue_End(ref contextName, ref items));
		callout.SetContextValue_Start(ref contextName, ref contextValue, ref items);
		Print("SetContextValue_Start");
		ilbo.SetContextValue(contextName, contextValue);
		Print("SetContextValue");
		callout.SetContextValue_End(ref contextName, ref contextValue, ref items);
		Print("SetContextValue_End");
		// The screen answers GetVariable through both interfaces: IILBO takes the name by value,
		// while the callout takes the name and the table by ref.
		string variable = "UserName";
		Print("GetVariable(string)", ilbo.GetVariable(variable));
		Print("GetVariable(ref string, ref Hashtable)", callout.GetVariable(ref variable, ref items));

		// Reset the screen.
		callout.ResetControls_Start(ref items);
		Print("ResetControls_Start");
		ilbo.ResetControls();
		Print("ResetControls");
		callout.ResetControls_End(ref items);
		Print("ResetControls_End");

		// The cast requires the manager's message object to be a Message, as a SessionManager's
		// is; if a callout had replaced manager through its ref parameter with another kind, the
		// cast would throw.
		var messages = ((Message)manager.GetMessageObject()).Messages;
		if (messages.Count == 0)
			Console.WriteLine("The session's message list holds no messages.");
		// Each entry holds the five AddMessage values in the order they were passed: number, text,
		// method, source, severity.
		foreach (string[] entry in messages)
			Console.WriteLine("message: " + string.Join(", ", Array.ConvertAll(entry, Show)));
		return 0;
	}
}
