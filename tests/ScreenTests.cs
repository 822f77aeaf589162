/*
 * Unit tests for the screen class, run under xUnit, which builds a new instance of the test class
 * for each test, so the manager, the context table and the error start fresh every time. The
 * constructor puts a session holding the manager into HttpContext.Current, and Dispose clears it
 * after each test. Most tests push the table, the error and other values by ref through one group
 * of callouts and the screen's own methods, check the answers, then call AssertNothingChanged to
 * show that nothing was replaced, altered or logged. The last two tests call FillMessageObject and
 * read the session manager's message list to see what, if anything, reached it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using edk_act_mac_ccprofit_;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

// Each test calls the screen class through the host's interfaces, with HttpContext.Current holding a
// session whose "SessionManager" entry is the stand-in SessionManager, as the host joins it.
public class ScreenTests : IDisposable
{
	/// <summary>
	/// Read through Messages; a new one is made for each test, so the list starts empty.
	/// </summary>
	readonly SessionManager manager = new SessionManager();
	readonly uds_mac_ccprofit_rep screen = new uds_mac_ccprofit_rep();
	readonly IILBO ilbo;
	readonly IIlboCallOut callout;
	readonly IContext context;
	/// <summary>
	/// Holds exactly one entry, so AssertNothingChanged can catch a replaced table, a changed
	/// value, and an added or removed entry.
	/// </summary>
	readonly Hashtable original = new Hashtable { { "ContextKey", "ContextValue" } };
	/// <summary>
	/// Not readonly because it goes by ref to the callouts, and a readonly field cannot be passed
	/// by ref outside the constructor; it starts as original.
	/// </summary>
	Hashtable items;
	/// <summary>
	/// Not readonly for the same reason: the _ErrHdlr callouts receive it by ref, and its message
	/// is checked afterwards.
	/// </summary>
	Exception error = new Exception("host error");

	/// <summary>
	/// Installs the session before each test, since every test runs with HttpContext.Current
	/// holding this manager and the last two tests change that session.
	/// </summary>
	public ScreenTests()
	{
		ilbo = screen;
		callout = screen;
		context = screen;
		items = original;
		HttpContext.Current = ContextWithSession();
		HttpContext.Current.Session["SessionManager"] = manager;
	}

	/// <summary>
	/// xUnit calls this after each test, so HttpContext.Current does not keep this test's session
	/// for the next one.
	/// </summary>
	public void Dispose()
	{
		HttpContext.Current = null;
	}

	/// <summary>
	/// Builds a context whose Session is set and writable; without AddHttpSessionStateToContext,
	/// Session would be null and the constructor's write would throw.
	/// </summary>
	static HttpContext ContextWithSession()
	{
		var httpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
		SessionStateUtility.AddHttpSessionStateToContext(httpContext, new HttpSessionStateContainer("test",
			new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
			HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		return httpContext;
	}

	/// <summary>
	/// The messages that the session manager's message object has received during this test.
	/// </summary>
	List<string[]> Messages
	{
		get { return ((Message)manager.GetMessageObject()).Messages; }
	}

	// The context table and the error handed to the callouts come back as they went in, and nothing is logged.
	void AssertNothingChanged()
	{
		// Same checks identity, so even an equal copy of the table swapped in by a callout fails.
		Assert.Same(original, items);
		Assert.Equal("ContextValue", items["ContextKey"]);
		// Together with the value check above, this shows that no entry was added or removed.
		Assert.Single(items);
		Assert.Equal("host error", error.Message);
		Assert.Empty(Messages);
	}

	/// <summary>
	/// Each call loads a new document; the item child gives the markup content, so a comparison can
	/// catch edits inside it.
	/// </summary>
	static XmlNode ScreenNode()
	{
		var document = new XmlDocument();
		document.LoadXml("<screen tab=\"MainTab\"><item name=\"Amount\">10</item></screen>");
		return document.DocumentElement;
	}

	/// <summary>
	/// The bool constructor callouts must answer true, while the void ones and the error handler
	/// only need to run without throwing or changing anything.
	/// </summary>
	[Fact]
	public void BuildScreenAnswersTrueAndLeavesItsArgumentsAlone()
	{
		// Interface-typed locals are needed because the callouts take the manager and the context
		// by ref, which requires variables of exactly those types.
		ISessionManager sessionManager = manager;
		IContext screenContext = screen;

		Assert.True(callout.Constructor_Start(ref items));
		callout.AddViewInfo_Start(ref items);
		callout.AddViewInfo_After_Context(ref items, ref sessionManager, ref screenContext);
		callout.AddViewInfo_End(ref items, ref sessionManager, ref screenContext);
		callout.AddViewInfo_ErrHdlr(ref items, ref sessionManager, ref screenContext, ref error);
		Assert.True(callout.Constructor_After_AddViewInfo(ref items));
		callout.InitializeControls_Start(ref items);
		callout.InitializeControls_End(ref items);
		callout.InitializeControls_ErrHdlr(ref items, ref error);
		Assert.True(callout.Constructor_After_InitializeControls(ref items));
		Assert.True(callout.Constructor_End(ref items));

		// Same shows that the callouts did not swap either object through its ref parameter.
		Assert.Same(manager, sessionManager);
		Assert.Same(screen, screenContext);
		AssertNothingChanged();
	}

	[Fact]
	public void ResetScreenChangesNothing()
	{
		callout.ResetControls_Start(ref items);
		ilbo.ResetControls();
		callout.ResetControls_End(ref items);
		callout.ResetControls_ErrHdlr(ref items, ref error);

		AssertNothingChanged();
	}

	/// <summary>
	/// Every pre-process step, the error handlers included, must answer true.
	/// </summary>
	[Fact]
	public void PreProcessAnswersTrueAtEveryStep()
	{
		Assert.True(callout.PreProcess1_Start(ref items));
		Assert.True(ilbo.PreProcess1());
		Assert.True(callout.PreProcess1_End(ref items));
		Assert.True(callout.PreProcess1_ErrHdlr(ref items, ref error));
		Assert.True(callout.PreProcess2_Start(ref items));
		Assert.True(ilbo.PreProcess2());
		Assert.True(callout.PreProcess2_After_ExecuteService(ref items));
		Assert.True(callout.PreProcess2_End(ref items));
		Assert.True(callout.PreProcess2_ErrHdlr(ref items, ref error));
		Assert.True(callout.PreProcess3_Start(ref items));
		Assert.True(ilbo.PreProcess3());
		Assert.True(callout.PreProcess3_After_ExecuteService(ref items));
		Assert.True(callout.PreProcess3_End(ref items));
		Assert.True(callout.PreProcess3_ErrHdlr(ref items, ref error));

		AssertNothingChanged();
	}

	/// <summary>
	/// The screen and each control callout must answer null, and the ID passed by ref must stay as
	/// it was.
	/// </summary>
	[Fact]
	public void LookUpControlSuppliesNone()
	{
		string controlID = "btnSubmit";

		Assert.Null(callout.GetControl_Start(ref items, ref controlID));
		Assert.Null(ilbo.GetControl(controlID));
		Assert.Null(callout.GetControl_End(ref items, ref controlID));
		Assert.Null(callout.GetControl_ErrHdlr(ref items, ref controlID, ref error));

		Assert.Equal("btnSubmit", controlID);
		AssertNothingChanged();
	}

	/// <summary>
	/// The item is set first and read afterwards, so an empty answer after storing "42" shows the
	/// value is not kept; every instance count must be 1.
	/// </summary>
	[Fact]
	public void DataItemsReadEmptyStoreNothingAndCountOneInstance()
	{
		string linkID = "MainTab", dataItem = "Amount", value = "42";
		long instance = 1;

		callout.SetDataItem_Start(ref linkID, ref dataItem, ref instance, ref value, ref items);
		ilbo.SetDataItem(linkID, dataItem, instance, value);
		callout.SetDataItem_End(ref linkID, ref dataItem, ref instance, ref value, ref items);
		callout.SetDataItem_ErrHdlr(ref linkID, ref dataItem, ref instance, ref value, ref items, ref error);

		Assert.Equal("", callout.GetDataItem_Start(ref linkID, ref dataItem, ref instance, ref items));
		Assert.Equal("", ilbo.GetDataItem(linkID, dataItem, instance));
		Assert.Equal("", callout.GetDataItem_End(ref linkID, ref dataItem, ref instance, ref items));
		Assert.Equal("", callout.GetDataItem_ErrHdlr(ref linkID, ref dataItem, ref instance, ref items, ref error));

		Assert.Equal(1, callout.GetDataItemInstances_Start(ref linkID, ref dataItem, ref items));
		Assert.Equal(1, ilbo.GetDataItemInstances(linkID, dataItem));
		Assert.Equal(1, callout.GetDataItemInstances_End(ref linkID, ref dataItem, ref items));
		Assert.Equal(1, callout.GetDataItemInstances_ErrHdlr(ref linkID, ref dataItem, ref items, ref error));

		// The four by-ref values are checked in one comparison against what went in.
		Assert.Equal(new object[] { "MainTab", "Amount", 1L, "42" }, new object[] { linkID, dataItem, instance, value });
		AssertNothingChanged();
	}

	[Fact]
	public void ScreenDataExchangeLeavesTheNodeAsItCame()
	{
		string tab = "MainTab", task = "SaveTask";
		XmlNode node = ScreenNode();
		XmlNode sameNode = node;
		// Captured before any call so that an edit made in place shows up as changed markup, while
		// Same below catches a node replaced through a ref parameter.
		string xml = node.OuterXml;

		callout.GetScreenData_Start(ref tab, ref node, ref items);
		ilbo.GetScreenData(tab, node);
		callout.GetScreenData_End(ref tab, ref node, ref items);
		callout.GetScreenData_ErrHdlr(ref tab, ref node, ref items, ref error);
		callout.UpdateScreenData_Start(ref tab, ref node, ref items);
		callout.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items);
		ilbo.UpdateScreenData(tab, node);
		callout.UpdateScreenData_End(ref tab, ref node, ref items);
		callout.UpdateScreenData_ErrHdlr(ref tab, ref node, ref items, ref error);
		callout.GetTaskData_Start(ref tab, ref task, ref node);
		ilbo.GetTaskData(tab, task, node);
		callout.GetTaskData_End(ref tab, ref task, ref node);
		callout.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref error);

		Assert.Same(sameNode, node);
		Assert.Equal(xml, node.OuterXml);
		Assert.Equal("MainTab", tab);
		Assert.Equal("SaveTask", task);
		AssertNothingChanged();
	}

	/// <summary>
	/// All the PerformTask and ExecuteService steps must answer true, each target URL must be
	/// empty, and the service result and service name must come back unchanged.
	/// </summary>
	[Fact]
	public void PerformTaskSucceedsWithNoTargetAndKeepsTheServiceResult()
	{
		const string control = "btnSubmit", eventName = "Click", details = "";
		string url, service = "SaveService";
		// Starts false so that a callout setting it to true would be caught.
		bool serviceResult = false;
		IContext screenContext = screen;
		ISessionManager sessionManager = manager;
		IMessage message = manager.GetMessageObject();
		IScreenObjectLauncher launcher = null;
		IDataBroker broker = null;
		// url is overwritten by each out call, so each value is collected right after its call and
		// all are checked at once.
		var urls = new List<string>();

		Assert.True(callout.PerformTask_Start(control, eventName, details, out url, ref items)); urls.Add(url);
		Assert.True(callout.PerformTask_After_Context(control, eventName, details, out url, ref items, ref screenContext, ref sessionManager, ref message, ref launcher, ref broker)); urls.Add(url);
		Assert.True(ilbo.PerformTask(control, eventName, details, out url)); urls.Add(url);
		Assert.True(callout.PerformTask_Before_ExecuteService(control, eventName, details, out url, ref items, ref screenContext, ref sessionManager, ref message, ref launcher, ref broker)); urls.Add(url);
		Assert.True(callout.ExecuteService_Start(ref service));
		Assert.True(callout.ExecuteService_End(ref service));
		Assert.True(callout.ExecuteService_ErrHdlr(ref service, ref error));
		Assert.True(callout.PerformTask_After_ExecuteService(control, eventName, details, out url, ref items, ref screenContext, ref sessionManager, ref message, ref launcher, ref broker, ref serviceResult)); urls.Add(url);
		Assert.True(callout.PerformTask_End(control, eventName, details, out url, ref items, ref screenContext, ref sessionManager, ref message, ref launcher, ref broker, ref serviceResult)); urls.Add(url);
		Assert.True(callout.PerformTask_ErrHdlr(control, eventName, details, out url, ref items, ref error)); urls.Add(url);

		Assert.All(urls, target => Assert.Equal("", target));
		Assert.False(serviceResult);
		Assert.Equal("SaveService", service);
		Assert.Same(screen, screenContext);
		Assert.Same(manager, sessionManager);
		Assert.Same(manager.GetMessageObject(), message);
		AssertNothingChanged();
	}

	/// <summary>
	/// The screen's own GetContextValue must answer a boxed bool true for this name, while the
	/// callouts answer null; setting a value must leave the name and the value untouched.
	/// </summary>
	[Fact]
	public void ContextValuesAnswerBoxedTrueFromTheScreenAndNullFromTheCallouts()
	{
		string name = "OUInstance";
		object value = "7";

		Assert.Null(callout.GetContextValue_Start(ref name, ref items));
		object answer = ilbo.GetContextValue(name);
		// IsType requires exactly bool, so an answer of another type, such as the string "True",
		// fails here.
		Assert.IsType<bool>(answer);
		Assert.True((bool)answer);
		Assert.Null(callout.GetContextValue_End(ref name, ref items));
		Assert.Null(callout.GetContextValue_ErrHdlr(ref name, ref items, ref error));

		callout.SetContextValue_Start(ref name, ref value, ref items);
		ilbo.SetContextValue(name, value);
		callout.SetContextValue_End(ref name, ref value, ref items);
		callout.SetContextValue_ErrHdlr(ref name, ref value, ref items, ref error);

		Assert.Equal("OUInstance", name);
		Assert.Equal("7", value);
		AssertNothingChanged();
	}

	[Fact]
	public void GlobalVariablesAreNull()
	{
		string variable = "UserName";

		Assert.Null(ilbo.GetVariable(variable));
		Assert.Null(callout.GetVariable(ref variable, ref items));

		Assert.Equal("UserName", variable);
		AssertNothingChanged();
	}

	[Fact]
	public void DisplayUrlIsEmpty()
	{
		string tab = "MainTab";

		Assert.Equal("", callout.GetDisplayURL_Start(ref tab));
		Assert.Equal("", ilbo.GetDisplayURL(tab));
		Assert.Equal("", callout.GetDisplayURL_End(ref tab));
		Assert.Equal("", callout.GetDisplayURL_ErrHdlr(ref tab, ref error));

		Assert.Equal("MainTab", tab);
		AssertNothingChanged();
	}

	/// <summary>
	/// FillMessageObject takes the method first and then the number and text, while the message
	/// list stores them as number, text and method followed by a source and a severity; the test
	/// expects those last two to be "" and "5".
	/// </summary>
	[Fact]
	public void ReportedErrorLandsInTheSessionMessageList()
	{
		context.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"btnSubmit\")", "ILBO0004", "Control not found");

		var message = Assert.Single(Messages);
		Assert.Equal(new[] { "ILBO0004", "Control not found", "ep_ui_prf : GetControl(sControlID = \"btnSubmit\")", "", "5" }, message);
	}

	/// <summary>
	/// Three cases in turn: an entry of another type under "SessionManager", no entry at all, and
	/// no HttpContext. Each call must return without throwing and add nothing to the list.
	/// </summary>
	[Fact]
	public void ReportingAnErrorWithoutTheHostsSessionManagerIsSwallowed()
	{
		HttpContext.Current.Session["SessionManager"] = "not a session manager";
		context.FillMessageObject("method", "ILBO0001", "entry of another type");

		HttpContext.Current.Session.Remove("SessionManager");
		context.FillMessageObject("method", "ILBO0001", "no entry");

		// Dispose sets it to null again afterwards, which changes nothing.
		HttpContext.Current = null;
		context.FillMessageObject("method", "ILBO0001", "no HttpContext");

		Assert.Empty(Messages);
	}
}
