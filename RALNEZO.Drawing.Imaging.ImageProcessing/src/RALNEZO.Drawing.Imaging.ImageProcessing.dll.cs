using System;
using System.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
    /// <summary>
    /// This class contains fields and methods common to all filter classes.
    /// </summary>
    internal abstract partial class Filter
    {
        public RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE m_bitmapHandle = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE();
        private object m_owner;
        private ImageProcessing.ProgressDelegate m_onProgress;
        private ProgressEventArgs m_progressEventArgs;
        private RALNEZO.Wrapper.Ltkrn.STATUSCALLBACK m_ralnezoStatusCallback;
        private System.IntPtr m_oldRalnezoStatusCallback;
        private bool m_ralnezoStatusCallbackSet;
        private int m_enableProgress;

        public object Owner
        {
            get { return m_owner; }
        }

        public ImageProcessing.ProgressDelegate onProgress
        {
            get { return m_onProgress; }
        }

        public bool Progress(int percentage)
        {
            bool cont = true;
            if (m_onProgress != null && EnableProgress)
            {
                int realPercentage = percentage;
                if (realPercentage < 0)
                    realPercentage = 0;
                if (realPercentage > 100)
                    realPercentage = 100;
                m_progressEventArgs.SetPercentage(realPercentage);
                m_onProgress(m_owner, m_progressEventArgs);
                cont = !m_progressEventArgs.Canceled;
            }
            return cont;
        }

        protected bool EnableProgress
        {
            set
            {
                if (value)
                    m_enableProgress++;
                else
                    m_enableProgress--;
            }
            get
            {
                return m_enableProgress >= 1;
            }
        }

        public void InitRalnezoCallback()
        {
            m_ralnezoStatusCallback = new RALNEZO.Wrapper.Ltkrn.STATUSCALLBACK(RalnezoStatusCallback);
            m_oldRalnezoStatusCallback = RALNEZO.Wrapper.Ltkrn.L_SetStatusCallBack(m_ralnezoStatusCallback, (IntPtr)0);
            m_ralnezoStatusCallbackSet = true;
        }

        private int RalnezoStatusCallback(int nPercentComplete, IntPtr pUserData)
        {
            bool cont = Progress(nPercentComplete);
            return cont ? 1 : -100;
        }

        public void ResetRalnezoCallback()
        {
            if (m_ralnezoStatusCallbackSet)
            {
                RALNEZO.Wrapper.Ltkrn.L_SetStatusCallBack(m_oldRalnezoStatusCallback, (IntPtr)0);
                m_ralnezoStatusCallbackSet = false;
            }
        }

        public static RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE GetRalnezoBitmapHandle(RALNEZO.Drawing.Image image)
        {
            RALNEZO.Drawing.Bitmap lb = (RALNEZO.Drawing.Bitmap)image;
            return lb.GetRalnezoBitmap(((RALNEZO.Drawing.Image)lb).ActiveFrameIndex);
        }

        public void NotifyRalnezoBitmapChanged(RALNEZO.Drawing.Image image,
                                            RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants change, int flags1, int flags2)
        {
            image.FireEvent(true, change, 3, flags1, flags2);
        }

        public static void FreeBitmap(ref RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle)
        {
            if ((bitmapHandle.Flags & 0x1) == 0x1)
                RALNEZO.Wrapper.Ltkrn.L_FreeBitmap(ref bitmapHandle);
        }

        public void DefaultStart(RALNEZO.Drawing.Image image)
        {
            DefaultStart(image, false);
        }

        public void DefaultEnd(RALNEZO.Drawing.Image image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants change)
        {
            DefaultEnd(image, change, 0);
        }

        public void DefaultEnd(RALNEZO.Drawing.Image image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants change, int flags1)
        {
            DefaultEnd(image, change, flags1, 0);
        }

        public void DefaultEnd(RALNEZO.Drawing.Image image,
                               RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants change, int flags1, int flags2)
        {
            DefaultEnd(image, change, flags1, flags2, true);
        }

        public void DefaultEnd(RALNEZO.Drawing.Image image,
                               RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants change, int flags1, int flags2, bool update)
        {
            ResetRalnezoCallback();
            if (update)
                ((RALNEZO.Drawing.Bitmap)image).UpdateRalnezoBitmap(ref m_bitmapHandle, image.ActiveFrameIndex);
            NotifyRalnezoBitmapChanged(image, change, flags1, flags2);
        }

        public void DefaultCleanUp(RALNEZO.Drawing.Image image)
        {
            ((RALNEZO.Drawing.Bitmap)image).UpdateRalnezoBitmap(ref m_bitmapHandle, image.ActiveFrameIndex);
            ResetRalnezoCallback();
        }

        public void SetChangeInfo(RALNEZO.Drawing.Image image, int process, ref RALNEZO.Wrapper.Ltr.CHANGEINFO changeInfo)
        {
            ((RALNEZO.Drawing.Bitmap)image).SetChangeInfo(process, ref changeInfo);
        }

        public unsafe void CleanShallowCopy(ref IntPtr pBitmapHandle)
        {
            if (pBitmapHandle != IntPtr.Zero)
            {
                RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE* bh = (RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE*)(pBitmapHandle.ToPointer());
                int width = bh->Width;
                int height = bh->Height;
                int viewPerspective = bh->ViewPerspective;
                int pRgnInfo = bh->pRgnInfo;
                RALNEZO.Wrapper.Win32.ZeroMemory(pBitmapHandle, 156);
                bh->Width = width;
                bh->Height = height;
                bh->ViewPerspective = viewPerspective;
                bh->pRgnInfo = pRgnInfo;
            }
        }
    }

    /// <summary>
    /// This class performs image processing.
    /// </summary>
    internal class AddBorderFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>AddBorderFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public AddBorderFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="info">Add border information.</param>
        public void Process(RALNEZO.Drawing.Image image, AddBorderInfo info)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE tileHandle = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE();

            DefaultStart(image);
            try
            {
                if (info.TileImage != null)
                    tileHandle = Filter.GetRalnezoBitmapHandle(info.TileImage);

                RALNEZO.Wrapper.Ltimg.ADDBORDERINFO ralnezoInfo = new RALNEZO.Wrapper.Ltimg.ADDBORDERINFO();
                ralnezoInfo.nLeftThickness = info.LeftThickness;
                ralnezoInfo.nTopThickness = info.TopThickness;
                ralnezoInfo.nRightThickness = info.RightThickness;
                ralnezoInfo.nBottomThickness = info.BottomThickness;
                ralnezoInfo.nLocation = (int)info.Location;
                ralnezoInfo.nStyle = (int)info.Style;
                ralnezoInfo.nEffectStyle = (int)info.Effect;
                ralnezoInfo.pTileBitmap = (IntPtr)0;
                if (info.TileImage != null)
                {
                    unsafe { ralnezoInfo.pTileBitmap = (IntPtr)(&tileHandle); }
                }
                ralnezoInfo.nGradientStyle = (int)info.Gradient;
                Color c = info.GradientStart;
                ralnezoInfo.crGradientStart = RALNEZO.Wrapper.Win32.RGB(c.R, c.G, c.B);
                c = info.GradientEnd;
                ralnezoInfo.crGradientEnd = RALNEZO.Wrapper.Win32.RGB(c.R, c.G, c.B);
                ralnezoInfo.nCurveIntensity = info.CurveIntensity;
                ralnezoInfo.bSoftCurve = info.SoftCurve ? 1 : 0;
                ralnezoInfo.bShadow = info.Shadow ? 1 : 0;
                ralnezoInfo.nShadowSize = info.ShadowSize;
                ralnezoInfo.nShadowDirection = (int)info.ShadowDirection;
                ralnezoInfo.bBumpyShadow = info.BumpyShadow ? 1 : 0;

                int iResult = RALNEZO.Wrapper.Ltimg.L_AddBorder(ref m_bitmapHandle, ref ralnezoInfo);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception(((RALNEZO.Exception.CodeConstants)iResult));

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resample |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }

    /// <summary>
    /// Specifies the add border information.
    /// </summary>
    internal class AddBorderInfo
    {
        #region Enums

        /// <summary>
        /// Specifies curved styles for synthesized borders.
        /// </summary>
        public enum EffectConstants
        {
            /// <summary>
            /// The surface curves inward.
            /// </summary>
            CurvedIn = 1,
            /// <summary>
            /// The surface curves outwards.
            /// </summary>
            CurvedOut = 2,
            /// <summary>
            /// The surface is cut-off at the edge of its boundary
            /// so that the border appears raised above the surface
            /// of the image.
            /// </summary>
            Raised = 3
        }

        /// <summary>
        /// Specifies gradient constants for synthesized borders.
        /// </summary>
        public enum GradientConstants
        {
            /// <summary>
            /// Shading is applied to the synthesized border from inside out.
            /// </summary>
            InsideOut = 0,
            /// <summary>
            /// Shading is applied the same way as InsideOut, but the
            /// beginning of the shade occurs half-way through the image.
            /// </summary>
            CenterOut = 1,
            /// <summary>
            /// Shading is applied from corners to center.
            /// </summary>
            CornerOut = 2
        }

        /// <summary>
        /// Specified location constants for synthesized borders.
        /// </summary>
        public enum LocationConstants
        {
            /// <summary>
            /// Inserts the synthesized border inside the image.
            /// </summary>
            Inside = 0,
            /// <summary>
            /// Appends the synthesized border outside the image.
            /// </summary>
            Outside = 1
        }

        /// <summary>
        /// Specifies shadow direction constants for synthesized borders.
        /// </summary>
        public enum ShadowDirectionConstants
        {
            /// <summary>
            /// Shadow is cast to the left.
            /// </summary>
            Left = 0,
            /// <summary>
            /// Shadow is cast to the right.
            /// </summary>
            Right = 1,
            /// <summary>
            /// Shadow surrounds the image.
            /// </summary>
            Surround = 2
        }

        /// <summary>
        /// Specifies the style of the added border.
        /// </summary>
        public enum StyleConstants
        {
            /// <summary>
            /// The synthesized border is transparent and negatively
            /// affects the color of the image.
            /// </summary>
            Transparent = 0,
            /// <summary>
            /// The synthesized border is solid, or not transparent,
            /// and does not affect the quality of the image.
            /// </summary>
            Opaque = 1,
            /// <summary>
            /// The synthesized border consists of varying amounts of white.
            /// </summary>
            Gradient = 2,
            /// <summary>
            /// The synthesized border consists of images defined
            /// by the user.
            /// </summary>
            Tiles = 3
        }
        #endregion

        #region Fields

        private int m_leftThickness = 0;
        private int m_topThickness = 0;
        private int m_rightThickness = 0;
        private int m_bottomThickness = 0;
        private LocationConstants m_location = LocationConstants.Inside;
        private StyleConstants m_style = StyleConstants.Transparent;
        private EffectConstants m_effect = EffectConstants.CurvedIn;
        private RALNEZO.Drawing.Image m_tileImage = null;
        private GradientConstants m_gradient = GradientConstants.InsideOut;
        private Color m_gradientStart = Color.White;
        private Color m_gradientEnd = Color.Black;
        private int m_curveIntensity = 0;
        private bool m_softCurve = false;
        private bool m_shadow = false;
        private int m_shadowSize = 0;
        private ShadowDirectionConstants m_shadowDirection = ShadowDirectionConstants.Left;
        private bool m_bumpyShadow = false;
        #endregion

        #region AddBorderInfo class

        /// <summary>
        /// Constructs a new instance of the <b>AddBorderInfo</b> class with the specified attributes.
        /// </summary>
        public AddBorderInfo()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Specifies the thickness of the left border.
        /// </summary>
        public int LeftThickness
        {
            get { return m_leftThickness; }
            set { m_leftThickness = value; }
        }

        /// <summary>
        /// Specifies the thickness of the top border.
        /// </summary>
        public int TopThickness
        {
            get { return m_topThickness; }
            set { m_topThickness = value; }
        }

        /// <summary>
        /// Specifies the thickness of the right border.
        /// </summary>
        public int RightThickness
        {
            get { return m_rightThickness; }
            set { m_rightThickness = value; }
        }

        /// <summary>
        /// Specifies the thickness of the bottom border.
        /// </summary>
        public int BottomThickness
        {
            get { return m_bottomThickness; }
            set { m_bottomThickness = value; }
        }

        /// <summary>
        /// Specifies where the synthesized border is to be placed.
        /// </summary>
        public LocationConstants Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        /// <summary>
        /// Specifies the style of the synthesized border.
        /// </summary>
        public StyleConstants Style
        {
            get { return m_style; }
            set { m_style = value; }
        }

        /// <summary>
        /// Specifies the style of the curve, ignored if Style isn't set to Tiles.
        /// </summary>
        public EffectConstants Effect
        {
            get { return m_effect; }
            set { m_effect = value; }
        }

        /// <summary>
        /// Specifies the tile image.
        /// </summary>
        public RALNEZO.Drawing.Image TileImage
        {
            get { return m_tileImage; }
            set { m_tileImage = value; }
        }

        /// <summary>
        /// Specifies the type of the border gradient to use.
        /// </summary>
        public GradientConstants Gradient
        {
            get { return m_gradient; }
            set { m_gradient = value; }
        }

        /// <summary>
        /// Specifies the starting color of the gradient.
        /// </summary>
        public Color GradientStart
        {
            get { return m_gradientStart; }
            set { m_gradientStart = value; }
        }

        /// <summary>
        /// Specifies the ending color of the gradient.
        /// </summary>
        public Color GradientEnd
        {
            get { return m_gradientEnd; }
            set { m_gradientEnd = value; }
        }

        /// <summary>
        /// Specifies the depth of the curved effect.
        /// </summary>
        public int CurveIntensity
        {
            get { return m_curveIntensity; }
            set { m_curveIntensity = value; }
        }

        /// <summary>
        /// Specifies whether the curve uses anti-aliasing.
        /// </summary>
        public bool SoftCurve
        {
            get { return m_softCurve; }
            set { m_softCurve = value; }
        }

        /// <summary>
        /// Specifies whether the border is to draw a shadow.
        /// </summary>
        public bool Shadow
        {
            get { return m_shadow; }
            set { m_shadow = value; }
        }

        /// <summary>
        /// Specifies the size of the shadow along the edge of the synthesized border.
        /// </summary>
        public int ShadowSize
        {
            get { return m_shadowSize; }
            set { m_shadowSize = value; }
        }

        /// <summary>
        /// Specifies which direction the shadow is cast, ignored if Shadow is false.
        /// </summary>
        public ShadowDirectionConstants ShadowDirection
        {
            get { return m_shadowDirection; }
            set { m_shadowDirection = value; }
        }

        /// <summary>
        /// Specifies whether the shadow towards the inside of the image is at a constant distance or is distorted to focus on shape.
        /// </summary>
        public bool BumpyShadow
        {
            get { return m_bumpyShadow; }
            set { m_bumpyShadow = value; }
        }
        #endregion
    }

    /// <summary>
    /// This class allows the user to combine a sequence of images (two or more) in various ways.
    /// </summary>
    internal class AddFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>AddFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public AddFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="flags">The combination flags.</param>
        public void Process(RALNEZO.Drawing.Image image, ImageProcessing.AddConstants flags)
        {
            DefaultStart(image);

            try
            {
                // Get the RALNEZO bitmap list.
                IntPtr listHandle = ((RALNEZO.Drawing.Bitmap)image).GetRALNEZOBitmapList();

                // Composite the images.
                int iResult = RALNEZO.Wrapper.Ltimg.L_AddBitmaps(listHandle, (int)flags);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception(((RALNEZO.Exception.CodeConstants)iResult));

                NotifyRalnezoBitmapChanged(image,
                                        RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.ForceToResize |
                                        RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Hide, 0, 0);

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resample |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update,
                           4);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }

    /// <summary>
    /// This class performs image processing.
    /// </summary>
    internal class AddFrameFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>AddFrameFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public AddFrameFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="info">Add frame info.</param>
        public void Process(RALNEZO.Drawing.Image image, AddFrameInfo info)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE();

            DefaultStart(image);
            try
            {
                bitmapHandle = Filter.GetRalnezoBitmapHandle(info.Image);

                RALNEZO.Wrapper.Ltimg.ADDFRAMEINFO ralnezoInfo = new RALNEZO.Wrapper.Ltimg.ADDFRAMEINFO();
                unsafe { ralnezoInfo.pBitmapFrame = (IntPtr)(&bitmapHandle); }
                ralnezoInfo.bKeepFrameState = info.KeepFrameState ? 1 : 0;
                ralnezoInfo.bUseMask = info.UseMask ? 1 : 0;
                Color c = info.Mask;
                ralnezoInfo.crMask = RALNEZO.Wrapper.Win32.RGB(c.R, c.G, c.B);
                ralnezoInfo.SmoothEdge = info.SmoothEdge;
                ralnezoInfo.nLocation = (int)info.Location;
                ralnezoInfo.nQuality = (int)info.Quality;

                int iResult = RALNEZO.Wrapper.Ltimg.L_AddFrame(ref m_bitmapHandle, ref ralnezoInfo);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception(((RALNEZO.Exception.CodeConstants)iResult));

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resample |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }

    /// <summary>
    /// Specifies the add frame information.
    /// </summary>
    internal class AddFrameInfo
    {
        #region Enums

        /// <summary>
        /// Specifies where the frame is placed.
        /// </summary>
        public enum LocationConstants
        {
            /// <summary>
            /// The frame is composited inside the original image
            ///(for example, a picture in a picture)
            /// </summary>
            Inside = 0,
            /// <summary>
            /// The original image is included as part of the frame
            ///(for example, a picture in a mat)
            /// </summary>
            Outside = 1
        }

        /// <summary>
        /// Specifies the quality of the frame.
        /// </summary>
        public enum QualityConstants
        {
            /// <summary>
            /// The sizes of the original image and the added frame
            /// must match.
            /// </summary>
            Low = 0,
            /// <summary>
            /// The sizes need not match, and the frame is stretched
            /// to cover the image.
            /// </summary>
            High = 1
        }
        #endregion

        #region Fields

        private RALNEZO.Drawing.Image m_image = null;
        private bool m_keepFrameState = false;
        private bool m_useMask = false;
        private Color m_mask = Color.Black;
        private byte m_smoothEdge = 0;
        private LocationConstants m_location = LocationConstants.Inside;
        private QualityConstants m_quality = QualityConstants.Low;
        #endregion

        #region AddFrameInfo class

        /// <summary>
        /// Constructs a new instance of the <b>AddFrameInfo</b> class with the specified attributes.
        /// </summary>
        public AddFrameInfo()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Specifies the frame image.
        /// </summary>
        public RALNEZO.Drawing.Image Image
        {
            get { return m_image; }
            set { m_image = value; }
        }

        /// <summary>
        /// Specifies the status of the frame member in the image.
        /// </summary>
        /// <remarks>
        /// If true, the status of the frame is determined by the image being added to
        /// the BITMAPHANDLE. If false, the resource frame's current status (on or off)
        /// is used.
        /// </remarks>
        public bool KeepFrameState
        {
            get { return m_keepFrameState; }
            set { m_keepFrameState = value; }
        }

        /// <summary>
        /// Specifies whether or not a color mask is used.
        /// </summary>
        public bool UseMask
        {
            get { return m_useMask; }
            set { m_useMask = value; }
        }

        /// <summary>
        /// The color mask to change transparent to.
        /// </summary>
        /// <remarks>
        /// All colors of the image being added to the frame member of the
        /// BITMAPHANDLE is converted transparent, and Mask becomes transparent
        /// in the overall image.
        /// </remarks>
        public Color Mask
        {
            get { return m_mask; }
            set { m_mask = value; }
        }

        /// <summary>
        /// Specifies if and how much to smooth the edge of the frame.
        /// </summary>
        public byte SmoothEdge
        {
            get { return m_smoothEdge; }
            set { m_smoothEdge = value; }
        }

        /// <summary>
        /// Specifies where to add the frame to the original image.
        /// </summary>
        public LocationConstants Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        /// <summary>
        /// Specifies how to fit the frame around the image, or how to increase
        /// the original image.
        /// </summary>
        public QualityConstants Quality
        {
            get { return m_quality; }
            set { m_quality = value; }
        }
        #endregion
    }

    /// <summary>
    /// This class allows the user to add random noise to an image.
    /// </summary>
    internal class AddNoiseFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>AddNoiseFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public AddNoiseFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="range">The range of the noise.</param>
        /// <param name="channel">The color channels in which the random noise should be added.</param>
        public void Process(RALNEZO.Drawing.Image image, int range, ImageProcessing.ChannelConstants channel)
        {
            DefaultStart(image);

            try
            {
                int iResult = RALNEZO.Wrapper.Ltimg.L_AddBitmapNoise(ref m_bitmapHandle, range, (int)channel);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)iResult);

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.ContentChange);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }


    /// <summary>
    /// This class performs image processing.
    /// </summary>
    internal class AlphaBlendFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>AlphaBlendFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public AlphaBlendFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="dstRect">Rectangle to fill in destination image.</param>
        /// <param name="imageSrc">Source image.</param>
        /// <param name="srcPoint">Left position of the image.</param>
        /// <param name="opacity">Opacity of the source image.</param>
        public void Process(RALNEZO.Drawing.Image image, Rectangle dstRect, RALNEZO.Drawing.Image imageSrc, Point srcPoint, int opacity)
        {
            RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE srcPointerHandle = new RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE();

            DefaultStart(image);
            try
            {
                srcPointerHandle = Filter.GetRalnezoBitmapHandle(imageSrc);

                int iResult = RALNEZO.Wrapper.Ltimg.L_AlphaBlendBitmap(ref m_bitmapHandle, dstRect.Left, dstRect.Top, dstRect.Width, dstRect.Height,
                                                                    ref srcPointerHandle, srcPoint.X, srcPoint.Y, opacity);

                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception(((RALNEZO.Exception.CodeConstants)iResult));

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resample |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }

    /// <summary>
    /// This class softens the edges of text and lineart graphics so that
    /// they are not harsh or jagged.
    /// </summary>
    internal class AntiAliasFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>AntiAliasFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public AntiAliasFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="threshold">The threshold.</param>
        /// <param name="dim">The filter dimension.</param>
        /// <param name="filter">The anti-alias filter.</param>
        public void Process(RALNEZO.Drawing.Image image, int threshold, int dim, ImageProcessing.AntiAliasFilterConstants filter)
        {
            DefaultStart(image);
            try
            {
                int iResult = RALNEZO.Wrapper.Ltimg.L_AntiAliasBitmap(ref m_bitmapHandle, threshold, dim, (int)filter);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception(((RALNEZO.Exception.CodeConstants)iResult));

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resample |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }

    /// <summary>
    /// This class processes an image using the average filter.
    /// </summary>
    internal class AverageFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>AverageFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public AverageFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="dim">The filter dimension.</param>
        public void Process(RALNEZO.Drawing.Image image, int dim)
        {
            DefaultStart(image);
            try
            {
                int iResult = RALNEZO.Wrapper.Ltimg.L_AverageFilterBitmap(ref m_bitmapHandle, dim);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception(((RALNEZO.Exception.CodeConstants)iResult));

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resample |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }

    /// <summary>
    /// This class balances the colors of an image.
    /// </summary>
    internal class BalanceColorsFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>BalanceColorsFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public BalanceColorsFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">RALNEZO image.</param>
        /// <param name="redFactor">Red color factors.</param>
        /// <param name="greenFactor">Green color factors.</param>
        /// <param name="blueFactor">Blue color factors.</param>
        public void Process(RALNEZO.Drawing.Image image, ColorFactor redFactor, ColorFactor greenFactor, ColorFactor blueFactor)
        {
            DefaultStart(image);

            try
            {
                RALNEZO.Wrapper.Ltimg.BALANCING redBalance = new RALNEZO.Wrapper.Ltimg.BALANCING();
                redBalance.toRed = redFactor.Red / 100.0;
                redBalance.toGreen = redFactor.Green / 100.0;
                redBalance.toBlue = redFactor.Blue / 100.0;

                RALNEZO.Wrapper.Ltimg.BALANCING greenBalance = new RALNEZO.Wrapper.Ltimg.BALANCING();
                greenBalance.toRed = greenFactor.Red / 100.0;
                greenBalance.toGreen = greenFactor.Green / 100.0;
                greenBalance.toBlue = greenFactor.Blue / 100.0;

                RALNEZO.Wrapper.Ltimg.BALANCING blueBalance = new RALNEZO.Wrapper.Ltimg.BALANCING();
                blueBalance.toRed = blueFactor.Red / 100.0;
                blueBalance.toGreen = blueFactor.Green / 100.0;
                blueBalance.toBlue = blueFactor.Blue / 100.0;

                int iResult = RALNEZO.Wrapper.Ltimg.L_BalanceColors(ref m_bitmapHandle, ref redBalance, ref greenBalance, ref blueBalance);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception(((RALNEZO.Exception.CodeConstants)iResult));

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.ContentChange |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }

    /// <summary>
    /// This class defines the operation of an array filter
    /// applicable to a bitmap.
    /// </summary>
    public class BinaryFilter
    {
        #region Enums

        /// <summary>
        /// Specifies predefined BinaryFilter filter types.
        /// </summary>
        public enum TypeConstants
        {
            /// <summary>
            /// There is no filtering performed with the filter.
            /// </summary>
            None = -1,
            /// <summary>
            /// Erosion, with settings across the entire matrix.
            /// </summary>
            ErosionOmni = 0,
            /// <summary>
            /// Erosion, with settings to adjust only the horizontal rows.
            /// </summary>
            ErosionHorz = 1,
            /// <summary>
            /// Erosion with settings to adjust only the vertical rows.
            /// </summary>
            ErosionVert = 2,
            /// <summary>
            /// Erosion with settings of adjust only the diagonal rows.
            /// </summary>
            ErosionDiag = 3,
            /// <summary>
            /// Dilation, with settings of adjust the entire matrix.
            /// </summary>
            DilationOmni = 4,
            /// <summary>
            /// Dilation, with settings of adjust only the horizontal rows.
            /// </summary>
            DilationHorz = 5,
            /// <summary>
            /// Dilation, with settings of adjust only the vertical rows.
            /// </summary>
            DilationVert = 6,
            /// <summary>
            /// Dilation, with settings of adjust only the diagonal rows.
            /// </summary>
            DilationDiag = 7
        }
        #endregion

        #region Fields

        public const int DontCare = 256;
        private bool m_max;
        private int m_dimension;
        private int[,] m_matrix = null;
        #endregion

        #region BinaryFilter class

        /// <summary>
        /// Constructs a new instance of the <b>BinaryFilter</b> class with the specified attributes.
        /// </summary>
        public BinaryFilter()
        {
        }

        /// <summary>
        /// Constructs a new instance of the <b>BinaryFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="type">The type.</param>
        public BinaryFilter(TypeConstants type)
        {
            SetType(type);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets the type.
        /// </summary>
        /// <param name="type">The type.</param>
        public void SetType(TypeConstants type)
        {
            switch (type)
            {
                case TypeConstants.None:
                    Construct3x3(true, new int[3, 3] { { DontCare, DontCare, DontCare }, { DontCare, DontCare, DontCare }, { DontCare, DontCare, DontCare } });
                    break;

                //
                // Erosion
                //
                case TypeConstants.ErosionOmni:
                    Construct3x3(true, new int[3, 3] { { 0, 0, 0 }, { 0, 0, 0 }, { 0, 0, 0 } });
                    break;

                case TypeConstants.ErosionHorz:
                    Construct3x3(true, new int[3, 3] { { DontCare, DontCare, DontCare }, { 0, 0, 0 }, { DontCare, DontCare, DontCare } });
                    break;

                case TypeConstants.ErosionVert:
                    Construct3x3(true, new int[3, 3] { { DontCare, 0, DontCare }, { DontCare, 0, DontCare }, { DontCare, 0, DontCare } });
                    break;

                case TypeConstants.ErosionDiag:
                    Construct3x3(true, new int[3, 3] { { 0, DontCare, 0 }, { DontCare, 0, DontCare }, { 0, DontCare, 0 } });
                    break;

                //
                // Dilation
                //
                case TypeConstants.DilationOmni:
                    Construct3x3(false, new int[3, 3] { { 0, 0, 0 }, { 0, 0, 0 }, { 0, 0, 0 } });
                    break;

                case TypeConstants.DilationHorz:
                    Construct3x3(false, new int[3, 3] { { DontCare, DontCare, DontCare }, { 0, 0, 0 }, { DontCare, DontCare, DontCare } });
                    break;

                case TypeConstants.DilationVert:
                    Construct3x3(false, new int[3, 3] { { DontCare, 0, DontCare }, { DontCare, 0, DontCare }, { DontCare, 0, DontCare } });
                    break;

                case TypeConstants.DilationDiag:
                    Construct3x3(false, new int[3, 3] { { 0, DontCare, 0 }, { DontCare, 0, DontCare }, { 0, DontCare, 0 } });
                    break;
            }
        }

        /// <summary>
        /// Sets up a 3x3 filter with the specified polarity and matrix.
        /// </summary>
        /// <param name="max">If true, makes rows match either a 1, or a DontCare,
        /// in the Matrix.
        /// If false, rows must match either a 0, or a DontCare.</param>
        /// <param name="matrix">A two-dimensional array of values that specifies
        /// the assistance used in processing.</param>
        private void Construct3x3(bool max, int[,] matrix)
        {
            Max = max;
            Dimension = 3;

            for (int i = 0; i < m_dimension; i++)
            {
                for (int h = 0; h < m_dimension; h++)
                {
                    m_matrix[i, h] = matrix[i, h];
                }
            }
        }
        #endregion

        #region Instance

        /// <summary>
        /// A modifier used to invert the polarity of the arrays.
        /// </summary>
        /// <value></value>
        /// <returns>A boolean value indicating whether to invert polarity.</returns>
        public bool Max
        {
            get { return m_max; }
            set { m_max = value; }
        }

        /// <summary>
        /// Specifies the nXn size of the matrix, where n is Dimension.
        /// </summary>
        /// <value></value>
        /// <returns>An integer value that specifies the dimensions
        /// of the array.</returns>
        public int Dimension
        {
            get { return m_dimension; }
            set
            {
                m_dimension = value;
                if (m_dimension > 0)
                    m_matrix = new int[m_dimension, m_dimension];
                else
                    m_matrix = null;
            }
        }
        #endregion

        #region Indexer

        /// <summary>
        /// Gets or sets the array position at the specified row and column.
        /// </summary>
        /// <value></value>
        /// <returns>value of the array at the specified row and column.</returns>
        public int this[int row, int col]
        {
            get { return m_matrix[row, col]; }
            set { m_matrix[row, col] = value; }
        }

        /// <summary>
        /// Gets or sets the array at the specified position.
        /// </summary>
        /// <value></value>
        /// <returns>value of the array at the specified position.</returns>
        public int this[int index]
        {
            get { return m_matrix[index / m_dimension, index % m_dimension]; }
            set { m_matrix[index / m_dimension, index % m_dimension] = value; }
        }
        #endregion
    }

    /// <summary>
    /// This class defines the operation of an array filter
    /// applicable to a bitmap.
    /// </summary>
    internal class BinaryProcessFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>BinaryProcessFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public BinaryProcessFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        /// <summary>
        /// Process specified RALNEZO image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="binary">Binary filter.</param>
        public unsafe void Process(RALNEZO.Drawing.Image image, BinaryFilter binary)
        {
            DefaultStart(image);

            try
            {
                int size = (binary.Dimension * binary.Dimension);
                int[] values = new int[2 + size];
                values[0] = binary.Max ? -1 : 0;
                values[1] = binary.Dimension;
                for (int i = 0; i < size; i++)
                    values[2 + i] = binary[i];

                int iResult = (int)RALNEZO.Exception.CodeConstants.Success;
                fixed (int* pValues = &values[0])
                {
                    IntPtr hMem = new IntPtr(pValues);
                    iResult = RALNEZO.Wrapper.Ltimg.L_BinaryFilterBitmap(ref m_bitmapHandle, hMem);
                }
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)iResult);

                DefaultEnd(image, RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resample |
                           RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Update);
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }

    }

    /// <summary>
    /// Provides data for the DocCleanFilter.BorderRemove event.
    /// </summary>
    public class BorderRemoveEventArgs : EventArgs, IDisposable
    {
        #region Fields

        private Region m_region = null;
        private BorderRemove m_border = BorderRemove.All;
        private Rectangle m_rect = Rectangle.Empty;

        private DocCleanStatus m_status = DocCleanStatus.Continue;
        #endregion

        #region BorderRemoveEventArgs class

        /// <summary>
        /// Constructs a new instance of the <b>BorderRemoveEventArgs</b> class with the specified attributes.
        /// </summary>
        /// <remarks>Internal users of the class may use this, but users of the
        /// RALNEZO API normally will not use it.  The non-default constructor is
        /// public so that derived classes are able to create instances of this
        /// class.</remarks>
        public BorderRemoveEventArgs()
        {
        }

        internal BorderRemoveEventArgs(IntPtr hRgn, BorderRemove borderToRemove, Rectangle boundRect)
        {
            if (hRgn != IntPtr.Zero)
                this.m_region = Region.FromHrgn(hRgn);
            else
                m_region = null;

            m_border = borderToRemove;
            m_rect = boundRect;
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Free();
            GC.SuppressFinalize(this);
        }

        ~BorderRemoveEventArgs()
        {
            Free();
        }

        private void Free()
        {
            if (null != m_region)
            {
                m_region.Dispose();
                m_region = null;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the region that defines the extents of the border.
        /// </summary>
        /// <value></value>
        /// <returns>The region that defines the extents of the border.</returns>
        public Region Region
        {
            get { return m_region; }
        }

        /// <summary>
        /// Gets the position that borders will be removed from.
        /// </summary>
        /// <value></value>
        /// <returns>A <b>BorderRemove</b> value that
        /// represents the position that borders will be removed from.</returns>
        public BorderRemove Border
        {
            get { return m_border; }
        }

        /// <summary>
        /// Bounding rectangle of the border being removed.
        /// </summary>
        /// <value></value>
        /// <returns>A <b>Rectangle</b> that represents
        /// the bounding rectangle of the border being removed.</returns>
        public Rectangle BoundingRectangle
        {
            get { return m_rect; }
        }

        /// <summary>
        /// Gets or sets a value specifying the status of the current border.
        /// </summary>
        /// <value></value>
        /// <returns>A valid value of the <b>DocCleanStatus</b> enumeration.</returns>
        /// <remarks>In the event that an error occurs when working with
        /// the region or trying to gather information about the region, this
        /// property value should be <b>DocCleanStatus.Cancel</b>.  Other-
        /// wise, the user can choose to leave the region in the image
        /// <b>(DocCleanStatus.Continue)</b> or not <b>DocCleanStatus.Ignore</b>.</remarks>
        public DocCleanStatus Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        #endregion
    }

    /// <summary>
    /// Provides access to the base DocCleanFilter class, that the
    /// BorderRemoveFilter class inherits from.
    /// </summary>
    public class DocCleanFilter
    {
        /// <summary>
        /// Defines flags used in DocCleanFilter::Flags property.
        /// </summary>
        internal enum DocCleanFlagsConstants
        {
            /// <summary>
            /// No extra flags specified.
            /// </summary>
            None = 0,
            /// <summary>
            /// Use pixels instead of inches for the measurements.
            /// This may help you to create scale independent custom
            /// region and border removal plugins.
            /// </summary>
            UseDpi = 1,
            /// <summary>
            /// Only keep the conjunction of all keep or remove regions.
            /// </summary>
            SingleRegion = 2,
            /// <summary>
            /// Use the alpha channel of the RALNEZORegion image as a custom region.
            /// </summary>
            RALNEZORegion = 4,
            /// <summary>
            /// Use the OnBorderRemove event to let the user define regions.
            /// </summary>
            CallbackRegion = 8,
            /// <summary>
            /// Do not actually modify the image.  You might want to use
            /// this if you are doing this only to check the number of pixels
            /// they must bleed over.  This flag can only be set when using
            /// callbackRegion, where the iExtents is being used.
            /// </summary>
            ImageUnchanged = 16,
            /// <summary>
            /// Private Flag.
            /// </summary>
            UseSize = 32,
            /// <summary>
            /// Private Flag.
            /// </summary>
            UseCount = 64,
            /// <summary>
            /// Private Flag.
            /// </summary>
            UseLocation = 128,
            /// <summary>
            /// Private flag.
            /// </summary>
            FavorLong = 256,
            /// <summary>
            /// Private flag.
            /// </summary>
            RemoveEntire = 512,
            /// <summary>
            /// Private flag.
            /// </summary>
            UseGap = 1024,
            /// <summary>
            /// Use Variance.
            /// </summary>
            UseVariance = 2048,
            /// <summary>
            /// Private flag.
            /// </summary>
            UseDiagonals = 4096
        }
        #region Fields

        private RALNEZO.Drawing.Image m_ralnezoRegion = null;
        private Region m_region = null;
        #endregion

        #region DocCleanFilter class

        /// <summary>
        /// Constructs a new instance of the <b>ImageProcessing.DocCleanFilter</b> class with the specified attributes.
        /// </summary>
        public DocCleanFilter()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the image to be used as the custom region to keep or remove.
        /// </summary>
        /// <value></value>
        /// <returns>An image that represents the region to be used.</returns>
        /// <remarks>This region is set by the user to explicitly define a keep or remove region.
        /// Contains a Bit depth of  1, 4, 8, 16, 24, or 32 bits.</remarks>
        public RALNEZO.Drawing.Image RALNEZORegion
        {
            get { return m_ralnezoRegion; }
        }

        /// <summary>
        /// Gets a Region that defines
        /// which areas of an graphics surface are visible.
        /// </summary>
        /// <value></value>
        /// <returns>A Region that defines which areas of
        /// an graphics surface are visible.</returns>
        public Region Region
        {
            get { return m_region; }
        }

        internal void SetRALNEZORegion(RALNEZO.Drawing.Image image)
        {
            m_ralnezoRegion = image;
            if (null != m_ralnezoRegion)
            {
                ((RALNEZO.Drawing.Bitmap)m_ralnezoRegion).DrawAttributes = RALNEZO.Drawing.Bitmap.DrawAttributesConstants.DrawImage | RALNEZO.Drawing.Bitmap.DrawAttributesConstants.DrawRegionFilled;
                ((RALNEZO.Drawing.Bitmap)m_ralnezoRegion).RegionColor = Color.Yellow;
            }
        }

        internal void SetRegion(Region region)
        {
            m_region = region;
        }
        #endregion
    }

    /// <summary>
    /// This class is used in conjunction with the DocCleanFilter class
    /// to define the properties of a BorderRemoveFilter using
    /// the Border property.
    /// </summary>
    public class BorderRemoveFilter : DocCleanFilter
    {
        #region Enums

        /// <summary>
        /// Specifies border removal flags constants.
        /// </summary>
        public enum FlagsConstants
        {
            /// <summary>
            /// Unspecified.
            /// </summary>
            None = 0,
            /// <summary>
            /// If specified, only one region (the combination of all regions)
            /// is considered a border.
            /// </summary>
            SingleRegion = 0x2,
            /// <summary>
            /// Use the alpha channel of the BorderRemoveFilter::RALNEZORegion image as a custom region.
            /// See the BorderRemoveFilter::RALNEZORegion property for more information.
            /// </summary>
            RALNEZORegion = 0x4,
            /// <summary>
            /// Use the DocCleanFilter::OnBorderRemove event to let the user define a region.
            /// </summary>
            CallbackRegion = 0x8,
            /// <summary>
            /// Do not actually modify the image.  You might want to use
            /// this if you are doing this only to check the number of pixels
            /// they must bleed over.  This flag can only be set when using
            /// callbackRegion, where the iExtents is being used.
            /// </summary>
            ImageUnchanged = 0x10,
            /// <summary>
            /// Whether or not the border removal filter should use the variance.
            /// see the BorderRemoveFilter::Variance property.
            /// </summary>
            UseVariance = 0x800,
            /// <summary>
            /// Combination of the other constants.
            /// </summary>
            All = SingleRegion | RALNEZORegion | CallbackRegion | ImageUnchanged | UseVariance
        }
        #endregion

        #region Fields

        private FlagsConstants m_flags = FlagsConstants.None;
        private BorderRemove m_border = BorderRemove.All;
        private int m_percent = 0;
        private int m_whiteNoiseLength = 0;
        private int m_variance = 0;
        #endregion

        #region BorderRemoveFilter class

        /// <summary>
        /// Constructs a new instance of the <b>ImageProcessing.BorderRemoveFilter</b> class with the specified attributes.
        /// </summary>
        public BorderRemoveFilter()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets border removal the flags.
        /// </summary>
        /// <value></value>
        /// <returns>The combination of several border removal flags.</returns>
        public FlagsConstants Flags
        {
            get { return m_flags; }
            set { m_flags = value; }
        }

        /// <summary>
        /// Gets or sets the borders that are to be removed.
        /// </summary>
        /// <value></value>
        /// <returns><b>BorderRemoveFilter.Border</b> property
        /// specifies which border(s) will be removed.</returns>
        public BorderRemove Border
        {
            get { return m_border; }
            set { m_border = value; }
        }

        /// <summary>
        /// Gets or sets how strictly to judge each line of the image, as
        /// to how solidly it fits the criteria of a border.
        /// </summary>
        /// <value></value>
        /// <returns>A value that specifies
        /// how strictly to judge each line of the image.</returns>
        /// <remarks>This property can be thought of as a way to create improper (borderline)
        /// border lines.  We create improper lines by allowing a certain percentage of
        /// pixels along a \border line to not conform.  This allows the border removal algorithm
        /// to find borders where there might normally not be, because there may be an error
        /// somewhere in them.  On the other hand, this can cause the border removal algorithm to
        /// see physical blanks areas (parts of image) as borders.</remarks>
        public int Percent
        {
            get { return m_percent; }
            set { m_percent = value; }
        }

        /// <summary>
        /// Gets or sets the white noise length.
        /// </summary>
        /// <value></value>
        /// <returns>The white noise length.</returns>
        public int WhiteNoiseLength
        {
            get { return m_whiteNoiseLength; }
            set { m_whiteNoiseLength = value; }
        }

        /// <summary>
        /// Gets or sets a value that specifies the amount to
        /// subtract or add to determine a victory or failure.
        /// </summary>
        /// <value></value>
        /// <returns>Value that represents
        /// the amount to subtract or add to determine a
        /// victory or failure.</returns>
        /// <remarks>The smaller the number the more pixels
        /// must fit the 'forced' lines for an area to be removed.
        /// The <b>UseVariance</b> flag must be set for this property to work, otherwise the Variance is ignored.</remarks>
        public int Variance
        {
            get { return m_variance; }
            set { m_variance = value; }
        }
        #endregion
    }

    /// <summary>
    /// This class defines the operation of a border removal
    /// filter applicable to a <b>Drawing.Bitmap</b> class.
    /// </summary>
    internal class BorderRemoveProcessFilter : Filter
    {
        private ImageProcessing.BorderRemoveDelegate m_callback = null;

        /// <summary>
        /// Constructs a new instance of the <b>BorderRemoveProcessFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public BorderRemoveProcessFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        public void Process(RALNEZO.Drawing.Image image, BorderRemoveFilter borderRemove, ImageProcessing.BorderRemoveDelegate callback)
        {
            DefaultStart(image);
            try
            {
                m_callback = callback;
                RALNEZO.Wrapper.Ltimg.BORDERREMOVE options = new RALNEZO.Wrapper.Ltimg.BORDERREMOVE();
                options.uFlags = (int)borderRemove.Flags;
                options.uBorderToRemove = (int)borderRemove.Border;
                options.iBorderPercent = borderRemove.Percent;
                options.iWhiteNoiseLength = borderRemove.WhiteNoiseLength;
                options.iVariance = borderRemove.Variance;
                RALNEZO.Wrapper.Ltimg.DOCCLEANRESULT found = StartDocClean();
                int result = RALNEZO.Wrapper.Ltimg.L_BorderRemoveBitmap(ref m_bitmapHandle, ref options,
                    new RALNEZO.Wrapper.Ltimg.BORDERREMOVECALLBACK(BorderRemoveCallback), IntPtr.Zero, ref found);
                EndDocClean(image, borderRemove, ref found, result);
            }
            catch (RALNEZO.Exception ex)
            {
                DefaultCleanUp(image);
                throw ex;
            }
        }

        private int BorderRemoveCallback(IntPtr hRgn, int uBorderToRemove, ref RALNEZO.Wrapper.Win32.RECT pBoundingRect,
                                         IntPtr pUserData)
        {
            int retCode = (int)RALNEZO.Exception.CodeConstants.Success;
            if (m_callback != null)
            {
                Rectangle boundingRect = new Rectangle(pBoundingRect.left, pBoundingRect.top,
                                                       pBoundingRect.right - pBoundingRect.left, pBoundingRect.bottom - pBoundingRect.top);
                BorderRemoveEventArgs e = new BorderRemoveEventArgs(hRgn, (BorderRemove)uBorderToRemove, boundingRect);
                m_callback(Owner, e);
                switch (e.Status)
                {
                    case DocCleanStatus.Continue:
                        retCode = (int)RALNEZO.Exception.CodeConstants.Success;
                        break;

                    case DocCleanStatus.Ignore:
                        retCode = 2;
                        break;

                    case DocCleanStatus.Cancel:
                    default:
                        retCode = -100;
                        break;
                }
            }
            else
            {
                retCode = (int)RALNEZO.Exception.CodeConstants.Success;
            }

            if (hRgn != IntPtr.Zero)
                RALNEZO.Wrapper.Win32.DeleteObject(hRgn);
            return retCode;
        }
    }

    /// <summary>
    /// This class counts the exact number of colors that the image uses 
    /// and to determine if an image has more than 256 colors.
    /// </summary>
    internal class ColorCountFilter : Filter
    {
        /// <summary>
        /// Constructs a new instance of the <b>ColorCountFilter</b> class with the specified attributes.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="onProgress">The on progress delegate.</param>
        public ColorCountFilter(object owner, ImageProcessing.ProgressDelegate onProgress)
            : base(owner, onProgress)
        {
        }

        public int Process(RALNEZO.Drawing.Image image)
        {
            DefaultStart(image);
            try
            {
                int colorCount = 0;

                int iResult = RALNEZO.Wrapper.Ltimg.L_GetBitmapColorCount(ref m_bitmapHandle, ref colorCount);
                if (iResult != (int)RALNEZO.Exception.CodeConstants.Success)
                    throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)iResult);

                DefaultEnd(image, 0);

                return colorCount;
            }
            catch (System.Exception err)
            {
                DefaultCleanUp(image);
                throw err;
            }
        }
    }
}
