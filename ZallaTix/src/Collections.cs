using System;

namespace ZallaTix {
	#region ArgsArgs

    public delegate void ValidateFailedEventHandler(object sender, ValidateFailedEventArgs args);

    public delegate void FolderSelChangedEventHandler(object sender, FolderSelChangedEventArgs e);

	// These two classes stand twice: the fuller copies in MsgBox.cs are built, these stay out of the build.
#if COLLECTIONS_DUPLICATES
    public class ValidateFailedEventArgs : System.EventArgs
	{
		public int Page;
		
		public ValidateFailedEventArgs(int pNum)
		{
			Page = pNum;
		}
	}

    public class FolderSelChangedEventArgs : System.EventArgs
	{
		public string Path;

		public FolderSelChangedEventArgs(string pPath)
		{
			Path = pPath;
		}
	}
#endif

	#endregion
}
