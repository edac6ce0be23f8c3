/*
 * Drives the program's main form through ProgramRun.Play, where each step acts on whichever form
 * is open at that moment. The tests check the message boxes, the planroom list and its check
 * marks, the saved security store and the registry values. Before the run starts, each test
 * changes URL groups, the list file, the proxy or registry keys through inherited helpers.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace NETSecurity.Tests
{
	public class Form1Tests : Setup
	{
		[Fact]
		public void Start_ListsPlanroomsCheckedWhereAGroupExistsAndTheContractIsCurrentOr0000()
		{
			AddUrlGroup("www.northbay.example");   // one of its two URLs, contract until 2099
			AddUrlGroup("plans.oldmill.example");  // expired
			AddUrlGroup("planroom.lakeside.example"); // never expires
			string[] items = null;
			bool[] checks = null;

			ProgramRun run = ProgramRun.Play(f =>
			{
				items = new string[ProgramRun.Get<CheckedListBox>(f, "checkedListBox1").Items.Count];
				ProgramRun.Get<CheckedListBox>(f, "checkedListBox1").Items.CopyTo(items, 0);
				checks = ProgramRun.Checks(f);
			});

			// Loading the list shows no message.
			Assert.Empty(run.Messages);
			Assert.Equal(new[] { "SYTARO Planroom (Springfield, IL)", "Northbay Blueprint (Portland, OR)",
				"Old Mill Reprographics (Dayton, OH)", "Lakeside Plan Room (Madison, WI)" }, items);
			// The first entry is checked even without a group, while the expired entry stays
			// unchecked although it has one.
			Assert.Equal(new[] { true, true, false, true }, checks);
		}

		[Fact]
		public void MakeChanges_AddsGroupsForCheckedDeletesForUncheckedSavesAndReports()
		{
			AddUrlGroup("planroom.lakeside.example");
			AddUrlGroup("planroom.lakeside.example"); // twice: both go

			// Checking and unchecking only mark the list; the button then applies every entry,
			// shows one report and ends the program.
			ProgramRun run = ProgramRun.Play(
				f => ProgramRun.ClickItem(f, 1),   // check Northbay
				f => ProgramRun.ClickItem(f, 3),   // uncheck Lakeside
				f => ProgramRun.Get<Button>(f, "button1").PerformClick());

			Assert.True(run.Exited);
			Assert.Equal(1, run.Messages.Count);
			// The report names each planroom in list order: checked ones ADDED with all their
			// sites, unchecked ones DELETED, including the expired entry that had no group in this
			// test.
			Assert.Equal("SYTARO Planroom has been ADDED to .NET security for sites: ivs.planroom.example\n" +
				"Northbay Blueprint has been ADDED to .NET security for sites: plans.northbay.example,www.northbay.example\n" +
				"Old Mill Reprographics has been DELETED from .NET security for sites: plans.oldmill.example\n" +
				"Lakeside Plan Room has been DELETED from .NET security for sites: planroom.lakeside.example\n", run.Messages[0]);
			string[] expected = { "http://ivs.planroom.example/*", "http://plans.northbay.example/*", "http://www.northbay.example/*" };
			Assert.Equal(expected, UrlGroups());
			string saved = File.ReadAllText(Machine.StoreLocation);
			foreach (string url in expected)
				Assert.Contains("Url=\"" + url + "\"", saved);
			Assert.DoesNotContain("lakeside", saved);
		}

		[Fact]
		public void Reset_FetchesTheListAgain()
		{
			int count = 0;
			// The list file is changed while the form is open, so only a reload through btnReset
			// can show the new name at index 3.
			ProgramRun run = ProgramRun.Play(
				f => File.WriteAllText(ListFile, File.ReadAllText(ListFile).Replace("<Name>Lakeside Plan Room", "<Name>Lakeshore Plan Room")),
				f => ProgramRun.Get<Button>(f, "btnReset").PerformClick(),
				f => count = ProgramRun.Get<CheckedListBox>(f, "checkedListBox1").Items.IndexOf("Lakeshore Plan Room (Madison, WI)"));

			Assert.Empty(run.Messages);
			Assert.Equal(3, count);
		}

		[Fact]
		public void Rules_0000CantBeUncheckedExpiredCantBeChecked()
		{
			bool[] checks = null;
			// Item 3 starts unchecked here, since no group was added.
			ProgramRun run = ProgramRun.Play(
				f => ProgramRun.ClickItem(f, 0),   // uncheck the 0000 planroom
				f => ProgramRun.ClickItem(f, 2),   // check the expired one
				f => ProgramRun.ClickItem(f, 3),   // check the one that never expires
				f => checks = ProgramRun.Checks(f));

			// Both refusals show a message and leave the mark as it was, while the third click is
			// accepted.
			Assert.Equal(new[] { "SYTARO Planroom is required for this viewer to operate properly. You cannot de-select it.",
				"Old Mill Reprographics is no longer authorized to use the SYTARO Viewing System to view plans. Please contact them to inquire about this." },
				run.Messages);
			Assert.Equal(new[] { true, false, false, true }, checks);
		}

		[Fact]
		public void ProxySetup_ShowsTheStoredSettingsStoresChangesAndReloadsThroughThem()
		{
			string other = Path.GetTempFileName();
			File.WriteAllText(other, File.ReadAllText(ListFile).Replace("Lakeside", "Hillside"));
			// A second list server on any free port serves the list with one name changed, so the
			// reloaded entry shows which server answered.
			PlanroomServer.PlanroomServer second = new PlanroomServer.PlanroomServer(other, 0);
			second.Start();
			string shownPort = null;
			bool shownUse = false;
			string listed = null;
			try
			{
				ProgramRun run = ProgramRun.Play(
					f => ProgramRun.Get<MenuItem>(f, "menuItem2").PerformClick(),
					p =>
					{
						// The dialog opens with the stored proxy, use on and the first server's
						// port; saving the second port makes the main form reload through it.
						shownUse = ProgramRun.Get<CheckBox>(p, "chkUseProxy").Checked;
						shownPort = ProgramRun.Get<TextBox>(p, "txtPort").Text;
						ProgramRun.Get<TextBox>(p, "txtPort").Text = second.Port.ToString();
						ProgramRun.Get<Button>(p, "btnSave").PerformClick();
					},
					f => listed = (string)ProgramRun.Get<CheckedListBox>(f, "checkedListBox1").Items[3]);

				Assert.Empty(run.Messages);
			}
			finally
			{
				// Stopping the server and deleting the file here keeps them from outliving a
				// failed assert.
				second.Stop();
				File.Delete(other);
			}
			Assert.True(shownUse);
			Assert.Equal(Server.Port.ToString(), shownPort);
			// The new port is stored in the machine key as a string.
			Assert.Equal(second.Port.ToString(), Registry.LocalMachine.OpenSubKey("Software\\SYTARO\\IVSPro").GetValue("ProxyPort"));
			Assert.Equal("Hillside Plan Room (Madison, WI)", listed);
		}

		[Fact]
		public void HelpAbout_OpensAndCloses()
		{
			string opened = null;
			string afterwards = null;
			ProgramRun run = ProgramRun.Play(
				f => ProgramRun.Get<MenuItem>(f, "menuItem4").PerformClick(),
				s => { opened = s.GetType().Name; ProgramRun.Get<Button>(s, "btnOK").PerformClick(); },
				f => afterwards = f.GetType().Name);

			Assert.Equal("Splash", opened);
			Assert.Equal("Form1", afterwards);
		}

		[Fact]
		public void NoViewerRegistryKey_ShowsTheMessageAndExits()
		{
			// Without this key, startup fails before any step runs.
			Registry.LocalMachine.DeleteSubKeyTree("Software\\SYTARO\\IVSPro");

			ProgramRun run = ProgramRun.Play();

			// (under Mono, Application.Run then ends in a NullReferenceException from the form closed during Load)
			Assert.True(run.Exited);
			Assert.StartsWith("The registry key created upon installation of the SYTARO Viewing System Pro is missing.", run.Messages[0]);
		}

		[Fact]
		public void ListServerNotReachable_ShowsTheError()
		{
			// Binding port 0 and then releasing it yields a port that nothing listens on, so list
			// fetches through that proxy fail.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			SetProxy(port);

			ProgramRun run = ProgramRun.Play(f => ProgramRun.Get<Button>(f, "button1").PerformClick());

			// The load error is shown at start, and the button then refuses because no list was
			// loaded.
			Assert.Equal(2, run.Messages.Count);
			Assert.StartsWith("Error loading planroom XML file.\n", run.Messages[0]);
			Assert.Equal("The planroom list has not been loaded, so no changes can be made.", run.Messages[1]);
		}

		[Fact]
		public void BrowserProxyOn_AsksForTheProxyOnceThoughTheDialogIsClosedUnsaved()
		{
			// With the program's proxy off but the browser's on, startup opens ProxySetup; closing
			// it unsaved must still show the hint only once.
			Registry.LocalMachine.CreateSubKey("Software\\SYTARO\\IVSPro").SetValue("UseProxy", "no");
			Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings").SetValue("ProxyEnable", "1");
			string opened = null;
			try
			{
				ProgramRun run = ProgramRun.Play(p => { opened = p.GetType().Name; p.Close(); });

				Assert.Equal("ProxySetup", opened);
				Assert.Single(run.Messages, m => m.Contains("You appear to have a proxy enabled"));
			}
			finally
			{
				// The browser settings key is removed even on failure, so it can't affect later
				// tests.
				Registry.CurrentUser.DeleteSubKeyTree("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");
			}
		}
	}
}
