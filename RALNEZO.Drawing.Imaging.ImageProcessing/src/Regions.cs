using System;
using System.Drawing;
using RALNEZO.Drawing;
using RALNEZO.Drawing.Imaging;
using RALNEZO.Wrapper;

using RALNEZO.Drawing.Imaging.ImageProcessing;


namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// Carries one region found during inverted-text detection to a user callback; Status, which
	/// starts as Continue, is the only value the handler can change, and it is read back once the
	/// handler returns.
	/// </summary>
	public class InvertedTextEventArgs : EventArgs, IDisposable
	{
        private int  m_whiteCount	=	0;
        private int  m_blackCount	=	0;
        private Region m_region = null;
        private Rectangle m_rect = Rectangle.Empty;
		private DocCleanStatus m_status = DocCleanStatus.Continue;

        public InvertedTextEventArgs() 
        {
        }
        
		internal InvertedTextEventArgs(IntPtr hRgn, Rectangle rect, int whiteCount, int blackCount)
        {
        	// A zero handle leaves Region null, so handlers must allow for a missing region and
        	// use BoundingRectangle alone.
        	if (hRgn != IntPtr.Zero)
        	{
        		m_region = Region.FromHrgn(hRgn);
        	}
        	else
        	{
        		m_region = null;
        	}
        	m_rect = rect;
			m_whiteCount = whiteCount;
			m_blackCount = blackCount;
		}

        /// <summary>
        /// Free sets the field to null after disposing, so calling Dispose more than once, or
        /// finalizing after Dispose, does not dispose the Region twice.
        /// </summary>
        public void Dispose()
        {
        	Free();
        	GC.SuppressFinalize(this);
        }
        
        ~InvertedTextEventArgs()
        {
        	Free();
        }
        private void Free()
        {
        	if (m_region != null)
        	{
        		m_region.Dispose();
        		m_region = null;
        	}
        }
		/// <summary>
		/// Returns null once the object has been disposed.
		/// </summary>
		public Region Region
		{
			get
			{
				return m_region;
			}
		}
		public Rectangle BoundingRectangle
		{
			get
			{
				return m_rect;
			}
		}

		public int WhiteCount
		{
			get
			{
				return m_whiteCount;
			}
		}
		
		public int BlackCount
		{
			get
			{
				return m_blackCount;
			}
		}
		public DocCleanStatus Status
		{
			get
			{
				return m_status;
			}
			set
			{
				m_status = value;
			}
		}
	}
	
	public class InvertedTextFilter :DocCleanFilter
    {
		/// <summary>
		/// Bits combine with bitwise OR and are passed to the native call as an int. All is 0x100F,
		/// which covers UseDpi, SingleRegion, RALNEZORegion, CallbackRegion and UseDiagonals but
		/// not ImageUnchanged (0x10).
		/// </summary>
		[Flags]
		public enum FlagsConstants
    	{
    		None				= 0x00000000,
   			UseDpi				= 0x00000001,
    		SingleRegion		= 0x00000002,
    		RALNEZORegion			= 0x00000004,
    		CallbackRegion		= 0x00000008,
    		ImageUnchanged		= 0x00000010,
    		UseDiagonals		= 0x00001000,
    		All					= 0x0000100F

    	}
    	
    	private InvertedTextFilter.FlagsConstants m_flags = 
    		InvertedTextFilter.FlagsConstants.None;
    	private Size m_minInvert = Size.Empty;
    	private int m_minBlackPercent = 0;
    	private int m_maxBlackPercent = 0;
		public InvertedTextFilter():base()
        {
        }
		public InvertedTextFilter.FlagsConstants Flags
    	{
    		get
    		{
    			return m_flags;
    		}
    		set
    		{
    			m_flags = value;
    		}
    	}
    	public Size MinInvert
    	{
    		get
    		{
    			return m_minInvert;
    		}
    		set
    		{
    			m_minInvert = value;
    		}
    	}

    	public int MinBlackPercent
    	{
    		get
    		{
    			return m_minBlackPercent;
    		}
    		set
    		{
    			m_minBlackPercent = value;
    		}
    	}
    	
    	public int MaxBlackPercent
    	{
    		get
    		{
    			return m_maxBlackPercent;
    		}
    		set
    		{
    			m_maxBlackPercent = value;
    		}
    	}
  	
    }
	
	internal class InvertedTextProcessFilter: Filter
	{
		/// <summary>
		/// Kept in a field because the native layer calls the instance method InvertedTextCallback,
		/// which needs the user delegate for the duration of one Process call.
		/// </summary>
		private ImageProcessing.InvertedTextDelegate m_callback = null;

		public	InvertedTextProcessFilter(Object owner,
			ImageProcessing.ProgressDelegate onProgress):base(owner,onProgress)
		{
		}

		public void Process(Image image, InvertedTextFilter invertedText, ImageProcessing.InvertedTextDelegate callback)
		{
			// This is outside the try block, so a failure here skips DefaultCleanUp.
			DefaultStart(image);
			try
			{
				m_callback = callback;
				Ltimg.INVERTEDTEXT options = new Ltimg.INVERTEDTEXT();
				// Each setting is copied as it stands, with no range check; MinInvert is split
				// into separate width and height fields.
				options.uFlags = (int) invertedText.Flags;
				options.iMinInvertWidth = invertedText.MinInvert.Width;
				options.iMinInvertHeight = invertedText.MinInvert.Height;
				options.iMinBlackPercent = invertedText.MinBlackPercent;
				options.iMaxBlackPercent = invertedText.MaxBlackPercent;
				Ltimg.DOCCLEANRESULT found = StartDocClean();
				int result = Ltimg.L_InvertedTextBitmap(ref m_bitmapHandle, ref options, new Ltimg.INVERTEDTEXTCALLBACK(InvertedTextCallback), IntPtr.Zero, ref found);
				EndDocClean(image, invertedText, ref found, result);
			}
			catch (RALNEZO.Exception ex)
			{
				DefaultCleanUp(image);
				throw ex;
			}
		}

		private int InvertedTextCallback(IntPtr hRgn, ref Win32.RECT pBoundingRect, int iWhiteCount, int iBlackCount,
			IntPtr pUserData)
		{
			int returnValue = 0;
			
			if (m_callback != null)
			{
				// The native RECT stores edges, so width and height are differences; for example,
				// left 10, right 50 gives a width of 40.
				Rectangle rect = new Rectangle(pBoundingRect.left, pBoundingRect.top, 
					pBoundingRect.right - pBoundingRect.left,
					pBoundingRect.bottom - pBoundingRect.top);
				InvertedTextEventArgs e = new InvertedTextEventArgs(hRgn,rect,iWhiteCount,iBlackCount);
				m_callback(Owner, e);
				// Maps the handler's choice to the native return code: Continue gives 1, Ignore
				// gives 2, and any other status gives -100.
				switch (e.Status)
				{
					case DocCleanStatus.Continue:
						returnValue = 1;
						break;
					case DocCleanStatus.Ignore:
						returnValue = 2;
						break;
					default:
						returnValue = -100 ;
						break;
				}
				// The managed Region is disposed before the native handle is deleted below.
				e.Dispose();
			}
			else
			{
				// With no handler, every region is reported to the native layer as Continue.
				returnValue = 1;
			}


			// The region handle is deleted here in every case, so nothing that receives it may
			// keep it after the callback returns.
			if (hRgn != IntPtr.Zero)
			{
				Win32.DeleteObject(hRgn);
			}
			return returnValue;
		}		
	}
	
	internal class LineProfileFilter : Filter
	{
		public LineProfileFilter(Object owner, 
			ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress)
		{
		}
		
		public void Process(Image image, Point start, Point end,
			out int[] red, out int[] green, out int[] blue)
		{
			DefaultStart(image);
			// These ints receive native buffer addresses from L_LineProfile; zero means no buffer
			// was allocated and so nothing needs freeing.
			int pRed = 0;
			int pGreen = 0;
			int pBlue = 0;
			
			try
			{
				Win32.POINT pointStart  = new Win32.POINT(0);
				Win32.POINT pointEnd = new Win32.POINT(0);
				
				pointStart.x = start.X;
				pointStart.y = start.Y;
				pointEnd.x = end.X ;
				pointEnd.y = end.Y;
				
				int returnCode = Wrapper.Ltimg.L_LineProfile(ref m_bitmapHandle, pointStart , pointEnd,
					ref pRed, ref pGreen,ref  pBlue);
				
				// Any code other than 1 is treated as failure and becomes a library exception.
				if (returnCode != 1)
				{
					throw new Exception((Exception.CodeConstants)returnCode);
				}
                // One sample per step along the longer axis, endpoints included; for example,
                // (0,0) to (10,4) gives 1 + max(10, 4) = 11 samples per channel.
                int size = 1 +  Math.Max(Math.Abs(start.X - end.X), Math.Abs(start.Y - end.Y));
				
				red = new int[size];
				green = new int[size];
				blue = new int[size];
				
				if (size > 0)
				{
					// Copies size * 4 bytes into each array, one 4-byte int per sample.
					Win32.CopyMemory(red,new IntPtr(pRed),size * 4);
					Win32.CopyMemory(green,new IntPtr(pGreen),size * 4);
					Win32.CopyMemory(blue,new IntPtr(pBlue),size * 4);
				}

				// The native buffers are released only after their contents have been copied into
				// the managed arrays.
				if (pRed != 0)
				{
					Win32.Free(pRed);
				}
				
				if (pGreen != 0)
				{
					Win32.Free(pGreen);
				}
				
				if (pBlue != 0)
				{
					Win32.Free(pBlue);
				}
				DefaultEnd(image,0);
			}
			catch (System.Exception ex)
			{
				// Releases any buffer already allocated before the exception is rethrown, so a
				// failed call does not leave native memory behind.
				if (pRed != 0)
				{
					Win32.Free(pRed);
				}
				if (pGreen != 0)
				{
					Win32.Free(pGreen);
				}
				if (pBlue != 0)
				{
					Win32.Free(pBlue);
				}
				DefaultCleanUp(image);
				throw ex;
			}
		}
	}
}
