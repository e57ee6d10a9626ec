using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DradeVik.Tests
{
	/// <summary>
	/// Drives the program's windows in a test: runs the test on a window thread, pumps its messages,
	/// answers the dialogs and message boxes that open, and reaches the forms' own members.
	/// </summary>
	internal static class Ui
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		private static readonly List<KeyValuePair<Type, Action<Form>>> Handlers = new List<KeyValuePair<Type, Action<Form>>>();

		/// <summary>The text of each message box shown, which is answered with its first button.</summary>
		public static readonly List<string> Messages = new List<string>();

		/// <summary>What the next message box is answered with.</summary>
		public static DialogResult MessageAnswer = DialogResult.OK;

		private static readonly System.Collections.Concurrent.BlockingCollection<Action> Tests = new System.Collections.Concurrent.BlockingCollection<Action>();
		private static Thread _WindowThread;

		/// <summary>
		/// Runs the test on the window thread, with a message loop, as the program does. All tests share one
		/// thread: Mono's WindowsFormsSynchronizationContext posts (BackgroundWorker completions) to the thread
		/// that made the first control, so a later thread would never see them.
		/// </summary>
		public static void Run(Action test)
		{
			Exception error = null;
			lock (Tests)
				if (_WindowThread == null)
				{
					// Every window a test opens keeps its runsheet lock with a pool thread that sleeps between
					// refreshes; the program opens one window, the tests dozens, and Mono adds pool threads slowly.
					ThreadPool.SetMinThreads(64, 64);
					_WindowThread = new Thread(() => { foreach (Action a in Tests.GetConsumingEnumerable()) a(); }) { IsBackground = true };
					_WindowThread.SetApartmentState(ApartmentState.STA);
					_WindowThread.Start();
				}
			var done = new ManualResetEventSlim();
			Tests.Add(() =>
			{
				var timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += (s, e) => AnswerDialogs();
				timer.Start();
				try { test(); }
				catch (Exception ex) { error = ex; }
				finally
				{
					// Takes in the quit that Application.ExitThread (Cancel, Save and Close) leaves, which would
					// otherwise end the next test's first dialog at once.
					Application.DoEvents();
					timer.Dispose();
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
					Handlers.Clear();
					Messages.Clear();
					MessageAnswer = DialogResult.OK;
					done.Set();
				}
			});
			done.Wait();
			if (error != null) throw new Exception(error.Message, error);
		}

		/// <summary>Handles the next dialog of type T that opens.</summary>
		public static void OnDialog<T>(Action<T> handle) where T : Form
		{
			Handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => handle((T)f)));
		}

		private static void AnswerDialogs()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				if (!form.Visible || !form.Modal) continue;
				int i = Handlers.FindIndex(h => h.Key.IsInstanceOfType(form));
				if (i >= 0)
				{
					Action<Form> handle = Handlers[i].Value;
					Handlers.RemoveAt(i);
					handle(form);
				}
				else if (form.GetType().Name == "MessageBoxForm")
				{
					Messages.Add(Convert.ToString(form.GetType().GetField("msgbox_text", Any).GetValue(form)));
					form.DialogResult = MessageAnswer;
				}
			}
		}

		/// <summary>Pumps messages until the condition holds.</summary>
		public static void WaitFor(Func<bool> condition, int milliseconds = 60000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!condition())
			{
				if (DateTime.Now > end) throw new TimeoutException("The window did not get there in time.");
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		public static T Get<T>(object owner, string name)
		{
			Type type = owner.GetType();
			while (type.GetField(name, Any) == null && type.GetProperty(name, Any) == null) type = type.BaseType;
			FieldInfo field = type.GetField(name, Any);
			return (T)(field != null ? field.GetValue(owner) : type.GetProperty(name, Any).GetValue(owner));
		}

		public static object Call(object owner, string name, params object[] args)
		{
			Type type = owner.GetType();
			while (type.GetMethod(name, Any) == null) type = type.BaseType;
			return type.GetMethod(name, Any).Invoke(owner, args);
		}

		/// <summary>Sets the activation URI's parameters as the program reads them at its start.</summary>
		public static void Activate(int runsheetId, int userId)
		{
			var query = new System.Collections.Specialized.NameValueCollection
			{
				{ "rsid", runsheetId.ToString() }, { "userid", userId.ToString() }, { "domain", "127.0.0.1:5080" }
			};
			Globals.QueryStringParams.LoadQueryStringParams(query);
			// The window reloads the parameters from its own start, where the user is the saved one.
			Globals.QueryStringParams.CurrentUserId = userId;
		}

		public static Runsheet Sheet(MainForm form) { return Get<Runsheet>(form, "ctlRunsheet"); }
		public static RunsheetData Data(MainForm form) { return Get<RunsheetData>(form, "_RunsheetData"); }

		/// <summary>Waits until the window has loaded a runsheet other than the one it held before.</summary>
		public static void WaitForLoad(MainForm form, RunsheetData before = null)
		{
			WaitFor(() => Data(form) != before && !Get<Control>(form, "pnlLoading").Visible);
		}

		/// <summary>Focuses the territory's row and the given column, as a click on that cell does.</summary>
		public static Territory Focus(Runsheet sheet, int territoryId, DevExpress.XtraGrid.Columns.GridColumn column)
		{
			var view = sheet.gvTerritories;
			for (int i = 0; i < view.RowCount; i++)
				if (((Territory)view.GetRow(i)).TerritoryId == territoryId) view.FocusedRowHandle = i;
			view.FocusedColumn = column;
			Application.DoEvents();
			return (Territory)view.GetRow(view.FocusedRowHandle);
		}

		/// <summary>Opens the main window as the program's start does and waits until the runsheet is loaded.</summary>
		public static MainForm OpenMainForm(int runsheetId, int userId = 979)
		{
			Activate(runsheetId, userId);
			var form = new MainForm();
			form.Show();
			WaitForLoad(form);
			return form;
		}
	}
}
