/*
 * Shows a native open-file dialog through L_DlgFileOpen and copies what the user chose back into
 * this object's properties. ShowDialog fills a Win32 OPENFILENAME with unmanaged string and filter
 * buffers, and a FILEOPENPARM with load options. It packs the boolean fields and inherited
 * settings into one option bitmask. After a successful call it reads back the path, filter index,
 * page and load flags, and splits a multi-select result into FileNames. With AutoProcess on, it
 * loads the returned bitmap into Image, fires the Open event and may capture a thumbnail. Every
 * unmanaged block is released in a finally clause.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using RALNEZO;
using RALNEZO.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Windows.Forms.CommonDialogs
{
    /// <summary>
    /// Read a document for processing
    /// </summary>
    public class OpenFileDialog : FileDialog
    {
        /// <summary>
        /// MAXPATH constant.
        /// </summary>
        public const int MAXPATH = 800;

        /// <summary>
        /// Each of these booleans becomes one bit of the option mask or one FILEOPENPARM field in
        /// ShowDialog. By default most controls are shown and both existence checks are off.
        /// </summary>
        private bool m_multiSelect = true;
        private bool m_showRotated = true;
        private bool m_showCompressed = true;
        private bool m_showFileInfo = true;
        private bool m_showStamp = true;
        private bool m_showDeletePage = true;
        private bool m_showResolutionDialog = true;
        /// <summary>
        /// These two are mapped inverted: while false, ShowDialog sets bits 0x0800 and 0x1000, and
        /// setting them true clears those bits.
        /// </summary>
        private bool m_checkFileExists = false;
        private bool m_checkPathExists = false;
        private bool m_showGetResolutionContextHelp = false;
        private bool m_previewEnabled = true;
        private bool m_compressed = false;
        /// <summary>
        /// Compressed, Rotated and PreviewEnabled are sent to the dialog and overwritten with the
        /// user's choice after a successful run, so they work as both input and output.
        /// </summary>
        private bool m_rotated = false;
        private bool m_showPdfDlg = true;
        private bool m_enableResizing = true;
        /// <summary>
        /// Replaced only after a successful AutoProcess run in which the returned thumbnail handle
        /// has bit 0x0001 of its Flags set; otherwise it keeps its previous value.
        /// </summary>
        private RALNEZO.Drawing.Image m_thumbnail = null;
        /// <summary>
        /// Reset to an empty array at the start of every ShowDialog and refilled only when the
        /// multi-select flag is present after success, so a cancelled dialog leaves it empty.
        /// </summary>
        private string[] m_fileNames = new string[0];
        private string m_filter = "";

        #region Constructors and Destructor

            /// <summary>
            /// Initialize a new instance of the OpenFileDialog class.
            /// </summary>
            public OpenFileDialog()
            {
            }

        #endregion

        #region Public Properties

            /// <summary>
            /// Allows or disables the ability to pick multiple files.
            /// </summary>
            public bool MultiSelect
            {
                get
                {
                    return m_multiSelect;
                }
                set
                {
                    m_multiSelect = value;
                }
            }

            /// <summary>
            /// Hide or show the Rotated controller.
            /// </summary>
            public bool ShowRotated
            {
                get
                {
                    return m_showRotated;
                }
                set
                {
                    m_showRotated = value;
                }
            }

            /// <summary>
            /// Hide or show the Compressed controller.
            /// </summary>
            public bool ShowCompressed
            {
                get
                {
                    return m_showCompressed;
                }
                set
                {
                    m_showCompressed = value;
                }
            }

            /// <summary>
            /// Hide or show the File Info button.
            /// </summary>
            public bool ShowFileInfo
            {
                get
                {
                    return m_showFileInfo;
                }
                set
                {
                    m_showFileInfo = value;
                }
            }

            /// <summary>
            /// Hide or show the Load with stamp button.
            /// </summary>
            public bool ShowStamp
            {
                get
                {
                    return m_showStamp;
                }
                set
                {
                    m_showStamp = value;
                }
            }

            /// <summary>
            /// Hide or show the Delete page button.
            /// </summary>
            public bool ShowDeletePage
            {
                get
                {
                    return m_showDeletePage;
                }
                set
                {
                    m_showDeletePage = value;
                }
            }

            /// <summary>
            /// Hide or show the Resolution button, under TIFF, PCX, and BMP files.
            /// </summary>
            public bool ShowResolutionDialog
            {
                get
                {
                    return m_showResolutionDialog;
                }
                set
                {
                    m_showResolutionDialog = value;
                }
            }

            /// <summary>
            /// Hide or show the PDF Options dialog button.
            /// </summary>
            public bool ShowPdfDialog
            {
                get
                {
                    return m_showPdfDlg;
                }
                set
                {
                    m_showPdfDlg = value;
                }
            }

            /// <summary>
            /// Hide or show the handles around the thumbnail/preview.
            /// </summary>
            public bool EnableResizing
            {
                get
                {
                    return m_enableResizing;
                }
                set
                {
                    m_enableResizing = value;
                }
            }

            /// <summary>
            /// Resolution dialog specific property.
            /// </summary>
            public bool CheckFileExists
            {
                // False, the default, makes ShowDialog set option bit 0x0800; true leaves that bit
                // clear.
                get
                {
                    return m_checkFileExists;
                }
                set
                {
                    m_checkFileExists = value;
                }
            }

            /// <summary>
            /// Resolution dialog specific property.
            /// </summary>
            public bool CheckPathExists
            {
                // False, the default, makes ShowDialog set option bit 0x1000; true leaves that bit
                // clear.
                get
                {
                    return m_checkPathExists;
                }
                set
                {
                    m_checkPathExists = value;
                }
            }

            /// <summary>
            /// Resolution dialog specific property.
            /// </summary>
            public bool ShowGetResolutionContextHelp
            {
                get
                {
                    return m_showGetResolutionContextHelp;
                }
                set
                {
                    m_showGetResolutionContextHelp = value;
                }
            }

            /// <summary>
            /// Enabled or disables the preview window.
            /// </summary>
            public bool PreviewEnabled
            {
                get
                {
                    return m_previewEnabled;
                }
                set
                {
                    m_previewEnabled = value;
                }
            }

            /// <summary>
            /// Specifies whether the image should be loaded compressed.
            /// </summary>
            public bool Compressed
            {
                get
                {
                    return m_compressed;
                }
                set
                {
                    m_compressed = value;
                }
            }

            /// <summary>
            /// Specifies whether the image should be loaded rotated.
            /// </summary>
            public bool Rotated
            {
                get
                {
                    return m_rotated;
                }
                set
                {
                    m_rotated = value;
                }
            }

            /// <summary>
            /// Get Image object of thumbnail.
            /// </summary>
            public RALNEZO.Drawing.Image Thumbnail
            {
                get
                {
                    return m_thumbnail;
                }
                set
                {
                    m_thumbnail = value;
                }
            }

            /// <summary>
            /// Get the list of full paths of the file(s) selected.
            /// </summary>
            public string[] FileNames
            {
                // Returns the internal array itself, so changing its elements changes the state
                // held by the dialog.
                get
                {
                    return m_fileNames;
                }
            }

            /// <summary>
            /// Gets or sets the filter property.
            /// </summary>
            public string Filter
            {
                // Null is normalised to an empty string on read and on write, so callers never get
                // null back.
                get
                {
                    if (m_filter == null)
                        m_filter = "";
                    return m_filter;
                }
                set
                {
                    if (value == null)
                        value = "";
                    m_filter = value;
                }
            }

        #endregion

        #region Dialog

            /// <summary>
            /// Displays the dialog box to open an image file.
            /// </summary>
            /// <param name="owner">Owner window that owns this dialog box.</param>
            /// <returns>OK if the user successfully chooses a file, 
            /// otherwise DialogResult.Cancel</returns>
            public override System.Windows.Forms.DialogResult ShowDialog (System.Windows.Forms.IWin32Window owner)
            {
                // All unmanaged pointers start at Zero so the finally block frees only the blocks
                // that were actually allocated.
                System.IntPtr pThumbnail = System.IntPtr.Zero;
                System.IntPtr pImage = System.IntPtr.Zero;
                System.IntPtr lpOldFilter = System.IntPtr.Zero;

                // Declared outside the try so the finally block can reach lpstrFile and free it.
                Win32.OPENFILENAME dlgFileOpen = new Win32.OPENFILENAME(0);

                try
                {
                    // A 156-byte block the native dialog fills with the thumbnail bitmap handle;
                    // it is read after success and freed in finally.
                    pThumbnail = new System.IntPtr(Win32.Alloc(156));
                    if (pThumbnail == System.IntPtr.Zero)
                        throw new Exception(Exception.CodeConstants.OutOfMemory);

                    // Get bitmap handle from Image
                    RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE hBitmap = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE(0);
                    
                    // Only with AutoProcess is a bitmap buffer passed; otherwise dlgStruct.pBitmap
                    // stays Zero.
                    if (AutoProcess)
                    {
                        pImage = new System.IntPtr(Win32.Alloc(156));
                        if (pImage == System.IntPtr.Zero)
                            throw new Exception(Exception.CodeConstants.OutOfMemory);
                        // With an Image present, hBitmap comes from GetBitmapHandle only when it
                        // has frames; otherwise the zero-initialised handle is what gets copied
                        // into pImage.
                        if (Image != null)
                        {
                            // If image has frames, get the current image
                            if (Image.FrameCount > 0)
                                hBitmap = GetBitmapHandle(Image);

                            // Convert bitmap handle to pointer
                            Ltkrn.FillToIntPtr(ref pImage, ref hBitmap);
                        }
                    }

                    // First update dialog font
                    UpdateDlgFont();

                    // Init structure for call
                    RALNEZO.Wrapper.Ltdlg.FILEOPENPARM dlgStruct = new RALNEZO.Wrapper.Ltdlg.FILEOPENPARM(0);

                    // Check if the default filename is valid
                    if (this.FileName != "")
                    {
                        // A preset FileName that does not exist on disk is cleared, so the dialog
                        // opens with an empty name field.
                        if (!System.IO.File.Exists(this.FileName))
                            this.FileName = "";
                    }

                    // Empty array of selected file(s)
                    m_fileNames = new String[0];

                    // Filename
                    string fileName = new string('\0', MaxPath);
                    // Each text value is copied into the front of a MaxPath-long NUL-filled
                    // string, giving the native side a fixed-size buffer to read or write.
                    Win32.lstrcpy(ref fileName, FileName);

                    // Filename title
                    string fileTitle = new string('\0', MaxPath);
                    Win32.lstrcpy(ref fileTitle, FileTitle);

                    // Initial dir
                    string defDir = new string('\0', MaxPath);
                    Win32.lstrcpy(ref defDir, InitialDirectory);

                    // Dialog title
                    string dlgTitle = new string('\0', MaxPath);
                    Win32.lstrcpy(ref dlgTitle, Title);

                    // Extension
                    string defExt = new string('\0', MaxPath);

                    // Init structure for call
                    dlgFileOpen.lStructSize = 76;
                    // The owner window is passed to L_DlgFileOpen as a separate argument rather
                    // than through this field.
                    dlgFileOpen.hwndOwner = 0;
                    dlgFileOpen.hInstance = 0;
                    dlgFileOpen.lpstrFilter = 0;

                    // Pass the filter if one is set
                    if (Filter != null)
                    {
                        // Filter uses '|' separators, e.g. "Images|*.bmp|All|*.*". Appending "||"
                        // and turning every '|' into NUL gives "Images\0*.bmp\0All\0*.*\0\0", the
                        // double-NUL list of name/pattern pairs OPENFILENAME expects. Because
                        // Filter never returns null, this branch always runs; an empty filter
                        // becomes just two NULs.
                        string szTmp = Filter + "||";
                        szTmp = szTmp.Replace('|', '\0');
                        // The ANSI copy lives in unmanaged global memory. It is locked here for
                        // its address, then unlocked and freed in finally.
                        lpOldFilter = Marshal.StringToHGlobalAnsi(szTmp);

                        dlgFileOpen.lpstrFilter = Win32.GlobalLock((int)lpOldFilter);
                    }
                    dlgFileOpen.lpstrCustomFilter = 0;
                    dlgFileOpen.nMaxCustFilter = 0;
                    // FilterIndex goes in here and is read back after success, so the user's
                    // filter choice carries over to the next call.
                    dlgFileOpen.nFilterIndex = FilterIndex;
                    // The file-name buffer is unmanaged so the native dialog can write results
                    // into it, including the NUL-separated list a multi-select produces. It is
                    // freed in finally.
                    dlgFileOpen.lpstrFile = (System.IntPtr)Win32.Alloc(MaxPath);

                    ASCIIEncoding code = new ASCIIEncoding();
                    // fileName is MaxPath characters long, so ASCII encoding yields exactly
                    // MaxPath bytes, filling the buffer. Any non-ASCII character becomes '?'.
                    Byte[] fileNameBytes = code.GetBytes(fileName);

                    Win32.CopyMemory(dlgFileOpen.lpstrFile, fileNameBytes, fileNameBytes.Length);
                    // Tells the dialog the buffer size in characters, matching the MaxPath bytes
                    // allocated above for this single-byte buffer.
                    dlgFileOpen.nMaxFile = MaxPath;
                    dlgFileOpen.lpstrFileTitle = fileTitle;
                    dlgFileOpen.nMaxFileTitle = MaxPath;
                    dlgFileOpen.lpstrInitialDir = defDir;
                    dlgFileOpen.lpstrTitle = dlgTitle;
                    dlgFileOpen.Flags = 0;
                    // Only two OPENFILENAME flags are set here; the multi-select flag is tested
                    // again after the call to decide how to parse lpstrFile.
                    if (this.NoChangeDirectory)
                        dlgFileOpen.Flags |= Win32.OFN_NOCHANGEDIR;
                    if (m_multiSelect)
                        dlgFileOpen.Flags |= Win32.OFN_ALLOWMULTISELECT;
                    dlgFileOpen.nFileOffset = 0;
                    dlgFileOpen.nFileExtension = 0;
                    dlgFileOpen.lpstrDefExt = defExt;
                    dlgFileOpen.lCustData = 0;
                    dlgFileOpen.lpfnHook = 0;
                    dlgFileOpen.lpTemplateName = 0;

                    // Check bitmaps
                    dlgStruct.pBitmap = pImage;
                    // The thumbnail buffer is passed whether or not AutoProcess is on, but it is
                    // only read back when AutoProcess is on.
                    dlgStruct.pThumbnail = pThumbnail;

                    // Check options
                    dlgStruct.nPageNumber = PageNumber;
					// The native side takes booleans as -1 or 0. On return, any nonzero value is
					// read as true.
					dlgStruct.bLoadCompressed = m_compressed ? -1 : 0;
                    dlgStruct.bLoadRotated = m_rotated ? -1 : 0;
                    dlgStruct.bPreviewEnabled = m_previewEnabled ? -1 : 0;

                    // Set Option Value
                    dlgStruct.nPasses = ProgressivePasses;

                    // First update dialog font
                    UpdateDlgFont();
        
                    // Set dialog options
                    int uDlgOptions = 0;
                    // Builds the option mask one bit per setting. For example, AutoProcess,
                    // ShowPreview and EnableResizing alone give 0x0001 | 0x0040 | 0x10000 =
                    // 0x10041. Bits 0x0100 and 0x4000 are never set here.
                    if (AutoProcess)
                        uDlgOptions |= 0x0001;
                    if (ShowProgressive)
                        uDlgOptions |= 0x0002;
                    if (ShowMultiPage)
                        uDlgOptions |= 0x0004;
                    if (m_showRotated)
                        uDlgOptions |= 0x0008;
                    if (m_showCompressed)
                        uDlgOptions |= 0x0010;
                    if (m_showFileInfo)
                        uDlgOptions |= 0x0020;
                    if (ShowPreview)
                        uDlgOptions |= 0x0040;
                    if (m_showStamp)
                        uDlgOptions |= 0x0080;
                    if (m_showDeletePage)
                        uDlgOptions |= 0x0200;
                    if (m_showResolutionDialog)
                        uDlgOptions |= 0x0400;
                    // Inverted: the bit is set when the check is turned off.
                    if (!m_checkFileExists)
                        uDlgOptions |= 0x0800;
                    if (!m_checkPathExists)
                        uDlgOptions |= 0x1000;
                    if (m_showPdfDlg)
                        uDlgOptions |= 0x8000;
                    if (m_enableResizing)
                        uDlgOptions |= 0x10000;
                    if (Win95ContextHelp)
                        uDlgOptions |= 0x10000000;
                    // This bit is placed out of ascending order but is independent of the others;
                    // the order of the ORs does not matter.
                    if (m_showGetResolutionContextHelp)
                        uDlgOptions |= 0x2000;

                    // Show the dialog
                    PreviewCommonDialog.CurrentDialog = this;
                    // CurrentDialog is set to this instance only for the duration of the native
                    // call and cleared right after it returns.
                    int iRet = Ltdlg.L_DlgFileOpen(owner != null ? owner.Handle : IntPtr.Zero, ref dlgFileOpen, ref dlgStruct, uDlgOptions, 
                                        PreviewCommonDialog.HelpCallback, 
                                        new System.IntPtr(0));
                    PreviewCommonDialog.CurrentDialog = null;

                    // If user clicked on OK, get files
                    if (iRet == RALNEZO.Wrapper.Ltkrn.SUCCESS)
                    {
                        // Reads up to the first NUL. For a single file this is the full path; when
                        // several files are picked it is only the directory.
                        FileName = Marshal.PtrToStringAnsi(dlgFileOpen.lpstrFile);
                        FileTitle = dlgFileOpen.lpstrFileTitle;
                        InitialDirectory = dlgFileOpen.lpstrInitialDir;

                        FilterIndex = dlgFileOpen.nFilterIndex;
                        PageNumber = dlgStruct.nPageNumber;
                        // Results are copied back only on SUCCESS; on cancel or failure the
                        // properties keep their input values.
                        m_rotated = (dlgStruct.bLoadRotated == 0) ? false : true;
                        m_compressed = (dlgStruct.bLoadCompressed == 0) ? false : true;
                        ProgressivePasses = dlgStruct.nPasses;
                        m_previewEnabled = (dlgStruct.bPreviewEnabled == 0) ? false : true;

                        // Check if has more than one file selected
                        if ((dlgFileOpen.Flags & Win32.OFN_ALLOWMULTISELECT) == Win32.OFN_ALLOWMULTISELECT)
                        {
                            // Count number of selected files
                            int nLenIndex = 0;
                            // nTotalLen is the byte offset, from the start of lpstrFile, of the
                            // next name in the NUL-separated list.
                            int nTotalLen = 0;
                            ArrayList arrFileNames = new ArrayList();
                            unsafe 
                            {
                                // Reads the raw bytes of the returned buffer to count the names
                                // that follow the first string.
                                byte* pMultiFile = (byte *)dlgFileOpen.lpstrFile.ToPointer();

                                // Counts single NULs until a NUL followed by another NUL. For
                                // "C:\dir\0a.bmp\0b.bmp\0\0" the count is 2, and for
                                // "C:\dir\a.bmp\0\0" it is 0. The j+1 bound keeps both reads
                                // inside MaxPath bytes.
                                for(int j=0; j+1<MaxPath; j++)
                                {
                                    if (pMultiFile[j] == 0 && pMultiFile[j+1] == 0)
                                        break;
                                    else if (pMultiFile[j] == 0)
                                        nLenIndex++;
                                }

                                // The first string is the directory when nLenIndex is above zero,
                                // or the whole path when it is zero.
                                string strDir = Marshal.PtrToStringAnsi(dlgFileOpen.lpstrFile);

                                // Skip first item
                                String strFile = strDir;
                                // Each step moves past the previous string and its NUL. With
                                // "C:\dir" (6 chars) the first name starts at 7; with "a.bmp" (5
                                // chars) the next starts at 7 + 6 = 13.
                                for(int x=0; x<nLenIndex; x++)
                                {
                                    // Get total string length
                                    nTotalLen = nTotalLen + strFile.Length + 1;

                                    // Increase counter to get next string
                                    System.IntPtr pNextMultiFile = (System.IntPtr)((int)dlgFileOpen.lpstrFile + (int)nTotalLen);

                                    // Get file name
                                    strFile = Marshal.PtrToStringAnsi(pNextMultiFile);
                                    // Each file name is joined to the directory with a backslash
                                    // to form a full path.
                                    arrFileNames.Add(strDir + '\\' + strFile);
                                }

                                // One file picked: the buffer holds just its full name
                                if (nLenIndex == 0)
                                    arrFileNames.Add(strDir);

                                // Populate selected files
                                m_fileNames = new String[arrFileNames.Count];
                                // Copies the ArrayList into a typed array; the first entry then
                                // becomes FileName.
                                for (int b=0; b<arrFileNames.Count; b++)
                                {
                                    m_fileNames[b] = (string)arrFileNames[b];
                                }

                                // If more than one successful file has been opened, indicate that the first one is the target of the Image property
                                if (m_fileNames.Length > 0)
                                    FileName = m_fileNames[0];
                            }
                        }
                        
                        // If auto process
                        if ((AutoProcess) && (Image != null))
                        {
                            // Update image
                            Ltkrn.FillFromIntPtr(ref hBitmap, pImage);
                            // A multi-frame image gets only its active frame replaced; an image
                            // without frames is reloaded whole from the returned handle.
                            if (Image.FrameCount > 0)
                                ((RALNEZO.Drawing.Bitmap)Image).UpdateRalnezoBitmap(ref hBitmap, Image.ActiveFrameIndex);
                            else
                                ((RALNEZO.Drawing.Bitmap)Image).Load(ref hBitmap);
                            // The Open event is raised after Image is updated but before the
                            // thumbnail is read.
                            FireEvent(ImageChangeEventArgs.ChangeFlagsConstants.Open);
                            if (System.IntPtr.Zero != pThumbnail)
                            {
                                unsafe
                                {
                                    RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE* lpBitmap;
                                    lpBitmap = (RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE*)((int)pThumbnail);
                                    // The thumbnail is wrapped only when bit 0x0001 of the
                                    // returned handle's Flags is set.
                                    if(((*lpBitmap).Flags & 0x0001) == 0x0001)
                                        m_thumbnail = RALNEZO.Drawing.Image.FromRALNEZOBitmapHandle(pThumbnail);
                                }
                            }
                        }
                    }
                    // GetDialogResult maps the native return code to a DialogResult, so cancel and
                    // error codes both leave the SUCCESS branch unused.
                    return PreviewCommonDialog.GetDialogResult(iRet);
                }
                catch (Exception ex)
                {
                    // The exception passes on to the caller; the finally block below still
                    // releases every allocation.
                    throw(ex);
                }
                finally
                {
                    // Free thumnails
                    if (pThumbnail != System.IntPtr.Zero)
                        Win32.Free(pThumbnail.ToInt32());

                    // Free image
                    if (pImage != System.IntPtr.Zero)
                        Win32.Free(pImage.ToInt32());

                    // Free file name buffer
                    if (dlgFileOpen.lpstrFile != System.IntPtr.Zero)
                        Win32.Free((int)dlgFileOpen.lpstrFile);

                    // Release memory
                    if (lpOldFilter != System.IntPtr.Zero)
                    {
                        // The filter block is unlocked before FreeHGlobal so the lock taken for
                        // lpstrFilter is released before the memory itself.
                        Win32.GlobalUnlock((int)lpOldFilter);
                        Marshal.FreeHGlobal(lpOldFilter);
                    }
                }
            }

        #endregion
    }
}
