/*
 * Shows proxy settings from a registry key under HKLM in a fixed dialog and writes them back on
 * Save. The Load event fills the controls through LoadSettings, and the Save button calls
 * SaveSettings, then closes with DialogResult OK. Cancel closes with DialogResult.Cancel and
 * writes nothing. Both methods skip all reads or writes when the key does not exist.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace NETSecurity
{
	/// <summary>
	/// Proxy settings of the SYTARO Viewing System: shows and stores the values that Form1.LoadReg reads
	/// from HKLM\Software\SYTARO\IVSPro.
	/// </summary>
	public class ProxySetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkUseProxy;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.TextBox txtPort;
		private System.Windows.Forms.Label lblUsername;
		private System.Windows.Forms.TextBox txtUsername;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Stays null unless the designer adds components, so Dispose checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ProxySetup()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		// show the stored settings
		private void LoadSettings()
		{
			Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\SYTARO\\IVSPro");

			if (rk != null)
			{
				// Only the exact string "yes" checks the box. A missing value, "no" or "Yes" leave
				// it unchecked, and the null test avoids calling ToString on a missing value.
				chkUseProxy.Checked = (rk.GetValue("UseProxy") != null) && (rk.GetValue("UseProxy").ToString() == "yes");
				// Convert.ToString turns a missing (null) value into an empty string, so absent
				// values show as empty boxes.
				txtAddress.Text = Convert.ToString(rk.GetValue("ProxyAddress"));
				txtPort.Text = Convert.ToString(rk.GetValue("ProxyPort"));
				txtUsername.Text = Convert.ToString(rk.GetValue("ProxyUsername"));
				txtPassword.Text = Convert.ToString(rk.GetValue("ProxyPassword"));
				rk.Close();
			}
		}

		// store the settings shown
		private void SaveSettings()
		{
			// Opened writable. If the key is absent nothing is stored, yet btnSave_Click still
			// closes with OK.
			Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\SYTARO\\IVSPro", true);

			if (rk != null)
			{
				rk.SetValue("UseProxy", chkUseProxy.Checked ? "yes" : "no");
				rk.SetValue("ProxyAddress", txtAddress.Text);
				// The port is stored as the typed text, not checked or converted to a number.
				rk.SetValue("ProxyPort", txtPort.Text);
				rk.SetValue("ProxyUsername", txtUsername.Text);
				rk.SetValue("ProxyPassword", txtPassword.Text);
				rk.Close();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.chkUseProxy = new System.Windows.Forms.CheckBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.lblUsername = new System.Windows.Forms.Label();
			this.txtUsername = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkUseProxy
			// 
			this.chkUseProxy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkUseProxy.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.chkUseProxy.Location = new System.Drawing.Point(16, 16);
			this.chkUseProxy.Name = "chkUseProxy";
			this.chkUseProxy.Size = new System.Drawing.Size(328, 24);
			this.chkUseProxy.TabIndex = 0;
			this.chkUseProxy.Text = "Use a proxy server to reach the Internet";
			// 
			// lblAddress
			// 
			this.lblAddress.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lblAddress.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblAddress.Location = new System.Drawing.Point(16, 56);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(96, 20);
			this.lblAddress.TabIndex = 1;
			this.lblAddress.Text = "Address:";
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(120, 56);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(224, 20);
			this.txtAddress.TabIndex = 2;
			// 
			// lblPort
			// 
			this.lblPort.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lblPort.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblPort.Location = new System.Drawing.Point(16, 88);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(96, 20);
			this.lblPort.TabIndex = 3;
			this.lblPort.Text = "Port:";
			// 
			// txtPort
			// 
			this.txtPort.Location = new System.Drawing.Point(120, 88);
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(80, 20);
			this.txtPort.TabIndex = 4;
			// 
			// lblUsername
			// 
			this.lblUsername.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lblUsername.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblUsername.Location = new System.Drawing.Point(16, 120);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new System.Drawing.Size(96, 20);
			this.lblUsername.TabIndex = 5;
			this.lblUsername.Text = "Username:";
			// 
			// txtUsername
			// 
			this.txtUsername.Location = new System.Drawing.Point(120, 120);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(224, 20);
			this.txtUsername.TabIndex = 6;
			// 
			// lblPassword
			// 
			this.lblPassword.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lblPassword.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblPassword.Location = new System.Drawing.Point(16, 152);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(96, 20);
			this.lblPassword.TabIndex = 7;
			this.lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(120, 152);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(224, 20);
			this.txtPassword.TabIndex = 8;
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.ForeColor = System.Drawing.Color.White;
			this.btnSave.Location = new System.Drawing.Point(64, 192);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(104, 32);
			this.btnSave.TabIndex = 9;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(192, 192);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(104, 32);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			// 
			// ProxySetup
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Brown;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(360, 240);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtUsername);
			this.Controls.Add(this.lblUsername);
			this.Controls.Add(this.txtPort);
			this.Controls.Add(this.lblPort);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.chkUseProxy);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProxySetup";
			this.ShowInTaskbar = false;
			this.Text = "Proxy Setup";
			this.Load += new System.EventHandler(this.ProxySetup_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void ProxySetup_Load(object sender, System.EventArgs e)
		{
			LoadSettings();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveSettings();
			// A caller of ShowDialog receives OK; Close ends the modal loop.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}
