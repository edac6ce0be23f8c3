namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
    /// <'>summary</'>
    /// Provides data for the Remove event.
    /// <'>/summary</'>
    public class LineRemoveEventArgs : System.EventArgs, System.IDisposable
    {
        private System.Drawing.Region m_region = null;
        private int m_startRow = 0;
        private int m_startCol = 0;
        private int m_length = 0;
        private RALNEZO.Drawing.Imaging.ImageProcessing.DocCleanStatus m_status = RALNEZO.Drawing.Imaging.ImageProcessing.DocCleanStatus.Continue;

        /// <'>summary</'>
        /// Initializes a new instance of the <see cref="LineRemoveEventArgs"></see> class.
        /// <'>/summary</'>
        public LineRemoveEventArgs() { }

        /// <'>summary</'>
        /// Initializes a new instance of the <see cref="LineRemoveEventArgs"></see> class with the specified region handle.
        /// <'>/summary</'>
        /// <'>param name="hRgn"</'>Region handle.<'>/param</'>
        /// <'>param name="startRow"</'>Starting row index.<'>/param</'>
        /// <'>param name="startCol"</'>Starting column  index.<'>/param</'>
        /// <'>param name="length"</'>Length of the region.<'>/param</'>
        internal LineRemoveEventArgs(System.IntPtr hRgn, int startRow, int startCol, int length
            )
        {
            if (hRgn != System.IntPtr.Zero)
            {
                m_region = System.Drawing.Region.FromHrgn(hRgn);
            }
            else
            {
                m_region = null;
            }
            m_startRow = startRow;
            m_startCol = startCol;
            m_length = length;
        }

        /// <'>summary</'>
        /// Releases the resources used by the <see cref="LineRemoveEventArgs"></see> object.
        /// <'>/summary</'>
        public void Dispose()
        {
            Free();
            System.GC.SuppressFinalize(this);
        }

        /// <'>summary</'>
        /// Frees up unmanaged resources.
        /// <'>/summary</'>
        ~LineRemoveEventArgs()
        {
            Free();
        }

        /// <'>summary</'>
        /// Releases the region.
        /// <'>/summary</'>
        private void Free()
        {
            // dispose the region
            if (m_region != null)
            {
                m_region.Dispose();
                m_region = null;
            }
        }

        /// <'>summary</'>
        /// Gets a .NET Framework region representing the object removed.
        /// <'>/summary</'>
        public System.Drawing.Region Region
        {
            get { return m_region; }
        }

        /// <'>summary</'>
        /// Gets the row index where the removed object starts.
        /// <'>/summary</'>
        public int StartRow
        {
            get { return m_startRow; }
        }

        /// <'>summary</'>
        /// Gets the column index where the removed object starts.
        /// <'>/summary</'>
        public int StartCol
        {
            get { return m_startCol; }
        }

        /// <'>summary</'>
        /// Gets the object length.
        /// <'>/summary</'>
        public int Length
        {
            get { return m_length; }
        }

        /// <'>summary</'>
        /// Gets or sets the processing status of the removed object.
        /// <'>/summary</'>
        public RALNEZO.Drawing.Imaging.ImageProcessing.DocCleanStatus Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

    }

    /// <'>summary</'>
    /// Defines the parameters used for a point of the line removal.
    /// <'>/summary</'>
    public class LineRemoveFilter : DocCleanFilter
    {
        /// <'>summary</'>
        /// Indicates whether the line removal filter is applied to horizontal or vertical lines.
        /// <'>/summary</'>
        /// <'>seealso cref="Remove"></see>
        public enum RemoveConstants
        {
            /// <'>summary</'>
            /// Removes horizontal lines.
            /// <'>/summary</'>
            Horizontal = 1,
            /// <'>summary</'>
            /// Removes vertical lines.
            /// <'>/summary</'>
            Vertical = 2,
        }

        /// <'>summary</'>
        /// Various flags for advanced line processing.
        /// <'>/summary</'>
        /// <'>seealso cref="Flags"></see>
        [System.Flags]
        public enum FlagsConstants : int
        {
            /// <'>summary</'>
            /// Does not use any special options or features.
            /// <'>/summary</'>
            None = 0x000,
            /// <'>summary</'>
            /// Uses the data resolution, measured in dots per inch, to determine the actual line length and line width.
            /// <'>/summary</'>
            UseDpi = 0x001,
            /// <'>summary</'>
            /// Indicates that any lines that are found intersecting anywhere in the image will be removed.
            /// <'>/summary</'>
            SingleRegion = 0x002,
            /// <'>summary</'>
            /// Indicates that the binary region handle obtained by the GetRegions flag is a RALNEZO region handle.
            /// <'>/summary</'>
            RALNEZORegion = 0x004,
            /// <'>summary</'>
            /// Gets a region for each horizontal or vertical line removed from the image by the Remove filter.
            /// <'>/summary</'>
            CallbackRegion = 0x008,
            /// <'>summary</'>
            /// Removes lines without size-changing the image in any way.
            /// <'>/summary</'>
            ImageUnchanged = 0x10,
            /// <'>summary</'>
            /// Indicates that the source document has no horizontal and vertical borders.
            /// <'>/summary</'>
            RemoveEntire = 0x200,
            /// <'>summary</'>
            /// Uses the gap value as the maximum gap between two lines where the lines are merged into one line when the two lines are at most this number of pixels separated and their thickness is within the LineVariance value.
            /// <'>/summary</'>
            UseGap = 0x400,
            /// <'>summary</'>
            /// Allows the line width to vary within the percentage specified in the LineVariance property.
            /// <'>/summary</'>
            UseVariance = 0x800,
            /// <'>summary</'>
            /// Enables you to specify all line removal flags with just one flag.
            /// <'>/summary</'>
            All = 0xE0F //0x001 + 0x002 + 0x004 + 0x008 +0x10 + 0x200 + 0x400 + 0x800,
        }

        private FlagsConstants m_flags = FlagsConstants.None;
        private int m_minLineLength = 0;
        private int m_maxLineWidth = 0;
        private int m_wall = 0;
        private int m_maxWallPercent = 0;
        private int m_gapLength = 0;
        private int m_lineVariance = 0;
        private RemoveConstants m_remove = RemoveConstants.Horizontal;

        /// <'>summary</'>
        /// Initializes a new instance of the <see cref="LineRemoveFilter"></see> class.
        /// <'>/summary</'>
        public LineRemoveFilter() { }

        /// <'>summary</'>
        /// Gets or sets a combination of flags or settings that determine how bitmaps will be processed.
        /// <'>/summary</'>
        public FlagsConstants Flags
        {
            get { return m_flags; }
            set { m_flags = value; }
        }

        /// <'>summary</'>
        /// Gets or sets the smallest line size that will be removed by the filter.
        /// <'>/summary</'>
        public int MinLineLength
        {
            get { return m_minLineLength; }
            set { m_minLineLength = value; }
        }

        /// <'>summary</'>
        /// Gets or sets an area of black pixels running the length of a row or column, which represents a typed or handwritten line that runs horizontally or vertically in a document.
        /// <'>/summary</'>
        public int MaxLineWidth
        {
            get { return m_maxLineWidth; }
            set { m_maxLineWidth = value; }
        }

        /// <'>summary</'>
        /// Gets or sets a line of more than a specified number of pixels in length that repeats frequently on each page of a document and is typically a border consisting of small vertical or horizontal lines.
        /// <'>/summary</'>
        public int Wall
        {
            get { return m_wall; }
            set { m_wall = value; }
        }

        /// <'>summary</'>
        /// Gets or sets the percentage of pixels in the vertical or horizontal wall beyond which the wall is considered to be part of the image and is no longer removed.
        /// <'>/summary</'>
        public int MaxWallPercent
        {
            get { return m_maxWallPercent; }
            set { m_maxWallPercent = value; }
        }

        /// <'>summary</'>
        /// Gets or sets the number of white pixels between two lines where the lines are merged into one line when the two lines are at most this number of pixels apart.
        /// <'>/summary</'>
        public int GapLength
        {
            get { return m_gapLength; }
            set { m_gapLength = value; }
        }

        /// <'>summary</'>
        /// Gets or sets the lines are merged into one line when the lines are within this percentage of thickness of each other.
        /// <'>/summary</'>
        public int LineVariance
        {
            get { return m_lineVariance; }
            set { m_lineVariance = value; }
        }

        /// <'>summary</'>
        /// Indicates whether the line removal filter is applied to horizontal or vertical lines.
        /// <'>/summary</'>
        public RemoveConstants Remove
        {
            get { return m_remove; }
            set { m_remove = value; }
        }

    }

    /// <'>summary</'>
    /// Removes noise and imperfections from a document, such as a handwritten or typed line that runs horizontally or vertically in a document, by processing a bitmap resulting from the Remove method of the <see cref="LineRemoveFilter"></see> class.
    /// <'>/summary</'>
    /// <'>remarks</'>
    /// <para>To use this filter:</para>
    /// <list type="bullet">
    /// <item><description>
    /// <para>Declare an instance of <see cref="LineRemoveFilter"></see>.</para>
    /// </description></item>
    /// <item><description>
    /// <para>Set the instance's properties.</para>
    /// </description></item>
    /// <item><description>
    /// <para>Call Remove, passing the instance to the method.</para>
    /// </description></item>
    /// <item><description>
    /// <para>If you obtained regions for objects that were removed, dispose of them when
    /// you are finished by calling the <see cref="System.IDisposable.Dispose"></see> method
    /// of each region object.</para>
    /// </description></item>
    /// </list>
    /// <'>/remarks</'>
    internal class LineRemoveProcessFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        ImageProcessing.LineRemoveDelegate m_callback = null;

        public LineRemoveProcessFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, LineRemoveFilter lineRemove, ImageProcessing.LineRemoveDelegate callback)
        {
            DefaultStart(image);
            try
            {
                m_callback = callback;
                RALNEZO.Wrapper.Ltimg.LINEREMOVE options = new RALNEZO.Wrapper.Ltimg.LINEREMOVE();
                options.uFlags = (int)lineRemove.Flags;
                options.iMinLineLength = lineRemove.MinLineLength;
                options.iMaxLineWidth = lineRemove.MaxLineWidth;
                options.iWall = lineRemove.Wall;
                options.iMaxWallPercent = lineRemove.MaxWallPercent;
                options.iGapLength = lineRemove.GapLength;
                options.iVariance = lineRemove.LineVariance;
                options.uRemoveFlags = (int)lineRemove.Remove;
                RALNEZO.Wrapper.Ltimg.DOCCLEANRESULT found = StartDocClean();
                int result = RALNEZO.Wrapper.Ltimg.L_LineRemoveBitmap(ref m_bitmapHandle, ref options,
                    new RALNEZO.Wrapper.Ltimg.LINEREMOVECALLBACK(LineRemoveCallback), System.IntPtr.Zero, ref found);
                EndDocClean(image, lineRemove, ref found, result);
            }
            catch (RALNEZO.Exception ex)
            {
                DefaultCleanUp(image);
                throw ex;
            }
        }

        private int LineRemoveCallback(System.IntPtr hRgn, int iStartRow, int iStartCol, int iLength, System.IntPtr pUserData)
        {
            int status = 1;

            if (m_callback != null)
            {
                RALNEZO.Drawing.Imaging.ImageProcessing.LineRemoveEventArgs e = new LineRemoveEventArgs(hRgn, iStartRow, iStartCol, iLength);
                m_callback(Owner, e);

                switch (e.Status)
                {
                    case RALNEZO.Drawing.Imaging.ImageProcessing.DocCleanStatus.Continue:
                        status = 1;
                        break;

                    case RALNEZO.Drawing.Imaging.ImageProcessing.DocCleanStatus.Ignore:
                        status = 2;
                        break;

                    default:
                        status = -100;
                        break;
                }
            }

            if (hRgn != System.IntPtr.Zero)
            {
                RALNEZO.Wrapper.Win32.DeleteObject(hRgn);
            }

            return status;
        }

    }

    /// <'>summary</'>
    /// Performs tone adjustments on a bitmap, such as changing the contrast, gamma, intensity, or solarizing a bitmap, or retrieving the histogram for a bitmap.
    /// <'>/summary</'>
    internal class LUTFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public LUTFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int[] lut, RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ChannelConstants channel)
        {
            int count = lut.Length;
            if (count != 65536 && count != 4096 && count != 256)
                throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.BadImageSize);

            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltkrn.CTL_SUCCESS;
                    unsafe
                    {
                        fixed (int* p = &lut[0])
                        {
                            System.IntPtr ptrLut = new System.IntPtr(p);
                            result = RALNEZO.Wrapper.Ltimg.L_RemapBitmapIntensity(ref m_bitmapHandle, ptrLut, count, (int)channel);
                        }
                    }
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public int[] GetHistogram(RALNEZO.Drawing.Image image, RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ChannelConstants channel)
        {
            DefaultStart(image);
            {
                int nEntries;
                if (RALNEZO.Wrapper.Ltkrn.IsGray(ref m_bitmapHandle) != 0)
                {
                    nEntries = (int)System.Math.Pow(2.0, m_bitmapHandle.HighBit - m_bitmapHandle.LowBit + 1);
                }
                else if (m_bitmapHandle.BitsPerPixel > 32)
                {
                    nEntries = 65536;
                }
                else
                {
                    nEntries = 256;
                }

                try
                {
                    int result = RALNEZO.Wrapper.Ltkrn.CTL_SUCCESS;
                    int[] data = new int[nEntries];
                    unsafe
                    {
                        fixed (int* p = &data[0])
                        {
                            System.IntPtr ptrData = new System.IntPtr(p);
                            result = RALNEZO.Wrapper.Ltimg.L_GetBitmapHistogram(ref m_bitmapHandle, ptrData, nEntries, (int)channel);
                        }
                    }
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.NoChanges);
                    return data;
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void Solarize(RALNEZO.Drawing.Image image, int threshold)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_SolarizeBitmap(ref m_bitmapHandle, threshold);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void Contrast(RALNEZO.Drawing.Image image, int change)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_ChangeBitmapContrast(ref m_bitmapHandle, change);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void Intensity(RALNEZO.Drawing.Image image, int change)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_ChangeBitmapIntensity(ref m_bitmapHandle, change);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void GammaCorrect(RALNEZO.Drawing.Image image, int gamma)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_GammaCorrectBitmap(ref m_bitmapHandle, gamma);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void HistoContrast(RALNEZO.Drawing.Image image, int change)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_HistoContrastBitmap(ref m_bitmapHandle, change);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void HistoEqualize(RALNEZO.Drawing.Image image, RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ColorSpaceConstants flags)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_HistoEqualizeBitmap(ref m_bitmapHandle, (int)flags);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void IntensityDetect(RALNEZO.Drawing.Image image, int low, int high)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_IntensityDetectBitmap(ref m_bitmapHandle, low, high);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void Invert(RALNEZO.Drawing.Image image)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_InvertBitmap(ref m_bitmapHandle);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void StretchIntensity(RALNEZO.Drawing.Image image)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_StretchBitmapIntensity(ref m_bitmapHandle);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a median filter on a bitmap.
    /// <'>/summary</'>
    internal class MedianFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public MedianFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int dim)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_MedianFilterBitmap(ref m_bitmapHandle, dim);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs the minimum or maximum filters on a bitmap.
    /// <'>/summary</'>
    internal class MinMaxFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public MinMaxFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int dim, bool max)
        {
            DefaultStart(image);
            {
                try
                {
                    int result;

                    if (max)
                        result = RALNEZO.Wrapper.Ltimg.L_MaxFilterBitmap(ref m_bitmapHandle, dim);
                    else
                        result = RALNEZO.Wrapper.Ltimg.L_MinFilterBitmap(ref m_bitmapHandle, dim);

                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a mosaic filter on a bitmap.
    /// <'>/summary</'>
    internal class MosaicFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public MosaicFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int dim)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_MosaicBitmap(ref m_bitmapHandle, dim);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a motion blur filter on a bitmap.
    /// <'>/summary</'>
    internal class MotionBlurFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public MotionBlurFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int dim, int angle, bool uniDirectional)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_MotionBlurBitmap(ref m_bitmapHandle, dim, angle, (uniDirectional == true) ? 1 : 0);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs an Oilify filter on a bitmap.
    /// <'>/summary</'>
    internal class OilifyFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public OilifyFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int dim)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_OilifyBitmap(ref m_bitmapHandle, dim);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Provides data for the Picturize event.
    /// <'>/summary</'>
    /// <'>remarks</'>
    /// The <see cref="PicturizeEventArgs"></see> object also contains a flag that instructs the filter whether to continue or to cancel picturizing.
    /// <'>/remarks</'>
    public class PicturizeEventArgs : System.EventArgs
    {
        private System.Drawing.Point m_position;
        private bool m_canceled;

        /// <'>summary</'>
        /// Initializes a new instance of the <see cref="PicturizeEventArgs"></see> class.
        /// <'>/summary</'>
        public PicturizeEventArgs()
        {
            m_position = System.Drawing.Point.Empty;
            m_canceled = false;
        }

        /// <'>summary</'>
        /// Initializes a new instance of the <see cref="PicturizeEventArgs"></see> class with the specified <see cref="System.Drawing.Point">Position</see>.
        /// <'>/summary</'>
        internal PicturizeEventArgs(System.Drawing.Point position)
        {
            m_position = position;
            m_canceled = false;
        }

        /// <'>summary</'>
        /// Gets the <see cref="System.Drawing.Point">Position</see> of the black pixel found by the Picturize method.
        /// <'>/summary</'>
        public System.Drawing.Point Position
        {
            get { return m_position; }
        }

        /// <'>summary</'>
        /// Continue or stop the current picturizing operation.
        /// <'>/summary</'>
        public bool Canceled
        {
            get { return m_canceled; }
            set { m_canceled = value; }
        }

    }

    /// <'>summary</'>
    /// Performs picturizing on bitmaps.
    /// <'>/summary</'>
    internal class PicturizeFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        private RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.PicturizeDelegate m_callback = null;

        public PicturizeFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, string directory, RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.PicturizeConstants flags, System.Drawing.Size cellSize
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.PicturizeDelegate callback)
        {
            DefaultStart(image);
            {
                try
                {
                    this.m_callback = callback;
                    RALNEZO.Wrapper.Ltimg.PICTURIZECALLBACK proc = null;
                    if (m_callback != null)
                    {
                        proc = new RALNEZO.Wrapper.Ltimg.PICTURIZECALLBACK(PicturizeCallback);
                    }

                    int result = RALNEZO.Wrapper.Ltimg.L_PicturizeBitmap(ref m_bitmapHandle, directory, (int)flags, cellSize.Width, cellSize.Height
                        , proc, System.IntPtr.Zero);

                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void Process(RALNEZO.Drawing.Image image, System.Drawing.Size cellSize, int lightness, RALNEZO.Drawing.Image[] images)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE[] handles = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE[images.Length];
            for (int i = 0; i < images.Length; i++)
                handles[i] = GetRalnezoBitmapHandle(images[i]);

            System.IntPtr hList = System.IntPtr.Zero;
            DefaultStart(image);
            try
            {
                CreateBitmapList(ref hList, ref handles, handles.Length);
                int result = RALNEZO.Wrapper.Ltimg.L_PicturizeBitmapList(ref m_bitmapHandle, cellSize.Width, cellSize.Height, lightness, hList);
                if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                    throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged);
            }
            catch (System.Exception ex)
            {
                DefaultCleanUp(image);
                throw ex;
            }
            finally
            {
                FreeList(hList);
            }
        }

        private int PicturizeCallback(System.IntPtr bitmapHandleHandle, int x, int y
            , System.IntPtr pUserData)
        {
            if (m_callback != null)
            {
                RALNEZO.Drawing.Imaging.ImageProcessing.PicturizeEventArgs e = new PicturizeEventArgs(new System.Drawing.Point(x, y));
                m_callback(Owner, e);

                if (e.Canceled == true)
                    return -100;

                return 1;
            }

            return 1;
        }

        private void CreateBitmapList(ref System.IntPtr hList, ref RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE[] srcBitmapHandle, int count)
        {
            int result = RALNEZO.Wrapper.Ltkrn.L_CreateBitmapList(ref hList);
            if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

            for (int i = 0; i < count; i++)
            {
                result = RALNEZO.Wrapper.Ltkrn.L_InsertBitmapListItem(hList, -1, ref srcBitmapHandle[i]);
                if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                    throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);
            }
        }

        private void FreeList(System.IntPtr hList)
        {
            if (hList != System.IntPtr.Zero)
            {
                bool bEmpty = false;
                while (!bEmpty)
                {
                    int n = 0;
                    RALNEZO.Wrapper.Ltkrn.L_GetBitmapListCount(hList, ref n);
                    if (n == 0)
                    {
                        bEmpty = true;
                    }
                    else
                    {
                        RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmap = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE(0);
                        RALNEZO.Wrapper.Ltkrn.L_RemoveBitmapListItem(hList, 0, ref bitmap);
                    }
                }
                RALNEZO.Wrapper.Ltkrn.L_DestroyBitmapList(hList);
            }
        }

    }

    /// <'>summary</'>
    /// Performs a posterize filter on a bitmap.
    /// <'>/summary</'>
    internal class PosterizeFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public PosterizeFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int levels)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_PosterizeBitmap(ref m_bitmapHandle, levels);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Removes red eye from a picture that was made with a flash.
    /// <'>/summary</'>
    internal class RemoveRedEyeFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public RemoveRedEyeFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, System.Drawing.Color newColor, int threshold, int lightness)
        {
            DefaultStart(image);
            {
                try
                {
                    int clrFill = RALNEZO.Wrapper.Win32.RGB(newColor.R, newColor.G, newColor.B);

                    int result = RALNEZO.Wrapper.Ltimg.L_RemoveRedeyeBitmap(ref m_bitmapHandle, clrFill, threshold, lightness);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    Progress(100);
                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a resize region filter on a bitmap.
    /// <'>/summary</'>
    internal class ResizeRegionFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public ResizeRegionFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int dim, RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ResizeRegionConstants flags, bool asFrame)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_ResizeBitmapRgn(ref m_bitmapHandle, dim, (int)flags, (asFrame == true) ? 1 : 0);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a reverse filter on a bitmap.
    /// <'>/summary</'>
    internal class ReverseFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public ReverseFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltkrn.L_ReverseBitmap(ref m_bitmapHandle);
                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged
                        , 4);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a rotate filter on a bitmap.
    /// <'>/summary</'>
    internal class RotateFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public RotateFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int angle, RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.RotateConstants flags, System.Drawing.Color fillColor)
        {
            DefaultStart(image);
            {
                RALNEZO.Wrapper.Ltr.CHANGEINFO ci = new RALNEZO.Wrapper.Ltr.CHANGEINFO(0);

                // Need to track the angle and center
                ci.xCenter = (double)RALNEZO.Wrapper.Ltkrn.BitmapWidth(ref m_bitmapHandle) / 2;
                ci.yCenter = (double)RALNEZO.Wrapper.Ltkrn.BitmapHeight(ref m_bitmapHandle) / 2;
                ci.nAngle = angle;
                SetChangeInfo(image, 1, ref ci);

                try
                {
                    int result = RALNEZO.Wrapper.Ltkrn.L_RotateBitmap(ref m_bitmapHandle, angle, (int)flags
                        , RALNEZO.Wrapper.Win32.RGB(fillColor.R, fillColor.G, fillColor.B));

                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants cf; ;
                    if ((flags & RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.RotateConstants.Resize) == RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.RotateConstants.Resize)
                        cf = RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                            | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BoundsChanged;
                    else
                        cf = RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged;

                    DefaultEnd(image, cf, 1, angle);
                }
                catch (RALNEZO.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void Process(RALNEZO.Drawing.Image image, int angle)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltkrn.L_RotateBitmapViewPerspective(ref m_bitmapHandle, angle);

                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BoundsChanged);
                }
                catch (RALNEZO.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Gets and sets the raw data rows in a bitmap associated with a <see cref="RALNEZO.Drawing.Image"></see> object.
    /// <'>/summary</'>
    /// <'>remarks</'>
    /// <para>
    /// The <see cref="RowFilter"></see> class implements the operations GetRow, PutRow,
    /// GetRowCol, and PutRowCol for <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing"></see> class.
    /// </para>
    /// <para>To use this filter:</para>
    /// <list type="bullet">
    /// <item><description>
    /// <para>Declare an instance of the <see cref="RowFilter"></see> class.</para></description></item>
    /// <item><description><para>Allocate a buffer for GetRow, GetRowCol, or PutRow or PutRowCol.</para>
    /// <para>To check buffer size for the bitmap, use the GetRowSize method.</para>
    /// </description></item>
    /// <item><description><para>(Optional) If you are working a serial access device, to transfer data sequentially, call GetRow
    /// and PutRow; if you are working on a random access device, to transfer data by row and column, use GetRowCol and PutRowCol.</para>
    /// </description></item>
    /// </list>
    /// <'>/remarks</'>
    internal class RowFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public RowFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public int GetRowSize(RALNEZO.Drawing.Image image)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = RALNEZO.Drawing.Imaging.ImageProcessing.Filter.GetRalnezoBitmapHandle(image);
            return bitmapHandle.BytesPerLine;
        }

        public void GetRow(RALNEZO.Drawing.Image image, int row
            , ref byte[] buffer)
        {
            DefaultStart(image);
            {
                try
                {
                    RALNEZO.Wrapper.Ltkrn.L_AccessBitmap(ref m_bitmapHandle);
                    {
                        int result = RALNEZO.Wrapper.Ltkrn.CTL_SUCCESS;
                        unsafe
                        {
                            fixed (byte* p = &buffer[0])
                            {
                                System.IntPtr ptrData = new System.IntPtr(p);
                                result = RALNEZO.Wrapper.Ltkrn.L_GetBitmapRow(ref m_bitmapHandle, ptrData, row, buffer.Length);
                            }
                        }
                        if (result < 1)
                            throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                        RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    }
                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.NoChanges);
                }
                catch (System.Exception ex)
                {
                    RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public byte[] GetRow(RALNEZO.Drawing.Image image, int row)
        {
            byte[] buffer = new byte[GetRowSize(image)];
            GetRow(image, row, ref buffer);
            return buffer;
        }

        public void PutRow(RALNEZO.Drawing.Image image, int row
            , byte[] buffer)
        {
            DefaultStart(image);
            {
                try
                {
                    RALNEZO.Wrapper.Ltkrn.L_AccessBitmap(ref m_bitmapHandle);
                    {
                        int result = RALNEZO.Wrapper.Ltkrn.CTL_SUCCESS;
                        unsafe
                        {
                            fixed (byte* p = &buffer[0])
                            {
                                System.IntPtr ptrData = new System.IntPtr(p);
                                result = RALNEZO.Wrapper.Ltkrn.L_PutBitmapRow(ref m_bitmapHandle, ptrData, row, buffer.Length);
                            }
                        }
                        if (result < 1)
                            throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                        RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    }
                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged);
                }
                catch (System.Exception ex)
                {
                    RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void GetRowCol(RALNEZO.Drawing.Image image, int row, int col
            , byte[] buffer)
        {
            DefaultStart(image);
            {
                try
                {
                    RALNEZO.Wrapper.Ltkrn.L_AccessBitmap(ref m_bitmapHandle);
                    {
                        int result = RALNEZO.Wrapper.Ltkrn.CTL_SUCCESS;
                        unsafe
                        {
                            fixed (byte* p = &buffer[0])
                            {
                                System.IntPtr ptrData = new System.IntPtr(p);
                                result = RALNEZO.Wrapper.Ltkrn.L_GetBitmapRowCol(ref m_bitmapHandle, ptrData, row, col, buffer.Length);
                            }
                        }
                        if (result < 1)
                            throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                        RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    }
                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.NoChanges);
                }
                catch (System.Exception ex)
                {
                    RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

        public void PutRowCol(RALNEZO.Drawing.Image image, int row, int col, byte[] buffer)
        {
            DefaultStart(image);
            {
                try
                {
                    RALNEZO.Wrapper.Ltkrn.L_AccessBitmap(ref m_bitmapHandle);
                    {
                        int result = RALNEZO.Wrapper.Ltkrn.CTL_SUCCESS;
                        unsafe
                        {
                            fixed (byte* p = &buffer[0])
                            {
                                System.IntPtr ptrData = new System.IntPtr(p);
                                result = RALNEZO.Wrapper.Ltkrn.L_PutBitmapRowCol(ref m_bitmapHandle, ptrData, row, col, buffer.Length);
                            }
                        }
                        if (result < 1)
                            throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                        RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    }
                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged);
                }
                catch (System.Exception ex)
                {
                    RALNEZO.Wrapper.Ltkrn.L_ReleaseBitmap(ref m_bitmapHandle);
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a sharpen filter on a bitmap.
    /// <'>/summary</'>
    internal class SharpenFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public SharpenFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int sharpness)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltimg.L_SharpenBitmap(ref m_bitmapHandle, sharpness);

                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.AttributesChanged);
                }
                catch (System.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

    /// <'>summary</'>
    /// Performs a shear filter on a bitmap.
    /// <'>/summary</'>
    internal class ShearFilter : RALNEZO.Drawing.Imaging.ImageProcessing.Filter
    {
        public ShearFilter(object owner
            , RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, int angle, bool horizontal, System.Drawing.Color fillColor)
        {
            DefaultStart(image);
            {
                try
                {
                    int result = RALNEZO.Wrapper.Ltkrn.L_ShearBitmap(ref m_bitmapHandle, angle, (horizontal == true) ? 1 : 0
                        , RALNEZO.Wrapper.Win32.RGB(fillColor.R, fillColor.G, fillColor.B));

                    if (result != RALNEZO.Wrapper.Ltkrn.SUCCESS)
                        throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

                    DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BitsChanged
                        | RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.BoundsChanged);
                }
                catch (RALNEZO.Exception ex)
                {
                    DefaultCleanUp(image);
                    throw ex;
                }
            }
        }

    }

}
