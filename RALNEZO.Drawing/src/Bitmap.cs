/*
 * Wraps a native list of bitmap handles (m_hList) as a multi-frame image on top of the drawing
 * Image base class: each frame is one handle in that list. The usual way a frame is changed is to
 * read its handle with GetBitmap, change it through the Ltkrn, Ltdis, Ltfil or Ltimg wrappers,
 * write it back with UpdateRalnezoBitmap, then call FireEvent. Loading, creating and cloning all
 * begin with Initialize, which resets the per-image state and builds a fresh empty list for the
 * method to fill. CheckAccessBitmap guards the changing members: it throws while LockBits holds a
 * lock or while a Graphics from GetGraphics is still out, so LockBits/UnlockBits and
 * GetGraphics/ReleaseGraphics have to be paired before other work goes on. When a raster object is
 * attached with Advise, list updates and change events are also sent to it, and its own
 * notifications come back through OnAdviseEvent.
 */
using System;
using System.Runtime.InteropServices;

using System.Drawing;
using System.Drawing.Imaging;

using RALNEZO.Wrapper;

namespace RALNEZO.Drawing
{
	[Serializable]
	[ComVisible(true)]
	public partial class Bitmap: Image
	{
		#region private fields

		/// <summary>
		/// Bit in a frame handle's Flags that marks it transparent; the Transparent and
		/// TransparentColor setters set it on every frame, and CheckTransparent reads it back when
		/// a handle is loaded or inserted.
		/// </summary>
		private const int m_transparentFlag = 0x80;
		/// <summary>
		/// Flags bit that the Signed property reads and writes on the active frame only.
		/// </summary>
		private const int SignedFlag = 512;
		/// <summary>
		/// Flag bits read by the Compression getter; when both are set, 256 wins because it is
		/// tested first.
		/// </summary>
		private const int CompressedFlag = 256;
		private const int SuperCompressedFlag = 32768;

		/// <summary>
		/// Native list that holds every frame; IntPtr.Zero means there is no list at all, which
		/// Empty reports as empty and FreeList skips.
		/// </summary>
		private IntPtr m_hList = IntPtr.Zero;
		/// <summary>
		/// Format found by FeedLoadCallback during a stream load; Load(Stream) seeds it with
		/// ImageFormat.Bitmap so the first callback can tell it has not been set yet.
		/// </summary>
		private Imaging.ImageFormat m_tempFormat = Imaging.ImageFormat.None;
		/// <summary>
		/// Format reported by RawFormat and used by Save(string); it goes back to Cmp whenever the
		/// list is freed or reinitialized.
		/// </summary>
		private Imaging.ImageFormat m_rawFormat = Imaging.ImageFormat.Cmp;
		/// <summary>
		/// Set by LockBits and cleared by UnlockBits; while it is true CheckAccessBitmap throws
		/// BitmapLocked, so only one lock can be outstanding, and the finalizer skips Free.
		/// </summary>
		private bool m_locked = false;
		/// <summary>
		/// Records whether LockBits had to change the depth or byte order, so UnlockBits converts
		/// the data back to the frame's layout before merging it.
		/// </summary>
		private bool m_lockBitmapColorResed = false;
		/// <summary>
		/// True when the lock mode allows writing (ReadWrite or WriteOnly); only then does
		/// UnlockBits combine the locked copy back into the frame and fire a Data event.
		/// </summary>
		private bool m_copyBitmapData = false;
		/// <summary>
		/// Area passed to LockBits, kept so UnlockBits can put the edited pixels back at the same
		/// place.
		/// </summary>
		private Rectangle m_copyBitmapRect = Rectangle.Empty;
		/// <summary>
		/// Device context made on the active frame by GetGraphics; it is deleted when the lock
		/// count returns to zero or when Free runs.
		/// </summary>
		private IntPtr m_hRalnezoDC = IntPtr.Zero;
		/// <summary>
		/// Count of Graphics objects handed out by GetGraphics and not yet released; any nonzero
		/// value makes AccessBitmap report BitmapInUse, which blocks every CheckAccessBitmap
		/// caller, a second GetGraphics included.
		/// </summary>
		private int m_bitmapDCLock = 0;
		/// <summary>
		/// Layers that the unmanaged path of DrawInternal paints, as a set of
		/// DrawAttributesConstants bits, e.g. DrawImage | DrawRegionFrame gives 1 | 4 = 5.
		/// </summary>
		private DrawAttributesConstants m_drawAttributes = DrawAttributesConstants.DrawImage;
		/// <summary>
		/// Display mode applied around unmanaged painting; Initialize replaces this default with
		/// the current L_GetDisplayMode value.
		/// </summary>
		private DrawPropertiesConstants m_drawProperties = DrawPropertiesConstants.FastPaint;
		/// <summary>
		/// Fill colour used when DrawRegionFilled is painted.
		/// </summary>
		private Color m_regionColor = Color.Black;
		/// <summary>
		/// Frame style index passed to L_FrameBitmapRgn; the RegionFrameIndex setter rejects values
		/// above 7.
		/// </summary>
		private int m_regionFrameIndex = 0;
		/// <summary>
		/// For a linked image, the System.Drawing lock data behind the frame; CheckLinkDataChanged
		/// compares the frame against it and Unlink unlocks it.
		/// </summary>
		private BitmapData m_linkBitmapData = null;
		/// <summary>
		/// Palette handle made for a linked image; Unlink deletes it, and so does LinkInternal when
		/// it fails.
		/// </summary>
		private IntPtr m_linkPalette = IntPtr.Zero;
		/// <summary>
		/// Results cached by GetMinMaxVal and GetMinMaxBits and exposed through MinVal, MaxVal,
		/// MinBit and MaxBit; they describe whichever frame was active when those methods last ran.
		/// </summary>
		private int m_minVal = 0;
		private int m_maxVal = 0;
		private int m_minBit = 0;
		private int m_maxBit = 0;
		/// <summary>
		/// Transparency switch for the whole image; ConvertUsingDDB and DrawInternal read it, and
		/// the Transparent setter copies it into each frame's flag bit.
		/// </summary>
		private bool m_transparent = false;
		private Color m_transparentColor = Color.Black;
		/// <summary>
		/// Handle of an advised raster object, zero when there is none; zero turns off forwarding
		/// in FireEvent, UpdateRalnezoBitmap and SetChangeInfo.
		/// </summary>
		private IntPtr m_rasterObject = IntPtr.Zero;
		/// <summary>
		/// Holds the delegate handed to Ltr.Advise so the garbage collector keeps it while native
		/// code can still call it.
		/// </summary>
		private Ltr.ADVISECALLBACK m_rasterObjectCallback = null;

		/// <summary>
		/// Byte size of the header that GetOcxBitmap builds: six 32-bit ints, written as
		/// pLockOcxBmp[0] to [5].
		/// </summary>
		private readonly int OcxBitmapSize = 24;
		/// <summary>
		/// Value written to the first int of that header; SetOcxBitmap uses it to tell the header
		/// form from a bare handle pointer.
		/// </summary>
		private readonly int OcxBitmapSig = 0x6461656C;

		#endregion


		#region static methods

		/// <summary>
		/// Hides the System.Drawing factory: it builds a GDI+ bitmap from the icon, copies its
		/// frames into a new instance through FromImage, and disposes the GDI+ bitmap.
		/// </summary>
		public static new Bitmap FromHicon(System.IntPtr hicon)
		{
			System.Drawing.Bitmap image = System.Drawing.Bitmap.FromHicon(hicon);
			try
			{
				Bitmap result = (Bitmap)Bitmap.FromImage(image);
				image.Dispose();
				return result;
			}
			catch (Exception ex)
			{
				// Exception in this file is the library's own type (it has CodeConstants, which
				// System.Exception does not), so this cleanup runs only when that type is thrown.
				image.Dispose();
				throw ex;
			}
		}

		/// <summary>
		/// Same pattern for a bitmap resource in a module: the GDI+ bitmap serves only as a source
		/// for FromImage.
		/// </summary>
		public static new Bitmap FromResource(System.IntPtr hinstance, string bitmapName)
		{
			System.Drawing.Bitmap image = System.Drawing.Bitmap.FromResource(hinstance, bitmapName);
			try
			{
				Bitmap result = (Bitmap)Bitmap.FromImage(image);
				image.Dispose();
				return result;
			}
			catch (Exception ex)
			{
				image.Dispose();
				throw ex;
			}
		}

		#endregion

		#region constructors

		/// <summary>
		/// Leaves an empty but valid list with no frames, so Empty is true, and Paste or Capture
		/// will append the first frame.
		/// </summary>
		public Bitmap()
		{
			Initialize();
		}

		/// <summary>
		/// Loads every page of the file as a frame; see Load(string).
		/// </summary>
		public Bitmap(string fileName)
		{
			Load(fileName);
		}

		public Bitmap(System.IO.Stream stream)
		{
			Load(stream);
		}

		/// <summary>
		/// Copies the frames and settings of original, which must be this Bitmap type because Clone
		/// casts it.
		/// </summary>
		public Bitmap(Image original)
		{
			Clone(original);
		}

		/// <summary>
		/// Copies first, then Resize scales every frame to newSize, not only the active one.
		/// </summary>
		public Bitmap(Image original, Size newSize)
		{
			Clone(original);
			Resize(newSize);
		}

		public Bitmap(Image original, int width, int height)
		{
			Clone(original);
			Resize(new Size(width, height));
		}

		/// <summary>
		/// Reads an embedded resource through System.Drawing and loads each of its pages as a
		/// frame.
		/// </summary>
		public Bitmap(Type type, string resource)
		{
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(type, resource);
			Load(image);
		}

		/// <summary>
		/// Creates one 32bpp ARGB frame of the given size; a zero width or height throws
		/// ArgumentException in Create.
		/// </summary>
		public Bitmap(int width, int height)
		{
			Create(new Size(width, height), null, Imaging.PixelFormat.Format32bppArgb, IntPtr.Zero, null);
		}

		/// <summary>
		/// The new frame is filled by copying the Graphics' device content from its top-left
		/// corner; see CreateBitmap.
		/// </summary>
		public Bitmap(int width, int height, System.Drawing.Graphics g)
		{
			Create(new Size(width, height), g, Imaging.PixelFormat.Format32bppArgb, IntPtr.Zero, null);
		}

		public Bitmap(int width, int height, Imaging.PixelFormat format)
		{
			Create(new Size(width, height), null, format, IntPtr.Zero, null);
		}

		public Bitmap(int width, int height, Imaging.PixelFormat format, Imaging.ColorPalette palette)
		{
			Create(new Size(width, height), null, format, IntPtr.Zero, palette);
		}

		/// <summary>
		/// With scan0, CreateBitmap reads RoundedBytesPerLine(width, bits per pixel) × height bytes
		/// from that address.
		/// </summary>
		public Bitmap(int width, int height, Imaging.PixelFormat format, IntPtr scan0)
		{
			Create(new Size(width, height), null, format, scan0, null);
		}

		public Bitmap(int width, int height, Imaging.PixelFormat format, IntPtr scan0, Imaging.ColorPalette palette)
		{
			Create(new Size(width, height), null, format, scan0, palette);
		}
		#endregion

		#region public methods

		/// <summary>
		/// Calls base.Dispose, then Free(false), which destroys the list without making a new one;
		/// SuppressFinalize stops the finalizer from freeing a second time.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			Free(false);
			GC.SuppressFinalize(this);
		}

		~Bitmap()
		{
			// Free throws for a linked or locked bitmap, and a throw here would end the process.
			if (!Linked && !m_locked)
				Free(false);
		}

