using System;
using System.Text;
using System.Runtime.InteropServices;

using RALNEZO.Drawing;
using RALNEZO.Drawing.Imaging;
using RALNEZO.Drawing.Imaging.Codecs;
using RALNEZO.Wrapper;

namespace RALNEZO.Windows.Forms.CommonDialogs
{
    /// <summary>
    /// Write a document to a file.
    /// </summary>
    public class SaveFileDialog : FileDialog
    {
        private bool m_overwritePrompt = false;
        private bool m_showStamp;
        private bool m_showQFactor;
        private int m_bitsPerPixel;
        private int m_imageFormat;
        private int m_QFactor;
        private Codecs.SaveModifyConstants m_multiPageOperation;
        private bool m_withStamp;
        private int m_stampBitsPerPixel;
        private System.Drawing.Size m_stampSize;
        private bool m_interlaced;
        private SaveFileFormat[] m_formats = null;
        private int m_subTypeIndex;

        /// <summary>
        /// Hide or show the Stamp button.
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
        /// Hide or show the quality factor controls.
        /// </summary>
        public bool ShowQFactor
        {
            get
            {
                return m_showQFactor;
            }
            set
            {
                m_showQFactor = value;
            }
        }

        /// <summary>
        /// Gets or set the bits per pixel property.
        /// </summary>
        public int BitsPerPixel
        {
            get
            {
                return m_bitsPerPixel;
            }
            set
            {
                m_bitsPerPixel = value;
            }
        }

        /// <summary>
        /// Gets or set the pixel format property.
        /// </summary>
        public PixelFormat PixelFormat
        {
            get
            {
                return PixelFormatConverter.Convert(m_bitsPerPixel,0);
            }
            set
            {
                bool ignoredFlag1 = false;
                bool ignoredFlag2 = false;
                int ignoredValue1 = 0;
                int ignoredValue2 = 0;
                PixelFormatConverter.Convert(value, out m_bitsPerPixel, out ignoredFlag1, out ignoredFlag2, out ignoredValue1, out ignoredValue2);
            }
        }

        /// <summary>
        /// Gets or set the image format property.
        /// </summary>
        public ImageFormat ImageFormat
        {
            get
            {
                return ImageFormatConverter.Convert(m_imageFormat);
            }
            set
            {
                m_imageFormat = ImageFormatConverter.Convert(value);
            }
        }

        /// <summary>
        /// Gets or sets multipage operation property.
        /// </summary>
        public RALNEZO.Drawing.Imaging.Codecs.Codecs.SaveModifyConstants MultiPageOperation
        {
            get
            {
                return this.m_multiPageOperation;
            }
            set
            {
                this.m_multiPageOperation = value;
            }
        }

        /// <summary>
        /// Set this to true if you want to save with the stamp or false if otherwise
        /// </summary>
        public bool WithStamp
        {
            get
            {
                return this.m_withStamp;
            }
            set
            {
                this.m_withStamp = value;
            }
        }

        /// <summary>
        /// Set this to bits per pixel of the stamp you want to save,
        /// 1 to save with black and white stamp, 
        /// 4 to save with 16 colors stamp, 
        /// 8 to save with 256 colors stamp, 
        /// 16 to save with 65,536 colors stamp, 
        /// 24 to save with 16,777,216 colors stamp
        /// </summary>
        public int StampBitsPerPixel
        {
            get
            {
                return this.m_stampBitsPerPixel;
            }
            set
            {
                this.m_stampBitsPerPixel = value;
            }
        }

        /// <summary>
        /// Gets or set the stamp pixel format property.
        /// </summary>
        public PixelFormat StampPixelFormat
        {
            get
            {
                return PixelFormatConverter.Convert(m_stampBitsPerPixel, 0);
            }
            set
            {
                bool ignoredFlag1 = false;
                bool ignoredFlag2 = false;
                int ignoredValue1 = 0;
                int ignoredValue2 = 0;
                PixelFormatConverter.Convert(value, out m_stampBitsPerPixel, out ignoredFlag1, out ignoredFlag2, out ignoredValue1, out ignoredValue2);
            }
        }

