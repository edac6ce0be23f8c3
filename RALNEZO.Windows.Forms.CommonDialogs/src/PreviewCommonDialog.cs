/*
 * Holds the image and the display options shared by every preview dialog wrapper, plus three
 * helpers they call around the native dialog call. A derived ShowDialog first gets the active
 * frame's bitmap handle with GetBitmapHandle and lets the native dialog work on that handle. If
 * the call succeeds and AutoProcess is set, it writes the handle back with UpdateImage and then
 * raises a change through FireEvent. The flag properties here only store values; each derived
 * dialog turns them into its own bit layout.
 */
using System;
using System.Drawing;
namespace RALNEZO.Windows.Forms.CommonDialogs
{
    using Wrapper;
    /// <summary>
    /// Summary description for PreviewCommonDialog.
    /// </summary>
    public class PreviewCommonDialog : CommonDialog
    {
        bool m_autoProcess = false;
        bool m_showPreview = true;
        bool m_win95ContextHelp = false;
        RALNEZO.Drawing.Image m_image = null;
        bool m_showToolbar = true;

        public PreviewCommonDialog()
        {
        }

       
        /// <summary>
        /// Image
        /// </summary>
        public virtual RALNEZO.Drawing.Image Image
        {
            get { return m_image; }
            set
            {
                m_image = value;
            }
        }

        /// <summary>
        /// Base class call
        /// </summary> 
        internal RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE GetBitmapHandle(RALNEZO.Drawing.Image image)
        {
            // Throws when image is null, so every ShowDialog that calls this needs Image set
            // first. An image that is not a RALNEZO.Drawing.Bitmap fails the cast with
            // InvalidCastException. Only the handle of the active frame is returned.
            if (image != null)
            {
                RALNEZO.Drawing.Bitmap img = (RALNEZO.Drawing.Bitmap)image;
                return img.GetRalnezoBitmap(img.ActiveFrameIndex);
            }

            throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)(-2));
        }

        /// <summary>
        /// Base class call
        /// </summary> 
        internal void FireEvent(RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants change)
        {
            if (Image != null)
                Image.FireEvent(true, change, 3, 0, 0);
        }

        /// <summary>
        /// Base class call
        /// </summary> 
        internal void UpdateImage(ref RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle)
        {
            // Writes the handle back into the same active frame that GetBitmapHandle read, and
            // does nothing when Image is null.
            if (Image != null)
            {
                RALNEZO.Drawing.Bitmap img = (RALNEZO.Drawing.Bitmap)Image;
                img.UpdateRalnezoBitmap(ref bitmapHandle, Image.ActiveFrameIndex);
            }
        }

        /// <summary>
        /// Bool Value
        /// </summary>
        public bool ShowToolbar
        {
            get { return m_showToolbar; }
            set { m_showToolbar = value; }
        }

        /// <summary>
        /// Bool Value
        /// </summary>
        public bool AutoProcess
        {
            get { return m_autoProcess; }
            set { m_autoProcess = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool Win95ContextHelp
        {
            get { return m_win95ContextHelp; }
            set { m_win95ContextHelp = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool ShowPreview
        {
            get { return m_showPreview; }
            set { m_showPreview = value; }
        }

    }
}
