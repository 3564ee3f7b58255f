using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.UberClient;
using Xunit;

namespace Torsavex.Tests
{
	/// <summary>
	/// Runs a MainForm on its own GUI thread, as Program does, and reaches its controls and
	/// handlers for the tests.
	/// </summary>
	public sealed class ClientWindow : IDisposable
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		public MainForm Form;
		private static Control s_Host;

		/// <summary>
		/// All windows share one GUI thread, started once, as the program has one: under Mono a
		/// window on a second GUI thread, once the first has ended, never sees its login finish.
		/// </summary>
		public ClientWindow()
		{
			if (s_Host == null)
			{
				ManualResetEvent ready = new ManualResetEvent(false);
				Thread thread = new Thread(() =>
				{
					s_Host = new Control();
					s_Host.CreateControl();
					ready.Set();
					Application.Run();
				});
				thread.IsBackground = true;
				thread.Start();
				ready.WaitOne();
			}
			Form = (MainForm)s_Host.Invoke(new Func<MainForm>(() =>
			{
				MainForm form = new MainForm();
				form.Show();
				return form;
			}));
		}

		public T Get<T>(string name)
		{
			return (T)Do(() => GetMember(Form, name));
		}

		public static object GetMember(object owner, string name)
		{
			// A view's shared controls are private fields of its base class.
			Type type = owner.GetType();
			while (type.GetField(name, Members) == null)
				type = type.BaseType;
			return type.GetField(name, Members).GetValue(owner);
		}

		public object Do(Func<object> action)
		{
			return Form.Invoke(action);
		}

		public void Call(string method, params object[] args)
		{
			Do(() => typeof(MainForm).GetMethod(method, Members).Invoke(Form, args));
		}

		public string Text(string control)
		{
			return (string)Do(() => ((Control)GetMember(Form, control)).Text);
		}

		public bool Visible(string control)
		{
			return (bool)Do(() => ((Control)GetMember(Form, control)).Visible);
		}

		public static void WaitUntil(Func<bool> condition, int milliseconds = 20000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!condition())
			{
				Assert.True(DateTime.Now < end, "timed out");
				Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Waits for a message box on any thread, closes it and returns its message.
		/// </summary>
		public static string CloseMessageBox()
		{
			Form box = null;
			WaitUntil(() => (box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
			string message = (string)GetMember(box, "msgbox_text");
			box.Invoke(new Action(box.Close));
			return message;
		}

		public void LogIn(string username = "demo", string password = "demo")
		{
			Do(() => ((TextBox)GetMember(Form, "tbUsername")).Text = username);
			Do(() => ((TextBox)GetMember(Form, "tbPassword")).Text = password);
			Do(() => { ((Button)GetMember(Form, "btnLogin")).PerformClick(); return null; });
		}

		public void Dispose()
		{
			Thread poller = (Thread)GetMember(Form, "_gameUpdateThread");
			if (poller != null)
				poller.Abort();
			if (!Form.IsDisposed)
				Form.Invoke(new Action(Form.Close));
		}
	}
}
