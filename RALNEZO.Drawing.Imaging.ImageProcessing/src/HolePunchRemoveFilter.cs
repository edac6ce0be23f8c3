namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
  using System;
  using System.Drawing;

  /// <summary>
  /// Represents the options used to configure the behaviour of the hole punch remove filter
  /// </summary>
  /// <remarks>
  /// <para>
  /// The hole punch remove filter replaces color in the hole region with color of information 
  /// extracted from the image.
  /// </para>
  ///<para>
  /// <b>Note:</b><br/>
  /// The <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseLocation" />, 
  /// <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseSize" />, 
  /// <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseCount"/>
  /// flags are mutually exclusive.<br/>The 
  /// <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.RALNEZORegion" />, 
  /// <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.SingleRegion" />, 
  /// <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.CallbackRegion" />
  ///  flags are mutually exclusive.</para>
  /// </remarks>
  /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveEventArgs"/>
  public class HolePunchRemoveFilter : DocCleanFilter
  {
    /// <summary>
    /// Flags associated with the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter" />
    /// </summary>
    [Flags]
    public enum FlagsConstants
    {
      /// <summary>
      /// Used internally
      /// </summary>
      None = 0,
      /// <summary>
      /// If this flag is set, The process handles the possibility that one or more than 
      /// one holes are punched on the image.
      /// </summary>
      /// <remarks>
      /// <para>
      /// At most one hole will be detected and processed if this flag is not set in <see cref="Flags" />
      /// </para>
      /// </remarks>
      SingleRegion = 0x00000002,
      /// <summary>
      /// If this flag is set, a memory region handle of the detected hole region is reported.
      /// </summary>
      RALNEZORegion = 0x00000004,
      /// <summary>
      /// If this flag is set, the filter will make a callback with the 
      /// memory region handle of the hole region it detected.
      /// </summary>
      CallbackRegion = 0x00000008,
      /// <summary>
      /// If this flag is set, the process does not change the image. All it does is detect the
      /// specified hole regions and calls the specified callback function. 
      /// </summary>
      ImageUnchanged = 0x00000010,

      /// <summary>
      /// If this flag is set, the filter will scale the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Minimum"/>
      /// and <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Maximum" /> values respectively, 
      /// by the image horizontal and vertical resolutions.
      /// </summary>
      /// <remarks>
      /// If <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Minimum" />
      /// or <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Maximum" /> are set to zero, the filter 
      /// will ignore the <b>UseDpi</b> flag.
      /// </remarks>
      UseDpi = 0x0001,

      /// <summary>
      /// If this flag is set, the filter applies the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Minimum" />
      /// and <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Maximum" /> member to find the hole on the image.
      /// </summary>
      UseSize = 0x0020,

      /// <summary>
      /// If this flag is set, the filter applies the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.MinCount" />
      /// and <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.MaxCount" /> member to find out the 
      /// pixels that a hole region should contain to ensure the hole found is a real hole.
      /// </summary>
      UseCount = 0x0040,

      /// <summary>
      /// If this flag is set, the filter takes the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Location" />
      /// member as the location of the punched holes.
      /// </summary>
      UseLocation = 0x0080,

      /// <summary>
      /// Used internally
      /// </summary>
      All = 0xFF
    }
    
    /// <summary>
    /// Specify the holes' location.
    /// </summary>
    /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Location" />
    public enum LocationConstants
    {
      /// <summary>
      /// Used internally
      /// </summary>
      Left = 1,
      /// <summary>
      /// Used internally
      /// </summary>
      Right = 2,
      /// <summary>
      /// Used internally
      /// </summary>
      Top = 3,
      /// <summary>
      /// Used internally
      /// </summary>
      Bottom = 4,
    }

    /// <summary>
    /// Gets and sets additional flags that control some optional behaviour of the method.
    /// </summary>
    public FlagsConstants Flags {get {return m_flags;} set {m_flags = value;}}
    
    /// <summary>
    /// Minimum number of pixel count.
    /// </summary>
    /// <remarks>
    /// If the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Flags"/>
    /// has <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseCount" />
    ///  flag, this minimum pixel count specifies the possible min area of a hole region.
    ///</remarks>
    public int MinCount {get {return m_minCount;} set {m_minCount = value;}}
    /// <summary>
    /// Maximum number of pixel count.
    /// </summary>
    /// <remarks>
    /// If the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Flags"/>
    /// has <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseCount" />
    ///  flag, this maximum count specifies the possible max area of a hole region.
    /// </remarks>
    public int MaxCount {get {return m_maxCount;} set {m_maxCount = value;}}
    /// <summary>
    /// Minimum rectangle size.
    /// </summary>
    /// <remarks>
    /// If the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Flags"/>
    /// has <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseSize" />
    ///  flag, this minimum rectangle specifies the possible minimum size of a hole region.
    /// </remarks>
    public Size Minimum {get {return m_min;} set {m_min = value;}}
    /// <summary>
    /// Maximum rectangle size.
    /// </summary>
    /// <remarks>
    /// If the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Flags"/>
    /// has <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseSize" />
    ///  flag, this maximum rectangle specifies the possible maximum size of a hole region.
    /// </remarks>
    public Size Maximum {get {return m_max;} set {m_max = value;}}
    /// <summary>
    /// Specifies the location of the holes.
    /// </summary>
    /// <remarks>
    /// If the <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Flags"/>
    /// has <see cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.FlagsConstants.UseLocation" />
    ///  flag, this location specifies the side of the image where the holes are.
    /// </remarks>
    public LocationConstants Location {get {return m_location;} set {m_location = value;}}

    /// <summary>
    /// Used internally
    /// </summary>
    /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Flags" />
    private FlagsConstants m_flags = FlagsConstants.None;
    /// <summary>
    /// Used internally
    /// </summary>
    /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.MinCount"/>
    private int m_minCount = 0;
    /// <summary>
    /// Used internally
    /// </summary>
    /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.MaxCount"/>
    private int m_maxCount = 0;
    /// <summary>
    /// Used internally
    /// </summary>
    /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Minimum" />
    private Size m_min = Size.Empty;
    /// <summary>
    /// Used internally
    /// </summary>
    /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Maximum" />
    private Size m_max = Size.Empty;
    /// <summary>
    /// Used internally
    /// </summary>
    /// <seealso cref="RALNEZO.Drawing.Imaging.ImageProcessing.HolePunchRemoveFilter.Location"/>
    private LocationConstants m_location = LocationConstants.Left;
  }
}
