using System;
using System.IO;
using System.Security;
using System.Security.Policy;
using Microsoft.Win32;

namespace NETSecurity.Tests
{
	// Each test starts with the stand-in planroom list server serving a fresh copy of the shipped list,
	// the viewer's registry key pointing the proxy at it, and no Url code groups in the Machine policy.
	// The private Mono configuration (MONO_CFG_DIR, HOME) is laid by the start script before the test host starts.
	public abstract class Setup : IDisposable
	{
		protected readonly PlanroomServer.PlanroomServer Server;
		protected readonly string ListFile = Path.GetTempFileName();
		protected readonly PolicyLevel Machine;

		protected Setup()
		{
			string cfg = Environment.GetEnvironmentVariable("MONO_CFG_DIR");
			if (cfg == null || !cfg.EndsWith("netsecurity/etc"))
				throw new InvalidOperationException("not in the private Mono configuration; run through dotnet test");

			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APR.xml"), ListFile, true);
			Server = new PlanroomServer.PlanroomServer(ListFile, 0);
			Server.Start();
			SetProxy(Server.Port);

			System.Collections.IEnumerator levels = SecurityManager.PolicyHierarchy();
			while (levels.MoveNext())
				if (((PolicyLevel)levels.Current).Label == "Machine")
					Machine = (PolicyLevel)levels.Current;
			foreach (CodeGroup cg in new System.Collections.ArrayList(Machine.RootCodeGroup.Children))
				if (cg.MembershipCondition is UrlMembershipCondition)
					Machine.RootCodeGroup.RemoveChild(cg);
		}

		protected static void SetProxy(int port)
		{
			RegistryKey rk = Registry.LocalMachine.CreateSubKey("Software\\SYTARO\\IVSPro");
			rk.SetValue("UseProxy", "yes");
			rk.SetValue("ProxyAddress", "127.0.0.1");
			rk.SetValue("ProxyPort", port.ToString());
			rk.Close();
		}

		protected void AddUrlGroup(string host)
		{
			CodeGroup cg = new UnionCodeGroup(new UrlMembershipCondition("http://" + host + "/*"),
				new PolicyStatement(new NamedPermissionSet("FullTrust")));
			cg.Name = host;
			Machine.RootCodeGroup.AddChild(cg);
		}

		protected string[] UrlGroups()
		{
			System.Collections.Generic.List<string> urls = new System.Collections.Generic.List<string>();
			foreach (CodeGroup cg in Machine.RootCodeGroup.Children)
				if (cg.MembershipCondition is UrlMembershipCondition)
					urls.Add(((UrlMembershipCondition)cg.MembershipCondition).Url);
			urls.Sort();
			return urls.ToArray();
		}

		public void Dispose()
		{
			Server.Stop();
			File.Delete(ListFile);
		}
	}
}
