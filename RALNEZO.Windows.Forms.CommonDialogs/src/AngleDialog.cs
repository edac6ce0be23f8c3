/*
 * Shows the native rotate-or-shear dialog for the active frame of Image and copies the chosen
 * angle, angle check state, resize mode and fill colour back into its properties. ShowDialog packs
 * the property values into one flag word and a parameter block, and sets
 * CommonDialog.CurrentDialog for the length of the native call. It reads the block back only when
 * the call returns 1. With AutoProcess set, it then stores the processed handle in the image and
 * fires a change event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    using Wrapper;
    /// <summary>
    /// Summary description for AngleDialog.
    /// </summary>
    public class AngleDialog : PreviewCommonDialog
    {
        bool m_useSysColorDlg = true;
        bool m_showRotateOptions = true;
        bool m_hideBackColor = false;
        DialogTypeConstants m_type = DialogTypeConstants.Rotate;
        bool m_angleChecked = true;
        int m_angle = 0;                // Angle or Shear value
        Color m_backColor = Color.Red;  // Back color for empty areas
        RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.RotateConstants m_rotate = 0;
        /// <summary>
        /// AngleDialog constructor
        /// </summary>
        public AngleDialog()
        {
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool UseSysColorDlg
        {
            get { return m_useSysColorDlg; }
            set { m_useSysColorDlg = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool ShowRotateOptions
        {
            get { return m_showRotateOptions; }
            set { m_showRotateOptions = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool HideBackColor
        {
            get { return m_hideBackColor; }
            set { m_hideBackColor = value; }
        }

        /// <summary>
        /// Enumeration value
        /// </summary>
        public DialogTypeConstants Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool AngleChecked
        {
            get { return m_angleChecked; }
            set { m_angleChecked = value; }
        }

        /// <summary>
        /// Integer value
        /// </summary>
        public int Angle
        {
            get { return m_angle; }
            set { m_angle = value; }
        }

        /// <summary>
        /// Color value
        /// </summary>
        public Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; }
        }

        /// <summary>
        /// Enumeration value
        /// </summary>
        public RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.RotateConstants Rotate
        {
            get { return m_rotate; }
            set { m_rotate = value; }
        }

        /// <summary>
        /// Enumeration value
        /// </summary>
        public enum DialogTypeConstants
        {
            Rotate = 0,
            Shear = 1
        }

        public override DialogResult ShowDialog(IWin32Window owner)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmapHandle(this.Image);
            UpdateDlgFont();
            // True is passed to the native side as -1 (all bits set) and false as 0; on return any
            // non-zero value counts as checked.
            int nAngleCheck = m_angleChecked ? -1 : 0;
            int nColor = (int)ConvertColor(this.BackColor);
            int uResize = (int)this.Rotate;
            int nFlags = 0;
            // 0x80000000 does not fit in an int, so unchecked is needed to turn it into the sign
            // bit. With the defaults (ShowPreview, ShowToolbar, Rotate, ShowRotateOptions and
            // UseSysColorDlg) the word becomes 0x40000000 | 0x02000000 | 0x00000001 | 0x08000000 |
            // 0x00800000 = 0x4A800001.
            if (this.AutoProcess)
                nFlags |= unchecked((int)0x80000000);
            if (this.ShowPreview)
                nFlags |= 0x40000000;
            if (this.ShowToolbar)
                nFlags |= 0x02000000;
            // Type picks exactly one of the two low bits; a Type value outside the enum sets
            // neither.
            if (this.Type == DialogTypeConstants.Rotate)
                nFlags |= 0x00000001;
            if (this.Type == DialogTypeConstants.Shear)
                nFlags |= 0x00000002;
            if (this.ShowRotateOptions)
                nFlags |= 0x08000000;
            if (this.HideBackColor)
                nFlags |= 0x20000000;
            if (this.Win95ContextHelp)
                nFlags |= 0x10000000;
            if (this.UseSysColorDlg)
                nFlags |= 0x00800000;

            Ltdlg.GETANGLEDLGPARM getAngleDlgParm = new Ltdlg.GETANGLEDLGPARM(0);
            getAngleDlgParm.nSize = 20;
            getAngleDlgParm.nAngle = this.m_angle;
            getAngleDlgParm.bFlag = nAngleCheck;
            getAngleDlgParm.uResize = uResize;
            getAngleDlgParm.crBack = nColor;

            // CurrentDialog names this instance only while the native call runs and is cleared
            // straight after it.
            CommonDialog.CurrentDialog = this;
            // A null owner is passed as a zero window handle.
            int nResult = RALNEZO.Wrapper.Ltdlg.L_DlgGetAngle(owner != null ? owner.Handle : IntPtr.Zero, ref bitmapHandle,
                        ref getAngleDlgParm, nFlags, HelpCallback, IntPtr.Zero);
            CommonDialog.CurrentDialog = null;
            // Any result other than 1 leaves every property as it was and the image untouched;
            // only the raw result goes on to GetDialogResult.
            if (nResult == 1)
            {
                this.m_angle = getAngleDlgParm.nAngle;
                nAngleCheck = getAngleDlgParm.bFlag;
                uResize = getAngleDlgParm.uResize;
                nColor = getAngleDlgParm.crBack;

                this.AngleChecked = nAngleCheck != 0;
                this.BackColor = CommonDialog.ConvertColor(nColor);
                this.Rotate = (RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.RotateConstants)uResize;

                // bitmapHandle was passed by ref to the native call, so what goes back into the
                // active frame is the handle as the dialog left it.
                if (this.AutoProcess && this.Image != null)
                {
                    UpdateImage(ref bitmapHandle);
                    this.FireEvent((RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants)3);
                }
            }
            return CommonDialog.GetDialogResult(nResult);
        }
    }
}
