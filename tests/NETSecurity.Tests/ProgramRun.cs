using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NETSecurity.Tests
{
	// Starts the program as its Main does, on a thread of its own, and plays steps from a timer on that
	// thread, one a tick, each on the form on top. Message boxes are answered (OK) as they open, their texts kept.
	public class ProgramRun
	{
		public readonly List<string> Messages = new List<string>();
		// the program ended by itself (the test did not close it)
		public bool Exited = true;
		private readonly Queue<Action<Form>> steps;
		private bool pending;
		private Exception error;
		// what ended Application.Run, if it did not return
		public Exception Crash;

		private ProgramRun(Action<Form>[] steps)
		{
			this.steps = new Queue<Action<Form>>(steps);
		}

		public static ProgramRun Play(params Action<Form>[] steps)
		{
			ProgramRun run = new ProgramRun(steps);
			Thread thread = new Thread(delegate()
			{
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
				timer.Interval = 100;
				timer.Tick += delegate { run.Tick(timer); };
				timer.Start();
				try
				{
					typeof(Form1).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				}
				catch (TargetInvocationException e)
				{
					run.Crash = e.InnerException;
				}
				timer.Stop();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			Assert.True(thread.Join(60000), "the program did not end");
			if (run.error != null)
				throw new Exception("a step failed", run.error);
			return run;
		}

		private void Tick(System.Windows.Forms.Timer timer)
		{
			Form top = null;
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms)
				forms.Add(f);
			foreach (Form f in forms)
			{
				if (f.GetType().Name == "MessageBoxForm")
				{
					Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
					f.DialogResult = DialogResult.OK;
					return;
				}
				if (f.Visible)
					top = f;
			}
			if (top == null)
				return;
			if (steps.Count == 0)
			{
				// all played and the program still runs: close it
				timer.Stop();
				Exited = false;
				top.Close();
				return;
			}
			if (pending)
				return;
			// played from the form's queue, not from the timer, so that the timer goes on ticking in dialogs it opens
			Action<Form> step = steps.Dequeue();
			pending = true;
			top.BeginInvoke((MethodInvoker)delegate
			{
				pending = false;
				try
				{
					step(top);
				}
				catch (Exception e)
				{
					if (error == null)
						error = e;
				}
			});
		}

		// a private field of a form
		public static T Get<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		// the user clicks item i of the planroom list (CheckOnClick)
		public static void ClickItem(Form form, int i)
		{
			CheckedListBox list = Get<CheckedListBox>(form, "checkedListBox1");
			list.SetItemChecked(i, !list.GetItemChecked(i));
			list.SelectedIndex = i;
		}

		public static bool[] Checks(Form form)
		{
			CheckedListBox list = Get<CheckedListBox>(form, "checkedListBox1");
			bool[] checks = new bool[list.Items.Count];
			for (int i = 0; i < checks.Length; i++)
				checks[i] = list.GetItemChecked(i);
			return checks;
		}
	}
}
