/*
 * Shows the native filter dialog, starting from the selected FilterConstants entry, and reports
 * which spatial or binary filter the user picked. After a successful call exactly one of
 * SpatialFilter and BinaryFilter holds a result, and the other reads -1. It shares the high-bit
 * option layout of the other dialogs. With AutoProcess set, it writes the processed image back and
 * fires a change event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    using Wrapper;
    /// <summary>
    /// Summary description for FilterDialog.
    /// </summary>
    public class FilterDialog : PreviewCommonDialog
    {
        //Constants
        [Flags]
        public enum FilterConstants
        {
            Gradient = 0x0001,
            Laplacian = 0x0002,
            Sobel = 0x0004,
            Prewitt = 0x0008,
            ShiftAndDifference = 0x0010,
            LineSegment = 0x0020,
            Erosion = 0x0040,
            Dilation = 0x0080
        }

        FilterConstants m_filter = FilterConstants.Gradient;
		/// <summary>
		/// Both results start at -1 and are read-only, so -1 means no successful call has picked
		/// that kind of filter.
		/// </summary>
		RALNEZO.Drawing.Imaging.ImageProcessing.BinaryFilter.TypeConstants   m_binaryFilter = (RALNEZO.Drawing.Imaging.ImageProcessing.BinaryFilter.TypeConstants)(-1);
		RALNEZO.Drawing.Imaging.ImageProcessing.SpatialFilter.TypeConstants   m_spatialFilter = (RALNEZO.Drawing.Imaging.ImageProcessing.SpatialFilter.TypeConstants)(-1);
        /// <summary>
        /// FilterDialog constructor
        /// </summary>
        public FilterDialog()
        {
        }

        /// <summary>
        /// Enumeration value
        /// </summary>
		public FilterConstants Filter
		{
			get{return m_filter;}
			set{m_filter = value;}
		}

        /// <summary>
        /// Enumeration value
        /// </summary>
		public RALNEZO.Drawing.Imaging.ImageProcessing.BinaryFilter.TypeConstants BinaryFilter
		{
			get{return m_binaryFilter;}
		}
        /// <summary>
        /// Enumeration value
        /// </summary>
        public RALNEZO.Drawing.Imaging.ImageProcessing.SpatialFilter.TypeConstants SpatialFilter
		{
			get{return m_spatialFilter;}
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

            // Each test is an equality check, so only a single FilterConstants value sets a bit. A
            // combination such as Sobel | Prewitt (0x0C) matches none and adds no filter bit. The
            // default Gradient adds 0x0001.
            if (this.m_filter == FilterConstants.Gradient)
                nFlags |= 0x0001;
            if (this.m_filter == FilterConstants.Laplacian)
                nFlags |= 0x0002;
            if (this.m_filter == FilterConstants.Sobel)
                nFlags |= 0x0004;
            if (this.m_filter == FilterConstants.Prewitt)
                nFlags |= 0x0008;
            if (this.m_filter == FilterConstants.ShiftAndDifference)
                nFlags |= 0x0010;
            if (this.m_filter == FilterConstants.LineSegment)
                nFlags |= 0x0020;
            if (this.m_filter == FilterConstants.Erosion)
                nFlags |= 0x0040;
            if (this.m_filter == FilterConstants.Dilation)
                nFlags |= 0x0080;

            Ltdlg.GETFILTERDLGPARM filterdlgparm = new Ltdlg.GETFILTERDLGPARM(0);
            filterdlgparm.nSize = 16;
            // The filter fields start at zero; the dialog fills them, and bSpatialFilter says
            // which one holds the choice.
            filterdlgparm.pSpatialFlt = 0;
            filterdlgparm.pBinaryFlt = 0;
            filterdlgparm.bSpatialFilter = 0;

            CommonDialog.CurrentDialog = this;
            int nResult = RALNEZO.Wrapper.Ltdlg.L_DlgGetFilter(owner != null ? owner.Handle : IntPtr.Zero, ref bitmapHandle,
                ref filterdlgparm, nFlags, HelpCallback, IntPtr.Zero);
            CommonDialog.CurrentDialog = null;
            if (nResult == 1)
            {
                // Both results are reset first, so the kind not chosen reads -1 rather than a
                // value left from an earlier call.
                m_spatialFilter = (RALNEZO.Drawing.Imaging.ImageProcessing.SpatialFilter.TypeConstants)(-1);
                m_binaryFilter = (RALNEZO.Drawing.Imaging.ImageProcessing.BinaryFilter.TypeConstants)(-1);
                // A non-zero bSpatialFilter takes the spatial value and zero takes the binary
                // value; for example, bSpatialFilter 0 with pBinaryFlt 3 gives BinaryFilter 3 and
                // SpatialFilter -1.
                if (filterdlgparm.bSpatialFilter != 0)
                    m_spatialFilter = (RALNEZO.Drawing.Imaging.ImageProcessing.SpatialFilter.TypeConstants)filterdlgparm.pSpatialFlt;
                else
                    m_binaryFilter = (RALNEZO.Drawing.Imaging.ImageProcessing.BinaryFilter.TypeConstants)filterdlgparm.pBinaryFlt;

                // Filter itself is never updated from the dialog, so it keeps the caller's
                // starting choice.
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
