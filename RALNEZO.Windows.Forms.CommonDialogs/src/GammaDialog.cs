/*
 * Shows the native gamma dialog with per-channel red, green and blue values and an all-channels
 * switch, then stores what the user set. ShowDialog copies the values into the parameter block and
 * runs the dialog with CurrentDialog set for the call. On a result of 1 it reads back the three
 * values and the switch. With AutoProcess set, it also updates the image and fires a change event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    //!GammaDialog class provides members that display the Gamma common dialog
    using Wrapper;
    /// <summary>
    /// Summary description for GammaDialog.
    /// </summary>
    public class GammaDialog : PreviewCommonDialog
    {
        /// <summary>
        /// All three channel values start at 100 and are passed through unchanged; nothing here
        /// checks their range.
        /// </summary>
        int m_redValue = 100;
        int m_greenValue = 100;
        int m_blueValue = 100;
        bool m_allChannels = true;
        bool m_forceLinkChannels = false;
        /// <summary>
        /// GammaDialog constructor
        /// </summary>  
        public GammaDialog()
        {
        }

        /// <summary>
        /// Integer value
        /// </summary>
        public int RedValue
        {
            get { return m_redValue; }
            set { m_redValue = value; }
        }

        /// <summary>
        /// Integer value
        /// </summary>
        public int GreenValue
        {
            get { return m_greenValue; }
            set { m_greenValue = value; }
        }

        /// <summary>
        /// Integer value
        /// </summary>
        public int BlueValue
        {
            get { return m_blueValue; }
            set { m_blueValue = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool AllChannels
        {
            get { return m_allChannels; }
            set { m_allChannels = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool ForceLinkChannels
        {
            get { return m_forceLinkChannels; }
            set { m_forceLinkChannels = value; }
        }

        public override DialogResult ShowDialog(IWin32Window owner)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmapHandle(this.Image);
            UpdateDlgFont();
            int nFlags = 0;
            // With the defaults, only ShowPreview and ShowToolbar are set, giving 0x42000000;
            // unchecked is needed because 0x80000000 overflows int.
            if (this.AutoProcess)
                nFlags |= unchecked((int)0x80000000);
            if (this.ShowPreview)
                nFlags |= 0x40000000;
            if (this.Win95ContextHelp)
                nFlags |= 0x10000000;
            if (this.ShowToolbar)
                nFlags |= 0x02000000;
            // ForceLinkChannels only adds 0x00020000 to the flags and is never read back.
            if (this.ForceLinkChannels)
                nFlags |= 0x00020000;

            Ltdlg.GETGAMMADLGPARM getGammaDlgParm = new Ltdlg.GETGAMMADLGPARM(0);
            getGammaDlgParm.nSize = 20;
            getGammaDlgParm.nRedValue = this.RedValue;
            getGammaDlgParm.nGreenValue = this.GreenValue;
            getGammaDlgParm.nBlueValue = this.BlueValue;
            // True is sent as -1 and false as 0; on return, any non-zero value sets AllChannels.
            getGammaDlgParm.bAllChannels = this.AllChannels ? -1 : 0;

            CommonDialog.CurrentDialog = this;
            int nResult = RALNEZO.Wrapper.Ltdlg.L_DlgGetGamma(owner != null ? owner.Handle : IntPtr.Zero, ref bitmapHandle,
                        ref getGammaDlgParm, nFlags, HelpCallback, IntPtr.Zero);
            CommonDialog.CurrentDialog = null;
            if (nResult == 1)
            {
                this.RedValue = getGammaDlgParm.nRedValue;
                this.GreenValue = getGammaDlgParm.nGreenValue;
                this.BlueValue = getGammaDlgParm.nBlueValue;
                this.AllChannels = getGammaDlgParm.bAllChannels != 0;

                // Without AutoProcess, only the properties change; the image and its frame are
                // left as they were.
                if (this.AutoProcess && this.Image != null)
                {
                    UpdateImage(ref bitmapHandle);
                    this.FireEvent((RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants)6);
                }
            }
            return CommonDialog.GetDialogResult(nResult);
        }  
    }
}
