/*
 * Event-argument classes for a folder browser and text validation. One carries the newly selected
 * shell item ID list, one carries the rejected text plus a DismissDialog flag, and one carries a
 * site object.
 */
using System;
using System.Windows.Forms;

namespace ZallaTix
{
	public class FolderSelChangedEventArgs : System.EventArgs, IDisposable
	{
		private IntPtr pidlNewSelect;

		internal FolderSelChangedEventArgs(IntPtr pidlNewSelect)
		{
			this.pidlNewSelect = pidlNewSelect;
		}
		public IntPtr CurSelFolderPidl
		{
			get{ return pidlNewSelect; }
		}

		public string CurSelFolderPath
		{
			get
			{
				// SHGetPathFromIDList writes the file-system path into a buffer of 260 characters,
				// the Windows MAX_PATH length.
				System.Text.StringBuilder curPath = new System.Text.StringBuilder(260);
				UnManagedMethods.SHGetPathFromIDList(pidlNewSelect, curPath);
				return curPath.ToString() ;
			}
		}

		// IDisposable
		public void Dispose()
		{
			// Frees the ID list through SHMemFree, so CurSelFolderPidl and CurSelFolderPath must
			// not be used after Dispose.
			UnManagedMethods.SHMemFree(pidlNewSelect);
		}
	}

	public class ValidateFailedEventArgs
	{
		private string invalidText;
		private bool dismissDialog = false;

		internal ValidateFailedEventArgs(string invalidText)
		{
			this.invalidText = invalidText;
		}
		public string InvalidText
		{
			get{ return invalidText;}
		}

		/// <summary>
		/// False unless a handler sets it.
		/// </summary>
		public bool DismissDialog
		{
			get { return dismissDialog; }
			set { dismissDialog = value; }
		}
	}

	public class IUnknownObtainedEventArgs: System.EventArgs
	{
		private object siteUnknown;
        
		internal IUnknownObtainedEventArgs(object siteUnknown)
		{
			this.siteUnknown = siteUnknown;
		}

		public object SiteUnknown
		{
			get { return siteUnknown; }
		}
	}
}
