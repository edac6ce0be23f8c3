/*
 * Shows the native contour-filter dialog and reads back the threshold, delta direction, maximum
 * error and contour option the user picked. ShowDialog maps the visibility properties and common
 * options to this dialog's own low-bit flag layout. It fills the parameter block with the numeric
 * settings narrowed to short, and passes ShowOptionsItems as the set of contour options offered.
 * On a result of 1 it copies the four values back and, with AutoProcess, updates the image and
 * fires a change event.
 */
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    using System;
    using System.Windows.Forms;
    using RALNEZO.Drawing;
    using RALNEZO.Wrapper;

    /// <summary>
    /// ContourFilter CommonDialog class
    /// </summary>
    public class ContourDialog : PreviewCommonDialog
    {
        #region Internal Constants
        //
        // Option flags
        //
        [FlagsAttribute()]
        public enum ShowOptionConstants
        {
            /// <summary>
            /// Each bit offers one contour option in the dialog; the set is sent as uOptionFlags
            /// and is not changed by the dialog call.
            /// </summary>
            Thin = 0x0001,
            LinkBw = 0x0002,
            LinkGray = 0x0004,
            LinkColor = 0x0008,
            ApproxColor = 0x0010
        }
        #endregion

        /// <summary>
        /// These three values travel as short fields, so only values in the short range reach the
        /// dialog unchanged; for example, 40000 is sent as -25536.
        /// </summary>
        private int m_threshold = 0xF;
        private int m_deltaDirection = 0x23;
        private int m_maximumError = 5;
        /// <summary>
        /// Sent as nOption and replaced by the dialog's choice after a successful call.
        /// </summary>
        private RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ContourConstants m_option = 0;
        private bool m_showOptions = true;
        private bool m_showThreshold = true;
        private bool m_showDeltaDirection = true;
        private bool m_showMaximumError = true;
        /// <summary>
        /// Defaults to all five option bits, 0x1F, so every contour option is offered.
        /// </summary>
        private ShowOptionConstants m_ShowContourOptions =
                ShowOptionConstants.Thin | ShowOptionConstants.LinkBw |
                ShowOptionConstants.LinkGray | ShowOptionConstants.LinkColor |
                ShowOptionConstants.ApproxColor;

        #region Public Methods
        /// <summary>
        /// ContourDialog constructor
        /// </summary>  
        public ContourDialog()
        {
        }

        /// <summary>
        /// Integer value
        /// </summary>  
        public int Threshold
        {
            get 
            {
                return m_threshold;
            }

            set
            {
                m_threshold = value;
            }
        }

        /// <summary>
        /// Integer value
        /// </summary>  
        public int DeltaDirection
        {
            get
            {
                return m_deltaDirection;
            }

            set
            {
                m_deltaDirection = value;
            }
        }

        /// <summary>
        /// Integer value
        /// </summary>  
        public int MaximumError
        {
            get
            {
                return m_maximumError;
            }

            set
            {
                m_maximumError = value;
            }
        }

        /// <summary>
        /// Bool value
        /// </summary>  
        public bool ShowOptions
        {
            get 
            {
                return m_showOptions;
            }

            set 
            {
                m_showOptions = value;
            }
        }

        /// <summary>
        /// Bool value
        /// </summary>  
        public bool ShowThreshold
        {
            get
            {
                return m_showThreshold;
            }

            set
            {
                m_showThreshold = value;
            }
        }

        /// <summary>
        /// Bool value
        /// </summary>  
        public bool ShowDeltaDirection
        {
            get 
            {
                return m_showDeltaDirection;
            }

            set 
            {
                m_showDeltaDirection = value;
            }
        }
        /// <summary>
        /// Bool value
        /// </summary>  
        public bool ShowMaximumError
        {
            get
            {
                return m_showMaximumError;
            }

            set
            {
                m_showMaximumError = value;
            }
        }

        /// <summary>
        /// Enumeration value
        /// </summary>  
        public RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ContourConstants Option
        {
            get
            {
                return m_option;
            }

            set
            {
                m_option = value;
            }
        }

        /// <summary>
        /// Contour constant
        /// </summary>  
        public ShowOptionConstants ShowOptionsItems
        {
            get
            {
                return this.m_ShowContourOptions;
            }

            set
            {
                this.m_ShowContourOptions = value;
            }
        }
        #endregion 

        #region Public Override Methods
        /// <summary>
        /// Shows the contour common dialog
        /// </summary> 
        /// <param name="owner">Handle to the owner window for the dialog box. If it is Null, 
        /// Microsoft Windows uses the root window of the current task.</param>
        public override DialogResult ShowDialog(IWin32Window owner)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmapHandle(this.Image);
            UpdateDlgFont();
            // Bit values here differ from AngleDialog's layout. With the defaults (preview,
            // toolbar and all four field bits) the word is 0x0001 | 0x0080 | 0x0004 | 0x0008 |
            // 0x0010 | 0x0020 = 0x00BD.
            int nFlags = 0;
            if (this.AutoProcess)
                nFlags |= 0x0002;
            if (this.ShowPreview)
                nFlags |= 0x0001;
            if (this.Win95ContextHelp)
                nFlags |= 0x0040;
            if (this.ShowToolbar)
                nFlags |= 0x0080;

            // These four bits follow ShowOptions, ShowThreshold, ShowDeltaDirection and
            // ShowMaximumError; the matching values are sent and read back whether or not their
            // bit is set.
            if (this.ShowOptions)
                nFlags |= 0x0004;
            if (this.ShowThreshold)
                nFlags |= 0x0008;
            if (this.ShowDeltaDirection)
                nFlags |= 0x0010;
            if (this.ShowMaximumError)
                nFlags |= 0x0020;

            Ltdlg.CONTOURFILTERDLGPARM contourFilterDlgParm = new Ltdlg.CONTOURFILTERDLGPARM();

            contourFilterDlgParm.nSize = 18;
            contourFilterDlgParm.nThreshold = (short)this.m_threshold;
            contourFilterDlgParm.nDeltaDirection = (short)this.m_deltaDirection;
            contourFilterDlgParm.nMaxError = (short)this.m_maximumError;
            contourFilterDlgParm.nOption = (int)this.m_option;
            // Cleared before OR-ing, so only the ShowOptionsItems bits are set, whatever the
            // freshly built block held.
            contourFilterDlgParm.uOptionFlags = 0;
            contourFilterDlgParm.uOptionFlags |= (int)m_ShowContourOptions;
            // CurrentDialog names this instance only for the duration of the native call.
            CommonDialog.CurrentDialog = this;
            // A null owner is sent as a zero handle instead of throwing.
            int nResult = Ltdlg.L_DlgContourFilter(owner != null ? owner.Handle : IntPtr.Zero, ref bitmapHandle, ref contourFilterDlgParm,
                        nFlags, HelpCallback, IntPtr.Zero);
            CommonDialog.CurrentDialog = null;
            // Any other result leaves all properties unchanged and the image untouched.
            if (nResult == 1)
            {
                // The short results widen back to int without loss; ShowOptionsItems is not read
                // back.
                this.m_threshold = contourFilterDlgParm.nThreshold;
                this.m_deltaDirection = contourFilterDlgParm.nDeltaDirection;
                this.m_maximumError = contourFilterDlgParm.nMaxError;
                this.m_option = (RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ContourConstants)contourFilterDlgParm.nOption;

                // The handle was passed by ref, so what is stored in the active frame is the
                // handle as the dialog left it.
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
