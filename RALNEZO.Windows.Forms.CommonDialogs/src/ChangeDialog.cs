/*
 * Shows the native colour-adjustment dialog for one of the ProcessConstants operations and reads
 * back the chosen process and change amount. ShowDialog builds the option flags and then passes
 * the process twice: inside the flag word and in the parameter block. On a result of 1 it stores
 * the returned values. With AutoProcess set, it also applies the result to the image and fires a
 * change event.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    using Wrapper;
    /// <summary>
    /// Summary description for ChangeDialog.
    /// </summary>
    public class ChangeDialog : PreviewCommonDialog
    {
        /// <summary>
        /// Enumeration Values
        /// </summary>
        [Flags]
        public enum ProcessConstants
        {
            Sharpen = 0x0001,
            Brightness = 0x0002,
            Contrast = 0x0004,
            Saturation = 0x0008,
            HistoContrast = 0x0010,
            Hue = 0x0020,
            Posterize = 0x0040,
            Mosaic = 0x0080,
            Average = 0x0100,
            Median = 0x0200,
            Oilify = 0x0400,
            Min = 0x0800,
            Max = 0x1000,
            Solarize = 0x2000
        }
        /// <summary>
        /// Sent as nChange, and after a successful call it holds the amount the user chose.
        /// </summary>
        int    m_change = 0;
		ProcessConstants m_process = ProcessConstants.Sharpen;

        /// <summary>
        /// ChangeDialog constructor
        /// </summary>
        public ChangeDialog()
        {
        }

        /// <summary>
        /// Enumeration value
        /// </summary>
		public ProcessConstants Process
		{
			get{return m_process;}
			set{m_process=value;}
		}

        /// <summary>
        /// Integer value
        /// </summary>
		public int Change
		{
			get{return m_change;}
			set{m_change=value;}
		}

        public override DialogResult ShowDialog(IWin32Window owner)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmapHandle(this.Image);
            UpdateDlgFont();
            int nFlags = 0;
            if (this.AutoProcess)
                nFlags |= unchecked((int)0x80000000);
            if (this.ShowPreview)
                nFlags |= 0x40000000;
            if (this.Win95ContextHelp)
                nFlags |= 0x10000000;
            if (this.ShowToolbar)
                nFlags |= 0x02000000;

			// The process bits 0x0001 to 0x2000 sit below the option bits, which start at
			// 0x02000000, so OR-ing them in keeps both readable. For the default Sharpen, the low
			// bit 0x0001 is added.
			nFlags |= (int)m_process;

            Ltdlg.GETCHANGEDLGPARM getchangedlgpama = new Ltdlg.GETCHANGEDLGPARM(0);
            getchangedlgpama.nSize = 12;
            getchangedlgpama.uProcess = (int)m_process;
            getchangedlgpama.nChange = this.m_change;

            CommonDialog.CurrentDialog = this;
            int nResult = RALNEZO.Wrapper.Ltdlg.L_DlgGetChange(owner != null ? owner.Handle : IntPtr.Zero, ref bitmapHandle,
                        ref getchangedlgpama, nFlags, HelpCallback, IntPtr.Zero);
            CommonDialog.CurrentDialog = null;
            if (nResult == 1)
            {
                this.m_change = getchangedlgpama.nChange;
                // Process is overwritten with the returned uProcess and Change with nChange; both
                // keep their old values when the result is not 1.
                this.m_process = (ProcessConstants)getchangedlgpama.uProcess;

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
