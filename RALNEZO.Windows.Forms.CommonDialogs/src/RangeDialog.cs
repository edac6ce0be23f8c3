using System;
using System.Windows.Forms;

namespace RALNEZO.Windows.Forms.CommonDialogs
{
    /// <summary>
    /// Range dialog.
    /// </summary>
    public class RangeDialog : PreviewCommonDialog
    {
        private int m_low = 0;
        private int m_high = 255;

        /// <summary>
        /// Initialize new instance of the class.
        /// </summary>
        public RangeDialog()
        {
        }

        /// <summary>
        /// Gets or sets low value property.
        /// </summary>
        public int Low
        {
            get
            {
                return m_low;
            }
            set
            {
                m_low=value;
            }
        }

        /// <summary>
        /// Gets or sets high value property.
        /// </summary>
        public int High
        {
            get
            {
                return m_high;
            }
            set
            {
                m_high=value;
            }
        }

        /// <summary>
        /// Displays the Range dialog box to apply a range operation to the current image.
        /// </summary>
        /// <param name="owner">Owner window that owns this dialog box.</param>
        /// <returns>DialogResult.OK if the image is created, otherwise DialogResult.Cancel</returns>
        public override DialogResult ShowDialog(IWin32Window owner)
        {
            // Get bitmap handle from Image
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE hBitmap = GetBitmapHandle(Image);

            // First update dialog font
            UpdateDlgFont();

            // Set dialog options
            int uDlgOptions = 0;
            if (AutoProcess)
                uDlgOptions |= unchecked((int)0x80000000);
            if (ShowPreview)
                uDlgOptions |= 0x40000000;
            if (Win95ContextHelp)
                uDlgOptions |= 0x10000000;
            if (ShowToolbar)
                uDlgOptions |= 0x02000000;

            // Init structure for call
            RALNEZO.Wrapper.Ltdlg.GETRANGEDLGPARM dlgStruct = new RALNEZO.Wrapper.Ltdlg.GETRANGEDLGPARM(0);
            dlgStruct.nSize = 12;
            dlgStruct.uLow = m_low;
            dlgStruct.uHigh = m_high;

            // Show the dialog
            PreviewCommonDialog.CurrentDialog = this;
            int iRet = RALNEZO.Wrapper.Ltdlg.L_DlgGetRange(owner != null ? owner.Handle : IntPtr.Zero, ref hBitmap, ref dlgStruct, uDlgOptions, PreviewCommonDialog.HelpCallback, System.IntPtr.Zero);
            PreviewCommonDialog.CurrentDialog = null;

            // If user clicked on OK, get the dialog values
            if (iRet == RALNEZO.Wrapper.Ltkrn.SUCCESS)
            {
                m_low=dlgStruct.uLow;
                m_high=dlgStruct.uHigh;

                if ((AutoProcess) && (Image != null))
                {
                    UpdateImage(ref hBitmap);
                    FireEvent(RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Change);
                }
            }

            return PreviewCommonDialog.GetDialogResult(iRet);
        }
    }
}