        /// <summary>
        /// Gets or sets the stamp size property.
        /// </summary>
        public System.Drawing.Size StampSize
        {
            get
            {
                return this.m_stampSize;
            }
            set
            {
                this.m_stampSize = value;
            }
        }

        /// <summary>
        /// Indicates whether the image is saved interlaced or not
        /// </summary>
        public bool Interlaced
        {
            get
            {
                return m_interlaced;
            }
        }

        /// <summary>
        /// Gets or sets the custom file formats offered by the save dialog.
        /// </summary>
        public SaveFileFormat[] SaveFileFormats
        {
            get
            {
                return m_formats;
            }

            set
            {
                m_formats = value;
            }
        }

        /// <summary>
        /// Gets or sets the sub type index of the selected save format.
        /// </summary>
        public int SubTypeIndex
        {
            get
            {
                return m_subTypeIndex;
            }
            set
            {
                m_subTypeIndex = value;
            }
        }

        /// <summary>
        /// Indicate the user that if he chooses an existing file, he would be prompted to confirm his operation.
        /// </summary>
        public bool OverwritePrompt
        {
            get
            {
                return this.m_overwritePrompt;
            }
            set
            {
                this.m_overwritePrompt = value;
            }
        }

        /// <summary>
        /// Sets saving QFactors according to the passed parameter.
        /// </summary>
        /// <param name="qFactor">QFactor object.</param>
        /// <param name="qValue">If qFactor object is set to -10, this is Q Factor value.</param>
        public void SetSaveQFactor(Codecs.QFactorConstants qFactor, int qValue)
        {       
            if((int)qFactor==(int)Codecs.QFactorConstants.QFactorVariable)
            {
                if (qValue >= 2 && qValue <= 255)
                {
                    m_QFactor = qValue;
                }
                else
                {
                    throw(new Exception(Exception.CodeConstants.InvalidArgument));
                }
            }
            else
            {
                m_QFactor = (int)qFactor;
            }
        }

        /// <summary>
        /// Gets saving QFactors object and Q Factor value.
        /// </summary>
        /// <param name="qFactor">Stores QFactor object.</param>
        /// <param name="qValue">Stores QFactor value.</param>
        public void GetSaveQFactor(out  Codecs.QFactorConstants qFactor, out int qValue)
        {
            if(m_QFactor >= 2 && m_QFactor <= 255)
                qFactor = Codecs.QFactorConstants.QFactorVariable;
            else
                qFactor = (Codecs.QFactorConstants)m_QFactor;
            qValue = m_QFactor;
        }

        #region Dialogs

