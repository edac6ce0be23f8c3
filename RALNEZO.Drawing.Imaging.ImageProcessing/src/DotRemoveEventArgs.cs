using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// Argument for DotRemove callback function.
	/// </summary>
	public class DotRemoveEventArgs:EventArgs,IDisposable
	{
		int m_whiteCount;
		int m_blackCount;
		Region m_region = null;
		Rectangle m_rect = Rectangle.Empty;
		DocCleanStatus m_status = DocCleanStatus.Continue;

		public DotRemoveEventArgs()
		{
		}

		/// <summary>
		/// Internal constructor which creates object from HRGN.
		/// </summary>
		internal DotRemoveEventArgs(IntPtr hRgn, Rectangle rect, int whiteCount, int blackCount)
		{
			if(hRgn != IntPtr.Zero)
			{
				m_region    = System.Drawing.Region.FromHrgn(hRgn);
			}
			else
				m_region = null;
			m_rect      = rect;
			m_whiteCount= whiteCount;
			m_blackCount= blackCount;
		}
		/// <summary>
		/// Performs application-defined tasks associated with freeing, 
		/// releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Free();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Destructor.
		/// </summary>
		~DotRemoveEventArgs()
		{
			Free();
		}
		/// <summary>
		/// Free memory, which allocated for this object.
		/// </summary>
		private void Free()
		{
			if(m_region != null)
			{
				m_region.Dispose();
				m_region = null;
			}
		}
		/// <summary>
		/// Gets dotted rectangles. Remember to call dispose when you 
		/// are finished using the Region.
		/// </summary>
		public Region Region
		{
			get{return m_region;}
		}

		/// <summary>
		/// Minimum size of a dotted rectangle that you are considering for elimination.
		/// </summary>
		public Rectangle BoundingRectangle
		{
			get{return m_rect;}
		}

		/// <summary>
		/// Count of white pixels in a dotted rectangle.
		/// </summary>
		public int WhiteCount
		{
			get{return m_whiteCount;}
		}

		/// <summary>
		/// Count of black pixels in a dotted rectangle.
		/// </summary>
		public int BlackCount
		{
			get{return m_blackCount;}
		}

		/// <summary>
		/// Gets or sets the status of document cleaning process.
		/// </summary>
		public DocCleanStatus Status
		{
			set{m_status = value;}
			get{return m_status;}
		}
	}
}