		/// <summary>
		/// Drops every frame and leaves a fresh empty list, so the instance stays usable.
		/// </summary>
		public void Clear()
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			CheckAccessBitmap();
			Free(true);
		}

		/// <summary>
		/// Gate used before touching frame data: the LockBits state is checked first, then the
		/// Graphics lock count through AccessBitmap.
		/// </summary>
		private void CheckAccessBitmap()
		{
			if (m_locked)
			{
				throw new Exception(Exception.CodeConstants.BitmapLocked);
			}
			int retValue = AccessBitmap();
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
		}

		/// <summary>
		/// Returns 1 when no Graphics from GetGraphics is outstanding and the BitmapInUse code
		/// otherwise.
		/// </summary>
		private int AccessBitmap()
		{
			if (m_bitmapDCLock == 0)
			{
				return 1;
			}
			else
			{
				return (int) Exception.CodeConstants.BitmapInUse;
			}
		}

		/// <summary>
		/// Builds the image as exactly one frame: Initialize replaces any existing list,
		/// CreateBitmap fills a handle, and that handle is inserted at index 0.
		/// </summary>
		private void Create(Size size, System.Drawing.Graphics g, Imaging.PixelFormat format, IntPtr scan0, Imaging.ColorPalette palette)
		{
			if (size.Width == 0 || size.Height == 0)
			{
				throw new ArgumentException();
			}

			Initialize();

			Ltkrn.BITMAPHANDLE bmp = new Ltkrn.BITMAPHANDLE(0);
			CreateBitmap(ref bmp, size, g, format, scan0, palette, true);

			// If the list refuses the handle it is freed here, since nothing else refers to it.
			int retValue = Ltkrn.L_InsertBitmapListItem(m_hList, 0, ref bmp);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				FreeBitmap(ref bmp);
				throw new Exception((Exception.CodeConstants) retValue);
			}
			// This full-change set (dimension, data, palette, background, new bitmap) with flag1 3
			// is what the load, create, clone, paste and capture methods fire; flag1 3 also makes
			// FireEvent add the List flag for an advised raster object.
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
			// Keeps this instance reachable until the native calls above have returned, so the
			// finalizer cannot free m_hList while they run; many methods here end with the same
			// call.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills bitmapHandle by one of two routes: from the device content of a Graphics, or from
		/// a pixel format with optional caller memory and palette. When tiledOk is false, 8 is
		/// added to the creation flags on both routes.
		/// </summary>
		private void CreateBitmap(ref Ltkrn.BITMAPHANDLE bitmapHandle, Size size, System.Drawing.Graphics g,
			Imaging.PixelFormat format, IntPtr scan0, Imaging.ColorPalette palette, bool tiledOk)
		{
			Ltkrn.BITMAPHANDLE bmp = new Ltkrn.BITMAPHANDLE(0);

			if (size.Width == 0 || size.Height == 0)
			{
				throw new ArgumentException();
			}

			int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
			if (g != null)
			{
				// The Graphics route always creates a 32 bits-per-pixel bitmap with flag 1,
				// whatever format was asked for.
				int flags = 1;
				if (!tiledOk)
					flags |= 8;

				retValue = Ltkrn.L_CreateBitmap(ref bitmapHandle, flags, size.Width, size.Height,
					32, 0,
					IntPtr.Zero, 0, IntPtr.Zero, 0);

				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}

				// Both handles start at zero so the catch releases only what was actually
				// acquired.
				IntPtr hdc = IntPtr.Zero;
				IntPtr hmemdc = IntPtr.Zero;
				try
				{
					hdc = g.GetHdc();
					hmemdc = Ltkrn.L_CreateRalnezoDC(ref bitmapHandle);
					if (hdc == IntPtr.Zero || hmemdc == IntPtr.Zero)
					{
						throw new Exception(Exception.CodeConstants.GdiError);
					}

					// Copies size.Width by size.Height pixels from the Graphics' origin into the
					// new bitmap through a DC created over it.
					Win32.BitBlt(hmemdc, 0, 0, (int)size.Width, (int)size.Height, hdc, 0, 0, (int) Wrapper.Ltkrn.Rop3Constants.SRCCOPY);

					Ltkrn.L_DeleteRalnezoDC(hmemdc);
					hmemdc = IntPtr.Zero;
					g.ReleaseHdc(hdc);
				}
				catch (Exception ex)
				{
					// Releases whichever of the two handles is still set and frees the half-built
					// bitmap before rethrowing.
					if (hmemdc != IntPtr.Zero)
					{
						Ltkrn.L_DeleteRalnezoDC(hmemdc);
					}
					if (hdc != IntPtr.Zero)
					{
						g.ReleaseHdc(hdc);
					}

					Ltkrn.L_FreeBitmap(ref bitmapHandle);
					throw ex;
				}
			}
			else
			{
				// This default is overwritten by the converter's out value.
				int bitsPerPixel = 24;
				bool dWord, hit;
				int order;
				int viewPerspective;

				// Maps the requested pixel format to native bits per pixel and byte order; the
				// dWord, hit and view perspective outputs are not used here.
				Imaging.PixelFormatConverter.Convert(
					format,
					out bitsPerPixel,
					out dWord,
					out hit,
					out order,
					out viewPerspective);

				int flags = 0;
				if (!tiledOk)
					flags |= 8;

				retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;

				// RGBQUAD copy of the palette; its first element is passed only when a palette was
				// given.
				Win32.RGBQUAD[] palettes = Imaging.ColorPalette.GetRGB(palette);
				int size1 = 0;
				// With caller memory, flag 2 is added and a temporary handle is built over scan0
				// with size1 = RoundedBytesPerLine(width, bitsPerPixel) × height bytes;
				// L_CopyBitmap then copies it into bitmapHandle and the temporary is freed.
				if (scan0 != IntPtr.Zero)
				{
					size1 = Ltkrn.RoundedBytesPerLine(size.Width, bitsPerPixel) * size.Height;
					flags |= 2;
					if (palette != null)
					{
						retValue = Ltkrn.L_CreateBitmap(ref bmp, flags, size.Width, size.Height,
							bitsPerPixel, order, ref palettes[0], 0,
							scan0, size1);
					}
					else
					{
						retValue = Ltkrn.L_CreateBitmap(ref bmp, flags, size.Width, size.Height,
							bitsPerPixel, order, IntPtr.Zero, 0,
							scan0, size1);
					}
					if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						retValue = Ltkrn.L_CopyBitmap(ref bitmapHandle, ref bmp);
						Ltkrn.L_FreeBitmap(ref bmp);
					}
				}
				else
				{
					// Without caller memory, flag 1 is added and bitmapHandle is created directly,
					// with scan0 and size1 both zero.
					flags |= 1;
					if (palette != null)
					{
						retValue = Ltkrn.L_CreateBitmap(ref bitmapHandle, flags, size.Width, size.Height,
							bitsPerPixel, order, ref palettes[0], 0,
							scan0, size1);
					}
					else
					{
						retValue = Ltkrn.L_CreateBitmap(ref bitmapHandle, flags, size.Width, size.Height,
							bitsPerPixel, order, IntPtr.Zero, 0,
							scan0, size1);
					}
				}
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				// Within CreateBitmap only this route sets RawFormat; the Graphics route leaves
				// the value Initialize set.
				m_rawFormat = Imaging.ImageFormat.Bitmap;
			}
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				FreeBitmap(ref bitmapHandle);
				FreeBitmap(ref bmp);
				throw new Exception((Exception.CodeConstants) retValue);
			}

		}

		/// <summary>
		/// Scales each frame whose size differs from newSize, writes it back and fires one Size
		/// event per changed frame; the loop stops at the first native failure, which is then
		/// thrown.
		/// </summary>
		private void Resize(Size newSize)
		{
			int listCount = 0;
			int retValue = Ltkrn.L_GetBitmapListCount(m_hList, ref listCount);

			if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				for (int i = 0; i < listCount && retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS; i++)
				{
					Ltkrn.BITMAPHANDLE bmp = GetBitmap(i);

					if (newSize.Width != Ltkrn.BitmapWidth(ref bmp) ||
						newSize.Height != Ltkrn.BitmapHeight(ref bmp))
					{
						retValue = Ltkrn.L_SizeBitmap(ref bmp,
							newSize.Width, newSize.Height,
							0);

						UpdateRalnezoBitmap(ref bmp, i);

						FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
							3,
							2, 0);
					}
				}
			}

			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Makes a new instance and copies every frame into it through Clone(Image).
		/// </summary>
		public override object Clone()
		{
			CheckAccessBitmap();
			Bitmap result = new Bitmap();
			result.Clone(this);
			return result;
		}

		/// <summary>
		/// Truncates each float toward zero, e.g. (1.9, 2.2, 10.7, 5.5) becomes (1, 2, 10, 5), then
		/// uses the Rectangle overload.
		/// </summary>
		public Bitmap Clone(RectangleF rect, Imaging.PixelFormat format)
		{
			CheckAccessBitmap();
			Rectangle RECT = new Rectangle((int) rect.Left,
				(int) rect.Top,
				(int) rect.Width,
				(int) rect.Height);
			return Clone(RECT, format);
		}

		/// <summary>
		/// Replaces this image with a copy of original: its own list is freed, Initialize resets
		/// the state, the frames are copied, and then the active frame, formats, event setting and
		/// draw settings are copied across. Transparency fields keep the defaults Initialize set.
		/// </summary>
		protected override void Clone(Image original)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			CheckAccessBitmap();
			Free(false);

			base.Clone(original);

			Initialize();

			IntPtr orgList = ((Bitmap) original).m_hList;

			int listCount = 0;
			int retValue = Ltkrn.L_GetBitmapListCount(orgList, ref listCount);
			if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS &&	listCount > 0)
			{
				// The empty list from Initialize is destroyed first because L_CopyBitmapListItems
				// takes m_hList by ref and stores the new list there; when original has no frames
				// the empty list is kept.
				FreeList(false);
				retValue = Ltkrn.L_CopyBitmapListItems(ref m_hList, orgList, 0, listCount);
			}

			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}

			base.ActiveFrameIndex = ((Bitmap) original).ActiveFrameIndex;
			m_tempFormat = ((Bitmap) original).m_tempFormat;
			m_rawFormat = ((Bitmap) original).m_rawFormat;
			this.EnableEventsNumber = ((Bitmap) original).EnableEventsNumber;

			m_drawAttributes = ((Bitmap) original).m_drawAttributes ;
			m_drawProperties = ((Bitmap) original).m_drawProperties;
			m_regionColor =  ((Bitmap) original).m_regionColor;
			m_regionFrameIndex = ((Bitmap) original).m_regionFrameIndex;

			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Same lookup as GetBitmap: returns the handle stored at index, or throws the native error
		/// for a bad index.
		/// </summary>
		public Wrapper.Ltkrn.BITMAPHANDLE GetRalnezoBitmap(int index)
		{
			Wrapper.Ltkrn.BITMAPHANDLE result = new Ltkrn.BITMAPHANDLE(0);
			int retValue = Ltkrn.L_GetBitmapListItem(m_hList, index, ref result);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}

			GC.KeepAlive(this);
			return result;
		}

		public IntPtr GetRALNEZOBitmapList()
		{
			GC.KeepAlive(this);
			return m_hList;
		}

		/// <summary>
		/// Only the field is replaced; no list is created or destroyed here. Passing zero also
		/// resets the active frame to 0 and the format to Cmp.
		/// </summary>
		public void SetRALNEZOBitmapList(IntPtr hList)
		{
			m_hList = hList;

			if (m_hList == IntPtr.Zero)
			{
				base.ActiveFrameIndex = 0;
				m_rawFormat = Imaging.ImageFormat.Cmp;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the handle stored for frame index. The usual way a frame is changed here is to
		/// read it with this method, change the handle, then write it back with
		/// UpdateRalnezoBitmap.
		/// </summary>
		public Wrapper.Ltkrn.BITMAPHANDLE GetBitmap(int index)
		{
			Ltkrn.BITMAPHANDLE result = new Ltkrn.BITMAPHANDLE(0);
			int retValue = Ltkrn.L_GetBitmapListItem(m_hList, index, ref result);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}

			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Stores bitmapHandle as frame index; an advised raster object is told through
		/// Ltr.UpdateList before the list item is replaced.
		/// </summary>
		public void UpdateRalnezoBitmap(ref Ltkrn.BITMAPHANDLE bitmapHandle, int index)
		{
			if (m_rasterObject != IntPtr.Zero)
				Ltr.UpdateList(m_rasterObject.ToInt32());

			int retValue = Ltkrn.L_SetBitmapListItem(m_hList, index, ref bitmapHandle);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The setter accepts 0 to FrameCount - 1 (0..2 for three frames) and announces a full
		/// change because a different frame is now shown.
		/// </summary>
		public override int ActiveFrameIndex
		{
			get
			{
				return base.ActiveFrameIndex;
			}
			set
			{
				CheckAccessBitmap();

				if (value < 0 || value >= FrameCount)
				{
					throw new ArgumentOutOfRangeException();
				}

				base.ActiveFrameIndex = value;
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
					ImageChangeEventArgs.ChangeFlagsConstants.Data |
					ImageChangeEventArgs.ChangeFlagsConstants.Palette |
					ImageChangeEventArgs.ChangeFlagsConstants.Background |
					ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
					3, 0, 0);
			}
		}

		/// <summary>
		/// The frame count is the native list count; Page is the only dimension here.
		/// </summary>
		public override int FrameCount
		{
			get
			{
				return GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
			}
		}

		/// <summary>
		/// Hides object.GetType with new, so it is only reached through a reference of this static
		/// type, and it returns typeof(Bitmap) even for a derived instance.
		/// </summary>
		public new Type GetType()
		{
			return typeof(Bitmap);
		}

		public override System.Drawing.Imaging.FrameDimension FrameDimension
		{
			get
			{
				return base.FrameDimension;
			}
			// Page is the only dimension accepted; any other throws UnableFrameDimension.
			set
			{
				CheckAccessBitmap();

				if (! IsPageFrameDimension(value))
				{
					throw new Exception(Exception.CodeConstants.UnableFrameDimension);
				}

				base.FrameDimension = value;
			}
		}

		public override Guid[] FrameDimensionsList
		{
			get
			{
				Guid[] tmp = new Guid[1];
				tmp[0] = System.Drawing.Imaging.FrameDimension.Page.Guid;
				return tmp;
			}
		}

		/// <summary>
		/// Width, Height and Size act on the active frame only, unlike Resize, which scales every
		/// frame.
		/// </summary>
		public override int Width
		{
			get
			{
				Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return Ltkrn.BitmapWidth(ref bitmap);
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				// L_SizeBitmap keeps the current height and changes only the width of the active
				// frame.
				int retValue = Ltkrn.L_SizeBitmap(ref bitmap, value, Ltkrn.BitmapHeight(ref bitmap),
					0);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
					3,
					2, 0);
			}
		}

		public override int Height
		{
			get
			{
				Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return Ltkrn.BitmapHeight(ref bitmap);
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				int retValue = Ltkrn.L_SizeBitmap(ref bitmap, Ltkrn.BitmapWidth(ref bitmap), value,
					0);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
					3,
					2, 0);
			}
		}

		public override Size Size
		{
			get
			{
				Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return new Size(Ltkrn.BitmapWidth(ref bitmap), Ltkrn.BitmapHeight(ref bitmap));
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				int retValue = Ltkrn.L_SizeBitmap(ref bitmap, value.Width, value.Height,
					0);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
					3,
					2, 0);
			}
		}

		/// <summary>
		/// The bounds are always in pixels at origin (0, 0), whatever pageUnit held on entry.
		/// </summary>
		public override RectangleF GetBounds(ref GraphicsUnit pageUnit)
		{
			pageUnit = GraphicsUnit.Pixel;
			return new RectangleF(0, 0, this.Width, this.Height);
		}

		public override float HorizontalResolution
		{
			get
			{
				// Returns the frame's integer X resolution as a float.
				return GetBitmap(this.ActiveFrameIndex).XResolution;
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				// The float is truncated, e.g. 96.7 becomes 96.
				bitmap.XResolution = (int)value;
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
					3,
					2, 0);
			}
		}

		public override float VerticalResolution
		{
			get
			{
				return GetBitmap(this.ActiveFrameIndex).YResolution;
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				bitmap.YResolution = (int)value;
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
					3,
					2, 0);
			}
		}

		/// <summary>
		/// Returns the frame's X and Y resolution values as the pair.
		/// </summary>
		public override SizeF PhysicalDimension
		{
			get
			{
				Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return new SizeF(bitmap.XResolution, bitmap.YResolution);
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);

				// Width goes to XResolution and Height to YResolution, each truncated to int.
				bitmap.XResolution = (int) ((SizeF) value).Width;
				bitmap.YResolution = (int) ((SizeF) value).Height;

				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
					3,
					2, 0);
			}
		}

		/// <summary>
		/// Only frames of 8 bits per pixel or fewer; the colour count is 1 &lt;&lt; BitsPerPixel,
		/// e.g. 2 for 1 bpp, 16 for 4 bpp and 256 for 8 bpp, which is the most the 256-entry buffer
		/// has to hold.
		/// </summary>
		public override RALNEZO.Drawing.Imaging.ColorPalette Palette
		{
			get
			{
				Win32.RGBQUAD[] rgb = new Win32.RGBQUAD[256];
				Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				if (bitmap.BitsPerPixel > 8)
				{
					throw new Exception(Exception.CodeConstants.InvalidBitsPerPixel);
				}
				int colorLength = 1 << bitmap.BitsPerPixel;
				int retValue = Ltkrn.L_GetBitmapColors(ref bitmap, 0, colorLength, ref rgb[0]);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}

				Color[] entries = new Color[colorLength];
				int i = 0;
				for (; i < colorLength; i++)
				{
					// FromArgb with three values gives alpha 255 for every entry.
					entries[i] = System.Drawing.Color.FromArgb(rgb[i].rgbRed, rgb[i].rgbGreen, rgb[i].rgbBlue);
				}

				RALNEZO.Drawing.Imaging.ColorPalette result = new RALNEZO.Drawing.Imaging.ColorPalette();
				result.Entries = entries;
				return result;
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				// An empty palette leaves the frame untouched and fires no event.
				Win32.RGBQUAD[] rgb = Imaging.ColorPalette.GetRGB(value);
				if (rgb.Length > 0)
				{
					Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
					if (bitmap.BitsPerPixel > 8)
					{
						throw new Exception(Exception.CodeConstants.InvalidBitsPerPixel);
					}
					int colorLength = 1 << bitmap.BitsPerPixel;
					// Writes 1 << BitsPerPixel entries starting at the first RGBQUAD of the
					// converted palette.
					int retValue = Ltkrn.L_PutBitmapColors(ref bitmap, 0, colorLength, ref rgb[0]);
					if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						throw new Exception((Exception.CodeConstants) retValue);
					}

					UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
					FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
						3,
						0, 0);
				}
			}
		}

		/// <summary>
		/// The getter derives the format from the frame's bits per pixel and byte order.
		/// </summary>
		public override RALNEZO.Drawing.Imaging.PixelFormat PixelFormat
		{
			get
			{
				Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return GetPixelFormat(ref bitmap);
			}
			set
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				int bitsPerPixel, flags;
				// The setter converts the active frame in place, with the same handle as source
				// and destination, to the bits per pixel and flags derived from the requested
				// format.
				GetBitsPerPixel(value, out bitsPerPixel, out flags);
				int retValue = Ltkrn.L_ColorResBitmap(
					ref bitmap, ref bitmap, bitsPerPixel, flags,
					IntPtr.Zero, IntPtr.Zero, 0, IntPtr.Zero, IntPtr.Zero);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
					3,
					0, 0);
			}
		}

		public override RALNEZO.Drawing.Imaging.ImageFormat RawFormat
		{
			get
			{
				return m_rawFormat;
			}
			set
			{
				m_rawFormat = value;
			}
		}
		
		/// <summary>
		/// Converts the active frame to a device-dependent bitmap for the screen DC; the returned
		/// HBITMAP is neither kept nor deleted by this class.
		/// </summary>
		new public IntPtr GetHbitmap()
		{
			CheckAccessBitmap();
			IntPtr hDC, hBitmap;
			hDC = Win32.GetDC(IntPtr.Zero);
			if (hDC == IntPtr.Zero)
			{
				throw new Exception(Exception.CodeConstants.GdiError);
			}

			Ltkrn.BITMAPHANDLE bmp =  GetBitmap(this.ActiveFrameIndex);
			hBitmap = Ltdis.L_ConvertToDDB(
				hDC, ref bmp);
			Win32.ReleaseDC(IntPtr.Zero, hDC);
			return hBitmap;
		}

		/// <summary>
		/// The background colour is ignored; the result is the same as GetHbitmap().
		/// </summary>
		new public IntPtr GetHbitmap(Color background)
		{
			return GetHbitmap();
		}

		/// <summary>
		/// Builds the icon through ToImage and System.Drawing.
		/// </summary>
		new public IntPtr GetHicon()
		{
			CheckAccessBitmap();
			System.Drawing.Bitmap image = (System.Drawing.Bitmap) ToImage();
			try
			{
				IntPtr hIcon = image.GetHicon();
				return hIcon;
			}
			catch (System.Exception ex)
			{
				image.Dispose();
				throw ex;
			}
		}

		/// <summary>
		/// The native call takes the row (y) before the column (x). The packed result is split into
		/// red, green and blue bytes, so alpha is always 255.
		/// </summary>
		new public Color GetPixel(int x, int y)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int color = Ltkrn.L_GetPixelColor(ref bitmap, y, x); // reversed
			Color result = Color.FromArgb(
				Win32.GetRValue(color),
				Win32.GetGValue(color),
				Win32.GetBValue(color));
			return result;
		}

		new public void SetPixel(int x, int y, Color color)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			// Alpha is dropped when the colour is packed into the native RGB value.
			int rgb = Win32.RGB(color.R, color.G, color.B);
			int retValue = Ltkrn.L_PutPixelColor(ref bitmap, y, x, rgb); // reversed
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3,
				0, 0);
		}

		/// <summary>
		/// Routed through PhysicalDimension, which writes both resolutions to the active frame and
		/// fires a Size event.
		/// </summary>
		new public void SetResolution(float xDpi, float yDpi)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			PhysicalDimension = new SizeF(xDpi, yDpi);
		}

		public override int GetFrameCount(FrameDimension dimension)
		{
			if (! IsPageFrameDimension(dimension))
			{
				throw new Exception(Exception.CodeConstants.UnableFrameDimension);
			}
			int result = 0;
			int retValue = Ltkrn.L_GetBitmapListCount(m_hList, ref result);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}

			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Same range rules as the ActiveFrameIndex setter; returns the index that is now active.
		/// </summary>
		public override int SelectActiveFrame(FrameDimension dimension, int frameIndex)
		{
			CheckAccessBitmap();
			if (! IsPageFrameDimension(dimension))
			{
				throw new Exception(Exception.CodeConstants.UnableFrameDimension);
			}

			this.ActiveFrameIndex = frameIndex;
			return this.ActiveFrameIndex;
		}

		/// <summary>
		/// Removes one frame after checking 0 ≤ frameIndex &lt; FrameCount, then fires the
		/// full-change event.
		/// </summary>
		public override void DeleteFrame(FrameDimension dimension, int frameIndex)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			CheckAccessBitmap();
			if (! IsPageFrameDimension(dimension))
			{
				throw new Exception(Exception.CodeConstants.UnableFrameDimension);
			}
			int frameCount = this.FrameCount;
			if (frameIndex < 0 || frameIndex >= frameCount)
			{
				throw new ArgumentOutOfRangeException();
			}

			int retValue = Ltkrn.L_DeleteBitmapListItems(m_hList, frameIndex, 1);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			CheckFrameIndex(frameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Inserts a copy of the other image's active frame. frameIndex must be an existing index
		/// or -1; an index equal to FrameCount throws, so -1 is the way to append, and on an image
		/// with no frames -1 is the only value accepted.
		/// </summary>
		public override void InsertFrame(Image image, FrameDimension dimension, int frameIndex)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			CheckAccessBitmap();
			if (! IsPageFrameDimension(dimension))
			{
				throw new Exception(Exception.CodeConstants.UnableFrameDimension);
			}
			int frameCount = this.FrameCount;
			if (frameIndex < 0 || frameIndex >= frameCount)
			{
				if (frameIndex != -1)
				{
					throw new ArgumentOutOfRangeException();
				}
			}
			// image must be this Bitmap type, or the cast throws InvalidCastException.
			Bitmap img = (Bitmap) image;
			Ltkrn.BITMAPHANDLE bmp = img.GetBitmap(img.ActiveFrameIndex);

			InsertFrame(ref bmp, frameIndex, true, false);

			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
		}

		/// <summary>
		/// Frees the frame's current handle (FreeBitmap frees only when Flags bit 1 is set), then
		/// stores either a copy of bitmapHandle or the handle itself; without makeCopy the list
		/// holds the caller's handle.
		/// </summary>
		public void ReplaceFrame(ref Ltkrn.BITMAPHANDLE bitmapHandle, int frameIndex, bool makeCopy)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(frameIndex);
			FreeBitmap(ref bitmap);
			int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
			if (makeCopy)
			{
				Ltkrn.BITMAPHANDLE bmp = new Ltkrn.BITMAPHANDLE(0);
				retValue =  Ltkrn.L_CopyBitmap(ref bmp, ref bitmapHandle);
				if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					retValue = Ltkrn.L_SetBitmapListItem(m_hList, frameIndex, ref bmp);
					if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						FreeBitmap(ref bmp);
					}
				}
			}
			else
			{
				retValue = Ltkrn.L_SetBitmapListItem(m_hList, frameIndex, ref bitmapHandle);
			}
			// Transparency recorded in the incoming handle is applied to the whole image.
			CheckTransparent(ref bitmapHandle);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Public form: inserts the caller's handle itself, not a copy, and throws for a linked
		/// image.
		/// </summary>
		public void InsertFrame(ref Ltkrn.BITMAPHANDLE bitmapHandle, int frameIndex)
		{
			InsertFrame(ref bitmapHandle, frameIndex, false, false);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Shared insert path. unlinkOk true lets LinkInternal insert into an image that is already
		/// marked linked. With makeCopy a copy is stored and is freed here if the insert fails;
		/// otherwise the caller's handle is stored directly.
		/// </summary>
		private void InsertFrame(ref Ltkrn.BITMAPHANDLE bitmapHandle, int frameIndex, bool makeCopy, bool unlinkOk)
		{
			if (!unlinkOk)
			{
				if (Linked)
					throw new Exception(Exception.CodeConstants.LinkedImageFunction);
			}

			CheckAccessBitmap();
			// Call initialize if we have no frames
			if (FrameCount == 0)
				Initialize();

			int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
			if (makeCopy)
			{
				Ltkrn.BITMAPHANDLE bmp = new Ltkrn.BITMAPHANDLE(0);
				retValue =  Ltkrn.L_CopyBitmap(ref bmp, ref bitmapHandle);
				if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					retValue = Ltkrn.L_InsertBitmapListItem(m_hList, frameIndex, ref bmp);
					if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						FreeBitmap(ref bmp);
					}
				}
			}
			else
			{
				retValue = Ltkrn.L_InsertBitmapListItem(m_hList, frameIndex, ref bitmapHandle);
			}
			// If the inserted handle carries the transparency flag, MakeTransparent applies its
			// colour to every frame.
			CheckTransparent(ref bitmapHandle);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Converts a device-dependent bitmap with the screen DC and inserts the result; the
		/// callers shown delete the HBITMAP after this returns.
		/// </summary>
		private void InsertFrame(IntPtr hbitmap, IntPtr hpalette, int frameIndex)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			IntPtr hdc = Win32.GetDC(IntPtr.Zero);
			if (hdc == IntPtr.Zero)
			{
				throw new Exception(Exception.CodeConstants.GdiError);
			}
			Ltkrn.BITMAPHANDLE bitmapHandle = new Ltkrn.BITMAPHANDLE(0);
			// The screen DC is released right after conversion, before the result is checked, so
			// it is released on either outcome.
			int retValue = Ltdis.L_ConvertFromDDB(hdc, ref bitmapHandle, hbitmap, hpalette);
			Win32.ReleaseDC(IntPtr.Zero, hdc);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}

			retValue = Ltkrn.L_InsertBitmapListItem(m_hList, frameIndex, ref bitmapHandle);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				// The converted handle is freed here when the list refuses it.
				FreeBitmap(ref bitmapHandle);
				throw new Exception((Exception.CodeConstants) retValue);
			}
			GC.KeepAlive(this);
		}

		public override bool GrayScale
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return Ltkrn.L_IsGrayScaleBitmap(ref bitmap) != 0;
			}
		}

		/// <summary>
		/// True when there is no list, or the list has no frames.
		/// </summary>
		public override bool Empty
		{
			get
			{
				if (m_hList == IntPtr.Zero)
				{
					return true;
				}
				GC.KeepAlive(this);
				return FrameCount == 0;
			}
		}

		/// <summary>
		/// Builds a resized copy of the active frame row by row. Each source row goes to the
		/// resizer, which may return zero or more finished destination rows (info2); these are
		/// written in order at row1. The callback runs after each source row; if it returns true
		/// the work stops, the destination is freed and null is returned.
		/// </summary>
		public override Image GetThumbnailImage(int thumbWidth, int thumbHeight,
			Image.GetThumbnailImageAbort callback, IntPtr callbackData)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE sourceBitmap = GetBitmap(this.ActiveFrameIndex);
			Ltkrn.BITMAPHANDLE destBitmap = new Ltkrn.BITMAPHANDLE(0);
			// The destination keeps the source's bits per pixel, byte order and view perspective;
			// only the size differs.
			int retValue = Ltkrn.L_CreateBitmap(ref destBitmap, 1,
				thumbWidth, thumbHeight, sourceBitmap.BitsPerPixel, sourceBitmap.Order,
				IntPtr.Zero, sourceBitmap.ViewPerspective, IntPtr.Zero, 0);
			IntPtr hResize = IntPtr.Zero;
			if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				retValue = Ltkrn.L_StartResize(Ltkrn.BitmapWidth(ref sourceBitmap), Ltkrn.BitmapHeight(ref sourceBitmap),
					Ltkrn.BitmapWidth(ref destBitmap), Ltkrn.BitmapHeight(ref destBitmap), ref hResize);
			}

			if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				// Both bitmaps are opened for row access only when setup succeeded; they are
				// released further down on every path.
				Ltkrn.L_AccessBitmap(ref destBitmap);
				Ltkrn.L_AccessBitmap(ref sourceBitmap);
			}

			bool bAborted = false;
			if (sourceBitmap.BytesPerLine > 0)
			{
				IntPtr ptr = new IntPtr(Win32.Alloc(Math.Max(sourceBitmap.BytesPerLine,
					destBitmap.BytesPerLine)));
				if (ptr != IntPtr.Zero)
				{
					if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						int row1 = 0;
						for (int row = 0; row < Ltkrn.BitmapHeight(ref sourceBitmap) && ! bAborted &&
							retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS; row++)
						{
							int info1 = 0;
							int info2 = 0;

							retValue = Ltkrn.L_GetBitmapRow(ref sourceBitmap, ptr, row, sourceBitmap.BytesPerLine);
							// Positive returns from the row functions count as success.
							if (retValue >= 1)
							{
								retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
							}
							if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
							{
								retValue = Ltkrn.L_Resize(ptr, row, sourceBitmap.BitsPerPixel, ref info1, ref info2, hResize);
								if (retValue >= 1)
								{
									retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
								}
							}
							for (int row2 = 0; row2 < info2 && (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS); row2++)
							{
								retValue = Ltkrn.L_PutBitmapRow(ref destBitmap, ptr, row1,
									destBitmap.BytesPerLine);
								if (retValue >= 1)
								{
									retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
								}
								row1++;
							}
							if (callback != null)
							{
								bAborted = callback();
							}
						}
					}
					Win32.Free(ptr.ToInt32());
				}
				else
				{
					retValue = (int) Exception.CodeConstants.NoMemory;
				}
			}

			// The release and stop calls run before any error is thrown.
			Ltkrn.L_ReleaseBitmap(ref sourceBitmap);
			Ltkrn.L_ReleaseBitmap(ref destBitmap);
			Ltkrn.L_StopResize(hResize);
			if (bAborted || retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				FreeBitmap(ref destBitmap);
			}
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			Bitmap result = null;
			if (! bAborted)
			{
				try
				{
					// Palette images get the source palette so that the indexed values keep their
					// colours.
					if (sourceBitmap.pPalette != 0)
					{
						retValue = Ltkrn.L_CopyBitmapPalette(ref destBitmap, ref sourceBitmap);
						if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
						{
							throw new Exception((Exception.CodeConstants) retValue);
						}
					}
					result = new Bitmap();
					// The new instance takes destBitmap as its only frame.
					result.Load(ref destBitmap);

				}
				catch (Exception ex)
				{
					FreeBitmap(ref destBitmap);
					throw ex;
				}
			}
			return result;
		}

		/// <summary>
		/// Saves in the recorded format, e.g. Cmp for an image made by the default constructor.
		/// </summary>
		public override void Save(string fileName)
		{
			Save(fileName, this.RawFormat);
		}

		/// <summary>
		/// Saves every frame of the list to one file. The depth comes from the active frame's
		/// format; if the native saver rejects that depth, the save is retried with 0 as the depth.
		/// </summary>
		public override void Save(string fileName, RALNEZO.Drawing.Imaging.ImageFormat format)
		{
			CheckAccessBitmap();
			int fileFormat = RALNEZO.Drawing.Imaging.ImageFormatConverter.Convert(format);
			int savedBitsPerPixel = RALNEZO.Drawing.Imaging.PixelFormatConverter.Convert(this.PixelFormat);

			Wrapper.Ltfil.SAVEFILEOPTION fileOption = new Wrapper.Ltfil.SAVEFILEOPTION(0);
			// The stream save sets the same flag value.
			fileOption.Flags=0x0008;	
			int retValue = Ltfil.L_SaveBitmapList(fileName, m_hList, fileFormat, savedBitsPerPixel,
				2,
				ref fileOption);
			if (retValue == (int) Exception.CodeConstants.InvalidBitsPerPixel)
			{
				// Let the toolkit determine format automatically
				retValue = Ltfil.L_SaveBitmapList(fileName, m_hList, fileFormat, 
					0,
					2,
					ref fileOption);

			}
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Encodes each frame separately into native memory (PageNumber i) and appends each encoded
		/// block to the stream, so the stream receives the frames one after another.
		/// </summary>
		public override void Save(System.IO.Stream stream, RALNEZO.Drawing.Imaging.ImageFormat format)
		{
			CheckAccessBitmap();
			int fileFormat = RALNEZO.Drawing.Imaging.ImageFormatConverter.Convert(format);
			Wrapper.Ltfil.SAVEFILEOPTION fileOption = new Wrapper.Ltfil.SAVEFILEOPTION(0);
			Ltfil.L_GetDefaultSaveFileOption (ref fileOption, 1638);
			fileOption.Flags = 0x0008;

			// The BufferedStream is flushed but not disposed, because disposing it would also
			// close the caller's stream.
			System.IO.BufferedStream sw = new System.IO.BufferedStream(stream);
			int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
			int frameCount = this.FrameCount;

			// The active frame's depth is used for every frame.
			int savedBitsPerPixel = RALNEZO.Drawing.Imaging.PixelFormatConverter.Convert(this.PixelFormat);

			for (int i = 0; i < frameCount && retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS; i++)
			{
				fileOption.PageNumber = i;
				System.IntPtr hMem = System.IntPtr.Zero;
				int cnt = 0;

				Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmap(i);
				retValue = Ltfil.L_SaveFileMemory(ref hMem, ref bitmapHandle, fileFormat,
					savedBitsPerPixel, 2,
					0, 0, IntPtr.Zero, ref cnt, ref fileOption);
				if (retValue == (int) Exception.CodeConstants.InvalidBitsPerPixel)
				{
					// Let the toolkit determine format automatically
					retValue = Ltfil.L_SaveFileMemory(ref hMem, ref bitmapHandle, fileFormat,
						0,
						2,
						0, 0, IntPtr.Zero, ref cnt, ref fileOption);

				}
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				// An encoded size of zero is treated as a write failure.
				if (cnt == 0)
				{
					throw new Exception(Exception.CodeConstants.FileWrite);
				}
				try
				{
					// Copies the locked global block in 1024-byte pieces; e.g. a cnt of 2500 gives
					// writes of 1024, 1024 and 452 bytes.
					int ptrLocked = Win32.GlobalLock(hMem.ToInt32());
					byte[] imageData = new byte[1024];
					int left = cnt;
					int offset = 0;
					while (left > 0)
					{
						int count = Math.Min(left, 1024);
						IntPtr from = new IntPtr(ptrLocked + offset);
						Win32.CopyMemory(imageData, from, count);
						sw.Write(imageData, 0, count);
						offset += count;
						left -= count;
					}
					// The block is unlocked and freed on success, and hMem is cleared so the catch
					// does not free it again.
					Win32.GlobalUnlock(hMem.ToInt32());
					Win32.GlobalFree(hMem.ToInt32());
					hMem = IntPtr.Zero;
				}
				catch (Exception ex)
				{
					if (hMem != IntPtr.Zero)
					{
						Win32.GlobalUnlock(hMem.ToInt32());
						Win32.GlobalFree(hMem.ToInt32());
					}
					throw ex;
				}
			}
			sw.Flush();
		}

		/// <summary>
		/// Applies rotation, then the left-right reverse, then the flip to the active frame, each
		/// step only if the one before it succeeded.
		/// </summary>
		public override void RotateFlip(RotateFlipType rotateFlipType)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			int angle = 0;
			bool reverse = false;
			bool flip = false;

			switch (rotateFlipType)
			{
				case RotateFlipType.Rotate180FlipNone:
					angle = 180;
					break;
				case RotateFlipType.Rotate180FlipX:
					angle = 180;
					reverse = true;
					break;
				case RotateFlipType.Rotate180FlipXY:
					angle = 180;
					reverse = true;
					flip = true;
					break;
				case RotateFlipType.Rotate180FlipY:
					angle = 180;
					flip = true;
					break;
				case RotateFlipType.Rotate270FlipNone:
					angle = 270;
					break;
				case RotateFlipType.Rotate270FlipX:
					angle = 270;
					reverse = true;
					break;
				case RotateFlipType.Rotate270FlipXY:
					angle = 270;
					reverse = true;
					flip = true;
					break;
				case RotateFlipType.Rotate270FlipY:
					angle = 270;
					flip = true;
					break;
			}
			if (angle != 0 || reverse || flip)
			{
				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmapHandle = GetBitmap(this.ActiveFrameIndex);
				int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
				if (angle != 0)
				{
					// The angle is passed in hundredths of a degree, e.g. 270 becomes 27000.
					retValue = Ltkrn.L_RotateBitmap(ref bitmapHandle, angle * 100,
						1,
						0);
				}
				if (reverse && retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					retValue = Ltkrn.L_ReverseBitmap(ref bitmapHandle);
				}
				if (flip && retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					retValue = Ltkrn.L_FlipBitmap(ref bitmapHandle);
				}
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmapHandle, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
					3,
					3, 0);
			}
		}

		/// <summary>
		/// 32 bits-per-pixel frames go through a direct pixel copy and other depths through a
		/// device-dependent bitmap. Nothing here keeps the returned image; DrawInternal disposes
		/// its copy after drawing.
		/// </summary>
		public override System.Drawing.Image ToImage()
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			System.Drawing.Image result = null;
			if (bitmap.BitsPerPixel == 32)
			{
				result = ConvertUsingDIB(ref bitmap);
			}
			else
			{
				result = ConvertUsingDDB(ref bitmap);
			}
			return result;
		}

		/// <summary>
		/// Copies a 32 bpp frame into a new Format32bppArgb GDI+ bitmap one row at a time through a
		/// buffer of width × 4 bytes, e.g. 2560 bytes for a frame 640 pixels wide.
		/// </summary>
		private System.Drawing.Image ConvertUsingDIB(ref Ltkrn.BITMAPHANDLE bitmapHandle)
		{
			int width = bitmapHandle.Width;
			int height = bitmapHandle.Height;
			int byteCount = width * 4;
			IntPtr ptr = Marshal.AllocHGlobal(byteCount);
			if (ptr == System.IntPtr.Zero)
			{
				throw new Exception(Exception.CodeConstants.NoMemory);
			}
			BitmapData imageData = null;
			System.Drawing.Bitmap image =  new System.Drawing.Bitmap(width, height,
				System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			bool locked = false;
			try
			{
				imageData = image.LockBits(new Rectangle(0, 0, image.Width, image.Height),
					ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				Ltkrn.L_AccessBitmap(ref bitmapHandle);
				locked = true;
				for (int row = 0; row < height; row++)
				{
					int err = Ltkrn.L_GetBitmapRow(ref bitmapHandle, ptr, row, byteCount);
					if (err < 0)
					{
						throw new Exception((Exception.CodeConstants) err);
					}
					IntPtr scan0 = imageData.Scan0;
					unsafe
					{
						// The row start is Scan0 + byteCount × row, which assumes the locked
						// stride equals width × 4.
						byte *ptrTemp = (byte *) scan0.ToPointer() + byteCount * row;
						Win32.CopyMemory(new IntPtr(ptrTemp), ptr, byteCount);
						// GDI+ 32 bpp pixels sit in memory as blue, green, red, alpha, so for
						// frames stored in RGB order bytes 0 and 2 of each pixel are swapped.
						if (bitmapHandle.Order == (int) Imaging.ByteOrder.Rgb)
						{
							for (int i = 0; i < byteCount; i += 4)
							{
								byte red = ptrTemp[i];
								ptrTemp[i] = ptrTemp[i + 2];
								ptrTemp[i + 2] = red;
							}
						}
					}
				}
				// On success, release runs in the same order as in the catch: native access
				// released, GDI+ bits unlocked, row buffer freed.
				Ltkrn.L_ReleaseBitmap(ref bitmapHandle);
				locked = false;
				image.UnlockBits(imageData);
				imageData = null;
				Marshal.FreeHGlobal(ptr);
			}
			catch (System.Exception ex)
			{
				if (locked)
				{
					Ltkrn.L_ReleaseBitmap(ref bitmapHandle);
				}
				if (imageData != null)
				{
					image.UnlockBits(imageData);
				}
				if (image != null)
				{
					image.Dispose();
				}
				if (ptr != System.IntPtr.Zero)
				{
					Marshal.FreeHGlobal(ptr);
				}
				throw ex;
			}
			return image;
		}

		/// <summary>
		/// Builds a GDI+ bitmap from a device-dependent copy of the frame, adding a duplicated
		/// palette when the frame has one; both GDI objects are deleted after FromHbitmap has built
		/// its own bitmap.
		/// </summary>
		private System.Drawing.Image ConvertUsingDDB(ref Ltkrn.BITMAPHANDLE bitmapHandle)
		{
			IntPtr hdc = Win32.GetDC(IntPtr.Zero);
			if (hdc == IntPtr.Zero)
			{
				throw new Exception(Exception.CodeConstants.NoMemory);
			}
			IntPtr hbitmap = Ltdis.L_ConvertToDDB(hdc, ref bitmapHandle);
			Win32.ReleaseDC(IntPtr.Zero, hdc);
			if (hbitmap == IntPtr.Zero)
			{
				throw new Exception(Exception.CodeConstants.NoMemory);
			}
			System.Drawing.Image image = null;
			try
			{
				if (bitmapHandle.pPalette != 0)
				{
					IntPtr hpalette =  Ltkrn.L_DupBitmapPalette(ref bitmapHandle);
					try
					{
						image = System.Drawing.Bitmap.FromHbitmap(hbitmap, hpalette);
					}
					finally
					{
						if (hpalette != IntPtr.Zero)
						{
							Win32.DeleteObject(hpalette);
							hpalette = IntPtr.Zero;
						}

					}
				}
				else
				{
					image = System.Drawing.Bitmap.FromHbitmap(hbitmap);
				}
				Win32.DeleteObject(hbitmap);
				hbitmap = IntPtr.Zero;
				// Transparency is applied to the GDI+ result with the stored colour.
				if (m_transparent)
				{
					((System.Drawing.Bitmap) image).MakeTransparent(m_transparentColor);
				}
			}
			catch (System.Exception ex)
			{
				if (image != null)
				{
					image.Dispose();
					image = null;
				}

				Win32.DeleteObject(hbitmap);
				throw ex;
			}
			return image;

		}

		/// <summary>
		/// Two drawing routes. Unmanaged paints the active frame straight onto the Graphics' HDC
		/// with the native painter, including the transparency and region layers; any other method
		/// converts with ToImage and calls Graphics.DrawImage. An empty image draws nothing.
		/// </summary>
		protected override void DrawInternal(System.Drawing.Graphics g,
			RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit,
			ImageAttributes imageAttr, System.Drawing.Graphics.DrawImageAbort callback, int callbackData,
			DrawMethodConstants drawMethod)
		{
			if (this.Empty)
			{
				return;
			}

			CheckAccessBitmap();

			if (drawMethod == DrawMethodConstants.Unmanaged)
			{
				Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				Win32.RECT destR = new Win32.RECT(0);
				destR.left = (int) destRect.Left;
				destR.top = (int) destRect.Top;
				destR.right = (int) destRect.Right;
				destR.bottom = (int) destRect.Bottom;

				// Only the translation of the Graphics transform is added to the HDC coordinates;
				// scale and rotation are not applied.
				destR.left += (int) g.Transform.OffsetX;
				destR.top += (int) g.Transform.OffsetY;
				destR.right += (int) g.Transform.OffsetX;
				destR.bottom += (int) g.Transform.OffsetY;

				// For paint we have to convert source rect first
				double hscale = 1;
				double vscale = 1;
				double xres = bitmap.XResolution;
				double yres = bitmap.YResolution;
				// A missing or zero resolution falls back to 150 dpi in each direction.
				if (xres < 1)
				{
					xres = 150;
				}
				if (yres < 1)
				{
					yres = 150;
				}
				// Scale from srcUnit to pixels. With Inch at 300 dpi, 0.5 maps to 150.5 and then
				// to 150; with Display at 300 dpi values are multiplied by 300/75 = 4. Pixel and
				// any other unit keep a scale of 1.
				switch (srcUnit)
				{
					case GraphicsUnit.Display:
						hscale = xres/75.0;
						vscale = yres/75.0;
						break;
					case GraphicsUnit.Document:
						hscale = xres/300.0;
						vscale = yres/300.0;
						break;
					case GraphicsUnit.Inch:
						hscale = xres;
						vscale = yres;
						break;
					case GraphicsUnit.Millimeter:
						hscale = xres/25.4;
						vscale = yres/25.4;
						break;
					case GraphicsUnit.Point:
						hscale = xres/72;
						vscale = yres/72;
						break;
					default:
						break;
				}

				Win32.RECT srcR = new Win32.RECT(0);
				// Adding 0.5 before the int cast rounds non-negative values to the nearest pixel,
				// e.g. 40.4 to 40 and 40.6 to 41.
				srcR.left = (int) (srcRect.Left*hscale + 0.5);
				srcR.top = (int) (srcRect.Top *vscale + 0.5);
				srcR.right = (int) (srcRect.Right*hscale + 0.5);
				srcR.bottom = (int) (srcRect.Bottom*vscale + 0.5);

				// The display mode is switched to the image's DrawProperties for this paint and
				// restored near the end.
				int oldDispayMode = Ltdis.L_GetDisplayMode();
				Ltdis.L_SetDisplayMode(-1, (int) m_drawProperties);

				// The clip bounds get the same translation as the destination.
				RectangleF rectf = g.ClipBounds;
				Win32.RECT clipRect = new Win32.RECT(0);
				clipRect.left = (int) rectf.Left;
				clipRect.top = (int) rectf.Top;
				clipRect.right = (int) rectf.Right;
				clipRect.bottom = (int) rectf.Bottom;

				clipRect.left += (int) g.Transform.OffsetX;
				clipRect.top += (int) g.Transform.OffsetY;
				clipRect.right += (int) g.Transform.OffsetX;
				clipRect.bottom += (int) g.Transform.OffsetY;

				IntPtr hdc = g.GetHdc();
				IntPtr oldPalette = IntPtr.Zero;
				// When the native side makes a paint palette, it is selected and realized on the
				// HDC for the paint, then deselected and deleted afterwards.
				IntPtr hpalette = Ltdis.L_CreatePaintPalette(hdc, ref bitmap);
				if (hpalette != IntPtr.Zero)
				{
					oldPalette = Win32.SelectPalette(hdc, hpalette, 0);
					Win32.RealizePalette(hdc);
				}

				int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;

				IntPtr hRgn = IntPtr.Zero;
				bool hasRgn = Ltdis.L_BitmapHasRgn(ref bitmap) != 0;
				// Transparency is painted as a region: pixels of the transparent colour become the
				// frame's region, and the region layer is painted instead of the image.
				if (m_transparent)
				{
					if (bitmap.pPalette == 0)
					{
						// No palette, RGB bitmap
						int rgb = Win32.RGB(m_transparentColor.R, m_transparentColor.G, m_transparentColor.B);
						if (!hasRgn)
						{
							// With no region yet, the colour region is created with mode 6; with
							// an existing region, its handle is saved first and the colour is
							// combined using mode 4, so the saved region can be put back after
							// painting.
							retValue = Ltdis.L_SetBitmapRgnColor(ref bitmap, rgb, 6);
						}
						else
						{
							retValue = Ltdis.L_GetBitmapRgnHandle(ref bitmap, 0, ref hRgn);
							if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
							{
								retValue = Ltdis.L_SetBitmapRgnColor(ref bitmap, rgb, 4);
							}
						}
					}
					else
					{
						// Indexed bitmap, match palette as well
						Win32.RGBQUAD[] rgb = new Win32.RGBQUAD[bitmap.nColors];
						Ltkrn.L_GetBitmapColors(ref bitmap, 0, rgb.Length, ref rgb[0]);
						if (hasRgn)
						{
							retValue = Ltdis.L_GetBitmapRgnHandle(ref bitmap, 0, ref hRgn);
						}
						// Every palette entry equal to the transparent colour is added; the value
						// passed is the entry's index OR 0x01000000, e.g. index 5 gives
						// 0x01000005.
						for (int i = 0; i < rgb.Length && retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS; i++)
						{
							Color color = Color.FromArgb(rgb[i].rgbRed, rgb[i].rgbGreen, rgb[i].rgbBlue);
							if (color.ToArgb() == m_transparentColor.ToArgb())
							{
								int cptValue = (i | 0x01000000);
								retValue = Ltdis.L_SetBitmapRgnColor(ref bitmap, cptValue, 6);
							}
						}
					}
				}

				// The region layers are possible only when the frame has a region.
				bool drawImage = ((m_drawAttributes & DrawAttributesConstants.DrawImage) ==
					DrawAttributesConstants.DrawImage);
				bool drawRegion = hasRgn && ((m_drawAttributes & DrawAttributesConstants.DrawRegion) ==
					DrawAttributesConstants.DrawRegion);
				bool drawRgnFilled = hasRgn && ((m_drawAttributes & DrawAttributesConstants.DrawRegionFilled) ==
					DrawAttributesConstants.DrawRegionFilled);
				bool drawRgnFrame = hasRgn && ((m_drawAttributes & DrawAttributesConstants.DrawRegionFrame) ==
					DrawAttributesConstants.DrawRegionFrame);

				if (m_transparent)
				{
					// Ignore image painting if we are transparent, we want the region painted
					drawImage = false;
					drawRegion = true;
				}

				// srcR is converted with L_RectToBitmap (view perspective argument 0) and then
				// used as both the source and the source-clip rectangle.
				Ltkrn.L_RectToBitmap(ref bitmap,
					0,
					ref srcR);

					if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						// Layers are painted in order: image, region, fill, frame, each only if
						// the previous step succeeded.
						if (drawImage)
						{
							retValue = Ltdis.L_PaintDC(hdc, ref bitmap, ref srcR, ref srcR,	ref destR, ref clipRect,
								(int) Wrapper.Ltkrn.RasterBufferTypeConstants.SRCCOPY);
						}
					}
					if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						if (drawRegion)
						{
							retValue = Ltdis.L_PaintRgnDC(hdc, ref bitmap, ref srcR, ref srcR, ref destR, ref clipRect,
								(int) Wrapper.Ltkrn.RasterBufferTypeConstants.SRCCOPY);
						}
					}
					if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						if (drawRgnFilled || drawRgnFrame)
						{
							// Scales region outlines from source size to destination size, e.g.
							// 200/100 for a destination 200 wide over a source 100 wide, and
							// offsets them to the destination's left and top.
							Ltdis.RGNXFORM xform = new Ltdis.RGNXFORM(0);
							xform.uViewPerspective = bitmap.ViewPerspective;
							xform.nXScalarNum = destR.right - destR.left;
							xform.nXScalarDen = srcR.right - srcR.left;
							xform.nYScalarNum = destR.bottom - destR.top;
							xform.nYScalarDen = srcR.bottom - srcR.top;
							xform.nXOffset = destR.left;
							xform.nYOffset = destR.top;
							if (drawRgnFilled)
							{
								retValue = Ltdis.L_ColorBitmapRgn(hdc, ref bitmap, ref xform,
									Win32.RGB(m_regionColor.R, m_regionColor.G, m_regionColor.B));
							}
							if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
							{
								if (drawRgnFrame)
								{
									retValue = Ltdis.L_FrameBitmapRgn(hdc, ref bitmap, ref xform,
									this.RegionFrameIndex);
								}
							}
						}
					}
					// Puts back the region saved before the transparent colour was combined, using
					// mode 1, then deletes the saved handle.
					if (m_transparent && hRgn != IntPtr.Zero)
					{
						Ltdis.L_SetBitmapRgnHandle(ref bitmap, 0, hRgn, 1);
						Win32.DeleteObject(hRgn);
					}
					else if (m_transparent && !hasRgn)
					{
						// the transparency region was made on this copy of the handle only
						Ltdis.L_FreeBitmapRgn(ref bitmap);
					}
					if (hpalette != IntPtr.Zero)
					{
						Win32.SelectPalette(hdc, oldPalette, 0);
						Win32.DeleteObject(hpalette);
					}
					// The HDC is released and the display mode restored before any error is
					// thrown.
					g.ReleaseHdc(hdc);
					Ltdis.L_SetDisplayMode(-1, oldDispayMode);
					if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						throw new Exception((Exception.CodeConstants) retValue);
					}
			}
			else
			{
				// GDI+
				System.Drawing.Image image = this.ToImage();
				System.Drawing.Rectangle destRectangle = new System.Drawing.Rectangle((int) destRect.Left, (int) destRect.Top,
					(int) destRect.Width, (int) destRect.Height);
				g.DrawImage(image, destRectangle, srcRect.Left, srcRect.Top, srcRect.Width, srcRect.Height,
					srcUnit, imageAttr, callback, new IntPtr(callbackData));
				image.Dispose();
			}
		}

		/// <summary>
		/// Turns transparency on without changing TransparentColor, which is black after
		/// Initialize.
		/// </summary>
		public void MakeTransparent()
		{
			Transparent = true;
		}

		/// <summary>
		/// The setter copies the on/off state into every frame's flag bit and writes each frame
		/// back.
		/// </summary>
		public bool Transparent
		{
			get
			{
				return m_transparent;
			}
			set
			{
				CheckAccessBitmap();
				m_transparent = value;
				for (int i = 0; i < FrameCount; i++)
				{
					Ltkrn.BITMAPHANDLE bitmap = GetBitmap(i);
					if (m_transparent)
					{
						bitmap.Flags |= m_transparentFlag;
					}
					else
					{
						bitmap.Flags &= ~m_transparentFlag;
					}
					UpdateRalnezoBitmap(ref bitmap, i);
				}
			}
		}

		/// <summary>
		/// Sets the flag first, then the colour, both on every frame.
		/// </summary>
		public void MakeTransparent(Color transparentColor)
		{
			CheckAccessBitmap();
			Transparent = true;
			TransparentColor = transparentColor;
		}

		/// <summary>
		/// The setter also sets the transparency flag bit on every frame, but leaves m_transparent
		/// as it was.
		/// </summary>
		public Color TransparentColor
		{
			get
			{
				return m_transparentColor;
			}
			set
			{
				CheckAccessBitmap();
				m_transparentColor = value;
				int rgb = Win32.RGB(m_transparentColor.R, m_transparentColor.G, m_transparentColor.B);
				for (int i = 0; i < FrameCount; i++)
				{
					Ltkrn.BITMAPHANDLE bitmap = GetBitmap(i);
					bitmap.Flags |= m_transparentFlag;
					bitmap.Transparency = rgb;
					UpdateRalnezoBitmap(ref bitmap, i);
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Detaches an advised raster object, deletes an outstanding bitmap DC, then frees the
		/// list, making an empty one when reCreate is true. The lock count is cleared before
		/// FreeList because FreeList calls CheckAccessBitmap, which would otherwise throw
		/// BitmapInUse.
		/// </summary>
		private void Free(bool reCreate)
		{
			if (Linked)
			{
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);
			}

			if (m_rasterObject != IntPtr.Zero)
				Ltr.UnAdvise(m_rasterObject.ToInt32(), 0);
			if (m_bitmapDCLock > 0)
			{
				m_bitmapDCLock = 0;
				Ltkrn.L_DeleteRalnezoDC(m_hRalnezoDC);
				m_hRalnezoDC = IntPtr.Zero;
			}
			FreeList(reCreate);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Attaches a raster object, one at a time; a second call throws InvalidParameter. The
		/// delegate is kept in a field so native callbacks can still reach it.
		/// </summary>
		public void Advise(IntPtr rasterObject)
		{
			if (Linked)
			{
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);
			}
			if (m_rasterObject != IntPtr.Zero)
				throw new Exception(Exception.CodeConstants.InvalidParameter);
			m_rasterObject = rasterObject;
			m_rasterObjectCallback = new Ltr.ADVISECALLBACK(OnAdviseEvent);
			Ltr.Advise(m_rasterObject.ToInt32(), m_rasterObjectCallback, m_hList.ToInt32());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Called by the raster object. Change 1024 stores the handle pointer in reserved1 as list
		/// item reserved2; every change is then raised locally with advise false, so FireEvent does
		/// not send it back to the raster object.
		/// </summary>
		private void OnAdviseEvent(int change, int reserved1, int reserved2)
		{
			if (change == 1024)
			{
				Ltkrn.L_SetBitmapListItem(m_hList, reserved2, new IntPtr(reserved1));
			}
			FireEvent(false, (ImageChangeEventArgs.ChangeFlagsConstants) change, 0, (int) reserved1, (int) reserved2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// keepCopy true passes 1 to Ltr.UnAdvise and false passes 0; the raster object and the
		/// delegate are then dropped.
		/// </summary>
		public void UnAdvise(bool keepCopy)
		{
			if (Linked)
			{
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);
			}
			if (m_rasterObject == IntPtr.Zero)
				throw new Exception(Exception.CodeConstants.InvalidParameter);

			Ltr.UnAdvise(m_rasterObject.ToInt32(), keepCopy ? 1 : 0);
			m_rasterObject = IntPtr.Zero;
			m_rasterObjectCallback = null;
			GC.KeepAlive(this);
		}


		#region private/internal methods

		/// <summary>
		/// Returns the same handle as GetRALNEZOBitmapList.
		/// </summary>
		public IntPtr GetList()
		{
			GC.KeepAlive(this);
			return m_hList;
		}

		/// <summary>
		/// The new list handle is written straight into m_hList.
		/// </summary>
		private void CreateList()
		{
			int retValue = Ltkrn.L_CreateBitmapList(ref m_hList);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Destroys the list. If the active frame's Flags lack bit 1, its region is freed and it is
		/// removed from the list before L_DestroyBitmapList runs. Afterwards m_hList is zero unless
		/// reCreate makes a new empty list; the active frame and format are reset either way.
		/// </summary>
		private unsafe void FreeList(bool reCreate)
		{
			CheckAccessBitmap();
			if (m_hList.ToPointer() != null)
			{
				if (this.FrameCount > 0)
				{
					Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
					if ((bitmap.Flags & 1) != 1)
					{
						if (Ltdis.L_BitmapHasRgn(ref bitmap) != 0)
						{
							Ltdis.L_FreeBitmapRgn(ref bitmap);
						}
						Ltkrn.L_RemoveBitmapListItem(m_hList, this.ActiveFrameIndex, ref bitmap);
					}
				}
				Ltkrn.L_DestroyBitmapList(m_hList);
				m_hList = IntPtr.Zero;
			}

			if (reCreate)
			{
				CreateList();
			}
			base.ActiveFrameIndex = 0;
			m_rawFormat = RALNEZO.Drawing.Imaging.ImageFormat.Cmp;
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Frees only handles whose Flags have bit 1 set; any other handle is left alone.
		/// </summary>
		private static void FreeBitmap(ref Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle)
		{
			if ((bitmapHandle.Flags & 1) == 1)
			{
				Ltkrn.L_FreeBitmap(ref bitmapHandle);
			}
		}

		/// <summary>
		/// Each internal factory builds an empty instance and hands the source to the matching Load
		/// overload.
		/// </summary>
		internal static RALNEZO.Drawing.Image FromFile(string fileName)
		{
			Bitmap image = new Bitmap();
			image.Load(fileName);
			return image;
		}

		internal static Bitmap FromHbitmap(IntPtr hbitmap, IntPtr hpalette)
		{
			Bitmap image = new Bitmap();
			image.Load(hbitmap, hpalette);
			return image;
		}

		/// <summary>
		/// Copies the handle structure at ralnezoBitmap into a value and loads it as the only
		/// frame.
		/// </summary>
		internal static RALNEZO.Drawing.Image FromRALNEZOBitmapHandle(IntPtr ralnezoBitmap)
		{
			Bitmap image = new Bitmap();
			Ltkrn.BITMAPHANDLE bmp = new Ltkrn.BITMAPHANDLE(0);
			Ltkrn.FillFromIntPtr(ref bmp, ralnezoBitmap);
			image.Load(ref bmp);
			return image;
		}

		internal static RALNEZO.Drawing.Image FromRALNEZOBitmapList(IntPtr hList)
		{
			Bitmap image = new Bitmap();
			image.Load(hList);
			return image;
		}

		internal static RALNEZO.Drawing.Image FromStream(System.IO.Stream stream)
		{
			Bitmap image = new Bitmap();
			image.Load(stream);
			return image;
		}

		internal static RALNEZO.Drawing.Image FromImage(System.Drawing.Image image)
		{
			Bitmap result = new Bitmap();
			result.Load(image);
			return result;
		}

		/// <summary>
		/// Reads the format with L_FileInfo, loads all pages into a new list, destroys the empty
		/// list Initialize made and adopts the new one. The load counts as failed only for values
		/// below 1.
		/// </summary>
		private void Load(string fileName)
		{
			Initialize();
			Wrapper.Ltfil.FILEINFO fileInfo = new Wrapper.Ltfil.FILEINFO(0);
			int retValue = Ltfil.L_FileInfo(fileName, ref fileInfo, 0, 0);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			Imaging.ImageFormat format = Imaging.ImageFormatConverter.Convert(fileInfo.Format);
			IntPtr hList = IntPtr.Zero;
			retValue = Ltfil.L_LoadBitmapList(fileName, ref hList, 0, 4,
				0,
				0);
			if (retValue < 1)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			retValue = Ltkrn.L_DestroyBitmapList(m_hList);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			m_hList = hList;
			m_rawFormat = format;
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Starts the native feed loader, feeds it 1024-byte chunks until Read returns 0, then
		/// stops it. Frames arrive through FeedLoadCallback, which appends them to m_hList; on any
		/// failure the list is replaced by an empty one before throwing.
		/// </summary>
		private void Load(System.IO.Stream stream)
		{
			GC.KeepAlive(this);
			Initialize();
			IntPtr hFile = IntPtr.Zero;
			// Sentinel value; FeedLoadCallback replaces it with the real format on its first call.
			m_tempFormat = RALNEZO.Drawing.Imaging.ImageFormat.Bitmap;
			Ltkrn.BITMAPHANDLE bitmapHandle = new Ltkrn.BITMAPHANDLE(0);
			Ltfil.FILEREADCALLBACK callback = new RALNEZO.Wrapper.Ltfil.FILEREADCALLBACK(FeedLoadCallback);
			int retValue = Ltfil.L_StartFeedLoad(ref bitmapHandle, 0, 4,
				19,
				callback, IntPtr.Zero, ref hFile, 0, 0);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				FreeList(true);
				throw new Exception((Exception.CodeConstants) retValue);
			}
			System.IO.BufferedStream sr = new System.IO.BufferedStream(stream);
			byte[] imageData = new byte[1024];
			int count;
			do
			{
				count = sr.Read(imageData, 0, 1024);
				if (count > 0)
				{
					retValue = Ltfil.L_FeedLoad(hFile, imageData, count);
					if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						FreeList(true);
						throw new Exception((Exception.CodeConstants) retValue);
					}
				}

			} while (count > 0);
			// The BufferedStream is not disposed, so the caller's stream stays open.
			sr.Flush();
			retValue = Ltfil.L_StopFeedLoad(hFile);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				FreeList(true);
				throw new Exception((Exception.CodeConstants) retValue);
			}
			// Keeps the callback delegate alive until L_StopFeedLoad has returned, because native
			// code holds it for the whole load.
			GC.KeepAlive(callback);
			m_rawFormat = m_tempFormat;
			GC.KeepAlive(bitmapHandle);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
		}

		/// <summary>
		/// Runs for each native load notification. The format is taken only while m_tempFormat
		/// still holds the sentinel. When uFlags has both bit 2 and bit 8 set, the handle is
		/// appended to m_hList and bit 1 is cleared on the loader's handle, so FreeBitmap would no
		/// longer free it.
		/// </summary>
		private int FeedLoadCallback(ref Ltfil.FILEINFO pFileInfo, ref Ltkrn.BITMAPHANDLE bitmapHandle,
			byte[] pBuffer, int uFlags, int nRow, int nLines, IntPtr pUserData)
		{
			if (m_tempFormat == RALNEZO.Drawing.Imaging.ImageFormat.Bitmap)
			{
				m_tempFormat = Imaging.ImageFormatConverter.Convert(pFileInfo.Format);
			}
			int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
			if ((uFlags & 2) == 2 &&
				(uFlags & 8) == 8)
			{
				retValue = Ltkrn.L_InsertBitmapListItem(m_hList, -1, ref bitmapHandle);
				if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					bitmapHandle.Flags &= ~1;
				}
			}
			GC.KeepAlive(this);
			return retValue;
		}

		/// <summary>
		/// Loads a device-dependent bitmap as frame 0 and records the format as Bmp.
		/// </summary>
		private void Load(IntPtr hbitmap, IntPtr hpalette)
		{
			Initialize();
			InsertFrame(hbitmap, hpalette, 0);
			m_rawFormat = RALNEZO.Drawing.Imaging.ImageFormat.Bmp;
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
		}

		/// <summary>
		/// Inserts the caller's handle itself at index 0 of a fresh list, applies any transparency
		/// it carries and records the format as Bmp.
		/// </summary>
		public void Load(ref Ltkrn.BITMAPHANDLE bitmapHandle)
		{
			Initialize();
			int retValue = Ltkrn.L_InsertBitmapListItem(m_hList, 0, ref bitmapHandle);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			CheckTransparent(ref bitmapHandle);
			m_rawFormat = RALNEZO.Drawing.Imaging.ImageFormat.Bmp;
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Unpacks the colour from the handle's Transparency value and calls MakeTransparent, which
		/// sets that colour on all frames.
		/// </summary>
		private void CheckTransparent(ref Ltkrn.BITMAPHANDLE bitmapHandle)
		{
			if ((bitmapHandle.Flags & m_transparentFlag) == m_transparentFlag)
			{
				Color color = Color.FromArgb(Win32.GetRValue(bitmapHandle.Transparency),
					Win32.GetGValue(bitmapHandle.Transparency), Win32.GetBValue(bitmapHandle.Transparency));
				MakeTransparent(color);
			}
		}

		/// <summary>
		/// Sets m_hList to the caller's list after Initialize has run, and records the format as
		/// Bmp.
		/// </summary>
		public void Load(IntPtr hList)
		{
			Initialize();
			m_hList = hList;
			m_rawFormat = RALNEZO.Drawing.Imaging.ImageFormat.Bmp;
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Copies each page of a GDI+ bitmap: selects page i, takes an HBITMAP, inserts it as frame
		/// i and deletes the HBITMAP on either outcome. The image must be a System.Drawing.Bitmap.
		/// </summary>
		private void Load(System.Drawing.Image image)
		{
			Initialize();
			System.Drawing.Bitmap img = (System.Drawing.Bitmap) image;
			int frameCount = img.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
			for (int i = 0; i < frameCount; i++)
			{
				img.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, i);
				IntPtr hbitmap = img.GetHbitmap();
				try
				{
					InsertFrame(hbitmap, IntPtr.Zero, i);
				}
				catch (Exception ex)
				{
					Win32.DeleteObject(hbitmap);
					throw ex;
				}

				Win32.DeleteObject(hbitmap);
			}
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
		}

		private RALNEZO.Drawing.Imaging.PixelFormat GetPixelFormat(ref Wrapper.Ltkrn.BITMAPHANDLE bitmapHandle)
		{
			return RALNEZO.Drawing.Imaging.PixelFormatConverter.Convert(bitmapHandle.BitsPerPixel, bitmapHandle.Order);
		}

		/// <summary>
		/// Both overloads reduce a pixel format to native bits per pixel and flags; the second also
		/// returns the byte order, which LockBits compares with the frame.
		/// </summary>
		private void GetBitsPerPixel(RALNEZO.Drawing.Imaging.PixelFormat format, out int bitsPerPixel, out int flags)
		{
			bool dword, hit;
			int order;
			RALNEZO.Drawing.Imaging.PixelFormatConverter.Convert(
				format,
				out bitsPerPixel,
				out dword,
				out hit,
				out order,
				out flags);
		}

		private void GetBitsPerPixel(RALNEZO.Drawing.Imaging.PixelFormat format, out int bitsPerPixel, out int flags, out int order)
		{
			bool dword, hit;
			RALNEZO.Drawing.Imaging.PixelFormatConverter.Convert(
				format,
				out bitsPerPixel,
				out dword,
				out hit,
				out order,
				out flags);
		}

		/// <summary>
		/// Matches by reference or by Guid, so a FrameDimension built from the Page Guid also
		/// counts.
		/// </summary>
		private bool IsPageFrameDimension(System.Drawing.Imaging.FrameDimension dimension)
		{
			return (dimension == FrameDimension.Page) || (dimension.Guid ==
				FrameDimension.Page.Guid);
		}

		/// <summary>
		/// Resets every per-image field to its default, frees any current list and makes a new
		/// empty one. Because each Load, Create and Clone starts here, settings such as
		/// transparency, draw attributes and min/max results do not carry over to the new contents.
		/// </summary>
		private void Initialize()
		{
			if (m_hList != IntPtr.Zero)
			{
				FreeList(false);
			}
			m_hList = IntPtr.Zero;
			base.ActiveFrameIndex = 0;
			m_tempFormat = RALNEZO.Drawing.Imaging.ImageFormat.None;
			m_rawFormat = RALNEZO.Drawing.Imaging.ImageFormat.Cmp;
			m_drawAttributes = DrawAttributesConstants.DrawImage;
			// Draw properties start from the current L_GetDisplayMode value, not from the field's
			// FastPaint default.
			m_drawProperties = (DrawPropertiesConstants) Ltdis.L_GetDisplayMode();
			m_regionColor = Color.Black;
			m_regionFrameIndex = 0;

			m_bitmapDCLock = 0;
			m_hRalnezoDC = IntPtr.Zero;

			m_minVal = 0;
			m_maxVal = 0;
			m_minBit = 0;
			m_maxBit = 0;

			m_locked = false;
			m_copyBitmapData = false;
			m_copyBitmapRect = Rectangle.Empty;

			m_transparent = false;
			m_transparentColor = Color.Black;

			this.EnableEventsNumber = 1;

			m_linkBitmapData = null;
			m_linkPalette = IntPtr.Zero;

			CreateList();

			GC.KeepAlive(this);
		}

		public override void FireEvent(ImageChangeEventArgs.ChangeFlagsConstants change)
		{
			this.FireEvent(true, change, 0,0,0);
		}

		/// <summary>
		/// Does nothing while EnableEvents is false. With advise true and a raster object attached,
		/// the change is forwarded through Ltr.AdviseChanged, with the List flag added when flag1
		/// is 3; the base class event is raised in both cases.
		/// </summary>
		public override void FireEvent(bool advise, ImageChangeEventArgs.ChangeFlagsConstants change, int flag1, int flag2, int flag3)
		{
			if (EnableEvents)
			{
				if (advise && m_rasterObject != IntPtr.Zero)
				{
					ImageChangeEventArgs.ChangeFlagsConstants newChange = change;
					if (flag1 == 3)
					{
						newChange = newChange | ImageChangeEventArgs.ChangeFlagsConstants.List;
					}
					Wrapper.Ltr.AdviseChanged(m_rasterObject.ToInt32(), flag1,
						(int) newChange, flag2, flag3);
				}
				base.FireEvent(advise, change, flag1, flag2, flag3);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Passes change info to the attached raster object; with none attached, nothing happens.
		/// </summary>
		public void SetChangeInfo(int process, ref RALNEZO.Wrapper.Ltr.CHANGEINFO changeInfo)
		{
			if (m_rasterObject != IntPtr.Zero)
				Ltr.SetChangeInfo(m_rasterObject.ToInt32(), process, ref changeInfo);

			GC.KeepAlive(this);
		}


		public DrawAttributesConstants DrawAttributes
		{
			get
			{
				return m_drawAttributes;
			}
			set
			{
				m_drawAttributes = value;
			}
		}

		public DrawPropertiesConstants DrawProperties
		{
			get
			{
				return m_drawProperties;
			}
			set
			{
				m_drawProperties = value;

				// Fires a Color event; the new mode takes effect at the next unmanaged paint.
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
					3,
					0, 0);
			}
		}

		public Color RegionColor
		{
			get
			{
				return m_regionColor;
			}
			set
			{
				m_regionColor = value;
			}
		}

		public int RegionFrameIndex
		{
			get
			{
				return m_regionFrameIndex;
			}
			set
			{
				// Only the upper bound is checked: values above MaxRegionFrameIndex (7) throw.
				if (value > this.MaxRegionFrameIndex)
				{
					throw new Exception(Exception.CodeConstants.InvalidParameter);
				}
				m_regionFrameIndex = value;
			}
		}

		public int MaxRegionFrameIndex
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Reports whether the active frame has a region.
		/// </summary>
		public bool HasRegion
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return Ltdis.L_BitmapHasRgn(ref bitmap) != 0;
			}
		}

		#region linkings
		//
		// linking images
		//
		internal static Bitmap LinkInternal(System.Drawing.Image image)
		{
			// Wraps a System.Drawing image: PrepareSystemImage fills a handle for the image's
			// data, the new instance is marked linked, and the handle is inserted with unlinkOk
			// true. The palette and lock data are kept for Unlink; on failure everything acquired
			// so far is undone.
			Bitmap result = null;

			Ltkrn.BITMAPHANDLE destBitmap = new Ltkrn.BITMAPHANDLE(0);
			IntPtr hPalette = IntPtr.Zero;
			BitmapData imageData = null;
			try
			{
				PrepareSystemImage(image, ref hPalette, ref imageData, ref destBitmap);
				result = new Bitmap();
				result.SetLinked(true);

				result.InsertFrame(ref destBitmap, -1, false, true);

				result.m_linkPalette = hPalette;
				result.m_linkBitmapData = imageData;

				GC.KeepAlive(result);
				return result;
			}
			catch (System.Exception ex)
			{
				if (imageData != null)
				{
					((System.Drawing.Bitmap) image).UnlockBits(imageData);
				}
				if (hPalette != IntPtr.Zero)
				{
					RALNEZO.Wrapper.Win32.DeleteObject(hPalette);
				}
				if (result != null)
				{
					result.Dispose();
				}
				throw ex;
			}
		}

		/// <summary>
		/// Ends the link: checks that the frame still matches the locked data, unlocks the GDI+
		/// bitmap, deletes the palette and clears Linked. image must be the System.Drawing.Bitmap
		/// that was linked.
		/// </summary>
		public override void Unlink(System.Drawing.Image image)
		{
			if (! this.Linked)
			{
				throw new Exception(Exception.CodeConstants.InvalidParameter);
			}

			CheckAccessBitmap();
			CheckLinkDataChanged();

			if (m_linkBitmapData != null)
			{
				((System.Drawing.Bitmap) image).UnlockBits(m_linkBitmapData);
				Win32.Free(m_linkBitmapData.Scan0.ToInt32());
			}

			if (m_linkPalette != IntPtr.Zero)
			{
				RALNEZO.Wrapper.Win32.DeleteObject(m_linkPalette);
			}

			SetLinked(false);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Maps the locked pixel format to bits per pixel (unknown formats count as 32;
		/// Format24bppRgb expects 24) and throws InvalidParameter if the active frame has hData
		/// set, no longer points at the locked buffer, or differs in width, height or depth.
		/// </summary>
		private void CheckLinkDataChanged()
		{
			if (m_linkBitmapData == null)
			{
				return;
			}

			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int bitsPerPixel;
			switch (m_linkBitmapData.PixelFormat)
			{
				case System.Drawing.Imaging.PixelFormat.Format16bppArgb1555:
				case System.Drawing.Imaging.PixelFormat.Format16bppGrayScale:
				case System.Drawing.Imaging.PixelFormat.Format16bppRgb555:
				case System.Drawing.Imaging.PixelFormat.Format16bppRgb565:
					bitsPerPixel = 16;
					break;
				case System.Drawing.Imaging.PixelFormat.Format1bppIndexed:
					bitsPerPixel = 1;
					break;
				case System.Drawing.Imaging.PixelFormat.Format24bppRgb:
					bitsPerPixel = 24;
					break;
				case System.Drawing.Imaging.PixelFormat.Format4bppIndexed:
					bitsPerPixel = 4;
					break;
				case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
					bitsPerPixel = 8;
					break;
				case System.Drawing.Imaging.PixelFormat.Format32bppArgb:
				case System.Drawing.Imaging.PixelFormat.Format32bppPArgb:
				case System.Drawing.Imaging.PixelFormat.Format32bppRgb:
					bitsPerPixel = 32;
					break;
				case System.Drawing.Imaging.PixelFormat.Format48bppRgb:
					bitsPerPixel = 48;
					break;
				case System.Drawing.Imaging.PixelFormat.Format64bppArgb:
				case System.Drawing.Imaging.PixelFormat.Format64bppPArgb:
					bitsPerPixel = 64;
					break;
				default:
					bitsPerPixel = 32;
					break;
			}
			if (bitmap.hData != 0 || bitmap.pData != m_linkBitmapData.Scan0.ToInt32() ||
				bitmap.Width != m_linkBitmapData.Width ||
				bitmap.Height != m_linkBitmapData.Height ||
				bitmap.BitsPerPixel != bitsPerPixel)
			{
				throw new Exception(Exception.CodeConstants.InvalidParameter);
			}
		}

		/// <summary>
		/// Builds a GDI palette from the image's entries; with no entries it returns zero and sets
		/// colors to 0. A zero handle from L_CreatePalette throws GdiError.
		/// </summary>
		private static IntPtr CreatePalette(System.Drawing.Image image, out int colors)
		{
			colors = 0;
			IntPtr hPalette = IntPtr.Zero;
			if (image.Palette != null && image.Palette.Entries != null &&
				image.Palette.Entries.Length > 0)
			{
				colors = image.Palette.Entries.Length;
				Win32.RGBQUAD[] rgb = new RALNEZO.Wrapper.Win32.RGBQUAD[colors];
				for (int i = 0; i < colors; i++)
				{
					rgb[i].rgbRed = image.Palette.Entries[i].R;
					rgb[i].rgbGreen = image.Palette.Entries[i].G;
					rgb[i].rgbBlue = image.Palette.Entries[i].B;
					rgb[i].rgbReserved = 0;
				}
				hPalette = Ltkrn.L_CreatePalette(ref rgb[0], rgb.Length);
				if (hPalette.ToInt32() == 0)
				{
					throw new Exception(Exception.CodeConstants.GdiError);
				}
			}
			return hPalette;
		}

		#endregion

		#endregion
		#region view perspective methods

		/// <summary>
		/// Point conversions use the active frame's handle and the given view perspective; native
		/// errors are thrown.
		/// </summary>
		public System.Drawing.Point PointFromBitmap(Drawing2D.ViewPerspective vp, System.Drawing.Point pt)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int x = pt.X;
			int y = pt.Y;
			int retValue = Ltkrn.L_PointFromBitmap(ref bitmap, (int) vp, ref x, ref y);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			return new Point(x, y);
		}

		public System.Drawing.Point PointToBitmap(Drawing2D.ViewPerspective vp, System.Drawing.Point pt)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int x = pt.X;
			int y = pt.Y;
			int retValue = Ltkrn.L_PointToBitmap(ref bitmap, (int) vp, ref x, ref y);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			return new Point(x, y);
		}

		/// <summary>
		/// RECT holds right and bottom edges, so Rectangle(10, 20, 30, 40) goes in as 10, 20, 40,
		/// 60 and comes back with width 30 and height 40.
		/// </summary>
		public System.Drawing.Rectangle RectFromBitmap(Drawing2D.ViewPerspective vp, System.Drawing.Rectangle rect)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Win32.RECT r = new Win32.RECT(0);
			r.left = rect.Left;
			r.top = rect.Top;
			r.right = rect.Right;
			r.bottom = rect.Bottom;
			int retValue = Ltkrn.L_RectFromBitmap(ref bitmap, (int) vp, ref r);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			return new Rectangle(r.left, r.top, r.right - r.left, r.bottom - r.top);
		}

		public System.Drawing.Rectangle RectToBitmap(Drawing2D.ViewPerspective vp, System.Drawing.Rectangle rect)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Win32.RECT r = new Win32.RECT(0);
			r.left = rect.Left;
			r.top = rect.Top;
			r.right = rect.Right;
			r.bottom = rect.Bottom;
			int retValue = Ltkrn.L_RectToBitmap(ref bitmap, (int) vp, ref r);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			return new Rectangle(r.left, r.top, r.right - r.left, r.bottom - r.top);
		}

		/// <summary>
		/// Calls L_ChangeBitmapViewPerspective on the active frame and writes it back, whereas the
		/// ViewPerspective setter only overwrites the handle's stored value.
		/// </summary>
		public void ChangeViewPerspective(Drawing2D.ViewPerspective vp)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int retValue = Ltkrn.L_ChangeBitmapViewPerspective(0, ref bitmap, (int) vp);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}

			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
				0,	0, 0);
		}
		#endregion

		#region properties

		public RALNEZO.Drawing.Drawing2D.ViewPerspective ViewPerspective
		{
			get
			{
				return (RALNEZO.Drawing.Drawing2D.ViewPerspective) GetBitmap(this.ActiveFrameIndex).ViewPerspective;
			}
			set
			{
				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				bitmap.ViewPerspective = (int) value;
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
					3,
					0, 0);
			}
		}

		public bool Signed
		{
			get
			{
				return (GetBitmap(this.ActiveFrameIndex).Flags & SignedFlag) ==
					SignedFlag;
			}
			set
			{
				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				if (value)
				{
					bitmap.Flags |= SignedFlag;
				}
				else
				{
					bitmap.Flags &= ~SignedFlag;
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			}
		}

		/// <summary>
		/// Reports Rle, Super or None from the flag bits.
		/// </summary>
		public RALNEZO.Drawing.Imaging.Compression Compression
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				RALNEZO.Drawing.Imaging.Compression result = RALNEZO.Drawing.Imaging.Compression.None;
				if ((bitmap.Flags & CompressedFlag) ==
					CompressedFlag)
				{
					result = RALNEZO.Drawing.Imaging.Compression.Rle;
				}
				else if ((bitmap.Flags & SuperCompressedFlag) ==
					SuperCompressedFlag)
				{
					result = RALNEZO.Drawing.Imaging.Compression.Super;
				}
				return result;
			}
		}

		/// <summary>
		/// The byte order is cast straight from the handle's Order value.
		/// </summary>
		public RALNEZO.Drawing.Imaging.ByteOrder ByteOrder
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				RALNEZO.Drawing.Imaging.ByteOrder result = (RALNEZO.Drawing.Imaging.ByteOrder) bitmap.Order;
				return result;
			}
		}

		public int BitmapSize
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return bitmap.Size;
			}
		}

		/// <summary>
		/// Bounds of the active frame's region under an identity transform: perspective 0, scale
		/// 1/1, no offset.
		/// </summary>
		public Rectangle RegionRectangle
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				Ltdis.RGNXFORM xForm = new Ltdis.RGNXFORM(0);
				xForm.uViewPerspective = 0;
				xForm.nXScalarNum = 1;
				xForm.nXScalarDen = 1;
				xForm.nYScalarNum = 1;
				xForm.nYScalarDen = 1;
				xForm.nXOffset = 0;
				xForm.nYOffset = 0;
				Win32.RECT rect = new Win32.RECT(0);
				Ltdis.L_GetBitmapRgnBounds(ref bitmap, ref xForm, ref rect);
				Rectangle result = new Rectangle(rect.left, rect.top,
					rect.right - rect.left, rect.bottom - rect.top);
				return result;
			}
		}

		#endregion


		#region region methods

		/// <summary>
		/// Uses the default transform for the current view perspective.
		/// </summary>
		public System.Drawing.Region GetRegion()
		{
			return GetRegion(Drawing2D.RegionXForm.Default(this.ViewPerspective));
		}

		/// <summary>
		/// The region handle is deleted after Region.FromHrgn, on both success and failure.
		/// </summary>
		public System.Drawing.Region GetRegion(Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			IntPtr hRgn = IntPtr.Zero;
			int retValue = Ltdis.L_GetBitmapRgnHandle(ref bitmap, ref transform, ref hRgn);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			try
			{
				System.Drawing.Region result = System.Drawing.Region.FromHrgn(hRgn);
				if (hRgn != IntPtr.Zero)
				{
					Win32.DeleteObject(hRgn);
				}
				return result;
			}
			catch (Exception ex)
			{
				if (hRgn != IntPtr.Zero)
				{
					Win32.DeleteObject(hRgn);
				}
				throw ex;
			}
		}

		/// <summary>
		/// A null region clears the frame's region. Otherwise GetHrgn needs a Graphics, so one is
		/// taken from the bitmap DC and handed back with ReleaseGraphics, and the GDI region is
		/// combined into the frame using mode.
		/// </summary>
		public void AddRegion(System.Drawing.Region region,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			if (region == null)
			{
				int retValue = Ltdis.L_FreeBitmapRgn(ref bitmap);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
					3, 0, 0);
				return;
			}
			System.Drawing.Graphics g = GetGraphics();
			try
			{
				IntPtr hRgn = region.GetHrgn(g);
				Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
				int retValue = Ltdis.L_SetBitmapRgnHandle(ref bitmap, ref transform, hRgn, (int) mode);
				ReleaseGraphics(g);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
					3, 0, 0);
			}
			catch (Exception ex)
			{
				ReleaseGraphics(g);
				throw ex;
			}
		}

		/// <summary>
		/// A null transform gives the identity at the frame's current view perspective.
		/// </summary>
		private Ltdis.RGNXFORM GetNativeXForm(Drawing2D.RegionXForm xForm)
		{
			Ltdis.RGNXFORM result = new Ltdis.RGNXFORM(0);
			if (xForm != null)
			{
				result.uViewPerspective = (int) xForm.ViewPerspective;
				result.nXScalarNum = xForm.XScalarNumerator;
				result.nXScalarDen = xForm.XScalarDenominator;
				result.nYScalarNum = xForm.YScalarNumerator;
				result.nYScalarDen = xForm.YScalarDenominator;
				result.nXOffset = xForm.XOffset;
				result.nYOffset = xForm.YOffset;
			}
			else
			{
				result.uViewPerspective = (int) this.ViewPerspective;
				result.nXScalarNum = 1;
				result.nXScalarDen = 1;
				result.nYScalarNum = 1;
				result.nYScalarDen = 1;
				result.nXOffset = 0;
				result.nYOffset = 0;
			}
			return result;
		}

		public int GetRegionArea()
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int area = 0;
			int retValue = Ltdis.L_GetBitmapRgnArea(ref bitmap, ref area);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			return area;
		}

		public void AddColorToRegion(Color matchColor, Drawing2D.RegionCombineMode mode)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			// The alpha of matchColor is ignored.
			int rgb = Win32.RGB(matchColor.R, matchColor.G, matchColor.B);
			int retValue = Ltdis.L_SetBitmapRgnColor(ref bitmap, rgb, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		public void AddEllipseToRegion(Rectangle rect,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			Win32.RECT r = new Win32.RECT(0);
			r.left = rect.Left;
			r.top = rect.Top;
			r.right = rect.Right;
			r.bottom = rect.Bottom;
			int retValue = Ltdis.L_SetBitmapRgnEllipse(ref bitmap, ref transform, ref r, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		public void AddRectangleToRegion(Rectangle rect,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			Win32.RECT r = new Win32.RECT(0);
			r.left = rect.Left;
			r.top = rect.Top;
			r.right = rect.Right;
			r.bottom = rect.Bottom;
			int retValue = Ltdis.L_SetBitmapRgnRect(ref bitmap, ref transform, ref r, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		public void AddRoundRectangleToRegion(Rectangle rect, Size extent,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			Win32.RECT r = new Win32.RECT(0);
			r.left = rect.Left;
			r.top = rect.Top;
			r.right = rect.Right;
			r.bottom = rect.Bottom;
			int retValue = Ltdis.L_SetBitmapRgnRoundRect(ref bitmap, ref transform, ref r,
				extent.Width, extent.Height, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		/// <summary>
		/// Nothing happens for an empty array. FillMode.Alternate is passed as 1 and any other fill
		/// mode as 0.
		/// </summary>
		public void AddPolygonToRegion(Point[] points, System.Drawing.Drawing2D.FillMode fill,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			int count = points.Length;
			if (count > 0)
			{
				Win32.POINT[] nativePoints = new Win32.POINT[count];
				for (int i = 0; i < count; i++)
				{
					nativePoints[i].x = points[i].X;
					nativePoints[i].y = points[i].Y;
				}
				int fillMode;
				if (fill == System.Drawing.Drawing2D.FillMode.Alternate)
				{
					fillMode = 1;
				}
				else
				{
					fillMode = 0;
				}
				int retValue = Ltdis.L_SetBitmapRgnPolygon(ref bitmap, ref transform, nativePoints, count,
					fillMode, (int) mode);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
					3, 0, 0);
			}
		}

		public void AddMagicWandToRegion(Point point, int tolerance, Drawing2D.RegionCombineMode mode)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			// tolerance is cut to a byte, so 300 becomes 44.
			int retValue = Ltdis.L_SetBitmapRgnMagicWand(ref bitmap, point.X, point.Y, (byte) tolerance, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		public void AddColorRGBRangeToRegion(Color lower, Color upper, Drawing2D.RegionCombineMode mode)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int lowerRgb = Win32.RGB(lower.R, lower.G, lower.B);
			int upperRgb = Win32.RGB(upper.R, upper.G, upper.B);
			int retValue = Ltdis.L_SetBitmapRgnColorRGBRange(ref bitmap, lowerRgb, upperRgb, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		/// <summary>
		/// Each HSV component is cut to a byte, e.g. 300 becomes 44.
		/// </summary>
		public void AddColorHSVRangeToRegion(int h0, int s0, int v0, int h1, int s1, int v1,
			Drawing2D.RegionCombineMode mode)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.HSVREF lower = new Ltdis.HSVREF(0);
			lower.uH = (byte) h0;
			lower.uS = (byte) s0;
			lower.uV = (byte) v0;
			Ltdis.HSVREF upper = new Ltdis.HSVREF(0);
			upper.uH = (byte) h1;
			upper.uS = (byte) s1;
			upper.uV = (byte) v1;
			int retValue = Ltdis.L_SetBitmapRgnColorHSVRange(ref bitmap, ref lower, ref upper, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		/// <summary>
		/// Returns the active frame's region clip segments for one row as ints. A frame that is not
		/// basic is first converted with L_ChangeBitmapViewPerspective on the local handle. With
		/// perspective 2 the row is mirrored: at height 100, row 10 reads row 89. A region with no
		/// segments gives an empty array.
		/// </summary>
		public unsafe int[] GetClipSegments(int row)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;
			IntPtr hClipSegments = IntPtr.Zero;
			try
			{
				if (Ltkrn.IsBasic(ref bitmap) == 0)
				{
					retValue = Ltkrn.L_ChangeBitmapViewPerspective(0,
						ref bitmap, 0);
					if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						throw new Exception((Exception.CodeConstants) retValue);
					}
				}
				int segments = 0;
				int count = 0;
				retValue = Ltdis.L_GetBitmapClipSegmentsMax(ref bitmap, ref segments);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				if (segments == 0)
				{
					return new int[0];
				}
				// The buffer holds segments 4-byte ints.
				hClipSegments = new IntPtr(Win32.Alloc(segments*4));
				if (hClipSegments == IntPtr.Zero)
				{
					throw new Exception(Exception.CodeConstants.NoMemory);
				}
				int rowTemp;
				if (bitmap.ViewPerspective == 2)
				{
					rowTemp = bitmap.Height - row - 1;
				}
				else
				{
					rowTemp = row;
				}
				retValue = Ltdis.L_GetBitmapClipSegments(ref bitmap, rowTemp, hClipSegments, ref count);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				int[] result = new int[count];
				int *pData = (int *)(hClipSegments.ToInt32());
				for (int i = 0; i < count; i++)
				{
					result[i] = pData[i];
				}
				Win32.Free(hClipSegments.ToInt32());
				return result;
			}
			catch (System.Exception ex)
			{
				if (hClipSegments != IntPtr.Zero)
				{
					Win32.Free(hClipSegments.ToInt32());
				}
				throw ex;
			}
		}

		/// <summary>
		/// The native curve is freed on both success and failure.
		/// </summary>
		public void AddCurveToRegion(Drawing2D.Curve curve,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			Ltdis.CURVE nativeCurve = new Ltdis.CURVE(0);
			try
			{
				curve.ToWrapperCurve(ref nativeCurve);
				nativeCurve.nSize = 36;
				int retValue = Ltdis.L_SetBitmapRgnCurve(ref bitmap, ref transform, ref nativeCurve, (int) mode);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}

				Drawing2D.Curve.FreeCurve(ref nativeCurve);
				UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
					3, 0, 0);
			}
			catch (System.Exception ex)
			{
				Drawing2D.Curve.FreeCurve(ref nativeCurve);
				throw ex;
			}
		}

		public void AddMaskToRegion(Image maskImage,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			// The mask comes from maskImage's active frame; maskImage must be this Bitmap type.
			Ltkrn.BITMAPHANDLE maskBitmap = ((Bitmap) maskImage).GetBitmap(maskImage.ActiveFrameIndex);
			int retValue = Ltdis.L_SetBitmapRgnFromMask(ref bitmap, ref transform, ref maskBitmap, (int) mode);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		/// <summary>
		/// Two calls: the first, with size 0, returns the byte count, and the second fills an array
		/// of that size. Negative values are error codes.
		/// </summary>
		public byte[] GetRegionData(Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			int bytes = Ltdis.L_GetBitmapRgnData(ref bitmap, ref transform, 0, IntPtr.Zero);
			if (bytes < 0)
			{
				throw new Exception((Exception.CodeConstants) bytes);
			}
			byte[] result = new byte[bytes];
			bytes = Ltdis.L_GetBitmapRgnData(ref bitmap, ref transform, bytes, result);
			if (bytes < 0)
			{
				throw new Exception((Exception.CodeConstants) bytes);
			}
			return result;
		}

		/// <summary>
		/// The frame is written back before the return code is checked.
		/// </summary>
		public void AddDataToRegion(byte[] data,
			Drawing2D.RegionCombineMode mode,
			Drawing2D.RegionXForm xForm)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltdis.RGNXFORM transform = GetNativeXForm(xForm);
			int retValue = Ltdis.L_SetBitmapRgnData(ref bitmap, ref transform, data.Length, data, (int) mode);
			UpdateRalnezoBitmap(ref bitmap, this.ActiveFrameIndex);
			if (retValue < 0)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
				3, 0, 0);
		}

		/// <summary>
		/// Fills a temporary block with an alpha handle, loads it into a new Bitmap, and frees the
		/// block in finally.
		/// </summary>
		public RALNEZO.Drawing.Bitmap GetAlpha()
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			IntPtr hAlpha = IntPtr.Zero;
			try
			{
				hAlpha = new IntPtr(Win32.Alloc(156)); // sizeof(BitmapHandle)
				if (hAlpha == IntPtr.Zero)
				{
					throw new Exception(Exception.CodeConstants.NoMemory);
				}
				int retValue = Ltkrn.L_GetBitmapAlpha(ref bitmap, hAlpha);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				return (RALNEZO.Drawing.Bitmap) FromRALNEZOBitmapHandle(hAlpha);
			}
			finally
			{
				if (hAlpha != IntPtr.Zero)
				{
					Win32.Free(hAlpha.ToInt32());
				}
			}
		}

		public void SetAlpha(RALNEZO.Drawing.Bitmap alphaImage)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			Ltkrn.BITMAPHANDLE alpha = alphaImage.GetBitmap(alphaImage.ActiveFrameIndex);
			int retValue = Ltkrn.L_SetBitmapAlpha(ref bitmap, ref alpha);
			UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
		}

		/// <summary>
		/// Reads one pixel of the active frame into a zeroed buffer and returns a byte, short, int
		/// or long according to depth. Depths other than 8, 16, 24, 32, 48 and 64 throw
		/// InvalidParameter.
		/// </summary>
		public unsafe object GetPixelData(int row, int col)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int bitsPerPixel = bitmap.BitsPerPixel;
			int bytesPerPixel, size, retValue;
			switch (bitsPerPixel)
			{
				case 8:
					bytesPerPixel = 1;
					size = 1;
					break;
				case 16:
					bytesPerPixel = 2;
					size = 2;
					break;
				// At 24 bpp, 3 bytes are read into a 4-byte buffer so the top byte stays zero; on
				// little-endian hardware bytes 0x0A, 0x14, 0x1E give 0x001E140A. 48 bpp reads 6 of
				// 8 bytes in the same way.
				case 24:
					bytesPerPixel = 3;
					size = 4;
					break;
				case 32:
					bytesPerPixel = 4;
					size = 4;
					break;
				case 48:
					bytesPerPixel = 6;
					size = 8;
					break;
				case 64:
					bytesPerPixel = 8;
					size = 8;
					break;
				default:
					throw new Exception(Exception.CodeConstants.InvalidParameter);
			}
			byte[] data = new byte[size];
			for (int i = 0; i < size; i++)
			{
				data[i] = 0;
			}
			fixed (byte *pData = &data[0])
			{
				IntPtr ptr = new IntPtr(pData);
				retValue = Ltkrn.L_GetPixelData(ref bitmap, ptr, row, col, bytesPerPixel);
			}
			// Any result below 1 is an error code.
			if (retValue < 1)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			switch (bitsPerPixel)
			{
				case 8:
					return (object) data[0];
				case 16:
					return (object) BitConverter.ToInt16(data, 0);
				case 24:
				case 32:
					return (object) BitConverter.ToInt32(data, 0);
				case 48:
				case 64:
					return (object) BitConverter.ToInt64(data, 0);
				default:
					throw new Exception(Exception.CodeConstants.InvalidParameter);
			}
		}

		/// <summary>
		/// data must already have the exact CLR type for the depth: byte for 8, short for 16, int
		/// for 24 and 32, long for 48 and 64; a boxed int for an 8 bpp frame throws.
		/// </summary>
		public unsafe void SetPixelData(int row, int col, object data)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int bitsPerPixel = bitmap.BitsPerPixel;
			byte[] buffer;
			int size, retValue;
			switch (bitsPerPixel)
			{
				case 8:
					if (! (data is byte))
					{
						throw new Exception(Exception.CodeConstants.InvalidParameter);
					}
					size = 1;
					buffer = new byte[1];
					buffer[0] = (byte) data;
					break;
				case 16:
					if (! (data is short))
					{
						throw new Exception(Exception.CodeConstants.InvalidParameter);
					}
					size = 2;
					buffer = BitConverter.GetBytes((short) data);
					break;
				case 24:
					if (! (data is int))
					{
						throw new Exception(Exception.CodeConstants.InvalidParameter);
					}
					// Only the low 3 bytes of the int are written; on little-endian hardware
					// 0x00AABBCC writes CC, BB, AA.
					size = 3;
					buffer = BitConverter.GetBytes((int) data);
					break;
				case 32:
					if (! (data is int))
					{
						throw new Exception(Exception.CodeConstants.InvalidParameter);
					}
					size = 4;
					buffer = BitConverter.GetBytes((int) data);
					break;
				case 48:
					if (! (data is long))
					{
						throw new Exception(Exception.CodeConstants.InvalidParameter);
					}
					// Likewise, only the low 6 bytes of the long are written.
					size = 6;
					buffer = BitConverter.GetBytes((long) data);
					break;
				case 64:
					if (! (data is long))
					{
						throw new Exception(Exception.CodeConstants.InvalidParameter);
					}
					size = 8;
					buffer = BitConverter.GetBytes((long) data);
					break;
				default:
					throw new Exception(Exception.CodeConstants.InvalidParameter);
			}

			fixed (byte *pData = &buffer[0])
			{
				IntPtr ptr = new IntPtr(pData);
				retValue = Ltkrn.L_PutPixelData(ref bitmap, ptr, row, col, size);
			}
			// The frame is written back before the result is checked.
			UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
			if (retValue < 1)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
		}

		/// <summary>
		/// Builds a 24-byte header (signature, size, pointer to a copy of the frame's handle, three
		/// zeros) in unmanaged memory and returns its address as an int; FreeOcxBitmap frees both
		/// blocks.
		/// </summary>
		public unsafe int GetOcxBitmap(int frameIndex)
		{
			IntPtr ptrBitmap = IntPtr.Zero;
			IntPtr ptrOcxBmp = IntPtr.Zero;
			try
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(frameIndex);
				ptrBitmap = Marshal.AllocHGlobal(156); // sizeof(BitmapHandle)
				Ltkrn.FillToIntPtr(ref ptrBitmap, ref bitmap);
				ptrOcxBmp = Marshal.AllocHGlobal(OcxBitmapSize);
				int *pLockOcxBmp = (int *) ptrOcxBmp.ToPointer();
				pLockOcxBmp[0] = OcxBitmapSig;
				pLockOcxBmp[1] = OcxBitmapSize;
				pLockOcxBmp[2] = ptrBitmap.ToInt32();
				pLockOcxBmp[3] = 0;
				pLockOcxBmp[4] = 0;
				pLockOcxBmp[5] = 0;
				return ptrOcxBmp.ToInt32();
			}
			catch (Exception ex)
			{
				if (ptrBitmap != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(ptrBitmap);
				}
				if (ptrOcxBmp != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(ptrOcxBmp);
				}
				throw ex;
			}
		}

		/// <summary>
		/// Frees the handle block the header points to, then the header itself; zero is ignored.
		/// </summary>
		public unsafe void FreeOcxBitmap(int ocxBitmap)
		{
			if (ocxBitmap != 0)
			{
				IntPtr ptrOcxBmp = new IntPtr(ocxBitmap);
				int *pLockOcxBmp = (int *) ptrOcxBmp.ToPointer();
				IntPtr ptrBitmap = new IntPtr(pLockOcxBmp[2]);
				Marshal.FreeHGlobal(ptrBitmap);
				Marshal.FreeHGlobal(ptrOcxBmp);
			}
		}

		/// <summary>
		/// Accepts either the header form (first int equals the signature, handle pointer at index
		/// 2) or a bare handle pointer in the first int, and inserts a copy of that handle at
		/// frameIndex.
		/// </summary>
		public unsafe void SetOcxBitmap(int ocxBitmap, int frameIndex)
		{
			if (ocxBitmap != 0)
			{
				int ptrLockOcxBmp = Win32.GlobalLock(ocxBitmap);
				int *pLockOcxBmp = (int *) ptrLockOcxBmp;
				IntPtr ptrBitmap = IntPtr.Zero;
				if (pLockOcxBmp[0] == OcxBitmapSig)
				{
					ptrBitmap = new IntPtr(pLockOcxBmp[2]);
				}
				else
				{
					ptrBitmap =	new IntPtr(pLockOcxBmp[0]);
				}
				Ltkrn.BITMAPHANDLE bitmap = new Ltkrn.BITMAPHANDLE(ptrBitmap);
				InsertFrame(ref bitmap, frameIndex, true, false);
			}
		}

		#endregion

		#region Copy/Paste

		/// <summary>
		/// Passed straight to L_CopyToClipboardExt by Copy; values combine with |, e.g. Dib |
		/// Palette = 10.
		/// </summary>
		[Flags]
		public enum CopyConstants
		{
			Empty =       1,
			Dib =         2,
			Ddb =         4,
			Palette =     8,
			Region =     16
		}

		/// <summary>
		/// Bits that DrawInternal's unmanaged path reads to choose which layers to paint.
		/// </summary>
		[Flags]
		public enum DrawAttributesConstants
		{
			None =             0,
			DrawImage =        1,
			DrawRegion =       2,
			DrawRegionFrame =  4,
			DrawRegionFilled = 8
		}

		/// <summary>
		/// Passed to L_SetDisplayMode during unmanaged painting; flags combine with |, e.g.
		/// OrderedDither | Resample = 513.
		/// </summary>
		[Flags]
		public enum DrawPropertiesConstants
		{
			None =               0,
			OrderedDither =      1,
			FastPaint =          2,
			IndexedPaint =       4,
			DitheredPaint =      8,
			ScaleToGray =       16,
			HalftonePrint =     32,
			FavorBlack =        64,
			FixedPalette =     128,
			NetscapePalette =  256,
			Resample =         512,
			Bicubic =         1024
		}

		/// <summary>
		/// Copies the active frame to the clipboard with the given format flags.
		/// </summary>
		public void Copy(CopyConstants type)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int retValue = Ltdis.L_CopyToClipboardExt(IntPtr.Zero, ref bitmap, (int) type);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
		}

		public static bool CanPaste()
		{
			return Ltdis.L_ClipboardReady() != 0;
		}

		/// <summary>
		/// When frames exist, the clipboard image replaces the active frame after the old handle is
		/// freed; with none, it becomes the first frame. A full-change event follows either way.
		/// </summary>
		public void Paste()
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			CheckAccessBitmap();

			if (FrameCount > 0)
			{
				Ltkrn.BITMAPHANDLE sourceBitmap = new Ltkrn.BITMAPHANDLE(0);

				int retValue = Ltdis.L_CopyFromClipboard(IntPtr.Zero, ref sourceBitmap);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				Ltkrn.BITMAPHANDLE destBitmap = GetBitmap(this.ActiveFrameIndex);
				FreeBitmap(ref destBitmap);
				UpdateRalnezoBitmap(ref sourceBitmap, this.ActiveFrameIndex);
			}
			else
			{
				Ltkrn.BITMAPHANDLE bitmap = new Ltkrn.BITMAPHANDLE(0);

				int retValue = Ltdis.L_CopyFromClipboard(IntPtr.Zero, ref bitmap);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				InsertFrame(ref bitmap, -1, false, false);
			}
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
				ImageChangeEventArgs.ChangeFlagsConstants.Data |
				ImageChangeEventArgs.ChangeFlagsConstants.Palette |
				ImageChangeEventArgs.ChangeFlagsConstants.Background |
				ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
				3, 0, 0);
		}

		#endregion

		#region Capture
		/// <summary>
		/// Captures rect from g's HDC, or from the screen DC when g is null, and places it as Paste
		/// does, replacing the active frame or adding the first one. The rectangle is truncated to
		/// ints.
		/// </summary>
		public void Capture(System.Drawing.Graphics g, RectangleF rect)
		{
			if (Linked)
				throw new Exception(Exception.CodeConstants.LinkedImageFunction);

			if (FrameCount > 0)
			{
				CheckAccessBitmap();
			}

			Ltkrn.BITMAPHANDLE bmp = new Ltkrn.BITMAPHANDLE(0);
			IntPtr hdc = IntPtr.Zero;

			try
			{
				if (g == null)
				{
					hdc = Win32.GetDC(IntPtr.Zero);
				}
				else
				{
					hdc = g.GetHdc();
				}
				Win32.RECT rect1 = new Win32.RECT(0);
				rect1.left = (int) rect.Left;
				rect1.top = (int) rect.Top;
				rect1.right = (int) rect.Right;
				rect1.bottom = (int) rect.Bottom;
				int retValue = Ltdis.L_ScreenCaptureBitmap(
					hdc, 
					ref bmp,
					ref rect1);

				// The DC is released straight after the capture, before the result is checked.
				if (g == null)
				{
					Win32.ReleaseDC(IntPtr.Zero, hdc);
				}
				else
				{
					g.ReleaseHdc(hdc);
				}

				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}

				if (FrameCount > 0)
				{
					Ltkrn.BITMAPHANDLE destBitmap = GetBitmap(this.ActiveFrameIndex);
					FreeBitmap(ref destBitmap);
					UpdateRalnezoBitmap(ref bmp, this.ActiveFrameIndex);
				}
				else
				{
					InsertFrame(ref bmp, -1, false, false);
				}

				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Dimension |
					ImageChangeEventArgs.ChangeFlagsConstants.Data |
					ImageChangeEventArgs.ChangeFlagsConstants.Palette |
					ImageChangeEventArgs.ChangeFlagsConstants.Background |
					ImageChangeEventArgs.ChangeFlagsConstants.NewBitmap,
					3, 0, 0);
			}
			catch (Exception ex)
			{
				if (hdc != IntPtr.Zero)
				{
					if (g == null)
					{
						Win32.ReleaseDC(IntPtr.Zero, hdc);
					}
					else
					{
						g.ReleaseHdc(hdc);
					}
				}
				FreeBitmap(ref bmp);
				throw ex;
			}
		}
		#endregion

		#region MinMax

		/// <summary>
		/// Caches the active frame's used bit range in MinBit and MaxBit.
		/// </summary>
		public void GetMinMaxBits()
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			int minBit = 0;
			int maxBit = 0;
			int retValue = Ltimg.L_GetMinMaxBits(ref bitmap, ref minBit, ref maxBit);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			m_minBit = minBit;
			m_maxBit = maxBit;
			UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
				3,
				2, 0);
		}

		/// <summary>
		/// For gray frames that already hold a non-default range, the stored values are reused;
		/// otherwise they are computed and also stored in the handle. Since &amp;&amp; binds
		/// tighter than ||, the test is MinVal != 0 or (MaxVal != 0 and MaxVal is not the full
		/// value): at 12 bpp, 0 and 4095 are recomputed, 0 and 2000 reused.
		/// </summary>
		public void GetMinMaxVal()
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
			if (Ltkrn.IsGray(ref bitmap) != 0 &&
				(bitmap.MinVal != 0 || bitmap.MaxVal != 0 && bitmap.MaxVal !=
				(1 << bitmap.BitsPerPixel) - 1))
			{
				m_minVal = bitmap.MinVal;
				m_maxVal = bitmap.MaxVal;
			}
			else
			{
				int minVal = 0;
				int maxVal = 0;
				int retValue = Ltimg.L_GetMinMaxVal(ref bitmap, ref minVal, ref maxVal);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				bitmap.MinVal = minVal;
				bitmap.MaxVal = maxVal;
				m_minVal = minVal;
				m_maxVal = maxVal;
			}
			UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Size,
				3,
				2, 0);
		}

		/// <summary>
		/// Negative bounds throw; the active frame's LUT at pLUT is filled in place from startColor
		/// to endColor over the given window.
		/// </summary>
		public void WindowLevelFillLUT(Color startColor, Color endColor,
			int low, int high, int lowBit, int highBit, int minValue, int maxValue,
			bool inside)
		{
			if (low < 0 || high < 0 || lowBit < 0 || highBit < 0 || minValue < 0 ||
				maxValue < 0)
			{
				throw new Exception(Exception.CodeConstants.InvalidParameter);
			}

			CheckAccessBitmap();

			int startColorTemp = Win32.RGB(startColor.R, startColor.G, startColor.B);
			int endColorTemp = Win32.RGB(endColor.R, endColor.G, endColor.B);
			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(ActiveFrameIndex);
			int retValue = Ltdis.L_WindowLevelFillLUT(new IntPtr(bitmap.pLUT),
				bitmap.LUTLength,
				startColorTemp, endColorTemp,
				low, high, lowBit, highBit,
				minValue, maxValue, inside ? 1 : 0);
			if (retValue != (int) Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
			FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
				3,
				0, 0);
		}

		public int MinVal
		{
			get
			{
				return m_minVal;
			}
		}

		public int MaxVal
		{
			get
			{
				return m_maxVal;
			}
		}

		public int MinBit
		{
			get
			{
				return m_minBit;
			}
		}

		public int MaxBit
		{
			get
			{
				return m_maxBit;
			}
		}

		/// <summary>
		/// LUT length for gray frames. The high bit (BitsPerPixel - 1 when PaintHighBit is
		/// negative) minus the low bit (0 when negative) gives a span, and the length is 1 &lt;&lt;
		/// (span + 1): 12 bpp with both unset gives 4096, bits 4..11 give 256. Frames that are not
		/// gray throw FeatureNotSupported.
		/// </summary>
		private int GetLevelLUTLength()
		{
			CheckAccessBitmap();

			Ltkrn.BITMAPHANDLE bitmap = GetBitmap(ActiveFrameIndex);
			if (Ltkrn.IsGray(ref bitmap) == 0)
			{
				throw new Exception(Exception.CodeConstants.FeatureNotSupported);
			}

			// Handle case where PaintHighBit not set.
			int highBit = bitmap.PaintHighBit < 0 ? bitmap.BitsPerPixel - 1 : bitmap.PaintHighBit;
			highBit -= (bitmap.PaintLowBit < 0 ? 0 : bitmap.PaintLowBit);
			return 1 << (highBit + 1);
		}

		/// <summary>
		/// The getter returns the stored LUT, or a gray ramp from ConvertTo8 when the frame has
		/// none. The setter builds a LUT when one is missing, copies the first min(length,
		/// value.Length) colours and leaves the rest as they were.
		/// </summary>
		public unsafe Color[] LevelLUT
		{
			get
			{
				int lutLength = GetLevelLUTLength();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(ActiveFrameIndex);
				ushort fullIndexValue = (ushort) (lutLength - 1);
				if (lutLength == 0)
				{
					return new Color[0];
				}
				Win32.RGBQUAD *pRgb = (Win32.RGBQUAD *) bitmap.pLUT;
				Color[] result = new Color[lutLength];
				for (int i = 0 ; i < lutLength ; i++)
				{
					if (bitmap.pLUT != 0)
					{
						result[i] = Color.FromArgb(pRgb[i].rgbRed,
							pRgb[i].rgbGreen, pRgb[i].rgbBlue);
					}
					else
					{
						int gray = Ltkrn.ConvertTo8(i, fullIndexValue);
						result[i] = Color.FromArgb(gray, gray, gray);
					}
				}
				return result;
			}
			set
			{
				CheckAccessBitmap();
				int lutLength = GetLevelLUTLength();	
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(ActiveFrameIndex);
				if (bitmap.pLUT == 0)
				{
					GenerateLUTPalette(lutLength, ref bitmap);
				}
				Win32.RGBQUAD *pRgb = (Win32.RGBQUAD *) bitmap.pLUT;
				for (int retValue = (int) Ltwrpr2.CodeConstants.SUCCESS,
					i = 0 ; (i < Math.Min(lutLength, value.Length)) &&
					retValue == (int) Ltwrpr2.CodeConstants.SUCCESS; i++)
				{
					int rgb = Win32.RGB(value[i].R, value[i].G, value[i].B);
					pRgb[i].rgbRed = value[i].R;
					pRgb[i].rgbGreen = value[i].G;
					pRgb[i].rgbBlue = value[i].B;
					pRgb[i].rgbReserved = 0;
				}

				UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
					3,
					0, 0);
			}
		}

		/// <summary>
		/// Allocates lutLength entries, attaches them to the handle and clears flag bit 2048.
		/// Tables of up to 256 entries get a direct gray ramp. Larger tables repeat each of the 256
		/// gray levels: for a span of 11 (bits 0..11) each level repeats 1 &lt;&lt; (11 - 7) = 16
		/// times, filling 256 × 16 = 4096 entries.
		/// </summary>
		private unsafe void GenerateLUTPalette(int lutLength, ref Ltkrn.BITMAPHANDLE bitmap)
		{
			int localLUT = Win32.Alloc(lutLength * sizeof(Win32.RGBQUAD));
			if (localLUT == 0)
			{
				throw new Exception(Exception.CodeConstants.NoMemory);
			}
			bitmap.pLUT = localLUT;
			bitmap.LUTLength = lutLength;
			bitmap.Flags &= ~2048;
			Win32.RGBQUAD *pRgb = (Win32.RGBQUAD *) bitmap.pLUT;
			if (lutLength <= 256)
			{
				for (int i = 0 ; i < lutLength ; i++)
				{
					int gray = Ltkrn.ConvertTo8(i, lutLength - 1);
					pRgb[i].rgbRed = (byte) gray;
					pRgb[i].rgbGreen = (byte) gray;
					pRgb[i].rgbBlue = (byte) gray;
					pRgb[i].rgbReserved = 0;
				}
			}
			else
			{
				Win32.RGBQUAD *pRgbTemp = pRgb;
				ushort numRepeats = (ushort) (bitmap.PaintHighBit < 0 ?
					bitmap.BitsPerPixel - 1 : bitmap.PaintHighBit);
				numRepeats -= (ushort) (bitmap.PaintLowBit < 0 ? 0 : bitmap.PaintLowBit);
				numRepeats = (ushort) (1 << (numRepeats - 7));
				for (int i = 0 ; i <= 255 ; i++)
				{
					Win32.RGBQUAD rgbToRepeat = new RALNEZO.Wrapper.Win32.RGBQUAD(0);
					rgbToRepeat.rgbRed = (byte) i;
					rgbToRepeat.rgbBlue = (byte) i;
					rgbToRepeat.rgbGreen = (byte) i;
					rgbToRepeat.rgbReserved = 0;
					for (int n = numRepeats ; n > 0 ; n--, pRgbTemp++)
					{
						*pRgbTemp = rgbToRepeat;
					}
				}
			}
		}

		/// <summary>
		/// The low and high bit setters call ResizeLUT, apply L_WindowLevel with the pointer and
		/// size it returns, and free that pointer on either outcome; when ResizeLUT returns false
		/// they change nothing.
		/// </summary>
		public int LevelLowBit
		{
			get
			{
				return GetBitmap(this.ActiveFrameIndex).PaintLowBit;
			}
			set
			{
				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);

				IntPtr pointer = IntPtr.Zero;
				int size = 0;
				if (ResizeLUT(ref bitmap, value, bitmap.PaintHighBit, ref pointer, ref size) )
				{
					int retValue = (int) Ltwrpr2.CodeConstants.SUCCESS;
					try
					{
						retValue = Ltdis.L_WindowLevel(ref bitmap, value, bitmap.PaintHighBit, pointer, 
							size, 0);
					}
					catch (Exception ex)
					{
						if (pointer != IntPtr.Zero)
						{
							Win32.Free(pointer.ToInt32());
						}
						throw ex;
					}
					if (pointer != IntPtr.Zero)
					{
						Win32.Free(pointer.ToInt32());
					}
					if (retValue != (int) Ltwrpr2.CodeConstants.SUCCESS)
					{
						throw new Exception((Exception.CodeConstants) retValue);
					}
					UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);

					FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
						3,
						0, 0);
				}
			}
		}

		public int LevelHighBit
		{
			get
			{
				return GetBitmap(this.ActiveFrameIndex).PaintHighBit;
			}
			set
			{
				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);

				IntPtr pointer = IntPtr.Zero;
				int size = 0;
				if (ResizeLUT(ref bitmap, bitmap.PaintLowBit, value, ref pointer, ref size) )
				{
					int retValue = (int) Ltwrpr2.CodeConstants.SUCCESS;
					try
					{
						retValue = Ltdis.L_WindowLevel(ref bitmap, bitmap.PaintLowBit, value, pointer, 
							size, 0);
					}
					catch (Exception ex)
					{
						if (pointer != IntPtr.Zero)
						{
							Win32.Free(pointer.ToInt32());
						}
						throw ex;
					}
					if (pointer != IntPtr.Zero)
					{
						Win32.Free(pointer.ToInt32());
					}
					if (retValue != (int) Ltwrpr2.CodeConstants.SUCCESS)
					{
						throw new Exception((Exception.CodeConstants) retValue);
					}
					UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);

					FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
						3,
						0, 0);
				}
			}
		}

		public int PaintContrast
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return Ltdis.L_GetPaintContrast(ref bitmap);
			}
			// The range -1000 to 1000 is checked before the frame is touched.
			set
			{
				if (value < -1000 ||
					value > 1000)
				{
					throw new Exception(Exception.CodeConstants.InvalidRange);
				}

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				int retValue = Ltdis.L_SetPaintContrast(ref bitmap, value);
				if (retValue != (int) Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
					3,
					0, 0);
			}
		}

		public int PaintGamma
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return Ltdis.L_GetPaintGamma(ref bitmap);
			}
			// Only negative values are refused.
			set
			{
				if (value < 0) // Lower limit is 0
				{
					throw new Exception(Exception.CodeConstants.InvalidParameter);
				}

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				int retValue = Ltdis.L_SetPaintGamma(ref bitmap, value);
				if (retValue != (int) Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}
				UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
					3,
					0, 0);
			}
		}

		public int PaintIntensity
		{
			get
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				return Ltdis.L_GetPaintIntensity(ref bitmap);
			}
			set
			{
				if (value < -1000 ||
					value > 1000)
				{
					throw new Exception(Exception.CodeConstants.InvalidRange);
				}

				CheckAccessBitmap();
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				int retValue = Ltdis.L_SetPaintIntensity(ref bitmap, value);
				if (retValue != (int) Ltwrpr2.CodeConstants.SUCCESS)
				{
					throw new Exception((Exception.CodeConstants) retValue);
				}

				UpdateRalnezoBitmap(ref bitmap, ActiveFrameIndex);
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Color,
					3,
					0, 0);
			}
		}
		#endregion
		#region bitmap processing

		/// <summary>
		/// Copies rect of the active frame into a separate bitmap, converts it when format differs
		/// in depth or byte order, and returns its data. The handle is stored in a 156-byte
		/// unmanaged block whose address travels in BitmapData.Reserved to UnlockBits. Until
		/// UnlockBits runs, CheckAccessBitmap throws BitmapLocked.
		/// </summary>
		public Imaging.BitmapData LockBits(Rectangle rect, System.Drawing.Imaging.ImageLockMode flags,
			RALNEZO.Drawing.Imaging.PixelFormat format)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE destBitmapHandle = new Ltkrn.BITMAPHANDLE(0);
			Ltkrn.BITMAPHANDLE sourceBitmapHandle = GetBitmap(this.ActiveFrameIndex);

			int retValue = Ltkrn.L_CopyBitmapRect(ref destBitmapHandle,
				ref sourceBitmapHandle,
				rect.Left, rect.Top, rect.Width, rect.Height);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			int bitsPerPixel, flags0, order;
			GetBitsPerPixel(format, out bitsPerPixel, out flags0, out order);
			if (bitsPerPixel != destBitmapHandle.BitsPerPixel || order != destBitmapHandle.Order)
			{
				m_lockBitmapColorResed = true;
				retValue = Ltkrn.L_ColorResBitmap(ref destBitmapHandle , ref destBitmapHandle,
					bitsPerPixel, flags0,
					IntPtr.Zero, IntPtr.Zero, 0, IntPtr.Zero, IntPtr.Zero);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					FreeBitmap(ref destBitmapHandle);
					throw new Exception((Exception.CodeConstants) retValue);
				}
			}
			else
			{
				m_lockBitmapColorResed = false;
			}
			try
			{
				int size = Win32.Alloc(156); // size of BitmapHandle
				if (size == 0)
				{
					throw new Exception(Exception.CodeConstants.NoMemory);
				}
				IntPtr hDestBitmapHandle = new IntPtr(size);
				Ltkrn.FillToIntPtr(ref hDestBitmapHandle, ref destBitmapHandle);
				Imaging.BitmapData imageData = new Imaging.BitmapData();
				imageData.Width = destBitmapHandle.Width;
				imageData.Height = destBitmapHandle.Height;
				imageData.Stride = destBitmapHandle.BytesPerLine;
				imageData.PixelFormat = format;
				imageData.Scan0 = new IntPtr(destBitmapHandle.pData);
				imageData.Reserved = size;
				// Only ReadWrite or WriteOnly locks are copied back on unlock.
				m_copyBitmapData = (flags == System.Drawing.Imaging.ImageLockMode.ReadWrite) ||
					(flags == System.Drawing.Imaging.ImageLockMode.WriteOnly);
				m_copyBitmapRect = rect;
				m_locked = true;
				return imageData;
			}
			catch (Exception ex)
			{
				FreeBitmap(ref destBitmapHandle);
				throw ex;
			}
		}

		/// <summary>
		/// Restores the handle from Reserved. For writable locks it converts back to the frame's
		/// depth and order if LockBits changed them, combines the copy into the frame at the saved
		/// rectangle with flag 288, and writes the frame back. The copy and the block are freed
		/// before any error is thrown, and a Data event follows only for writable locks.
		/// </summary>
		public void UnlockBits(Imaging.BitmapData bitmapData)
		{
			if (! m_locked)
			{
				throw new Exception(Exception.CodeConstants.BitmapNotLocked);
			}
			m_locked = false;
			int retValue = (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS;

			// Temp copy to free
			Ltkrn.BITMAPHANDLE destBitmapHandle = new Ltkrn.BITMAPHANDLE(0);
			int size = bitmapData.Reserved;
			Ltkrn.FillFromIntPtr(ref destBitmapHandle, new IntPtr(size));

			if (m_copyBitmapData)
			{
				Ltkrn.BITMAPHANDLE sourceBitmapHandle = GetBitmap(this.ActiveFrameIndex);
				if (m_lockBitmapColorResed)
				{
					// Flags for the conversion back: 128 for gray order, 4 for BGR, otherwise 0.
					int sourceFlags = sourceBitmapHandle.Order == (int) Imaging.ByteOrder.Gray ? 128 :
						sourceBitmapHandle.Order == (int) Imaging.ByteOrder.Bgr ? 4 : 0;
					retValue = Ltkrn.L_ColorResBitmap(ref destBitmapHandle, ref destBitmapHandle,
						sourceBitmapHandle.BitsPerPixel, sourceFlags,
						IntPtr.Zero, IntPtr.Zero, 0, IntPtr.Zero, IntPtr.Zero);
				}
				if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					destBitmapHandle.Order = sourceBitmapHandle.Order;
					retValue = Ltkrn.L_CombineBitmap(ref sourceBitmapHandle,
						m_copyBitmapRect.Left, m_copyBitmapRect.Top,
						m_copyBitmapRect.Width, m_copyBitmapRect.Height,
						ref destBitmapHandle, 0, 0,
						288);
					if (retValue == (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
					{
						UpdateRalnezoBitmap(ref sourceBitmapHandle, ActiveFrameIndex);
					}
				}
			}

			bool changes = m_copyBitmapData;
			m_copyBitmapData = false;
			m_copyBitmapRect = Rectangle.Empty;
			FreeBitmap(ref destBitmapHandle);
			Win32.Free(size);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}

			if (changes)
			{
				FireEvent(true, ImageChangeEventArgs.ChangeFlagsConstants.Data,
					3,
					0, 0);
			}
		}

		#endregion
		#region bitmap dc methods

		/// <summary>
		/// Creates a DC on the active frame and returns a Graphics over it. Because
		/// CheckAccessBitmap throws while the count is nonzero, only one Graphics can be out, and
		/// ReleaseGraphics must run before most other members work again.
		/// </summary>
		public override System.Drawing.Graphics GetGraphics()
		{
			CheckAccessBitmap();
			if (m_bitmapDCLock == 0)
			{
				Ltkrn.BITMAPHANDLE bitmap = GetBitmap(this.ActiveFrameIndex);
				this.m_hRalnezoDC = Ltkrn.L_CreateRalnezoDC(ref bitmap);
			}
			if (this.m_hRalnezoDC == IntPtr.Zero)
			{
				throw new Exception(Exception.CodeConstants.NoMemory);
			}
			m_bitmapDCLock++;
			try
			{
				System.Drawing.Graphics result = System.Drawing.Graphics.FromHdc(m_hRalnezoDC);
				GC.KeepAlive(this);
				return result;
			}
			catch (Exception ex)
			{
				if (m_bitmapDCLock > 0)
				{
					m_bitmapDCLock--;
					if (m_bitmapDCLock == 0)
					{
						Ltkrn.L_DeleteRalnezoDC(m_hRalnezoDC);
						m_hRalnezoDC = IntPtr.Zero;
					}
				}
				throw ex;
			}
		}

		/// <summary>
		/// Decrements the count, deletes the DC when it reaches zero and disposes g; with a count
		/// of zero it only disposes g.
		/// </summary>
		public override void ReleaseGraphics(System.Drawing.Graphics g)
		{
			if (m_bitmapDCLock > 0)
			{
				m_bitmapDCLock--;
				if (m_bitmapDCLock == 0)
				{
					Ltkrn.L_DeleteRalnezoDC(m_hRalnezoDC);
					m_hRalnezoDC = IntPtr.Zero;
				}
			}
			g.Dispose();
			GC.KeepAlive(this);
		}

		#endregion
	}
}
