/*
 * Shows the native emboss dialog with the current Direction and Depth and, when the user confirms,
 * stores the returned direction and depth. It uses the same high-bit option layout as AngleDialog.
 * With AutoProcess set, it writes the processed handle back to the image and fires a change event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    //!EmbossDialog class inherits from the RALNEZO.Windows.Forms.CommonDialogs.PreviewCommonDialog 
    using Wrapper;
    /// <summary>
    /// Summary description for EmbossDialog.
    /// </summary>
    public class EmbossDialog : PreviewCommonDialog
    {
        RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.DirectionConstants   m_direction = 0;
		int m_depth = 0;

        /// <summary>
        /// EmbossDialog constructor
        /// </summary> 
        public EmbossDialog()
        {
        }

        /// <summary>
        /// Enumeration Key
        /// </summary> 
		public RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.DirectionConstants Direction
		{
			get{return m_direction;}
            set{m_direction = value;}
		}

        /// <summary>
        /// Integer value
        /// </summary> 
		public int Depth
		{
            get { return m_depth; }
            set { m_depth = value; }
		}

        public override DialogResult ShowDialog(IWin32Window owner)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmapHandle(this.Image);
            // The values go through locals, so the parameter block and the read-back both use
            // plain ints; the properties change only on a result of 1.
            int direction = (int)this.Direction;
            int depth = this.Depth;
            
            UpdateDlgFont();
            int nFlags = 0;
            // unchecked turns 0x80000000 into the int sign bit. With the defaults, only
            // ShowPreview and ShowToolbar are set, giving 0x42000000.
            if (this.AutoProcess)
                nFlags |= unchecked((int)0x80000000);
            if (this.ShowPreview)
                nFlags |= 0x40000000;
            if (this.Win95ContextHelp)
                nFlags |= 0x10000000;
            if (this.ShowToolbar)
                nFlags |= 0x02000000;

            Ltdlg.GETEMBOSSDLGPARM getEmbossDlgParm = new Ltdlg.GETEMBOSSDLGPARM(0);
            getEmbossDlgParm.nSize = 12;
            getEmbossDlgParm.uDepth = depth;
            getEmbossDlgParm.uDirection = direction;

            CommonDialog.CurrentDialog = this;
            int nResult = RALNEZO.Wrapper.Ltdlg.L_DlgGetEmboss(owner != null ? owner.Handle : IntPtr.Zero, ref bitmapHandle,
                        ref getEmbossDlgParm, nFlags, HelpCallback, IntPtr.Zero);
            CommonDialog.CurrentDialog = null;
            if (nResult == 1)
            {
                depth = getEmbossDlgParm.uDepth;
                direction = getEmbossDlgParm.uDirection;

                this.Direction = (RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.DirectionConstants)direction;
                this.Depth = depth;

                // The image is written back only when AutoProcess is set; otherwise only the
                // settings change.
                if (this.AutoProcess && this.Image != null)
                {
                    UpdateImage(ref bitmapHandle);
                    this.FireEvent((RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants)2);
                }
            }
            return CommonDialog.GetDialogResult(nResult);
        }       
    }
}
