using System;
using System.Windows.Forms;
using RALNEZO.Drawing.Imaging.ImageProcessing;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    /// <summary>
    /// Noise common dialog.
    /// </summary>
    public class NoiseDialog : PreviewCommonDialog
    {
        private int m_range = 0;
        private ImageProcessing.ChannelConstants m_channel = ImageProcessing.ChannelConstants.Gray;

        /// <summary>
        /// Initialize new instance of the class.
        /// </summary>
        public NoiseDialog()
        {
        }

        /// <summary>
        /// Gets or sets noise range property.
        /// </summary>
        public int Range
        {
            get
            {
                return m_range;
            }
            set
            {
                m_range=value;
            }
        }

        /// <summary>
        /// Gets or sets noise channel property.
        /// </summary>
        public ImageProcessing.ChannelConstants Channel
        {
            get
            {
                return m_channel;
            }
            set
            {
                m_channel=value;
            }
        }

        /// <summary>
        /// Displays the Noise dialog box to get the noise range and channel from the end-user.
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
            RALNEZO.Wrapper.Ltdlg.GETNOISEDLGPARM dlgStruct = new RALNEZO.Wrapper.Ltdlg.GETNOISEDLGPARM(0);
            dlgStruct.nSize = 12;
            dlgStruct.uRange = m_range;
            dlgStruct.uChannel = (int)m_channel;

            // Show the dialog
            PreviewCommonDialog.CurrentDialog = this;
            int iRet = RALNEZO.Wrapper.Ltdlg.L_DlgGetNoise(owner != null ? owner.Handle : IntPtr.Zero, ref hBitmap, ref dlgStruct, uDlgOptions, PreviewCommonDialog.HelpCallback, System.IntPtr.Zero);
            PreviewCommonDialog.CurrentDialog = null;

            // If user clicked on OK, get the dialog values
            if (iRet == RALNEZO.Wrapper.Ltkrn.SUCCESS)
            {
                m_range = dlgStruct.uRange;
                m_channel=(ImageProcessing.ChannelConstants)dlgStruct.uChannel;

                // If auto process, update image handle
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
