/*
 * Defines an abstract image base that keeps frame, draw-mode, link and event-suppression state,
 * while most pixel-related members return fixed defaults for derived classes to replace. Static
 * factory and link methods pass the work to Bitmap, which decides the concrete type that comes
 * back. Every Draw overload turns its arguments into float destination and source rectangles and
 * ends in the single virtual DrawInternal, passing the current DrawMethod along. Change
 * notifications go through FireEvent and are gated by a counter that EnableEvents raises and
 * lowers, so suppression can be nested. The protected Clone(Image) copies the shared state into a
 * target that must not be linked.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RALNEZO.Drawing
{
	/// <summary>
	/// Implements ICloneable through Clone() and IDisposable through Dispose().
	/// </summary>
	[ Serializable(), ComVisibleAttribute(true)]
	public abstract class Image : ICloneable, IDisposable
	{
		/// <summary>
		/// Flag bits, readable through Flags and changed here only by Clone(Image).
		/// </summary>
		int m_flags					= 0;
		/// <summary>
		/// Draw mode that every Draw overload passes to DrawInternal; starts as Unmanaged.
		/// </summary>
		Image.DrawMethodConstants m_drawMethod	= DrawMethodConstants.Unmanaged;
		FrameDimension m_frameDimension = FrameDimension.Page;
		/// <summary>
		/// No range check is applied anywhere in this class; CheckFrameIndex is the only method
		/// here that moves it apart from the setter and Clone(Image).
		/// </summary>
		int m_activeFrameIndex = 0;
		/// <summary>
		/// Set only through SetLinked; while true, Clone(Image) and RemovePropertyItem throw.
		/// </summary>
		bool m_linked = false;
		/// <summary>
		/// Nesting counter rather than a flag: events fire while it is at least 1, and it starts at
		/// 1 so events are on by default.
		/// </summary>
		int m_enableEvents = 1;

		public delegate void ChangeDelegate( object sender, ImageChangeEventArgs e );
		/// <summary>
		/// Raised only by the FireEvent overloads, and only while EnableEvents is true.
		/// </summary>
		public event ChangeDelegate OnChange;

		public enum DrawMethodConstants : int
		{
			Unmanaged = 0,
			Managed = 1,
		}

		public delegate bool GetThumbnailImageAbort();

		/// <summary>
		/// Internal constructor, so only types in this assembly can derive from Image.
		/// </summary>
		internal Image()
		{
		}

		public virtual void Dispose()
		{
			// Only suppresses finalization; the fields of this base are plain values with nothing
			// to free.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns a new Bitmap built from this instance, whatever the concrete type of this image.
		/// </summary>
		public virtual Object Clone()
		{
			Bitmap clone = new Bitmap(this);
			return(clone);
		}

		/// <summary>
		/// Copies the shared state from image into this instance and throws if this instance is
		/// linked. The event counter is copied as it is, so a source with suspended events yields a
		/// suspended copy; OnChange subscribers are not copied.
		/// </summary>
		protected virtual void Clone(Image image)
		{
			if(Linked) throw new Exception(Exception.CodeConstants.ImageLinked);  //can't clone into a linked image

			m_flags = image.m_flags;
			m_drawMethod = image.m_drawMethod;
			m_frameDimension = image.m_frameDimension;
			m_activeFrameIndex = image.m_activeFrameIndex;
			m_linked = false;	// the clone holds its own copy of the pixels
			m_enableEvents = image.m_enableEvents;
		}

		//change events
		public virtual void FireEvent( ImageChangeEventArgs.ChangeFlagsConstants change )
		{
			// Checks both the counter and for subscribers, so no event args are built when nobody
			// listens or events are suspended; the three extra flags are sent as zero.
			if(this.EnableEvents && OnChange != null)
				OnChange(this, new ImageChangeEventArgs(change, 0, 0, 0));
		}

		public virtual void FireEvent( bool advise, ImageChangeEventArgs.ChangeFlagsConstants change, 
			int flag1, int flag2, int flag3 )
		{
			// Same gate as above; flag1 to flag3 go into the event args unchanged.
			if(this.EnableEvents && OnChange != null)
				OnChange(this, new ImageChangeEventArgs(change, flag1, flag2, flag3));
		}
		#region Public Static Methods
		/// <summary>
		/// Loading is done by Bitmap.FromFile; this class adds nothing to the result.
		/// </summary>
		public static Image FromFile( string fileName )
		{
			return Bitmap.FromFile(fileName);
		}

		private static Image FromFile( string fileName, bool useEmbeddedColorManagement )
		{
			return Bitmap.FromFile(fileName);
		}

		public static Bitmap FromHbitmap( IntPtr hbitmap )
		{
			// Forwards with IntPtr.Zero as the palette handle.
			return FromHbitmap(hbitmap, IntPtr.Zero);
		}

		public static Bitmap FromHbitmap( IntPtr hbitmap, IntPtr hpalette )
		{
			return Bitmap.FromHbitmap(hbitmap, hpalette);
		}

		public static Image FromRALNEZOBitmapHandle( IntPtr ralnezoBitmap)
		{
			return Bitmap.FromRALNEZOBitmapHandle(ralnezoBitmap);
		}

		public static Image FromRALNEZOBitmapList( IntPtr hList)
		{
			return Bitmap.FromRALNEZOBitmapList(hList);
		}

		public static Image FromStream( System.IO.Stream stream ) 
		{
			return Bitmap.FromStream(stream);
		}

		private static Image FromStream( System.IO.Stream stream, bool useEmbeddedColorManagement )
		{
			return FromStream(stream);
		}

		public static Image FromImage( System.Drawing.Image image ) 
		{
			return Bitmap.FromImage(image);
		}

		public static int GetPixelFormatSize( RALNEZO.Drawing.Imaging.PixelFormat pixfmt )
		{
			// Bit depth sits in bits 8 to 15 of the format value: masking with 0xFF00 and shifting
			// right by 8 extracts it, e.g. a value whose second byte is 0x20 gives 32.
			return ( ( ( int ) pixfmt & 0xFF00 ) >> 8 );
		}

		public static bool IsAlphaPixelFormat(RALNEZO.Drawing.Imaging.PixelFormat pixfmt)
		{
			// Every bit of the Alpha flag must be present, not just one; the Canonical, Extended
			// and Indexed checks below follow the same pattern.
			return ( ( pixfmt & RALNEZO.Drawing.Imaging.PixelFormat.Alpha ) == RALNEZO.Drawing.Imaging.PixelFormat.Alpha );
		}

		public static bool IsCanonicalPixelFormat( RALNEZO.Drawing.Imaging.PixelFormat pixfmt )
		{
			return ( ( pixfmt & RALNEZO.Drawing.Imaging.PixelFormat.Canonical ) == RALNEZO.Drawing.Imaging.PixelFormat.Canonical );
		}

		public static bool IsExtendedPixelFormat( RALNEZO.Drawing.Imaging.PixelFormat pixfmt )
		{
			return ( ( pixfmt & RALNEZO.Drawing.Imaging.PixelFormat.Extended ) == RALNEZO.Drawing.Imaging.PixelFormat.Extended );
		}

		public static bool IsIndexedPixelFormat( RALNEZO.Drawing.Imaging.PixelFormat pixfmt )
		{
			return ( ( pixfmt & RALNEZO.Drawing.Imaging.PixelFormat.Indexed ) == RALNEZO.Drawing.Imaging.PixelFormat.Indexed );
		}

		#endregion
		#region Private methods
		private System.Drawing.Imaging.EncoderParameters GetEncoderParameterList( Guid encoder )
		{
			System.Drawing.Imaging.EncoderParameters encoderParameter = null;
			return encoderParameter;
		}
		#endregion
		#region Public Properties

		public virtual int Flags
		{
			get { return m_flags; }
		}

		public virtual Guid[] FrameDimensionsList
		{
			get { return new Guid[] {};	}
		}

		/// <summary>
		/// Size, resolution, palette, format and frame members of the base return fixed defaults
		/// and their setters discard the value. Width and Height are 0 here, so Draw overloads that
		/// default to the whole image pass an empty source rectangle unless a derived class
		/// overrides them.
		/// </summary>
		public virtual int Width
		{
			get { return 0; }
			set {}
		}

		public virtual int Height
		{
			get { return 0; }
			set {}
		}

		public virtual System.Drawing.Size Size
		{
			get { return System.Drawing.Size.Empty; }
			set {}
		}

		public virtual Image.DrawMethodConstants DrawMethod
		{
			get { return m_drawMethod; }
			set { m_drawMethod=value; }
		}

		public virtual float HorizontalResolution
		{
			get { return 0.0f; }
			set {}
		}

		public virtual float VerticalResolution
		{
			get { return 0.0f; }
			set {}
		}

		public virtual System.Drawing.SizeF PhysicalDimension
		{
			get { return System.Drawing.SizeF.Empty; }
			set {}
		}

		public virtual RALNEZO.Drawing.Imaging.ColorPalette Palette
		{
			get { return null; }
			set {}
		}

		public virtual RALNEZO.Drawing.Imaging.PixelFormat PixelFormat
		{
			// Reported format when not overridden; the setter ignores the value.
			get { return RALNEZO.Drawing.Imaging.PixelFormat.Format32bppArgb; }
			set {} //for use by direct Image interface
		}

		public virtual RALNEZO.Drawing.Imaging.ImageFormat RawFormat
		{
			get { return RALNEZO.Drawing.Imaging.ImageFormat.Cmp; }
			set {}
		}

		private int[] PropertyIdList
		{
			get { return new int[] {};	}
		}

		private System.Drawing.Imaging.PropertyItem[] PropertyItems
		{
			get { return new System.Drawing.Imaging.PropertyItem[] {}; }
		}

		public virtual int ActiveFrameIndex
		{
			get { return m_activeFrameIndex; }
			set { m_activeFrameIndex = value; }
		}

		/// <summary>
		/// Base reports no frames; FrameCount and GetFrameCount both return 0 until overridden.
		/// </summary>
		public virtual int FrameCount
		{
			get { return 0; }
		}

		public virtual System.Drawing.Imaging.FrameDimension FrameDimension
		{
			get { return m_frameDimension; }
			set { m_frameDimension = value; }
		}

		public virtual System.Drawing.RectangleF GetBounds(ref System.Drawing.GraphicsUnit pageUnit)
		{
			return System.Drawing.RectangleF.Empty;
		}

		public virtual int GetFrameCount(FrameDimension dimension)
		{
			return 0;
		}

		private System.Drawing.Imaging.PropertyItem GetPropertyItem( int propid)
		{
			System.Drawing.Imaging.PropertyItem prop = null;
			return prop;
		}

		private void RemovePropertyItem( int propid)
		{
			// Refuses removal on a linked image; otherwise the base does nothing.
			if(Linked) throw new Exception(Exception.CodeConstants.ImageLinked);
		}
		#endregion
		#region Public Methods

		public virtual Image GetThumbnailImage(int thumbWidth, int thumbHeight, 
			GetThumbnailImageAbort callback, System.IntPtr callbackData)
		{
			return null;  //note not applicable
		}

		/// <summary>
		/// Hides Object.GetType with new, so it applies only when called through an Image-typed
		/// reference; a call through object still returns the runtime type. Any Bitmap, including
		/// Bitmap subclasses, reports typeof(Bitmap), and every other derived type reports
		/// typeof(Image).
		/// </summary>
		new public Type GetType()
		{
			if(this is Bitmap)
				return typeof(Bitmap);
			return typeof(Image);
		}

		/// <summary>
		/// Save overloads, RotateFlip and the frame edit methods have empty bodies in the base;
		/// derived types supply the behaviour.
		/// </summary>
		public virtual void Save(String filename)
		{
		}

		public virtual void Save(System.IO.Stream stream, RALNEZO.Drawing.Imaging.ImageFormat format)
		{
		}

		public virtual void Save(String filename, RALNEZO.Drawing.Imaging.ImageFormat format)
		{
		}

		public virtual void RotateFlip(System.Drawing.RotateFlipType rotateFlipType)
		{
		}

		public virtual System.Drawing.Image ToImage()
		{
			return null;
		}

		/// <summary>
		/// Base returns 0 and leaves m_activeFrameIndex unchanged.
		/// </summary>
		public virtual int SelectActiveFrame(FrameDimension dimension, int frameIndex)
		{
			return 0;
		}

		public virtual void DeleteFrame(FrameDimension dimension, int frameIndex) 
		{
		}

		public virtual void InsertFrame(Image image, FrameDimension dimension, int frameIndex) 
		{
		}

		public virtual bool GrayScale
		{
			get { return false; }
		}

		public virtual bool Empty
		{
			get { return true; }
		}

		/// <summary>
		/// Point and x, y overloads draw at natural size: destination is Width by Height at the
		/// point, source is the whole image in pixels.
		/// </summary>
		public void Draw( System.Drawing.Graphics g, System.Drawing.Point point )
		{
			DrawInternal(g, new System.Drawing.RectangleF(point.X, point.Y, Width, Height), 
				new System.Drawing.RectangleF(0,0, Width, Height), System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.PointF point )
		{
			DrawInternal(g, new System.Drawing.RectangleF(point.X, point.Y, Width, Height), 
				new System.Drawing.RectangleF(0,0, Width, Height), System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		/// <summary>
		/// Scales the whole image into rect; only the destination differs from the point overloads.
		/// </summary>
		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle rect )
		{
			DrawInternal(g, new System.Drawing.RectangleF(rect.Left, rect.Top, rect.Width, rect.Height), 
				new System.Drawing.RectangleF(0,0, Width, Height), System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.RectangleF rect )
		{
			DrawInternal(g, rect, new System.Drawing.RectangleF(0,0, Width, Height), 
				System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, int x, int y )
		{
			DrawInternal(g, new System.Drawing.RectangleF(x, y, Width, Height), 
				new System.Drawing.RectangleF(0,0, Width, Height), System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, float x, float y )
		{
			DrawInternal(g, new System.Drawing.RectangleF(x, y, Width, Height), 
				new System.Drawing.RectangleF(0,0, Width, Height), System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		/// <summary>
		/// Source rectangle and unit come from the caller; attributes and callback are null and
		/// callback data is 0.
		/// </summary>
		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect, System.Drawing.Rectangle srcRect, System.Drawing.GraphicsUnit srcUnit )
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height),
				new System.Drawing.RectangleF(srcRect.Left, srcRect.Top, srcRect.Width, srcRect.Height), 
				srcUnit, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.RectangleF destRect, 
			System.Drawing.RectangleF srcRect, System.Drawing.GraphicsUnit srcUnit )
		{
			DrawInternal(g, destRect, srcRect, srcUnit, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, int x, int y, int width, int height )
		{
			DrawInternal(g, new System.Drawing.RectangleF(x, y, width, height),
				new System.Drawing.RectangleF(0,0, Width, Height), System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, int x, int y, System.Drawing.Rectangle srcRect, System.Drawing.GraphicsUnit srcUnit )
		{
			// Destination takes its size from srcRect, so the chosen region is drawn unscaled at
			// (x, y); e.g. srcRect (10, 10, 50, 40) drawn at (5, 5) gives destination (5, 5, 50,
			// 40).
			DrawInternal(g, new System.Drawing.RectangleF((float)x, (float)y, srcRect.Width, srcRect.Height),
				new System.Drawing.RectangleF(srcRect.Left, srcRect.Top, srcRect.Width, srcRect.Height), 
				srcUnit, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, float x, float y, System.Drawing.RectangleF srcRect, System.Drawing.GraphicsUnit srcUnit )
		{
			DrawInternal(g, new System.Drawing.RectangleF(x, y, srcRect.Width, srcRect.Height),
				srcRect, srcUnit, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, float x, float y, float width, float height )
		{
			DrawInternal(g, new System.Drawing.RectangleF(x, y, width, height),
				new System.Drawing.RectangleF(0,0, Width, Height), System.Drawing.GraphicsUnit.Pixel, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect, 
			int srcX, int srcY, int srcWidth, int srcHeight, System.Drawing.GraphicsUnit srcUnit )
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect, 
			float srcX, float srcY, float srcWidth, float srcHeight, System.Drawing.GraphicsUnit srcUnit )
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, null, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect,
			int srcX, int srcY, int srcWidth, int srcHeight, System.Drawing.GraphicsUnit srcUnit, System.Drawing.Imaging.ImageAttributes imageAttr)
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, imageAttr, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect,
			float srcX, float srcY, float srcWidth, float srcHeight, System.Drawing.GraphicsUnit srcUnit, 
			System.Drawing.Imaging.ImageAttributes imageAttr)
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, imageAttr, null, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect,
			int srcX, int srcY, int srcWidth, int srcHeight, System.Drawing.GraphicsUnit srcUnit, 
			System.Drawing.Imaging.ImageAttributes imageAttr, System.Drawing.Graphics.DrawImageAbort callback)
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, imageAttr, callback, 0, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect,
			float srcX, float srcY, float srcWidth, float srcHeight, System.Drawing.GraphicsUnit srcUnit, 
			System.Drawing.Imaging.ImageAttributes imageAttr, System.Drawing.Graphics.DrawImageAbort callback)
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, imageAttr, callback, 0, DrawMethod );
		}

		/// <summary>
		/// Full form: every argument passes straight through, with the integer rectangles widened
		/// to RectangleF.
		/// </summary>
		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect,
			int srcX, int srcY, int srcWidth, int srcHeight, System.Drawing.GraphicsUnit srcUnit, 
			System.Drawing.Imaging.ImageAttributes imageAttr, System.Drawing.Graphics.DrawImageAbort callback, int callbackData)
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, imageAttr, callback, callbackData, DrawMethod );
		}

		public void Draw( System.Drawing.Graphics g, System.Drawing.Rectangle destRect,
			float srcX, float srcY, float srcWidth, float srcHeight, System.Drawing.GraphicsUnit srcUnit, 
			System.Drawing.Imaging.ImageAttributes imageAttr, System.Drawing.Graphics.DrawImageAbort callback, int callbackData)
		{
			DrawInternal(g, new System.Drawing.RectangleF(destRect.Left, destRect.Top, destRect.Width, destRect.Height), 
				new System.Drawing.RectangleF(srcX, srcY, srcWidth, srcHeight), srcUnit, imageAttr, callback, callbackData, DrawMethod );
		}

		/// <summary>
		/// Single target of all Draw overloads; drawMethod carries the DrawMethod value read at the
		/// moment Draw was called.
		/// </summary>
		protected virtual void DrawInternal( System.Drawing.Graphics g, 
			System.Drawing.RectangleF destRect, System.Drawing.RectangleF srcRect, 
			System.Drawing.GraphicsUnit srcUnit, System.Drawing.Imaging.ImageAttributes imageAttr,
			System.Drawing.Graphics.DrawImageAbort callback, int callbackData, Image.DrawMethodConstants drawMethod)
		{
			// base class version does nothing, needs to be overridden by implementations
		}

		/// <summary>
		/// Base returns null, so callers get no Graphics unless a derived class overrides this.
		/// </summary>
		public virtual System.Drawing.Graphics GetGraphics()
		{
			return null;
		}

		public virtual void ReleaseGraphics(System.Drawing.Graphics g)
		{
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Moves the active index back by one when frameIndex is at or before it, clamping at 0.
		/// E.g. active 3 with frameIndex 1 gives 2; active 2 with frameIndex 5 stays 2; active 0
		/// with frameIndex 0 gives -1, clamped to 0.
		/// </summary>
		protected void CheckFrameIndex( int frameIndex )
		{
			if ( m_activeFrameIndex >= frameIndex )
			{
				m_activeFrameIndex--;
				if ( m_activeFrameIndex < 0 ) m_activeFrameIndex = 0;
			}
		}

		#endregion
		#region Linking

		/// <summary>
		/// Changed only by derived classes through SetLinked and copied as false by Clone(Image).
		/// </summary>
		public virtual bool Linked
		{
			get { return m_linked; }
		}

		protected void SetLinked(bool linked)
		{
			m_linked = linked;
		}

		/// <summary>
		/// Linking is done by Bitmap.LinkInternal; this class only forwards the call.
		/// </summary>
		public static Image Link(System.Drawing.Image image)
		{
			return Bitmap.LinkInternal(image);
		}

		public virtual void Unlink(System.Drawing.Image image)
		{
			//note unimplemented, base class here for derived virtuals
		}
		#endregion

		#region Event controls

		public bool EnableEvents
		{
			// Each true increments and each false decrements, so calls must be balanced: starting
			// at 1, two false then one true leave 0 and events stay off until another true. The
			// counter has no bounds.
			set { if(value) ++m_enableEvents; else --m_enableEvents; }
			get 
			{
				return (m_enableEvents >= 1);
			}
		}

		/// <summary>
		/// Raw counter access within the assembly; assigning it skips the balancing, e.g. setting 1
		/// turns events back on whatever suspensions are still pending.
		/// </summary>
		internal int EnableEventsNumber
		{
			set { m_enableEvents =value; }
			get	{ return m_enableEvents; }
		}
		#endregion
	}
}
