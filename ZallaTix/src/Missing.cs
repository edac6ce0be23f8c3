/*
 * Types that the library's files use but did not hold, written from their callers: the button type a
 * BX3StateButton stores, the shared-object types of BinaryCompatible, the paper, document and result
 * types a HighlightResult and PlanViewArgs carry, the print options a PrintSetupOptionState holds and
 * the shell32 calls of MemoryAllocator and FolderSelChangedEventArgs.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZallaTix
{
	/// <summary>The kind of a BX3StateButton; stored and returned only.</summary>
	public enum ButtonTypes
	{
		Normal = 0
	}

	/// <summary>An object whose contents BinaryCompatible reaches through DdUnknownObject.</summary>
	public interface IUnknown
	{
	}

	/// <summary>Holds the array or list that BinaryCompatible and its collections read and fill.</summary>
	public class DdUnknownObject : IUnknown
	{
		private object internalObject;

		public object Internal
		{
			get { return internalObject; }
			set { internalObject = value; }
		}
	}

	public partial class BinaryCompatible
	{
		private IUnknown unknown;
	}

	/// <summary>One input stream of an InputStreams collection.</summary>
	public class InputStreamObject : BinaryCompatible
	{
	}

	/// <summary>A paper (plan page) of the viewer, carried by PlanViewArgs and HighlightResult.</summary>
	public class ExternalPaper
	{
	}

	/// <summary>A document of the viewer, carried by HighlightResult.</summary>
	public interface IDoc
	{
	}

	/// <summary>The kind of a HighlightResult.</summary>
	public enum HighlightResultType
	{
		None = 0
	}

	/// <summary>The print options that PrintSettings stores with a PrintSetupOptionState.</summary>
	[Serializable]
	public class PrintSetupOptions
	{
	}

	[Serializable]
	public partial class PrintSetupOptionState
	{
		private PrintSetupOptions options;
		private object mUserInfo;
		// The host (a window) is not stored with the print setup.
		[NonSerialized]
		private object mOptionsHost;
	}

	internal class UnsafeNativeMethods
	{
		[DllImport("shell32.dll")]
		public static extern int SHGetMalloc(out IMalloc ppMalloc);
	}

	internal class UnManagedMethods
	{
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		public static extern bool SHGetPathFromIDList(IntPtr pidl, StringBuilder pszPath);

		[DllImport("shell32.dll", EntryPoint = "SHFree")]
		public static extern void SHMemFree(IntPtr pidl);
	}
}
