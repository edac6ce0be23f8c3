using System;
using System.Windows.Forms;
using RALNEZO.Drawing.Imaging.ImageProcessing;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    /// <summary>
    /// Halftone commmon dialog.
    /// </summary>
    public class HalfToneDialog : PreviewCommonDialog
    {
        private int m_angle = 0;
        private ImageProcessing.HalfToneConstants m_halfTone = ImageProcessing.HalfToneConstants.Offset;

        /// <summary>
        /// Initialize new instance of the class.
        /// </summary>
        public HalfToneDialog()
        {
        }

        /// <summary>
        /// Gets or sets angle property.
        /// </summary>
        public int Angle
        {
            get
            {
                return m_angle;
            }
            set
            {
                m_angle=value;
            }
        }

        /// <summary>
        /// Gets or sets halftone type property.
        /// </summary>
        public ImageProcessing.HalfToneConstants Type
        {
            get
            {
                return m_halfTone;
            }
            set
            {
                if ((value!=ImageProcessing.HalfToneConstants.Offset)&&
                    (value!=ImageProcessing.HalfToneConstants.Random))
                {
                    throw new Exception(Exception.CodeConstants.InvalidParameter);
                }
                m_halfTone=value;
            }
        }

        /// <summary>
        /// Displays the Halftone dialog box to create the image.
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
                uDlgOptions |= 0x0002;
            if (ShowPreview)
                uDlgOptions |= 0x0001;
            if (Win95ContextHelp)
                uDlgOptions |= 0x0004;
            if (ShowToolbar)
                uDlgOptions |= 0x0008;

            // Init structure for call
            RALNEZO.Wrapper.Ltdlg.HALFTONEDLGPARM dlgStruct = new RALNEZO.Wrapper.Ltdlg.HALFTONEDLGPARM(0);
            dlgStruct.nSize = 12;
            dlgStruct.nAngle = m_angle;
            dlgStruct.uType = (int)m_halfTone;

            // Show the dialog
            PreviewCommonDialog.CurrentDialog = this;
            int iRet = RALNEZO.Wrapper.Ltdlg.L_DlgHalftone(owner != null ? owner.Handle : IntPtr.Zero, ref hBitmap, ref dlgStruct, uDlgOptions, PreviewCommonDialog.HelpCallback, System.IntPtr.Zero);
            PreviewCommonDialog.CurrentDialog = null;

            // If user clicked on OK, get the dialog values
            if (iRet == RALNEZO.Wrapper.Ltkrn.SUCCESS)
            {
                m_angle = dlgStruct.nAngle;
                m_halfTone=(ImageProcessing.HalfToneConstants)dlgStruct.uType;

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