            /// <summary>
            /// Displays the dialog box to choose the file name and the options
            /// for saving an image.
            /// </summary>
            /// <param name="owner">Owner window that owns this dialog box.</param>
            /// <returns>OK if the user successfully chooses a file, 
            /// otherwise DialogResult.Cancel</returns>
            public override System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner)
            {
                System.IntPtr pImage = System.IntPtr.Zero;

                // Check parameters
                if ((AutoProcess) && (Image == null))
                    throw new Exception(Exception.CodeConstants.NoBitmap);

                Win32.OPENFILENAME dlgFileSave = new Win32.OPENFILENAME(0);

                try
                {
                    // Update Image
                    RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE hBitmap = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE(0);
                    
                    if (AutoProcess)
                    {
                        pImage = new System.IntPtr(Win32.Alloc(156));
                        if (pImage == System.IntPtr.Zero)
                            throw new Exception(Exception.CodeConstants.OutOfMemory);
                        if (Image.FrameCount > 0)
                        {
                            hBitmap = GetBitmapHandle(Image);
                            Ltkrn.FillToIntPtr(ref pImage, ref hBitmap);
                        }
                    }

                    // First update dialog font
                    UpdateDlgFont();

                    // Init structure for call
                    RALNEZO.Wrapper.Ltdlg.FILESAVEPARM dlgStruct = new RALNEZO.Wrapper.Ltdlg.FILESAVEPARM(0);
                    dlgStruct.szFileName = "";
                    dlgStruct.pBitmap = System.IntPtr.Zero;
                    dlgStruct.nBitsPerPixel = 0;
                    dlgStruct.nFormat = 0;
                    dlgStruct.nQFactor = 0;
                    dlgStruct.uSaveMulti = 0;
                    dlgStruct.bSaveInterlaced = 0;
                    dlgStruct.bSaveProgressive = 0;
                    dlgStruct.nPasses = 0;
                    dlgStruct.bSaveWithStamp = 0;
                    dlgStruct.nStampBits = 0;
                    dlgStruct.nStampWidth = 0;
                    dlgStruct.nStampHeight = 0;
                    dlgStruct.nPageNumber = 0;
                    dlgStruct.nSubTypeIndex = 0;

                    // Filename
                    string fileName = new string('\0', MaxPath);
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
                    dlgFileSave.lStructSize = 76;
                    dlgFileSave.hwndOwner = 0;
                    dlgFileSave.hInstance = 0;
                    dlgFileSave.lpstrFilter = 0;
                    dlgFileSave.lpstrCustomFilter = 0;
                    dlgFileSave.nMaxCustFilter = 0;
                    dlgFileSave.nFilterIndex = FilterIndex;
                    dlgFileSave.lpstrFile = (System.IntPtr)Win32.Alloc(MaxPath); 
                    ASCIIEncoding code = new ASCIIEncoding();
                    Byte[] fileNameBytes = code.GetBytes(fileName);
                    Win32.CopyMemory(dlgFileSave.lpstrFile, fileNameBytes, fileNameBytes.Length);
                    dlgFileSave.nMaxFile = MaxPath;
                    dlgFileSave.nMaxFile = MaxPath;
                    dlgFileSave.lpstrFileTitle = fileTitle;
                    dlgFileSave.nMaxFileTitle = MaxPath;
                    dlgFileSave.lpstrInitialDir = defDir;
                    dlgFileSave.lpstrTitle = dlgTitle;
                    dlgFileSave.Flags = 0;
                    if (this.m_overwritePrompt)
                        dlgFileSave.Flags |= Win32.OFN_OVERWRITEPROMPT;
                    if (this.NoChangeDirectory)
                        dlgFileSave.Flags |= Win32.OFN_NOCHANGEDIR;
                    dlgFileSave.nFileOffset = 0;
                    dlgFileSave.nFileExtension = 0;
                    dlgFileSave.lpstrDefExt = defExt;
                    dlgFileSave.lCustData = 0;
                    dlgFileSave.lpfnHook = 0;
                    dlgFileSave.lpTemplateName = 0;

                    // Check bitmaps
                    dlgStruct.pBitmap = pImage;
                    
                    // Check options
                    dlgStruct.uSaveMulti = (int)this.MultiPageOperation;
                    dlgStruct.nQFactor = this.m_QFactor;
                    dlgStruct.bSaveWithStamp = (this.WithStamp) ? 1 : 0;
                    dlgStruct.nStampBits = this.StampBitsPerPixel;
                    dlgStruct.nStampWidth = this.StampSize.Width;
                    dlgStruct.nStampHeight = this.StampSize.Height;

                    // Set Option Value
                    dlgStruct.nPasses = ProgressivePasses;
                    dlgStruct.nPageNumber = PageNumber;

                    dlgStruct.nFormat=this.m_imageFormat;
                    dlgStruct.nBitsPerPixel=this.BitsPerPixel;

                    dlgStruct.nSubTypeIndex = this.SubTypeIndex;

                    // First update dialog font
                    UpdateDlgFont();
        
                    // Set dialog options
                    int uDlgOptions = 0;
                    if (AutoProcess)
                        uDlgOptions |= 0x0001;
                    if (ShowProgressive)
                        uDlgOptions |= 0x0002;
                    if (ShowMultiPage)
                        uDlgOptions |= 0x0004;
                    if (this.ShowStamp)
                        uDlgOptions |= 0x0008;
                    if (this.ShowQFactor)
                        uDlgOptions |= 0x0010;
                    if (Win95ContextHelp)
                        uDlgOptions |= 0x10000000;

                    // Show the dialog
                    int iRet;

                    Ltdlg.FILESAVEFORMAT[] pFormats;
                    int nCount;

                    if (this.m_formats!=null && this.m_formats.Length>0)
                    {
                        nCount=this.m_formats.Length;
                        pFormats = new Ltdlg.FILESAVEFORMAT[nCount];
                    
                        for(int i=0; i<nCount; i++)
                        {
                            pFormats[i].nFormat = (int)this.m_formats[i].Format;
                            pFormats[i].uSubFormats = (int)this.m_formats[i].SubFormats;
                        }

                        PreviewCommonDialog.CurrentDialog = this;
                        iRet = Ltdlg.L_DlgFileSave(owner != null ? owner.Handle : IntPtr.Zero, ref dlgFileSave, ref dlgStruct, uDlgOptions, 
                            pFormats, nCount,
                            PreviewCommonDialog.HelpCallback, 
                            System.IntPtr.Zero);
                        PreviewCommonDialog.CurrentDialog = null;
                    }
                    else
                    {
                        PreviewCommonDialog.CurrentDialog = this;
                        iRet = Ltdlg.L_DlgFileSave(owner != null ? owner.Handle : IntPtr.Zero, ref dlgFileSave, ref dlgStruct, uDlgOptions, 
                            System.IntPtr.Zero, 0,
                            PreviewCommonDialog.HelpCallback, 
                            System.IntPtr.Zero);
                        PreviewCommonDialog.CurrentDialog = null;
                    }

                    if (iRet == RALNEZO.Wrapper.Ltkrn.SUCCESS)
                    {
                        FileName = Marshal.PtrToStringAnsi(dlgFileSave.lpstrFile);
                        FileTitle = dlgFileSave.lpstrFileTitle;
                        InitialDirectory = dlgFileSave.lpstrInitialDir;

                        FilterIndex = dlgFileSave.nFilterIndex;
                        BitsPerPixel = dlgStruct.nBitsPerPixel;
                        this.m_imageFormat = dlgStruct.nFormat;
                        this.m_QFactor = dlgStruct.nQFactor;
                        MultiPageOperation = (RALNEZO.Drawing.Imaging.Codecs.Codecs.SaveModifyConstants)dlgStruct.uSaveMulti;
                        ProgressivePasses = dlgStruct.nPasses;
                        WithStamp = (dlgStruct.bSaveWithStamp == 0) ? false : true;
                        StampBitsPerPixel = dlgStruct.nStampBits;
                        StampSize = new System.Drawing.Size(dlgStruct.nStampWidth, dlgStruct.nStampHeight);
                        m_interlaced = (dlgStruct.bSaveInterlaced == 0) ? false : true;
                        PageNumber = dlgStruct.nPageNumber;
                        SubTypeIndex = dlgStruct.nSubTypeIndex;
                    }

                    return PreviewCommonDialog.GetDialogResult(iRet);
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
                finally
                {
                    // Free file name buffer
                    if (dlgFileSave.lpstrFile != System.IntPtr.Zero)
                        Win32.Free((int)dlgFileSave.lpstrFile);

                    // Free image
                    if (pImage != System.IntPtr.Zero)
                        Win32.Free(pImage.ToInt32());
                }
            }

        #endregion
    }
}
