/*
 * Edits the machine-level .NET code access security policy so that a viewer can run from the sites
 * a user picks. The constructor finds the Machine policy level and exits if it is missing. On
 * load, proxy settings are read from the registry, an XML site list is downloaded into a DataSet,
 * and one checkbox is shown per site. A box starts checked when a matching URL code group already
 * exists and the contract has not expired. Make Changes then removes each site's URL groups,
 * re-adds them for checked rows, and exits. Throughout, list item i is assumed to be row i of the
 * DataSet's second table.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Security;
using System.Security.Policy;
using System.IO;
using System.Net;
using System.Xml;
 

namespace NETSecurity
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblInfo;
		/// <summary>
		/// Set only by LoadReg, and only when the registry value UseProxy is exactly "yes".
		/// getSiteList then builds a WebProxy from proxyServer and proxyPort.
		/// </summary>
		private bool useProxy = false;
		private string proxyServer;
		private string proxyPort;
		private string proxyUsername;
		private string proxyPassword;
		/// <summary>
		/// Set by GetMachinePolicyLevel during construction. Every code-group method dereferences
		/// it without a null check, so the constructor exits rather than leave it null.
		/// </summary>
		private System.Security.Policy.PolicyLevel machinePolicyLevel = null;
		/// <summary>
		/// Written only by FindCodeGroup, which stores the first root child whose URL condition
		/// matches.
		/// </summary>
		private System.Security.Policy.CodeGroup ivsCodeGroup = null;
		/// <summary>
		/// Every code group created in this class is granted this one permission set through its
		/// PolicyStatement.
		/// </summary>
		private System.Security.PermissionSet permSet1 = new NamedPermissionSet("FullTrust");
		/// <summary>
		/// Set before DoProxySetup runs. DoProxySetup calls LoadReg again, and this flag stops that
		/// nested call from prompting a second time.
		/// </summary>
		private bool proxyPrompted = false;
		/// <summary>
		/// Filled by getSiteList with an inferred schema. Tables[1] is read as the site rows, with
		/// Name, City, State, URLs, PRCode and ContractExpires columns.
		/// </summary>
		private DataSet xmlDataSet = new DataSet();

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckedListBox checkedListBox1;
		private System.Windows.Forms.Label lblCheckInfo;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.Button btnReset;


		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Exits with code 1 before the form is shown, because the other methods need
			// machinePolicyLevel set.
			if(!GetMachinePolicyLevel())
			{
				MessageBox.Show("Could not find the machine policy group!!! This is a standard .NET policy group that should ALWAYS be there. Without that, .NET security cannot be set up properly.");
				Environment.Exit(1);
			}
		}
		
		private void LoadReg()
		{
			// OpenSubKey returns null when the key is absent; that case takes the else branch
			// below.
			Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\SYTARO\\IVSPro");

			if (rk != null) 
			{
				// Only the literal "yes" turns the proxy on. A missing sub-value leaves its field
				// as it was, which is null on the first call.
				if((rk.GetValue("UseProxy") != null) && (rk.GetValue("UseProxy").ToString() == "yes"))
				{
					useProxy = true;
					if(rk.GetValue("ProxyAddress")!=null)
					{
						proxyServer = rk.GetValue("ProxyAddress").ToString();
					}
					if(rk.GetValue("ProxyPort")!=null)
					{
						proxyPort = rk.GetValue("ProxyPort").ToString();
					}
					if(rk.GetValue("ProxyUsername")!=null)
					{
						proxyUsername = rk.GetValue("ProxyUsername").ToString();
					}
					if(rk.GetValue("ProxyPassword")!=null)
					{
						proxyPassword = rk.GetValue("ProxyPassword").ToString();
					}
				}

				Microsoft.Win32.RegistryKey rk2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");				

				// A nonzero ProxyEnable in the current user's Internet Settings triggers a single
				// prompt per run, and only while no proxy is configured here.
				if(useProxy==false && !proxyPrompted && rk2 != null && rk2.GetValue("ProxyEnable") != null && rk2.GetValue("ProxyEnable").ToString() != "0")
				{
					MessageBox.Show("   You appear to have a proxy enabled in Internet Explorer, but have not yet set the SYTARO Viewing System up with your proxy information. You will now have the opportunity to do so.\n   This program requires Internet access so that it can download a list of planrooms and the information required to set up .NET security for them. The viewer itself will also use this proxy information to access the Internet.");
					proxyPrompted = true;
					DoProxySetup(); // go right into the proxy setup program...
				}
			}
			else
			{
				MessageBox.Show("The registry key created upon installation of the SYTARO Viewing System Pro is missing. This generally indicates that the viewer is not installed or has been uninstalled. This program is useless without the viewer, so it will now be shut down.\n\nIf you wish to install the SYTARO Viewing System, please visit http://ivs.planroom.example/ for information and to download the viewer. This program will now close.");
				// LoadReg returns normally after this call, so the caller's next steps, such as
				// getSiteList in Form1_Load, still run.
				Application.Exit();
			}
		}
		// this just creates the group; will return TRUE if successful
		private bool CreateIVSCodeGroup()
		{
			try
			{
				// AllMembershipCondition matches every assembly, so this group applies to all code
				// rather than to one URL.
				IMembershipCondition ivsCondition = new AllMembershipCondition();
				PolicyStatement ivsPS = new PolicyStatement(permSet1);
				CodeGroup ivsCG = new UnionCodeGroup(ivsCondition, ivsPS);
				ivsCG.Description = "This group contains all sites using the SYTARO Viewing System software.";
				ivsCG.Name = "SYTARO_Viewing_System";

				// AddChild changes only the in-memory level; the SavePolicy call on the next line
				// is what persists it.
				machinePolicyLevel.RootCodeGroup.AddChild(ivsCG);
				SecurityManager.SavePolicy(); // must save the change to make it permanent

				MessageBox.Show("SYTARO_Viewing_System code group create successfully.");

				
				return true;
			}
			catch(Exception err)
			{
				MessageBox.Show("Error creating code group: " + err.Message);
				return false;
			}
		}


		// just testing stuff... kind of like a test console app, but using a winform app instead
		private void TestCreateDevCodeGroups()
		{
			IMembershipCondition tcondition = new UrlMembershipCondition("http://dev1.planroom.example/*");
			PolicyStatement tps = new PolicyStatement(permSet1);
			CodeGroup tcg = new UnionCodeGroup(tcondition, tps);
			tcg.Description = "Internet permissions for SYTARO development site";
			tcg.Name = "dev1.planroom.example";
			// Each group is added as a direct child of the root. The policy is saved once, after
			// both groups are added.
			machinePolicyLevel.RootCodeGroup.AddChild(tcg);

			MessageBox.Show("Added dev1.planroom.example");

			IMembershipCondition tcondition2 = new UrlMembershipCondition("http://dev2.planroom.example/*");
			PolicyStatement tps2 = new PolicyStatement(permSet1);
			CodeGroup tcg2 = new UnionCodeGroup(tcondition2, tps2);
			tcg2.Description = "Internet permissions for SYTARO development site";
			tcg2.Name = "dev2.planroom.example";
			machinePolicyLevel.RootCodeGroup.AddChild(tcg2);

			MessageBox.Show("Added dev2.planroom.example");

			SecurityManager.SavePolicy(); 	
		}

		// this one creates the child codegroup(s) to the IVS code group
		// TRUE if okay, FALSE if we had some problems
		private bool AddCodeGroup(string cgName, string cgCity, string cgState, string cgURLs)
		{
			try 
			{
				// here we'll just break into child code groups, using the name as the child codegroup name
				// and the URLs as their individual URLs described by their child codegroup

				// first we separate out the URLs...
				string[] cgURL = cgURLs.ToString().Split(',');

				int i;
				// we can have several URLs, so do this for each URL to make sure we get them all
				for(i=0;i<cgURL.Length;i++)
				{ 
					IMembershipCondition cgCondition = new UrlMembershipCondition("http://" + cgURL[i].ToString() + "/*");
					PolicyStatement cgPS = new PolicyStatement(permSet1);
					CodeGroup cgCG = new UnionCodeGroup(cgCondition, cgPS);
					cgCG.Description = "This codegroup permits the SYTARO Viewing System to be run on your computer by " +
						cgName + " (" + cgCity + ", " + cgState + ") for the URL " +
						cgURL[i].ToString() + ". If this is removed, the viewer will no longer be able to work with the site!";
					// Produces names such as "Name - host", with one group per URL.
					cgCG.Name = cgName + " - " + cgURL[i].ToString();
			

					// The group goes directly under the root. DeleteCodeGroup and FindAnyCodeGroup
					// search only the root's direct children, so they rely on this placement.
					machinePolicyLevel.RootCodeGroup.AddChild(cgCG);
				}
				// Saved once, after the loop. If an exception occurs mid-loop, groups already
				// added stay in memory unsaved until some later SavePolicy call.
				SecurityManager.SavePolicy(); 
				return true;
			}
			catch(Exception err)
			{
				MessageBox.Show("Unable to create one or more child codegroups for " + cgName + ". Please report this to your planroom. The error was: \n\n" + err.Message);
				return false;
			}

		}

		// delete a code group using its URL as the location to remove. returns TRUE if successful, otherwise false
		private bool DeleteCodeGroup(string cgURL)
		{

			try 
			{
				// first we separate out the URLs...
				string[] myURL = cgURL.ToString().Split(',');

				
				int i;
				// we can have several URLs, so do this for each URL to make sure we get them all
				for(i=0;i<myURL.Length;i++)
				{ 
					// Iterates a copied list, so RemoveChild on the root does not disturb the
					// enumeration.
					foreach (CodeGroup cg in new ArrayList(machinePolicyLevel.RootCodeGroup.Children)) 
					{
						if(cg.MembershipCondition.ToString() == ("Url - http://"+myURL[i].ToString() + "/*"))
						{
							machinePolicyLevel.RootCodeGroup.RemoveChild(cg);
						}
					}
				}
				// Saves even when nothing matched.
				SecurityManager.SavePolicy(); 
				return true;
			}
			catch(Exception err)
			{
				MessageBox.Show("Error deleting code group.\n\nError: " + err.Message);
				return false;
			}
		}
		// find the code group using its URL as the one to find
		private bool FindCodeGroup(string cgURL)
		{
			foreach (CodeGroup cg in machinePolicyLevel.RootCodeGroup.Children) 
			{
				// Stops at the first match, so with duplicates only the earliest child is stored.
				if(cg.MembershipCondition.ToString() == "Url - http://" + cgURL.ToString()+ "/*")
				{
					ivsCodeGroup = cg;

					return true;
				}
			}
			
			return false;
		}
		// find the code group using its URLs as the one to find, running an array in case there are multiple...
		// returns true if it finds even one of the URLs
		private bool FindAnyCodeGroup(string cgURL)
		{
			// first we separate out the URLs...
			string[] myURL = cgURL.ToString().Split(',');

			int i;
			// we can have several URLs, so do this for each URL to make sure we get them all
			for(i=0;i<myURL.Length;i++)
			{ 
				// Returns true on the first hit for any URL. A site listed as "a,b" counts as
				// present when only "a" has a group.
				foreach (CodeGroup cg in machinePolicyLevel.RootCodeGroup.Children) 
				{
					if(cg.MembershipCondition.ToString() == "Url - http://" + myURL[i].ToString()+ "/*")
					{
						return true;
					}
				}
			}
			
			return false;
		}
		// find the machine policy level
		// returns true when done without errors, false if something went wrong
		private bool GetMachinePolicyLevel()
		{
			// PolicyHierarchy enumerates the policy levels, and the one whose Label is "Machine"
			// is picked.
			System.Collections.IEnumerator pLevelEnum = SecurityManager.PolicyHierarchy();

			// enumerate through the available policy levels to find the one named "Machine"
			while (pLevelEnum.MoveNext()) 
			{
				System.Security.Policy.PolicyLevel rLevel = (System.Security.Policy.PolicyLevel)pLevelEnum.Current;
				if (rLevel.Label == "Machine") 
				{
					machinePolicyLevel = rLevel;

					return true;
				}
			}
			
			return false;
		}

		private void populateListBox()
		{
			// create a dataview of our site list
			DataTable t1 = xmlDataSet.Tables[1];

			checkedListBox1.Items.Clear();
			foreach (DataRow row in t1.Rows)
			{
				// Items are added in row order, giving text like "Name (City, State)". Later
				// methods map item i to row i.
				checkedListBox1.Items.Add(row["Name"].ToString()+ " (" + row["City"].ToString()+ ", " + row["State"].ToString()+ ")", CheckState.Unchecked);
			} //end foreach

			// Checks are applied only after every item exists, since setListBoxChecks walks the
			// items by index.
			setListBoxChecks();


		}

		private void setListBoxChecks()
		{
			DataTable t1 = xmlDataSet.Tables[1];
			

			for(int i=0;i<checkedListBox1.Items.Count;i ++)
			{
				DataRow row = t1.Rows[i];

				// && binds tighter than ||, so the test is (group exists && not expired) || PRCode
				// == "0000". A "0000" row is always checked. CExpired runs only when a group was
				// found.
				if(this.FindAnyCodeGroup(row["URLs"].ToString())==true && this.CExpired(row["ContractExpires"].ToString())==false || row["PRCode"].ToString() == "0000")
				{
					checkedListBox1.SetItemCheckState(i,CheckState.Checked);
				}
				else
				{
					checkedListBox1.SetItemCheckState(i,CheckState.Unchecked);

				}


			}
		}

		private bool CExpired(string myDate)
		{
			string dt = myDate;
			
			// Only the exact text "Never" means no expiry.
			if(dt == "Never")
			{
				return false;
			}
			else
			{
				// Parsed with the current culture; text that does not parse throws
				// FormatException. A date with no time parses to midnight, so the contract counts
				// as expired from the start of that day.
				System.DateTime dtt = System.DateTime.Parse(dt);
				System.DateTime now = System.DateTime.Now;

				// is the contract date already passed?
				if(dtt < now)
				{
					return true;
				}
				else
				{
					return false;
				}

			
			}
		}

		public void getSiteList()
		{
			try
			{
				// Clear removes rows but keeps the tables and columns, so a reload fills the same
				// table set.
				xmlDataSet.Clear();

				WebRequest myReq = WebRequest.Create("http://ivs.planroom.example/APR.xml");

				// add a timeout so that if it takes too long, it bails...
				myReq.Timeout = 15000; // 15 seconds...

				if(useProxy==true)
				{
					// Convert.ToInt32 turns a null port into 0, and throws on non-numeric text.
					// That exception is caught below.
					WebProxy myProxy = new WebProxy(proxyServer, Convert.ToInt32(proxyPort));

					// if there is a proxy login and password, provide those...
					if(proxyUsername != null && proxyPassword != null)
					{
						myProxy.Credentials = new NetworkCredential(proxyUsername,proxyPassword);
					}

					myReq.Proxy = myProxy;
				}

				using(WebResponse myRes = myReq.GetResponse())
				using(Stream xmlStream = myRes.GetResponseStream())
				{
					XmlReaderSettings xmlSettings = new XmlReaderSettings();
					// With DTDs prohibited, a document containing one makes ReadXml throw. A null
					// resolver means no external resources are fetched.
					xmlSettings.DtdProcessing = DtdProcessing.Prohibit;
					xmlSettings.XmlResolver = null;
					// InferSchema builds tables from element nesting. The rest of the class
					// expects the site rows in table index 1.
					xmlDataSet.ReadXml(XmlReader.Create(xmlStream, xmlSettings), XmlReadMode.InferSchema);
				}
				// Skipped when the download or parse throws, so the list keeps its previous items.
				populateListBox();

			}
			catch(Exception err)
			{
				string st = "Error loading planroom XML file.\n" + err.Message;

				// The extra help text is added only when the message exactly equals this text.
				if(err.Message == "The operation has timed-out.")
				{
					st = st + "\n\nThis means the program was unable to connect to the file on the web that contains the current information on planrooms and their security information. Is your computer connected to the Internet right now? Is there a proxy server configured and operating properly (if so, click on the Proxy menu above and select Setup)? Do you have a firewall that is preventing this program from accessing the Internet? Please check into these possibilities. You may also call your planroom for further assistance.";
				}

				MessageBox.Show(st);
			}


		}

		private void DoProxySetup()
		{
			ProxySetup psetup = new ProxySetup();
			psetup.WindowState = System.Windows.Forms.FormWindowState.Normal;
			psetup.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			// Modal. When the dialog closes, LoadReg rereads the registry so the new proxy values
			// take effect, and the list is fetched again through them.
			psetup.ShowDialog();
			psetup.Refresh();

			LoadReg();
			getSiteList();
		}

		private void DisplayTables(DataSet myDataset)
		{
			// Writes each table's name, its columns, its row count and each row's values to
			// standard output.
			Console.WriteLine("Content of tables ..." );
			Console.WriteLine();
			foreach(DataTable dataTable in myDataset.Tables)
			{
				Console.WriteLine("TableName = " + dataTable.TableName);
				Console.WriteLine("{0}","----------");
      
				Console.WriteLine("Columns ...");
				foreach(DataColumn dataColumn in dataTable.Columns)
				{
					Console.WriteLine("{0,-22}",dataColumn.ColumnName );
				}
				Console.WriteLine();
				Console.WriteLine("Number of rows = {0}",dataTable.Rows.Count.ToString());
				Console.WriteLine("Rows ...");
				foreach(DataRow row in dataTable.Rows)
				{
					foreach(object col in row.ItemArray)
					{
						Console.Write("{0,-35}",col.ToString());
					}
					Console.WriteLine();
				}
				Console.WriteLine();
			}	
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.lblInfo = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
			this.lblCheckInfo = new System.Windows.Forms.Label();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.btnReset = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInfo.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblInfo.Location = new System.Drawing.Point(8, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(816, 88);
			this.lblInfo.TabIndex = 1;
			this.lblInfo.Text = "This program will assist you in setting up the appropriate .NET security to allow" +
				" this viewer to be run from the online planrooms you select. Simply check off th" +
				"e boxes for the planrooms you want to view drawings on. When you click on the Ma" +
				"ke Changes button, the program will add permissions for the checked sites and re" +
				"move permissions for any unchecked sites (if applicable). YOU MUST HAVE ADMINIST" +
				"RATIVE ACCESS TO YOUR COMPUTER FOR THIS TO WORK!!!";
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(264, 352);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(120, 32);
			this.button1.TabIndex = 4;
			this.button1.Text = "Make Changes";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkedListBox1
			// 
			this.checkedListBox1.CheckOnClick = true;
			this.checkedListBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.checkedListBox1.Location = new System.Drawing.Point(8, 168);
			this.checkedListBox1.Name = "checkedListBox1";
			this.checkedListBox1.Size = new System.Drawing.Size(816, 172);
			this.checkedListBox1.TabIndex = 5;
			this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
			// 
			// lblCheckInfo
			// 
			this.lblCheckInfo.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lblCheckInfo.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblCheckInfo.Location = new System.Drawing.Point(8, 96);
			this.lblCheckInfo.Name = "lblCheckInfo";
			this.lblCheckInfo.Size = new System.Drawing.Size(816, 64);
			this.lblCheckInfo.TabIndex = 6;
			this.lblCheckInfo.Text = "The list of checkboxes below allows you to select which planrooms you access plans" +
				" on. The selected planroom URLs will be added to your .NET security so that the " +
				"viewer can work with their site(s). Any boxes that are NOT checked will be remov" +
				"ed from security (if it existed at all). The boxes checked when you first ran th" +
				"is indicate that the planroom already has at least some permissions assigned.";
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2});
			this.menuItem1.Text = "Proxy";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "Setup";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem4});
			this.menuItem3.Text = "Help";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 0;
			this.menuItem4.Text = "About";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// btnReset
			// 
			this.btnReset.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset.ForeColor = System.Drawing.Color.White;
			this.btnReset.Location = new System.Drawing.Point(440, 352);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(120, 32);
			this.btnReset.TabIndex = 7;
			this.btnReset.Text = "Reset";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Brown;
			this.ClientSize = new System.Drawing.Size(832, 393);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.lblCheckInfo);
			this.Controls.Add(this.checkedListBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.lblInfo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SYTARO Viewing System Security Setup";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// LoadReg must run first so the proxy fields are set before getSiteList downloads.
			LoadReg();

			getSiteList();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			string msg = "";

			// Guards the Tables[1] access below when no site list has been read.
			if(xmlDataSet.Tables.Count < 2)
			{
				MessageBox.Show("The planroom list has not been loaded, so no changes can be made.");
				return;
			}

			// create a dataview of our site list
			DataTable t1 = xmlDataSet.Tables[1];

			// Walks the items by index and reads row i for each, so the two must stay in the same
			// order.
			for(int i=0;i<checkedListBox1.Items.Count;i ++)
			{
				// get the current row of info
				DataRow row = t1.Rows[i];

				msg = msg + row["Name"].ToString() + " has been ";
				
				// see if we want to add or remove it...
				if(checkedListBox1.GetItemChecked(i))
				{
					// Deleting before adding means re-applying a checked site does not stack
					// duplicate groups under the root.
					DeleteCodeGroup(row["URLs"].ToString());

					if(AddCodeGroup(row["Name"].ToString(), row["City"].ToString(), row["State"].ToString(), row["URLs"].ToString()))
						msg = msg + "ADDED to .NET security for sites: ";
					else
						msg = msg + "NOT ADDED to .NET security for sites: ";
				}
				else
				{
					// Runs whether or not the site had groups, since DeleteCodeGroup succeeds even
					// when nothing matches.
					DeleteCodeGroup(row["URLs"].ToString());

					msg = msg + "DELETED from .NET security for sites: ";
				}

				msg = msg + row["URLs"].ToString() + "\n";
			}

			MessageBox.Show(msg);
			// Exits after one pass, so the checks are never reused against a policy they have
			// already changed.
			Application.Exit();
		}

		private void checkedListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// create a dataview of our site list
			DataTable t1 = xmlDataSet.Tables[1];

			// Rescans every row on each selection change. Example: an expired "0000" row that is
			// unchecked is first forced checked, then unchecked by the expiry test, so it ends
			// unchecked after two messages.
			for(int i=0;i<checkedListBox1.Items.Count;i ++)
			{
				DataRow row = t1.Rows[i];

				if(checkedListBox1.GetItemChecked(i) == false && row["PRCode"].ToString() == "0000")
				{
					MessageBox.Show(row["Name"].ToString() + " is required for this viewer to operate properly. You cannot de-select it.");
					checkedListBox1.SetItemCheckState(i,CheckState.Checked);
				}

				if(checkedListBox1.GetItemChecked(i) == true && CExpired(row["ContractExpires"].ToString()))
				{
					MessageBox.Show(row["Name"].ToString() + " is no longer authorized to use the SYTARO Viewing" +
					" System to view plans. Please contact them to inquire about this.");
					checkedListBox1.SetItemCheckState(i,CheckState.Unchecked);
				}



			}

		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			DoProxySetup();
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// Shows the Splash form modally as the About dialog.
			Splash sp = new Splash();
			sp.ShowDialog();
			sp.Refresh();
		}

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			// Refetches the list. populateListBox then resets every check to match the current
			// policy.
			getSiteList();
		}
	}
}
