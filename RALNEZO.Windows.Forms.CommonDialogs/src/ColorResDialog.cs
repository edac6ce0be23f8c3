/*
 * Shows the native colour-resolution dialog and reads back the chosen bits per pixel, palette
 * choice, dither method and, when the dialog supplies one, a custom palette. Three show masks
 * limit which bit depths, palettes and dither methods the dialog offers, and they are merged into
 * one argument. Unlike most other dialogs here, its option flags use low bits. A null owner is
 * passed as a zero handle. The palette, dither and user palette results are read-only and change
 * only on a successful ShowDialog.
 */
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    using System;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using RALNEZO.Drawing;
    using RALNEZO.Drawing.Imaging;
    using RALNEZO.Wrapper;

    /// <summary>
    /// ColorRes CommonDialog class
    /// </summary>
    public class ColorResDialog : PreviewCommonDialog
    {
        #region Internal Constants

        /// <summary>
        /// The three show masks use separate bit ranges: bit depths 0x0001 to 0x2000, dither 0x4000
        /// to 0x400000 and palettes 0x800000 to 0x20000000. Their All values can therefore be OR-ed
        /// without overlap.
        /// </summary>
        [FlagsAttribute()]
        public enum ShowBitsPerPixelConstants
        {
            Bpp1 = 0x0001,
            Bpp2 = 0x0002,
            Bpp3 = 0x0004,
            Bpp4 = 0x0008,
            Bpp5 = 0x0010,
            Bpp6 = 0x0020,
            Bpp7 = 0x0040,
            Bpp8 = 0x0080,
            Bpp12 = 0x0100,
            Bpp16 = 0x0200,
            Bpp24 = 0x0400,
            Bpp32 = 0x0800,
            Bpp48 = 0x1000,
            Bpp64 = 0x2000,
            All = 0x3FFF
        }

        [FlagsAttribute()]
        public enum ShowPaletteConstants
        {
            Fixed = 0x00800000,
            Optimized = 0x01000000,
            Identity = 0x02000000,
            Netscape = 0x04000000,
            SVGA = 0x08000000,
            Uniform = 0x10000000,
            MSIE = 0x20000000,
            All = 0x3F800000
        }

        [FlagsAttribute()]
        public enum ShowDitherConstants
        {
            None = 0x00004000,
            FloydStein = 0x00008000,
            Stucki = 0x00010000,
            Burkes = 0x00020000,
            Sierra = 0x00040000,
            Stevenson = 0x00080000,
            Jarvis = 0x00100000,
            Cluster = 0x00200000,
            Ordered = 0x00400000,
            All = 0x007FC000
        }

        #endregion

        /// <summary>
        /// These masks only limit what the dialog offers; they are sent in and never read back.
        /// </summary>
        private ShowBitsPerPixelConstants m_showBit = ShowBitsPerPixelConstants.All;
        private ShowPaletteConstants m_showPalette = ShowPaletteConstants.All;
        private ShowDitherConstants m_showDither = ShowDitherConstants.All;
        
        private bool m_showOrder = true;
        private bool m_showOpenPaletteFileButton = true;
        /// <summary>
        /// Bits per pixel kept as a plain number. PixelFormat converts to and from it, and a
        /// successful ShowDialog overwrites it with the depth the user picked.
        /// </summary>
        private int m_bitsPerPixel = 32;
        /// <summary>
        /// The starting palette and dither values are what the dialog is first handed; after a
        /// successful call they hold the user's choice for the next call.
        /// </summary>
        private RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorResPaletteConstants m_colorResPalette =
                     (RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorResPaletteConstants)2;
        private RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorResDitherConstants m_colorResDither = 0;

        /// <summary>
        /// Stays null until a successful call returns a custom palette, and keeps its last value
        /// when later calls do not return one.
        /// </summary>
        private RALNEZO.Drawing.Imaging.ColorPalette m_userPalette = null;

        #region Public Methods
        /// <summary>
        /// ColorResDialog constructor
        /// </summary>  
        public ColorResDialog()
        {
        }

        /// <summary>
        /// Enumeration value
        /// </summary>  
        public ShowBitsPerPixelConstants ShowBit
        {
            get
            {
                return m_showBit;
            }

            set
            {
                m_showBit = value;
            }
        }

        /// <summary>
        /// Enumeration value
        /// </summary>  
        public ShowPaletteConstants ShowPalette
        {
            get
            {
                return m_showPalette;
            }

            set
            {
                m_showPalette = value;
            }
        }

        /// <summary>
        /// Enumeration value
        /// </summary>  
        public ShowDitherConstants ShowDither
        {
            get
            {
                return m_showDither;
            }

            set
            {
                m_showDither = value;
            }
        }
        /// <summary>
        /// Bool value
        /// </summary>  
        public bool ShowOrder
        {
            get 
            {
                return m_showOrder;
            }

            set 
            {
                m_showOrder = value;
            }
        }

        /// <summary>
        /// Bool value
        /// </summary>  
        public bool ShowOpenPaletteFileButton
        {
            get 
            {
                return m_showOpenPaletteFileButton;
            }

            set 
            {
                m_showOpenPaletteFileButton = value;
            }
        }

        /// <summary>
        /// Pixel format value
        /// </summary>  
        public RALNEZO.Drawing.Imaging.PixelFormat PixelFormat
        {
            get
            {
                return PixelFormatConverter.Convert(m_bitsPerPixel);
            }

            set 
            {
                m_bitsPerPixel = PixelFormatConverter.Convert(value);
                
            }
        }

        ///<summary>Enumeration palette value</summary> 
        ///<returns>colorRes palette value</returns> 
        public RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorResPaletteConstants ColorResPalette
        {
            get { return m_colorResPalette; }
        }

        ///<summary>Enumeration Dither value</summary> 
        ///<returns>Dither color value</returns> 
        public RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorResDitherConstants ColorResDither
        {
            get { return m_colorResDither; }
        }

        ///<summary>Color palette value</summary> 
        ///<returns>ColorPalette type</returns> 
		public RALNEZO.Drawing.Imaging.ColorPalette UserPalette
        {
            get { return m_userPalette; }
        }

        #endregion 

        #region Public Override Methods
        /// <summary>
        /// Shows the ColorRes common dialog
        /// </summary>  
        /// <param name="owner">Handle to the owner window for the dialog box. If it is Null, 
        /// Microsoft Windows uses the root window of the current task.</param>
        public override DialogResult ShowDialog(IWin32Window owner)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmapHandle(this.Image);
            UpdateDlgFont();
            // These option bits differ from the high-bit layout used by AngleDialog and the other
            // dialogs, so flag values cannot be copied between dialogs.
            int nFlags = 0;
            if (this.AutoProcess)
                nFlags |= 0x0002;
            if (this.ShowPreview)
                nFlags |= 0x0001;
            if (this.Win95ContextHelp)
                nFlags |= 0x0004;
            if (this.ShowToolbar)
                nFlags |= 0x0010;
            if (this.ShowOrder)
                nFlags |= 0x0020;
            if (this.ShowOpenPaletteFileButton)
                nFlags |= 0x0008;


            Ltdlg.COLORRESDLGPARM colorResDlgParm = new Ltdlg.COLORRESDLGPARM(0);

            colorResDlgParm.nSize = 16;
            colorResDlgParm.nBitsPerPixel = this.m_bitsPerPixel;

            // uColorResFlags: bits 0-7 hold the palette flags, bits 16 and up the dither flags
            colorResDlgParm.uColorResFlags = (ushort)this.m_colorResPalette | ((ushort)this.m_colorResDither << 16);
            // Always starts as zero; a non-zero value after the call is taken as a returned custom
            // palette.
            colorResDlgParm.hpalCustom = IntPtr.Zero;

            CommonDialog.CurrentDialog = this;
            // With all three masks at All this is 0x3FFF | 0x3F800000 | 0x7FC000 = 0x3FFFFFFF,
            // offering every choice.
            int showConstant = (int)this.ShowBit | (int)this.ShowPalette | (int)this.ShowDither;
            // A null owner becomes a zero window handle here instead of throwing.
            int nResult = Ltdlg.L_DlgColorRes(owner != null ? owner.Handle : IntPtr.Zero, ref bitmapHandle, ref colorResDlgParm,
                        nFlags, showConstant, HelpCallback, IntPtr.Zero);
            CommonDialog.CurrentDialog = null;
            if (nResult == 1)
            {
                this.m_bitsPerPixel = colorResDlgParm.nBitsPerPixel;
                // Reverses the packing above. For example, palette 2 and dither 1 are sent as
                // 0x00010002; masking with 0xFF gives 2 and shifting right by 16 gives 1.
                int palGet = (int)(colorResDlgParm.uColorResFlags & 0xFF);
                int ditGet = (int)(colorResDlgParm.uColorResFlags >> 16);
                this.m_colorResPalette = (RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorResPaletteConstants)palGet;
                this.m_colorResDither = (RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorResDitherConstants)ditGet;
                // A custom palette is taken only when the returned palette value has bit 0x10 set
                // and the dialog handed back a non-zero handle; otherwise UserPalette keeps its
                // earlier value.
                if (((int)this.m_colorResPalette & 0x10) == 0x10)
                {
                    if (colorResDlgParm.hpalCustom != System.IntPtr.Zero)
                        this.m_userPalette = RALNEZO.Drawing.Imaging.ColorPalette.FromHpalette(colorResDlgParm.hpalCustom);
                }
                // The image is written back and the change event raised only when AutoProcess is
                // set; with it clear, the caller gets just the chosen settings.
                if (this.AutoProcess && this.Image != null)
                {
                    UpdateImage(ref bitmapHandle);
                    this.FireEvent((RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants)6);
                }
            }

            return CommonDialog.GetDialogResult(nResult);
        }
        #endregion
    }
}
