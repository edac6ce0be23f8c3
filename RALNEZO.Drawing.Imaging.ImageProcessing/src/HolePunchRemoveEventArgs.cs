namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
  using System;
  using System.Drawing;

  using RALNEZO.Wrapper;

  /// <summary>
  /// Provides data for the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter" />'s
  /// <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveDelegate"/> callback.
  /// </summary>
  /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter"/>
  public class HolePunchRemoveEventArgs : System.EventArgs, IDisposable
  {
    /// <summary>
    /// Creates an empty <see cref="HolePunchRemoveEventArgs" />.
    /// </summary>
    public HolePunchRemoveEventArgs ()
    {
    }

    /// <summary>
    /// Used internally
    /// </summary>
    /// <param name="hRgn"></param>
    /// <param name="rect"></param>
    /// <param name="index"></param>
    /// <param name="totalCount"></param>
    /// <param name="whiteCount"></param>
    /// <param name="blackCount"></param>
    internal HolePunchRemoveEventArgs (IntPtr hRgn, Rectangle rect, int index, int totalCount, int whiteCount, int blackCount)
    {
      if (hRgn != IntPtr.Zero)
      {
        m_region = Region.FromHrgn (hRgn);
      }
      else
      {
        m_region = null;
      }
      m_rect = rect;

      m_index = index;
      m_totalCount = totalCount;
      m_whiteCount = whiteCount;
      m_blackCount = blackCount;
    }

    #region Dispose

    /// <summary>
    /// Disposes the <see cref="HolePunchRemoveEventArgs" />.
    /// </summary>
    /// <remarks>
    /// Use this method to release unmanaged memory as soon as possible.
    /// </remarks>
    public void Dispose ()
    {
      Free ();
      GC.SuppressFinalize (this);
    }
    /// <summary>
    /// Disposes the <see cref="HolePunchRemoveEventArgs" />.
    /// </summary>
    /// <remarks>
    /// <b>Do not</b> call this method directly.
    /// </remarks>
    ~HolePunchRemoveEventArgs ()
    {
      Free ();
    }
    /// <summary>
    /// Disposes the <see cref="HolePunchRemoveEventArgs" />.
    /// </summary>
    private void Free ()
    {
      if (m_region != null)
      {
        m_region.Dispose ();
        m_region = null;
      }
    }
      
    #endregion
    /// <summary>
    /// a copy of the Region of punched hole. 
    /// This is null if no region handle was supplied for the hole.
    /// </summary>
    public Region Region {get {return m_region;}}
    /// <summary>
    /// the bounding rectangle of the hole
    /// </summary>
    public Rectangle BoundingRectangle {get {return m_rect;}}
    /// <summary>
    /// the current hole's index.
    /// </summary>
    public int Index {get {return m_index;}}
    /// <summary>
    /// the total number of holes detected.
    /// </summary>
    public int TotalCount {get {return m_totalCount;}}
    /// <summary>
    /// number of white pixels in the hole
    /// </summary>
    public int WhiteCount {get {return m_whiteCount;}}
    /// <summary>
    /// number of black pixels in the hole
    /// </summary>
    public int BlackCount {get {return m_blackCount;}}
    /// <summary>
    /// Determines whether to continue replacing the holes or ignore the hole or cancel the replacing.
    /// </summary>
    public DocCleanStatus Status {get {return m_status;} set {m_status = value;}}

    private int m_index;
    private int m_totalCount;
    private int m_whiteCount;
    private int m_blackCount;
    private Region m_region = null;
    private Rectangle m_rect = Rectangle.Empty;
    private DocCleanStatus m_status = DocCleanStatus.Continue;
  }
}
