/*
 * Runs a batch export dialog. The constructor fills a folder tree rooted at the desktop, and
 * subfolders load lazily as nodes expand. Assigning SampleFile fills the size labels with
 * estimates scaled from that file's size on disk. Pressing OK requires a selected folder, then
 * runs SaveFiles. SaveFiles loads each file into the lib control, changes its bits per pixel as
 * GetRes returns, overlays a matching .iva annotation file for non-mono output, and saves it into
 * the chosen folder. The radio buttons are read again at every step, so ExportFormat, GetRes,
 * SaveFiles and GetExtension must agree on how each option is mapped.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace ZallaTix
{
	/// <summary>
	/// Summary description for BatchExportChooser.
	/// </summary>
	public class BatchExportChooser : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every node's Tag holds the full path that node stands for, except a "disconnected" node,
		/// which has no Tag. ExportPath and SaveFiles read the path from the selected node's Tag.
		/// </summary>
		private System.Windows.Forms.TreeView FolderTree;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox sadfasdf;
		private System.Windows.Forms.RadioButton outTif;
		private System.Windows.Forms.RadioButton outTifColor;
		private System.Windows.Forms.RadioButton outJpgGray;
		private System.Windows.Forms.RadioButton outJpgColor;
		private System.Windows.Forms.RadioButton outBmp;
		private System.Windows.Forms.RadioButton outPcx;
		private System.Windows.Forms.RadioButton outPng;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label sizeOriginal;
		private System.Windows.Forms.Label sizeTifMono;
		private System.Windows.Forms.Label SizeTifColor;
		private System.Windows.Forms.Label sizeJpgColor;
		private System.Windows.Forms.Label sizeJpgGray;
		private System.Windows.Forms.Label sizePng;
		private System.Windows.Forms.Label sizeBmp;
		private System.Windows.Forms.Label sizePcx;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Does all the work of loading, colour conversion, annotation and saving, one file at a
		/// time, so each Load replaces the previous image. Its ProgressStatus event drives the
		/// status form.
		/// </summary>
		private AxTalsaZa.AxRALNEZO lib;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created once in the constructor. SaveFiles shows it while exporting and closes it at the
		/// end.
		/// </summary>
		private ExportStatusForm status;
		/// <summary>
		/// Paths given to the constructor, exported in array order.
		/// </summary>
		private string[] files;

		/// <summary>
		/// Cast to short and assigned to lib.AnnUserMode. SaveFiles sets the design value before it
		/// loads an annotation file.
		/// </summary>
		public enum AnnUserModeConstants
		{
			ANNUSERMODE_NONE = 0,
			ANNUSERMODE_DESIGN = 1,
			ANNUSERMODE_RUN = 2
		}

		/// <summary>
		/// Numeric format codes cast to short for lib.Save. Only a few are used here, and
		/// GetExtension maps each of those to an extension. Two names share the value 162, which C#
		/// allows; comparisons go by value.
		/// </summary>
		private enum FileConstants
		{
			FILE_PCX = 1,
			FILE_GIF = 2,
			FILE_TIF = 3,
			FILE_TGA = 4,
			FILE_CMP = 5,
			FILE_BMP = 6,
			FROM_BUFFER = 7,
			FILE_BITMAP = 9,
			FILE_JFIF = 10,
			FILE_JTIF = 11,
			FILE_BIN = 12,
			FILE_HANDLE = 13,
			FILE_OS2 = 14,
			FILE_WMF = 15,
			FILE_EPS = 16,
			FILE_TIFLZW = 17,
			FILE_RALNEZO = 20,
			FILE_RALNEZO1JFIF = 21,
			FILE_RALNEZO1JTIF = 22,
			FILE_RALNEZO2JFIF = 23,
			FILE_RALNEZO2JTIF = 24,
			FILE_CCITT = 25,
			FILE_RALNEZO1BIT = 26,
			FILE_CCITT_GROUP3_1DIM = 27,
			FILE_CCITT_GROUP3_2DIM = 28,
			FILE_CCITT_GROUP4 = 29,
			FILE_RALNEZO_NOLOSS = 30,
			FILE_CALS = 50,
			FILE_MAC = 51,
			FILE_IMG = 52,
			FILE_MSP = 53,
			FILE_WPG = 54,
			FILE_RAS = 55,
			FILE_PCT = 56,
			FILE_PCD = 57,
			FILE_DXF = 58,
			FILE_AVI = 59,
			FILE_WAV = 60,
			FILE_FLI = 61,
			FILE_CGM = 62,
			FILE_EPSTIFF = 63,
			FILE_EPSWMF = 64,
			FILE_CMPNOLOSS = 65,
			FILE_FAX_G3_1D = 66,
			FILE_FAX_G3_2D = 67,
			FILE_FAX_G4 = 68,
			FILE_WFX_G3_1D = 69,
			FILE_WFX_G4 = 70,
			FILE_ICA_G3_1D = 71,
			FILE_ICA_G3_2D = 72,
			FILE_ICA_G4 = 73,
			FILE_OS2_2 = 74,
			FILE_PNG = 75,
			FILE_PSD = 76,
			FILE_FPX = 80,
			FILE_RAWICA_G3_1D = 77,
			FILE_RAWICA_G3_2D = 78,
			FILE_RAWICA_G4 = 79,
			FILE_FPX_SINGLE_COLOR = 81,
			FILE_FPX_JPEG = 82,
			FILE_FPX_JPEG_QFACTOR = 83,
			FILE_BMP_RLE = 84,
			FILE_TIF_CMYK = 85,
			FILE_TIFLZW_CMYK = 86,
			FILE_TIF_PACKBITS = 87,
			FILE_TIF_PACKBITS_CMYK = 88,
			FILE_DICOM_GRAY = 89,
			FILE_DICOM_COLOR = 90,
			FILE_WIN_ICO = 91,
			FILE_WIN_CUR = 92,
			FILE_TIF_YCC = 93,
			FILE_TIFLZW_YCC = 94,
			FILE_TIF_PACKBITS_YCC = 95,
			FILE_EXIF = 96,
			FILE_EXIF_YCC = 97,
			FILE_EXIF_JPEG = 98,
			FILE_AWD = 99,
			FILE_FASTEST = 100,
			FILE_EXIF_JPEG_411 = 101,
			FILE_PBM_ASCII = 102,
			FILE_PBM_BINARY = 103,
			FILE_PGM_ASCII = 104,
			FILE_PGM_BINARY = 105,
			FILE_PPM_ASCII = 106,
			FILE_PPM_BINARY = 107,
			FILE_CUT = 108,
			FILE_XPM = 109,
			FILE_XBM = 110,
			FILE_IFF_ILBM = 111,
			FILE_IFF_CAT = 112,
			FILE_XWD = 113,
			FILE_CLP = 114,
			FILE_JBIG = 115,
			FILE_EMF = 116,
			FILE_ICA_IBM_MMR = 117,
			FILE_RAWICA_IBM_MMR = 118,
			FILE_ANI = 119,
			FILE_ANI_RLE = 120,
			FILE_LASERDATA = 121,
			FILE_INTERGRAPH_RLE = 122,
			FILE_INTERGRAPH_VECTOR = 123,
			FILE_DWG = 124,
			FILE_DICOM_RLE_GRAY = 125,
			FILE_DICOM_RLE_COLOR = 126,
			FILE_DICOM_JPEG_GRAY = 127,
			FILE_DICOM_JPEG_COLOR = 128,
			FILE_CALS4 = 129,
			FILE_CALS2 = 130,
			FILE_CALS3 = 131,
			FILE_XWD10 = 132,
			FILE_XWD11 = 133,
			FILE_FLC = 134,
			FILE_KDC = 135,
			FILE_DRW = 136,
			FILE_PLT = 137,
			FILE_TIF_CMP = 138,
			FILE_TIF_JBIG = 139,
			FILE_TIF_DXF = 140,
			FILE_TIF_UNKNOWN = 141,
			FILE_SGI = 142,
			FILE_SGI_RLE = 143,
			FILE_VECTOR_DUMP = 144,
			FILE_DWF = 145,
			FILE_RAS_PDF = 146,
			FILE_RAS_PDF_G3_1D = 147,
			FILE_RAS_PDF_G3_2D = 148,
			FILE_RAS_PDF_G4 = 149,
			FILE_RAS_PDF_JPEG = 150,
			FILE_RAS_PDF_JPEG_422 = 151,
			FILE_RAS_PDF_JPEG_411 = 152,
			FILE_RAW = 153,
			FILE_RASTER_DUMP = 154,
			FILE_TIFF_CUSTOM = 155,
			FILE_RAW_RGB = 156,
			FILE_RAW_RLE4 = 157,
			FILE_RAW_RLE8 = 158,
			FILE_RAW_BITFIELDS = 159,
			FILE_RAW_PACKBITS = 160,
			FILE_RAW_JPEG = 161,
			FILE_FAX_G3_1D_NOEOL = 162,
			FILE_RAW_CCITT = 162,
			FILE_JP2 = 163,
			FILE_J2K = 164,
			FILE_CMW = 165,
			FILE_TIF_J2K = 166,
			FILE_TIF_CMW = 167,
			FILE_MRC = 168,
			FILE_GERBER = 169,
			FILE_WBMP = 170,
			FILE_JFIF_LAB = 171,
			FILE_RALNEZO1JFIF_LAB = 172,
			FILE_RALNEZO2JFIF_LAB = 173,
			FILE_AMI_PRO_20 = 200,
			FILE_AMI_PRO_30 = 201,
			FILE_ASCII_SMART = 202,
			FILE_ASCII_STANDARD = 203,
			FILE_ASCII_STANDARD_DOS = 204,
			FILE_ASCII_STRIPPED = 205,
			FILE_DBASE_IV_10 = 206,
			FILE_DCA_RFT = 207,
			FILE_DCA_RFT_DW_5 = 208,
			FILE_EXCEL_MAC = 209,
			FILE_EXCEL_30 = 210,
			FILE_EXCEL_40 = 211,
			FILE_EXCEL_50 = 212,
			FILE_EXCEL_OFFICE97 = 213,
			FILE_FRAMEMAKER = 214,
			FILE_HTML_20 = 215,
			FILE_HTML_EDITOR_20 = 216,
			FILE_HTML_NETSCAPE_20 = 217,
			FILE_INTERLEAF = 218,
			FILE_LOTUS123 = 219,
			FILE_LOTUS_WORD_PRO = 220,
			FILE_MULTIMATE_ADV_II = 221,
			FILE_POSTSCRIPT = 222,
			FILE_PROFESSIONAL_WRITE_20 = 223,
			FILE_PROFESSIONAL_WRITE_22 = 224,
			FILE_QUATTRA_PRO = 225,
			FILE_RTF = 226,
			FILE_RTF_MAC = 227,
			FILE_RTF_WORD_60 = 228,
			FILE_WINDOWS_WRITE = 229,
			FILE_WORD_WINDOWS_2X = 230,
			FILE_WORD_WINDOWS_60 = 231,
			FILE_WORD_OFFICE97 = 232,
			FILE_WORDPERFECT_DOS_42 = 233,
			FILE_WORDPERFECT_WINDOWS = 234,
			FILE_WORDPERFECT_WINDOWS_60 = 235,
			FILE_WORDPERFECT_WINDOWS_61 = 236,
			FILE_WORDPERFECT_WINDOWS_7X = 237,
			FILE_WORDSTAR_WINDOWS_1X = 238,
			FILE_WORKS = 239,
			FILE_XDOC = 240,
			FILE_MOV = 241,
			FILE_MIDI = 242,
			FILE_MPEG1 = 243,
			FILE_AU = 244,
			FILE_AIFF = 245,
			FILE_MPEG2 = 246,
			FILE_SVG = 247,
			FILE_NITF = 248,
			FILE_PTOCA = 249,
			FILE_SCT = 250,
			FILE_PCL = 251,
			FILE_AFP = 252,
			FILE_ICA_UNCOMPRESSED = 253,
			FILE_RAWICA_UNCOMPRESSED = 254,
			FILE_SHP = 255,
			FILE_SMP = 256,
			FILE_SMP_G3_1D = 257,
			FILE_SMP_G3_2D = 258,
			FILE_SMP_G4 = 259,
			FILE_VWPG = 260,
			FILE_CMX = 261,
			FILE_TGA_RLE = 262,
			FILE_KDC_120 = 263,
			FILE_KDC_40 = 264,
			FILE_KDC_50 = 265,
			FILE_DCS = 266,
			FILE_PSP = 267,
			FILE_PSP_RLE = 268,
			FILE_TIFX_JBIG = 269,
			FILE_TIFX_JBIG_T43 = 270,
			FILE_TIFX_JBIG_T43_ITULAB = 271,
			FILE_TIFX_JBIG_T43_GS = 272,
			FILE_TIFX_FAX_G4 = 273,
			FILE_TIFX_FAX_G3_1D = 274,
			FILE_TIFX_FAX_G3_2D = 275,
			FILE_TIFX_JPEG = 276
		}

		
		public BatchExportChooser(String[] Files)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The fields are set directly, so ShowSizes does not run at construction. Sizes appear
			// only once SampleFile is assigned.
			sampleFile = "";
			scratchDisk = "";
			InitDrives();
			files = Files;
			status = new ExportStatusForm();
		}
		/// <summary>
		/// Needs a selected node with a Tag; the OK handler checks for a selection before
		/// exporting.
		/// </summary>
		public string ExportPath
		{
			get
			{
				return FolderTree.SelectedNode.Tag.ToString();
			}
		}
		/// <summary>
		/// Defaults to MonochromeTiff when no option is checked. Both JPEG options return Jpeg, so
		/// this value alone does not tell gray from colour; GetRes makes that distinction.
		/// </summary>
		public RALNEZO.Drawing.Imaging.ImageFormat ExportFormat
		{
			get
			{
				RALNEZO.Drawing.Imaging.ImageFormat ret = RALNEZO.Drawing.Imaging.ImageFormat.MonochromeTiff;
				if ( this.outTif.Checked )
				{
					ret = RALNEZO.Drawing.Imaging.ImageFormat.MonochromeTiff;
				}
				else if ( this.outTifColor.Checked )
				{
					ret = RALNEZO.Drawing.Imaging.ImageFormat.Tif;
				}
				else if ( this.outBmp.Checked )
				{
					ret = RALNEZO.Drawing.Imaging.ImageFormat.Bmp;
				}
				else if ( this.outJpgColor.Checked )
				{
					ret = RALNEZO.Drawing.Imaging.ImageFormat.Jpeg;
				}
				else if ( this.outJpgGray.Checked )
				{
					ret = RALNEZO.Drawing.Imaging.ImageFormat.Jpeg;
				}
				else if ( this.outPcx.Checked )
				{
					ret = RALNEZO.Drawing.Imaging.ImageFormat.Pcx;
				}
				else if ( this.outPng.Checked )
				{
					ret = RALNEZO.Drawing.Imaging.ImageFormat.Png;
				}
				return ret;
			}
		}
		/// <summary>
		/// Reads the sample file's size on disk and scales it by a fixed factor per format. For
		/// example, 51,200 bytes gives to = 50, so colour TIFF shows 50 × 227.4 = 11,370 as
		/// "11,370KB" and BMP shows 19,406 as "19,406KB". Mono TIFF is shown the same as the
		/// original. The "0,0" format pads to at least two digits, so 5 appears as "05KB".
		/// </summary>
		private void ShowSizes()
		{
			int index = 0;
			RALNEZO.Drawing.Image im = RALNEZO.Drawing.Image.FromFile( this.sampleFile );
			im.Dispose();
			RALNEZO.Drawing.Imaging.Codecs.Codecs codec = new RALNEZO.Drawing.Imaging.Codecs.Codecs();
			codec.GetInfo( this.sampleFile, index, RALNEZO.Drawing.Imaging.Codecs.Codecs.GetInfoFlagsConstants.INFOFLAG_DATA_SIZE_DISK );
			double to = codec.InfoSizeDisk / 1024;
			this.sizeOriginal.Text = String.Format( "{0:0,0}", Math.Round ( to ) ) + "KB";
			this.sizeTifMono.Text = String.Format( "{0:0,0}", Math.Round ( to ) ) + "KB"; 
			this.SizeTifColor.Text = String.Format( "{0:0,0}",  Math.Round ( to * 227.4 )  ) + "KB";
			this.sizePng.Text = String.Format( "{0:0,0}",  Math.Round ( to * 7.26 )  ) + "KB";
			this.sizePcx.Text = String.Format( "{0:0,0}",  Math.Round ( to * 11.09 )  ) + "KB";
			this.sizeJpgGray.Text = String.Format( "{0:0,0}",  Math.Round ( to * 24.11 )  ) + "KB";
			this.sizeJpgColor.Text = String.Format( "{0:0,0}",  Math.Round ( to * 27.66 )  ) + "KB";
			this.sizeBmp.Text = String.Format( "{0:0,0}",  Math.Round ( to * 388.11 )  ) + "KB";
		}

		private string sampleFile;
		/// <summary>
		/// Each assignment reloads the named file and recomputes every label, so the value must
		/// name a readable image.
		/// </summary>
		public string SampleFile
		{
			get{ return sampleFile; }
			set
			{
				sampleFile = value;
				this.ShowSizes();
			}
		}

		private string scratchDisk;
		/// <summary>
		/// Stored and returned. Nothing else in this class reads it.
		/// </summary>
		public string ScratchDisk
		{
			get{ return scratchDisk; }
			set{
				scratchDisk = value;
			}
		}

		#region File Info
		[System.Runtime.InteropServices.DllImport("kernel32")]
		public extern static long GetDriveType(string driveLetter);

		[System.Runtime.InteropServices.DllImport("kernel32")]
		public extern static long GetVolumeInformation(string strPathName,System.Text.StringBuilder strVolumeNameBuffer,
			long lngVolumeNameSize,long lngVolumeSerialNumber,long lngMaximumComponentLength,long lngFileSystemFlags,
			System.Text.StringBuilder strFileSystemNameBuffer,long lngFileSystemNameSize);

		/// <summary>
		/// Maps the kernel32 drive type to an image-list index by testing bit masks in order; the
		/// first match wins. Traced: 5 matches &amp;5 and gives 4; 3 fails &amp;5 (3&amp;5 = 1) and
		/// matches &amp;3, giving 2; 2 falls through to &amp;2, giving 1; 4 fails &amp;5 and &amp;3
		/// (4&amp;5 = 4, 4&amp;3 = 0) and matches &amp;4, giving 3. Any value that matches none of
		/// the masks gives 5.
		/// </summary>
		public int getDriveType(string drive)
		{
			if ((BatchExportChooser.GetDriveType(drive) & 5)==5)
				return 4;
			if ((BatchExportChooser.GetDriveType(drive) & 3)==3)
				return 2;
			if ((BatchExportChooser.GetDriveType(drive) & 2)==2)
				return 1;
			if ((BatchExportChooser.GetDriveType(drive) & 4)==4)
				return 3;
			return 5;
		}

		/// <summary>
		/// Returns the volume label written into Name when the call reports success (nonzero), and
		/// an empty string otherwise.
		/// </summary>
		public string GetDriveName(string drive) 
		{
			System.Text.StringBuilder Name=new System.Text.StringBuilder(256);
			long a1 = 0; long a2 = 0; long a3 = 0;
			System.Text.StringBuilder Type=new System.Text.StringBuilder(256);
			long a5 = 0;
			a5 = BatchExportChooser.GetVolumeInformation(drive,Name,256,a1,a2,a3,Type,256);
			if(a5 != 0){
				return Name.ToString();
			}
			else {
				return "";
			}
		}

		/// <summary>
		/// Builds Desktop → My Computer → one node per logical drive. The Desktop's own subfolders
		/// follow as siblings of My Computer. Those desktop folder nodes get no "hold" child, so
		/// they show no expand button and are never filled in.
		/// </summary>
		private void InitDrives()
		{
			//initialize nodes
			System.Windows.Forms.TreeNode eRoot = new System.Windows.Forms.TreeNode("Desktop");
			eRoot.ImageIndex = 7;
			eRoot.SelectedImageIndex = 7;
			eRoot.Tag = System.Environment.GetFolderPath( System.Environment.SpecialFolder.Desktop );
			System.Windows.Forms.TreeNode MyComputer = new System.Windows.Forms.TreeNode("My Computer",0,0);
			string[] logical = System.IO.Directory.GetLogicalDrives();
			foreach(string drive in logical)
			{
				// Drives are read eagerly at construction, one level deep, so a slow or unready
				// drive delays the dialog until AddNodes returns or fails.
				MyComputer.Nodes.Add (AddNodes(drive));
			}
			eRoot.Nodes.Add(MyComputer);

			foreach( string dir in System.IO.Directory.GetDirectories( eRoot.Tag.ToString() ) )
			{
				System.IO.FileInfo dInfo = new System.IO.FileInfo( dir );
				System.Windows.Forms.TreeNode tnDrive = new System.Windows.Forms.TreeNode();
				tnDrive.Text = dInfo.Name;
				tnDrive.Tag = dir;
				tnDrive.ImageIndex= 6;
				tnDrive.SelectedImageIndex= 7;
				eRoot.Nodes.Add(tnDrive);
			}

			FolderTree.Nodes.Add(eRoot);
		}

		/// <summary>
		/// Returns a drive node with one child per top-level folder. Each child carries a "hold"
		/// placeholder so it shows an expand button until MakeNode replaces it. Any exception, such
		/// as an unready drive, yields a plain "disconnected" node with no Tag or children.
		/// </summary>
		private System.Windows.Forms.TreeNode AddNodes(string path)
		{
			try
			{
				System.Windows.Forms.TreeNode tnDrive = new System.Windows.Forms.TreeNode();
				tnDrive.Text = path;
				tnDrive.Tag = path;
				tnDrive.ImageIndex = getDriveType(path);
				if(tnDrive.ImageIndex == 5)
					tnDrive.SelectedImageIndex = 6;
				tnDrive.SelectedImageIndex = tnDrive.ImageIndex;

				string[] folders = System.IO.Directory.GetDirectories(path);

				foreach(string folder in folders)
				{
					System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo( folder );
					System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
					node.Text = dInfo.Name;
					node.Tag = folder;
					node.ImageIndex = 6;
					node.SelectedImageIndex = 6;
					// The placeholder text is what FolderTree_AfterExpand tests for, so the two
					// strings must match.
					node.Nodes.Add("hold");								//add the placeholding node "hold"
					tnDrive.Nodes.Add(node);
				}
				return tnDrive;
			}
			catch(Exception )
			{
				return new System.Windows.Forms.TreeNode("disconnected");
			}

		}

		/// <summary>
		/// Replaces the placeholder with the real subfolders, each given its own placeholder, so
		/// the tree grows one level per expansion. Exceptions are swallowed. A failure partway
		/// leaves only the children added so far, and because the placeholder is already gone,
		/// later expansions do not retry.
		/// </summary>
		private void MakeNode(System.Windows.Forms.TreeNode node)
		{
			try
			{
				// Clearing first keeps the placeholder from staying alongside the real folders.
				node.Nodes.Clear();													//clear the placeholder							
				foreach(string str in System.IO.Directory.GetDirectories(node.Tag.ToString()))
				{
					System.Windows.Forms.TreeNode tnd = new System.Windows.Forms.TreeNode();
					System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo( str );
					tnd.Text = dInfo.Name;
					tnd.Tag = dInfo.FullName;
					tnd.ImageIndex= 6;
					tnd.SelectedImageIndex= 6;
					tnd.Nodes.Add(new System.Windows.Forms.TreeNode("hold",6,6));
					node.Nodes.Add(tnd);
				}
			}
			catch(Exception )
			{
			}
		}

		/// <summary>
		/// Only a node whose first child is still the placeholder gets filled, so expanding it
		/// again does not rebuild it. A node with no children makes Nodes[0] throw, and the empty
		/// catch ignores that.
		/// </summary>
		private void FolderTree_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				if(e.Node.Nodes[0].Text == "hold")							//if it the node has the placeholder node
				{
					MakeNode(e.Node);										//make the new nodes with "e" as the parent.
				}
			}
			catch(Exception )
			{
			}					
		}

		#endregion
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BatchExportChooser));
			this.FolderTree = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.sadfasdf = new System.Windows.Forms.GroupBox();
			this.sizePcx = new System.Windows.Forms.Label();
			this.sizePng = new System.Windows.Forms.Label();
			this.sizeBmp = new System.Windows.Forms.Label();
			this.sizeJpgColor = new System.Windows.Forms.Label();
			this.sizeJpgGray = new System.Windows.Forms.Label();
			this.SizeTifColor = new System.Windows.Forms.Label();
			this.sizeTifMono = new System.Windows.Forms.Label();
			this.sizeOriginal = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.outPcx = new System.Windows.Forms.RadioButton();
			this.outPng = new System.Windows.Forms.RadioButton();
			this.outBmp = new System.Windows.Forms.RadioButton();
			this.outJpgColor = new System.Windows.Forms.RadioButton();
			this.outJpgGray = new System.Windows.Forms.RadioButton();
			this.outTifColor = new System.Windows.Forms.RadioButton();
			this.outTif = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.lib = new AxTalsaZa.AxRALNEZO();
			this.sadfasdf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lib)).BeginInit();
			this.SuspendLayout();
			// 
			// FolderTree
			// 
			this.FolderTree.ImageList = this.imageList1;
			this.FolderTree.Location = new System.Drawing.Point(16, 32);
			this.FolderTree.Name = "FolderTree";
			this.FolderTree.Size = new System.Drawing.Size(320, 304);
			this.FolderTree.TabIndex = 0;
			this.FolderTree.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.FolderTree_AfterExpand);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "Choose Export Location";
			// 
			// sadfasdf
			// 
			this.sadfasdf.Controls.Add(this.sizePcx);
			this.sadfasdf.Controls.Add(this.sizePng);
			this.sadfasdf.Controls.Add(this.sizeBmp);
			this.sadfasdf.Controls.Add(this.sizeJpgColor);
			this.sadfasdf.Controls.Add(this.sizeJpgGray);
			this.sadfasdf.Controls.Add(this.SizeTifColor);
			this.sadfasdf.Controls.Add(this.sizeTifMono);
			this.sadfasdf.Controls.Add(this.sizeOriginal);
			this.sadfasdf.Controls.Add(this.label2);
			this.sadfasdf.Controls.Add(this.outPcx);
			this.sadfasdf.Controls.Add(this.outPng);
			this.sadfasdf.Controls.Add(this.outBmp);
			this.sadfasdf.Controls.Add(this.outJpgColor);
			this.sadfasdf.Controls.Add(this.outJpgGray);
			this.sadfasdf.Controls.Add(this.outTifColor);
			this.sadfasdf.Controls.Add(this.outTif);
			this.sadfasdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sadfasdf.ForeColor = System.Drawing.Color.White;
			this.sadfasdf.Location = new System.Drawing.Point(352, 32);
			this.sadfasdf.Name = "sadfasdf";
			this.sadfasdf.Size = new System.Drawing.Size(216, 248);
			this.sadfasdf.TabIndex = 2;
			this.sadfasdf.TabStop = false;
			this.sadfasdf.Text = "Export Types";
			// 
			// sizePcx
			// 
			this.sizePcx.Location = new System.Drawing.Point(120, 208);
			this.sizePcx.Name = "sizePcx";
			this.sizePcx.Size = new System.Drawing.Size(80, 23);
			this.sizePcx.TabIndex = 15;
			this.sizePcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sizePng
			// 
			this.sizePng.BackColor = System.Drawing.Color.MidnightBlue;
			this.sizePng.Location = new System.Drawing.Point(120, 184);
			this.sizePng.Name = "sizePng";
			this.sizePng.Size = new System.Drawing.Size(80, 24);
			this.sizePng.TabIndex = 14;
			this.sizePng.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sizeBmp
			// 
			this.sizeBmp.Location = new System.Drawing.Point(120, 160);
			this.sizeBmp.Name = "sizeBmp";
			this.sizeBmp.Size = new System.Drawing.Size(80, 23);
			this.sizeBmp.TabIndex = 13;
			this.sizeBmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sizeJpgColor
			// 
			this.sizeJpgColor.BackColor = System.Drawing.Color.MidnightBlue;
			this.sizeJpgColor.Location = new System.Drawing.Point(120, 136);
			this.sizeJpgColor.Name = "sizeJpgColor";
			this.sizeJpgColor.Size = new System.Drawing.Size(80, 24);
			this.sizeJpgColor.TabIndex = 12;
			this.sizeJpgColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sizeJpgGray
			// 
			this.sizeJpgGray.Location = new System.Drawing.Point(120, 112);
			this.sizeJpgGray.Name = "sizeJpgGray";
			this.sizeJpgGray.Size = new System.Drawing.Size(80, 23);
			this.sizeJpgGray.TabIndex = 11;
			this.sizeJpgGray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SizeTifColor
			// 
			this.SizeTifColor.BackColor = System.Drawing.Color.MidnightBlue;
			this.SizeTifColor.Location = new System.Drawing.Point(120, 88);
			this.SizeTifColor.Name = "SizeTifColor";
			this.SizeTifColor.Size = new System.Drawing.Size(80, 24);
			this.SizeTifColor.TabIndex = 10;
			this.SizeTifColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sizeTifMono
			// 
			this.sizeTifMono.Location = new System.Drawing.Point(120, 64);
			this.sizeTifMono.Name = "sizeTifMono";
			this.sizeTifMono.Size = new System.Drawing.Size(80, 23);
			this.sizeTifMono.TabIndex = 9;
			this.sizeTifMono.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sizeOriginal
			// 
			this.sizeOriginal.Location = new System.Drawing.Point(120, 32);
			this.sizeOriginal.Name = "sizeOriginal";
			this.sizeOriginal.Size = new System.Drawing.Size(80, 23);
			this.sizeOriginal.TabIndex = 8;
			this.sizeOriginal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 7;
			this.label2.Text = "Original File Size:";
			// 
			// outPcx
			// 
			this.outPcx.Location = new System.Drawing.Point(16, 208);
			this.outPcx.Name = "outPcx";
			this.outPcx.TabIndex = 6;
			this.outPcx.Text = "PCX (Color)";
			// 
			// outPng
			// 
			this.outPng.BackColor = System.Drawing.Color.MidnightBlue;
			this.outPng.Location = new System.Drawing.Point(16, 184);
			this.outPng.Name = "outPng";
			this.outPng.TabIndex = 5;
			this.outPng.Text = "PNG (Color)";
			// 
			// outBmp
			// 
			this.outBmp.Location = new System.Drawing.Point(16, 160);
			this.outBmp.Name = "outBmp";
			this.outBmp.TabIndex = 4;
			this.outBmp.Text = "BMP (Color)";
			// 
			// outJpgColor
			// 
			this.outJpgColor.BackColor = System.Drawing.Color.MidnightBlue;
			this.outJpgColor.Location = new System.Drawing.Point(16, 136);
			this.outJpgColor.Name = "outJpgColor";
			this.outJpgColor.TabIndex = 3;
			this.outJpgColor.Text = "JPEG (Color)";
			// 
			// outJpgGray
			// 
			this.outJpgGray.Location = new System.Drawing.Point(16, 112);
			this.outJpgGray.Name = "outJpgGray";
			this.outJpgGray.Size = new System.Drawing.Size(112, 24);
			this.outJpgGray.TabIndex = 2;
			this.outJpgGray.Text = "JPEG (Gray)";
			// 
			// outTifColor
			// 
			this.outTifColor.BackColor = System.Drawing.Color.MidnightBlue;
			this.outTifColor.Location = new System.Drawing.Point(16, 88);
			this.outTifColor.Name = "outTifColor";
			this.outTifColor.TabIndex = 1;
			this.outTifColor.Text = "TIFF (Color)";
			// 
			// outTif
			// 
			this.outTif.Checked = true;
			this.outTif.Location = new System.Drawing.Point(16, 64);
			this.outTif.Name = "outTif";
			this.outTif.TabIndex = 0;
			this.outTif.TabStop = true;
			this.outTif.Text = "TIFF (Mono)";
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(368, 304);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button2.ForeColor = System.Drawing.Color.White;
			this.button2.Location = new System.Drawing.Point(472, 304);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 23);
			this.button2.TabIndex = 4;
			this.button2.Text = "Cancel";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// lib
			// 
			this.lib.Location = new System.Drawing.Point(16, 360);
			this.lib.Name = "lib";
			this.lib.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("lib.OcxState")));
			this.lib.Size = new System.Drawing.Size(560, 336);
			this.lib.TabIndex = 5;
			this.lib.ProgressStatus += new AxTalsaZa._DRalnezoEvents_ProgressStatusEventHandler(this.lib_ProgressStatus);
			// 
			// BatchExportChooser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ClientSize = new System.Drawing.Size(592, 702);
			this.ControlBox = false;
			this.Controls.Add(this.lib);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.sadfasdf);
			this.Controls.Add(this.FolderTree);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BatchExportChooser";
			this.ShowInTaskbar = false;
			this.Text = "Batch Export Options";
			this.sadfasdf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lib)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Returns the bits per pixel used both for ColorRes and for lib.Save. Mono TIFF returns 1,
		/// and because SaveFiles converts only when the value is above 1, the save itself makes
		/// the one-bit image.
		/// </summary>
		private int GetRes()
		{
			int ret = 0;
			if ( this.outTif.Checked )
			{
				ret = 1;
			}
			else if ( this.outTifColor.Checked )
			{
				ret = 16;
			}
			else if ( this.outBmp.Checked )
			{
				ret = 24;
			}
			else if ( this.outJpgColor.Checked )
			{
				ret = 24;
			}
			else if ( this.outJpgGray.Checked )
			{
				ret = 8;
			}
			else if ( this.outPcx.Checked )
			{
				ret = 8;
			}
			else if ( this.outPng.Checked )
			{
				ret = 24;
			}
			return ret;

		}
		/// <summary>
		/// Runs on the UI thread without yielding, so each status change is followed by Refresh to
		/// repaint the status form at once. The options are read again for every file.
		/// </summary>
		private void SaveFiles()
		{
			this.status.Show();
			string exportDir = FolderTree.SelectedNode.Tag.ToString();
			// Ensures that joining the folder and the file name puts a separator between them,
			// e.g. "C:" + "page1.jpg" becomes "C:\page1.jpg".
			if ( !exportDir.EndsWith("\\") )
			{
				exportDir+="\\";
			}
			foreach ( string file in files )
			{
				try
				{
				this.lib.Load( file, 0, 0, -1 );
				int destRes = GetRes();
				if ( destRes > 1 )
				{
					this.status.fileName.Text = "Converting to color";
					this.status.Refresh();
					// Changes the loaded image to destRes bits per pixel before any annotation is
					// applied, so the annotations are drawn on the converted image.
					this.lib.ColorRes( (short) destRes, (short) 1, (short) 0, (short) 0 );	
				}
				// load annotation
				if ( !this.outTif.Checked  && File.Exists( Path.ChangeExtension( file, "iva" ) ))
				{
					lib.AnnUserMode = (short) AnnUserModeConstants.ANNUSERMODE_DESIGN;
					string annFile = Path.ChangeExtension( file, "iva" );
					lib.AnnLoad( annFile, 1 );
					lib.AnnRealize( false );
					lib.ForceRepaint();
				}
				System.IO.FileInfo fileInfo = new System.IO.FileInfo( file );
				this.status.fileName.Text = fileInfo.Name;
				this.status.Refresh();
				// Mono TIFF is the default because it is the only option with no branch below.
				// GetExtension maps this value to ".tif".
				FileConstants fileExportType = FileConstants.FILE_CCITT_GROUP4;
				short quality = 0;
				if ( this.outBmp.Checked )
				{
					fileExportType = FileConstants.FILE_BMP;
				}
				else if ( this.outJpgColor.Checked )
				{
					fileExportType = FileConstants.FILE_JFIF;
					// Both JPEG options save at quality 100; they differ only in the bits per
					// pixel from GetRes (24 or 8).
					quality = 100;
				}
				else if ( this.outJpgGray.Checked )
				{
					fileExportType = FileConstants.FILE_JFIF;
					quality = 100;
				}
				else if ( this.outPcx.Checked )
				{
					fileExportType = FileConstants.FILE_PCX;
				}
				else if ( this.outPng.Checked )
				{
					fileExportType = FileConstants.FILE_PNG;
					quality = 0;
				}
				else if ( this.outTifColor.Checked )
				{
					fileExportType = FileConstants.FILE_TIF;
				}
				// Drops the extension of the source name and adds the new extension,
				// e.g. "page1.tif" becomes "page1.jpg".
				string exportFile = exportDir+Path.GetFileNameWithoutExtension(fileInfo.Name)+GetExtension( fileExportType);
				this.lib.Save( exportFile, (short) fileExportType, (short) destRes, quality, 0 );
				}
				catch ( Exception )
				{
				}
			}
			status.Close();
		}

		/// <summary>
		/// Any format without its own branch falls back to ".tif".
		/// </summary>
		private string GetExtension( FileConstants format )
		{
			if ( format == FileConstants.FILE_CCITT_GROUP4 )
			{
				return ".tif";
			}
			else if ( format == FileConstants.FILE_TIF )
			{
				return ".tif";
			}
			else if ( format == FileConstants.FILE_BMP )
			{
				return ".bmp";
			}
			else if ( format == FileConstants.FILE_JFIF )
			{
				return ".jpg";
			}
			else if ( format == FileConstants.FILE_PCX )
			{
				return ".pcx";
			}
			else if ( format == FileConstants.FILE_PNG )
			{
				return ".png";
			}
			return ".tif";
		}

		/// <summary>
		/// The export runs before the dialog closes, so the dialog stays open until every file is
		/// saved.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if ( this.FolderTree.SelectedNode == null || this.FolderTree.SelectedNode.Tag == null )
			{
				System.Windows.Forms.MessageBox.Show( this, "Please choose a destination for exporting.", "No Folder Chosen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}

			this.SaveFiles();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Sets the result explicitly so the caller can tell a cancel from a finished export.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Fires during lib's operations and forwards the percentage to the status form's progress
		/// display.
		/// </summary>
		private void lib_ProgressStatus(object sender, AxTalsaZa._DRalnezoEvents_ProgressStatusEvent e)
		{
			this.status.fileStatus.CurrentValue = e.iPercent;
		}
	}
}
