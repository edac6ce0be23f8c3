/*
 * Declares the IAnnMenu COM dispatch interface and a set of plain integer enumerations in the
 * TalsaZa namespace. The interface has no managed body. The runtime sends each call to a COM
 * object through IDispatch, so each member's DispId, not its name or its place in the declaration,
 * decides what runs on the COM side. The enumerations hold no logic. Two of them, the shape and
 * gradient constants, place related values in groups that start at a multiple of 1000, with a
 * _CLASS alias on the first value and a _MAX alias on the last. Others are bit masks meant to be
 * combined with the | operator.
 */
namespace TalsaZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means instances are never created in managed code; a COM object is
    /// cast to this interface instead. InterfaceIsIDispatch makes every call late-bound through its
    /// DispId. Each menu item is addressed by a short index.
    /// </summary>
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00130006-B1BA-11CE-ABC6-F5B2E79D9E3F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnMenu
    {
        /// <summary>
        /// A get_ and set_ pair that shares one DispId acts as a single indexed property: the
        /// getter reads the item at iIndex, and the setter writes p1 there. DispIds 7, 8 and 9
        /// below follow the same pattern, so renaming a method has no effect, but changing a DispId
        /// calls a different member.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        int get_ItemID([In] short iIndex);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemID([In] short iIndex, [In] int p1);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        short get_ItemType([In] short iIndex);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemType([In] short iIndex, [In] short p1);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ItemChecked([In] short iIndex);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemChecked([In] short iIndex, [In] bool p1);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ItemEnabled([In] short iIndex);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemEnabled([In] short iIndex, [In] bool p1);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteItem([In] short iIndex);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        short AddItem([In, MarshalAs(UnmanagedType.BStr)] string pszString, [In] short iType, [In] int nID, [In] short iIndexBefore);
        /// <summary>
        /// The result is marshalled as a COM interface pointer and wrapped in a runtime callable
        /// wrapper. Through that wrapper, a submenu reached from an item can be handled with the
        /// same calls as its parent.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnnMenu GetSubMenu([In] short iIndex);
    }

    /// <summary>
    /// Values fall into groups of thousands: square 1000–1001, rectangle 2000–2001, parallelogram
    /// 3000–3003, trapezoid 4000–4003, triangle 5000–5011, other 6000–6005, circle 7000–7012,
    /// ellipse 8000–8012, star 9000–9005, cross 10000–10002 and arrow 11000–11014. A value v
    /// belongs to a group when CLASS &lt;= v &lt;= MAX. For example, EFX_SHAPE_STAR8 = 0x232a =
    /// 9002 lies between STAR_CLASS 9000 and STAR_MAX 9005.
    /// </summary>
    public enum EfxShapeConstants
    {
        /// <summary>
        /// Each _CLASS member shares its value with the first shape of its group. Because names are
        /// duplicated, Enum.ToString on such a value may return either name, so code should compare
        /// values, not names.
        /// </summary>
        EFX_SHAPE_SQUARE_CLASS = 0x3e8,
        EFX_SHAPE_SQUARE = 0x3e8,
        EFX_SHAPE_SQUARE_ROUNDED = 0x3e9,
        /// <summary>
        /// Each _MAX member equals the last real shape of its group, so the range check is
        /// inclusive, and a new shape appended to a group must move its _MAX with it.
        /// </summary>
        EFX_SHAPE_SQUARE_MAX = 0x3e9,
        EFX_SHAPE_RECTANGLE_CLASS = 0x7d0,
        EFX_SHAPE_RECTANGLE = 0x7d0,
        EFX_SHAPE_RECTANGLE_ROUNDED = 0x7d1,
        EFX_SHAPE_RECTANGLE_MAX = 0x7d1,
        EFX_SHAPE_PARALLELOGRAM_CLASS = 0xbb8,
        EFX_SHAPE_PARALLELOGRAM_L = 0xbb8,
        EFX_SHAPE_PARALLELOGRAM_R = 0xbb9,
        EFX_SHAPE_PARALLELOGRAM_T = 0xbba,
        EFX_SHAPE_PARALLELOGRAM_B = 0xbbb,
        EFX_SHAPE_PARALLELOGRAM_MAX = 0xbbb,
        EFX_SHAPE_TRAPEZOID_CLASS = 0xfa0,
        EFX_SHAPE_TRAPEZOID_L = 0xfa0,
        EFX_SHAPE_TRAPEZOID_R = 0xfa1,
        EFX_SHAPE_TRAPEZOID_T = 0xfa2,
        EFX_SHAPE_TRAPEZOID_B = 0xfa3,
        EFX_SHAPE_TRAPEZOID_MAX = 0xfa3,
        /// <summary>
        /// The triangle group holds 12 shapes, 5000 to 5011: four equilateral, four isosceles and
        /// four right-angled variants, in that order.
        /// </summary>
        EFX_SHAPE_TRIANGLE_CLASS = 0x1388,
        EFX_SHAPE_TRIANGLE_EQUILATERAL_L = 0x1388,
        EFX_SHAPE_TRIANGLE_EQUILATERAL_R = 0x1389,
        EFX_SHAPE_TRIANGLE_EQUILATERAL_T = 0x138a,
        EFX_SHAPE_TRIANGLE_EQUILATERAL_B = 0x138b,
        EFX_SHAPE_TRIANGLE_ISOSCELES_L = 0x138c,
        EFX_SHAPE_TRIANGLE_ISOSCELES_R = 0x138d,
        EFX_SHAPE_TRIANGLE_ISOSCELES_T = 0x138e,
        EFX_SHAPE_TRIANGLE_ISOSCELES_B = 0x138f,
        EFX_SHAPE_TRIANGLE_RIGHT_LT = 0x1390,
        EFX_SHAPE_TRIANGLE_RIGHT_LB = 0x1391,
        EFX_SHAPE_TRIANGLE_RIGHT_RT = 0x1392,
        EFX_SHAPE_TRIANGLE_RIGHT_RB = 0x1393,
        EFX_SHAPE_TRIANGLE_MAX = 0x1393,
        /// <summary>
        /// This group gathers single shapes that have no family of their own, 6000 to 6005, still
        /// bounded by OTHER_CLASS and OTHER_MAX.
        /// </summary>
        EFX_SHAPE_OTHER_CLASS = 0x1770,
        EFX_SHAPE_OCTAGON = 0x1770,
        EFX_SHAPE_DIAMOND = 0x1771,
        EFX_SHAPE_PENTAGON = 0x1772,
        EFX_SHAPE_HEXAGON = 0x1773,
        EFX_SHAPE_LINE = 0x1774,
        EFX_SHAPE_REGION = 0x1775,
        EFX_SHAPE_OTHER_MAX = 0x1775,
        /// <summary>
        /// The circle and ellipse groups use the same layout, offset by 1000: a full shape, then
        /// four 90 variants, four 180 variants and four 270 variants, 13 members each.
        /// </summary>
        EFX_SHAPE_CIRCLE_CLASS = 0x1b58,
        EFX_SHAPE_CIRCLE = 0x1b58,
        EFX_SHAPE_CIRCLE_90_LT = 0x1b59,
        EFX_SHAPE_CIRCLE_90_LB = 0x1b5a,
        EFX_SHAPE_CIRCLE_90_RT = 0x1b5b,
        EFX_SHAPE_CIRCLE_90_RB = 0x1b5c,
        EFX_SHAPE_CIRCLE_180_L = 0x1b5d,
        EFX_SHAPE_CIRCLE_180_R = 0x1b5e,
        EFX_SHAPE_CIRCLE_180_T = 0x1b5f,
        EFX_SHAPE_CIRCLE_180_B = 0x1b60,
        EFX_SHAPE_CIRCLE_270_LT = 0x1b61,
        EFX_SHAPE_CIRCLE_270_LB = 0x1b62,
        EFX_SHAPE_CIRCLE_270_RT = 0x1b63,
        EFX_SHAPE_CIRCLE_270_RB = 0x1b64,
        EFX_SHAPE_CIRCLE_MAX = 0x1b64,
        EFX_SHAPE_ELLIPSE_CLASS = 0x1f40,
        EFX_SHAPE_ELLIPSE = 0x1f40,
        EFX_SHAPE_ELLIPSE_90_LT = 0x1f41,
        EFX_SHAPE_ELLIPSE_90_LB = 0x1f42,
        EFX_SHAPE_ELLIPSE_90_RT = 0x1f43,
        EFX_SHAPE_ELLIPSE_90_RB = 0x1f44,
        EFX_SHAPE_ELLIPSE_180_L = 0x1f45,
        EFX_SHAPE_ELLIPSE_180_R = 0x1f46,
        EFX_SHAPE_ELLIPSE_180_T = 0x1f47,
        EFX_SHAPE_ELLIPSE_180_B = 0x1f48,
        EFX_SHAPE_ELLIPSE_270_LT = 0x1f49,
        EFX_SHAPE_ELLIPSE_270_LB = 0x1f4a,
        EFX_SHAPE_ELLIPSE_270_RT = 0x1f4b,
        EFX_SHAPE_ELLIPSE_270_RB = 0x1f4c,
        EFX_SHAPE_ELLIPSE_MAX = 0x1f4c,
        EFX_SHAPE_STAR_CLASS = 0x2328,
        EFX_SHAPE_STAR4 = 0x2328,
        EFX_SHAPE_STAR5 = 0x2329,
        EFX_SHAPE_STAR8 = 0x232a,
        EFX_SHAPE_STAR16 = 0x232b,
        EFX_SHAPE_STAR24 = 0x232c,
        EFX_SHAPE_STAR32 = 0x232d,
        EFX_SHAPE_STAR_MAX = 0x232d,
        EFX_SHAPE_CROSS_CLASS = 0x2710,
        EFX_SHAPE_CROSS_SMALL = 0x2710,
        EFX_SHAPE_CROSS_MEDIUM = 0x2711,
        EFX_SHAPE_CROSS_LARGE = 0x2712,
        EFX_SHAPE_CROSS_MAX = 0x2712,
        /// <summary>
        /// The arrow group lists single arrows (11000–11003), then two-headed (11004–11009),
        /// three-headed (11010–11013) and four-headed (11014) arrows.
        /// </summary>
        EFX_SHAPE_ARROW_CLASS = 0x2af8,
        EFX_SHAPE_ARROW_L = 0x2af8,
        EFX_SHAPE_ARROW_R = 0x2af9,
        EFX_SHAPE_ARROW_T = 0x2afa,
        EFX_SHAPE_ARROW_B = 0x2afb,
        EFX_SHAPE_ARROW2_L_AND_R = 0x2afc,
        EFX_SHAPE_ARROW2_T_AND_B = 0x2afd,
        EFX_SHAPE_ARROW2_L_AND_T = 0x2afe,
        EFX_SHAPE_ARROW2_L_AND_B = 0x2aff,
        EFX_SHAPE_ARROW2_R_AND_T = 0x2b00,
        EFX_SHAPE_ARROW2_R_AND_B = 0x2b01,
        EFX_SHAPE_ARROW3_L_AND_T_AND_R = 0x2b02,
        EFX_SHAPE_ARROW3_T_AND_R_AND_B = 0x2b03,
        EFX_SHAPE_ARROW3_L_AND_B_AND_R = 0x2b04,
        EFX_SHAPE_ARROW3_L_AND_T_AND_B = 0x2b05,
        EFX_SHAPE_ARROW4_L_AND_T_AND_R_AND_B = 0x2b06,
        EFX_SHAPE_ARROW_MAX = 0x2b06
    }

    /// <summary>
    /// The inner and outer band styles use identical values 0 to 2, so a value of one type can be
    /// cast to the other without changing its meaning.
    /// </summary>
    public enum EfxShapeInnerBandStyleConstants
    {
        EFX_SHAPE_INNERSTYLE_NONE = 0,
        EFX_SHAPE_INNERSTYLE_INSET = 1,
        EFX_SHAPE_INNERSTYLE_RAISED = 2,
        /// <summary>
        /// MAX is an alias of RAISED, so the valid range is 0 to MAX inclusive.
        /// </summary>
        EFX_SHAPE_INNERSTYLE_MAX = 2
    }

    public enum EfxShapeOuterBandStyleConstants
    {
        EFX_SHAPE_OUTERSTYLE_NONE = 0,
        EFX_SHAPE_OUTERSTYLE_INSET = 1,
        EFX_SHAPE_OUTERSTYLE_RAISED = 2,
        EFX_SHAPE_OUTERSTYLE_MAX = 2
    }

    /// <summary>
    /// The nine values form a 3 by 3 grid: v / 3 gives the horizontal position (0 left, 1 centre, 2
    /// right) and v % 3 the vertical one (0 top, 1 centre, 2 bottom). For example, RIGHT_VCENTER =
    /// 7 gives 7 / 3 = 2 (right) and 7 % 3 = 1 (centre).
    /// </summary>
    public enum EfxTextAlignConstants
    {
        EFX_TEXTALIGN_LEFT_TOP = 0,
        EFX_TEXTALIGN_LEFT_VCENTER = 1,
        EFX_TEXTALIGN_LEFT_BOTTOM = 2,
        EFX_TEXTALIGN_HCENTER_TOP = 3,
        EFX_TEXTALIGN_HCENTER_VCENTER = 4,
        EFX_TEXTALIGN_HCENTER_BOTTOM = 5,
        EFX_TEXTALIGN_RIGHT_TOP = 6,
        EFX_TEXTALIGN_RIGHT_VCENTER = 7,
        EFX_TEXTALIGN_RIGHT_BOTTOM = 8,
        EFX_TEXTALIGN_MAX = 8
    }

    /// <summary>
    /// Members are declared out of numeric order: the EXTRA variants take 8 to 11, after the shadow
    /// and outline styles at 5 to 7. Enum.GetValues returns them sorted by value, not in
    /// declaration order.
    /// </summary>
    public enum EfxTextStyleConstants
    {
        EFX_TEXTSTYLE_NORMAL = 0,
        EFX_TEXTSTYLE_INSETLIGHT = 1,
        EFX_TEXTSTYLE_INSETEXTRALIGHT = 8,
        EFX_TEXTSTYLE_INSETHEAVY = 2,
        EFX_TEXTSTYLE_INSETEXTRAHEAVY = 9,
        EFX_TEXTSTYLE_RAISEDLIGHT = 3,
        EFX_TEXTSTYLE_RAISEDEXTRALIGHT = 10,
        EFX_TEXTSTYLE_RAISEDHEAVY = 4,
        EFX_TEXTSTYLE_RAISEDEXTRAHEAVY = 11,
        EFX_TEXTSTYLE_DROPSHADOW = 5,
        EFX_TEXTSTYLE_BLOCKSHADOW = 6,
        EFX_TEXTSTYLE_OUTLINEBLOCK = 7,
        /// <summary>
        /// MAX equals RAISEDEXTRAHEAVY, the highest value, so the range 0 to MAX covers every style
        /// even though the declaration order differs.
        /// </summary>
        EFX_TEXTSTYLE_MAX = 11
    }

    /// <summary>
    /// The eight directions run clockwise from north in steps of one, so the opposite direction is
    /// (v + 4) % 8; for example, NE = 1 gives SW = 5.
    /// </summary>
    public enum EmbossConstants
    {
        EMBOSS_N = 0,
        EMBOSS_NE = 1,
        EMBOSS_E = 2,
        EMBOSS_SE = 3,
        EMBOSS_S = 4,
        EMBOSS_SW = 5,
        EMBOSS_W = 6,
        EMBOSS_NW = 7
    }

    /// <summary>
    /// Only the default value 2 has a name; C# enums are not closed, so any other int can still be
    /// cast to this type.
    /// </summary>
    public enum EnableTwainAutoFeedConstants
    {
        TWAIN_AUTOFEED_DEFAULT = 2
    }

    /// <summary>
    /// As with the auto-feed constants, the only named value is the default, 2.
    /// </summary>
    public enum EnableTwainFeederConstants
    {
        TWAIN_FEEDER_DEFAULT = 2
    }

    /// <summary>
    /// Each member is a distinct power of two, so members combine with the | operator; for example,
    /// FADE_OUTER | FADE_WHITETOBLACK = 9. The type has no Flags attribute, so ToString prints such
    /// a combination as a plain number.
    /// </summary>
    public enum FadedMaskConstants
    {
        FADE_OUTER = 1,
        FADE_DUMPFILL = 2,
        FADE_FILLCOLOR_START = 4,
        FADE_WHITETOBLACK = 8,
        FADE_NOTRANSPARENCY = 0x10,
        FADE_TRANSPARENCY_DUMPCOLOR = 0x20
    }

    /// <summary>
    /// Values mix hex and decimal literals but are all plain ints; the numbering has gaps, so a
    /// loop from the lowest to the highest value passes through unnamed values.
    /// </summary>
    public enum FileConstants
    {
        FILE_PCX = 1,
        FILE_GIF = 2,
        FILE_TIF = 3,
        FILE_TGA = 4,
        FILE_CMP = 5,
        FILE_BMP = 6,
        FROM_BUFFER = 7,
        FILE_BITMAP = 9,
        FILE_JFIF = 10,
        FILE_JTIF = 11,
        FILE_BIN = 12,
        FILE_HANDLE = 13,
        FILE_OS2 = 14,
        FILE_WMF = 15,
        FILE_EPS = 0x10,
        FILE_TIFLZW = 0x11,
        /// <summary>
        /// The values 18 and 19 have no name, as the sequence jumps from 0x11 (17) to 20.
        /// </summary>
        FILE_RALNEZO = 20,
        FILE_RALNEZO1JFIF = 0x15,
        FILE_RALNEZO1JTIF = 0x16,
        FILE_RALNEZO2JFIF = 0x17,
        FILE_RALNEZO2JTIF = 0x18,
        FILE_CCITT = 0x19,
        FILE_RALNEZO1BIT = 0x1a,
        FILE_CCITT_GROUP3_1DIM = 0x1b,
        FILE_CCITT_GROUP3_2DIM = 0x1c,
        FILE_CCITT_GROUP4 = 0x1d,
        FILE_RALNEZO_NOLOSS = 0x1e,
        /// <summary>
        /// The values 31 to 49 have no name, as the sequence jumps from 0x1e (30) to 50.
        /// </summary>
        FILE_CALS = 50,
        FILE_MAC = 0x33,
        FILE_IMG = 0x34,
        FILE_MSP = 0x35,
        FILE_WPG = 0x36,
        FILE_RAS = 0x37,
        FILE_PCT = 0x38,
        FILE_PCD = 0x39,
        FILE_DXF = 0x3a,
        FILE_AVI = 0x3b,
        FILE_WAV = 60,
        FILE_FLI = 0x3d,
        FILE_CGM = 0x3e,
        FILE_EPSTIFF = 0x3f,
        FILE_EPSWMF = 0x40,
        FILE_CMPNOLOSS = 0x41,
        FILE_FAX_G3_1D = 0x42,
        FILE_FAX_G3_2D = 0x43,
        FILE_FAX_G4 = 0x44,
        FILE_WFX_G3_1D = 0x45,
        FILE_WFX_G4 = 70,
        FILE_ICA_G3_1D = 0x47,
        FILE_ICA_G3_2D = 0x48,
        FILE_ICA_G4 = 0x49,
        FILE_OS2_2 = 0x4a,
        FILE_PNG = 0x4b,
        FILE_PSD = 0x4c,
        FILE_RAWICA_G3_1D = 0x4d,
        FILE_RAWICA_G3_2D = 0x4e,
        FILE_RAWICA_G4 = 0x4f,
        FILE_FPX = 0x50,
        FILE_FPX_SINGLE_COLOR = 0x51,
        FILE_FPX_JPEG = 0x52,
        FILE_FPX_JPEG_QFACTOR = 0x53,
        FILE_BMP_RLE = 0x54,
        FILE_TIF_CMYK = 0x55,
        FILE_TIFLZW_CMYK = 0x56,
        FILE_TIF_PACKBITS = 0x57,
        FILE_TIF_PACKBITS_CMYK = 0x58,
        FILE_DICOM_GRAY = 0x59,
        FILE_DICOM_COLOR = 90,
        FILE_WIN_ICO = 0x5b,
        FILE_WIN_CUR = 0x5c,
        FILE_TIF_YCC = 0x5d,
        FILE_TIFLZW_YCC = 0x5e,
        FILE_TIF_PACKBITS_YCC = 0x5f,
        FILE_EXIF = 0x60,
        FILE_EXIF_YCC = 0x61,
        FILE_EXIF_JPEG = 0x62,
        FILE_AWD = 0x63,
        FILE_FASTEST = 100,
        FILE_EXIF_JPEG_411 = 0x65,
        FILE_PBM_ASCII = 0x66,
        FILE_PBM_BINARY = 0x67,
        FILE_PGM_ASCII = 0x68,
        FILE_PGM_BINARY = 0x69,
        FILE_PPM_ASCII = 0x6a,
        FILE_PPM_BINARY = 0x6b,
        FILE_CUT = 0x6c,
        FILE_XPM = 0x6d,
        FILE_XBM = 0x6e,
        FILE_IFF_ILBM = 0x6f,
        FILE_IFF_CAT = 0x70,
        FILE_XWD = 0x71,
        FILE_CLP = 0x72,
        FILE_JBIG = 0x73,
        FILE_EMF = 0x74,
        FILE_ICA_IBM_MMR = 0x75,
        FILE_RAWICA_IBM_MMR = 0x76,
        FILE_ANI = 0x77,
        FILE_ANI_RLE = 120,
        FILE_LASERDATA = 0x79,
        FILE_INTERGRAPH_RLE = 0x7a,
        FILE_INTERGRAPH_VECTOR = 0x7b,
        FILE_DWG = 0x7c,
        FILE_DICOM_RLE_GRAY = 0x7d,
        FILE_DICOM_RLE_COLOR = 0x7e,
        FILE_DICOM_JPEG_GRAY = 0x7f,
        FILE_DICOM_JPEG_COLOR = 0x80,
        FILE_CALS4 = 0x81,
        FILE_CALS2 = 130,
        FILE_CALS3 = 0x83,
        FILE_XWD10 = 0x84,
        FILE_XWD11 = 0x85,
        FILE_FLC = 0x86,
        FILE_KDC = 0x87,
        FILE_DRW = 0x88,
        FILE_PLT = 0x89,
        FILE_TIF_CMP = 0x8a,
        FILE_TIF_JBIG = 0x8b,
        FILE_TIF_DXF = 140,
        FILE_TIF_UNKNOWN = 0x8d,
        FILE_SGI = 0x8e,
        FILE_SGI_RLE = 0x8f,
        FILE_VECTOR_DUMP = 0x90,
        /// <summary>
        /// The value 145 has no name, as the sequence jumps from 0x90 (144) to 0x92 (146).
        /// </summary>
        FILE_RAS_PDF = 0x92,
        FILE_RAS_PDF_G3_1D = 0x93,
        FILE_RAS_PDF_G3_2D = 0x94,
        FILE_RAS_PDF_G4 = 0x95,
        FILE_RAS_PDF_JPEG = 150,
        FILE_RAS_PDF_JPEG_422 = 0x97,
        FILE_RAS_PDF_JPEG_411 = 0x98,
        FILE_RAW = 0x99,
        FILE_RASTER_DUMP = 0x9a,
        FILE_TIFF_CUSTOM = 0x9b,
        FILE_RAW_RGB = 0x9c,
        FILE_RAW_RLE4 = 0x9d,
        FILE_RAW_RLE8 = 0x9e,
        FILE_RAW_BITFIELDS = 0x9f,
        FILE_RAW_PACKBITS = 160,
        FILE_RAW_JPEG = 0xa1,
        /// <summary>
        /// This member and FILE_RAW_CCITT share 0xa2, so the two names cannot be told apart at run
        /// time.
        /// </summary>
        FILE_FAX_G3_1D_NOEOL = 0xa2,
        FILE_RAW_CCITT = 0xa2,
        FILE_JP2 = 0xa3,
        FILE_J2K = 0xa4,
        FILE_CMW = 0xa5,
        FILE_TIF_J2K = 0xa6,
        FILE_TIF_CMW = 0xa7,
        FILE_MRC = 0xa8,
        FILE_GERBER = 0xa9,
        FILE_WBMP = 170,
        FILE_JFIF_LAB = 0xab,
        FILE_RALNEZO1JFIF_LAB = 0xac,
        FILE_RALNEZO2JFIF_LAB = 0xad,
        /// <summary>
        /// The values 174 to 199 have no name, as the sequence jumps from 0xad (173) to 200.
        /// </summary>
        FILE_AMI_PRO_20 = 200,
        FILE_AMI_PRO_30 = 0xc9,
        FILE_ASCII_SMART = 0xca,
        FILE_ASCII_STANDARD = 0xcb,
        FILE_ASCII_STANDARD_DOS = 0xcc,
        FILE_ASCII_STRIPPED = 0xcd,
        FILE_DBASE_IV_10 = 0xce,
        FILE_DCA_RFT = 0xcf,
        FILE_DCA_RFT_DW_5 = 0xd0,
        FILE_EXCEL_MAC = 0xd1,
        FILE_EXCEL_30 = 210,
        FILE_EXCEL_40 = 0xd3,
        FILE_EXCEL_50 = 0xd4,
        FILE_EXCEL_OFFICE97 = 0xd5,
        FILE_FRAMEMAKER = 0xd6,
        FILE_HTML_20 = 0xd7,
        FILE_HTML_EDITOR_20 = 0xd8,
        FILE_HTML_NETSCAPE_20 = 0xd9,
        FILE_INTERLEAF = 0xda,
        FILE_LOTUS123 = 0xdb,
        FILE_LOTUS_WORD_PRO = 220,
        FILE_MULTIMATE_ADV_II = 0xdd,
        FILE_POSTSCRIPT = 0xde,
        FILE_PROFESSIONAL_WRITE_20 = 0xdf,
        FILE_PROFESSIONAL_WRITE_22 = 0xe0,
        FILE_QUATTRA_PRO = 0xe1,
        FILE_RTF = 0xe2,
        FILE_RTF_MAC = 0xe3,
        FILE_RTF_WORD_60 = 0xe4,
        FILE_WINDOWS_WRITE = 0xe5,
        FILE_WORD_WINDOWS_2X = 230,
        FILE_WORD_WINDOWS_60 = 0xe7,
        FILE_WORD_OFFICE97 = 0xe8,
        FILE_WORDPERFECT_DOS_42 = 0xe9,
        FILE_WORDPERFECT_WINDOWS = 0xea,
        FILE_WORDPERFECT_WINDOWS_60 = 0xeb,
        FILE_WORDPERFECT_WINDOWS_61 = 0xec,
        FILE_WORDPERFECT_WINDOWS_7X = 0xed,
        FILE_WORDSTAR_WINDOWS_1X = 0xee,
        FILE_WORKS = 0xef,
        FILE_XDOC = 240,
        FILE_MOV = 0xf1,
        FILE_MIDI = 0xf2,
        FILE_MPEG1 = 0xf3,
        FILE_AU = 0xf4,
        FILE_AIFF = 0xf5,
        FILE_MPEG2 = 0xf6,
        FILE_SVG = 0xf7,
        FILE_NITF = 0xf8,
        FILE_PTOCA = 0xf9,
        FILE_SCT = 250,
        FILE_PCL = 0xfb,
        FILE_AFP = 0xfc,
        FILE_ICA_UNCOMPRESSED = 0xfd,
        FILE_RAWICA_UNCOMPRESSED = 0xfe,
        FILE_SHP = 0xff,
        FILE_SMP = 0x100,
        FILE_SMP_G3_1D = 0x101,
        FILE_SMP_G3_2D = 0x102,
        FILE_SMP_G4 = 0x103,
        FILE_VWPG = 260,
        FILE_CMX = 0x105,
        FILE_TGA_RLE = 0x106,
        FILE_KDC_120 = 0x107,
        FILE_KDC_40 = 0x108,
        FILE_KDC_50 = 0x109,
        FILE_DCS = 0x10a,
        FILE_PSP = 0x10b,
        FILE_PSP_RLE = 0x10c,
        FILE_TIFX_JBIG = 0x10d,
        FILE_TIFX_JBIG_T43 = 270,
        FILE_TIFX_JBIG_T43_ITULAB = 0x10f,
        FILE_TIFX_JBIG_T43_GS = 0x110,
        FILE_TIFX_FAX_G4 = 0x111,
        FILE_TIFX_FAX_G3_1D = 0x112,
        FILE_TIFX_FAX_G3_2D = 0x113,
        /// <summary>
        /// 0x114 (276) is the highest value in the enumeration.
        /// </summary>
        FILE_TIFX_JPEG = 0x114
    }

    /// <summary>
    /// The three values are sequential choices, not flags: 0, 1 and 2 pick the BITMAPINFOHEADER,
    /// BITMAPV4HEADER or BITMAPV5HEADER layout named by each member.
    /// </summary>
    public enum GetDIBFlags
    {
        DIB_BITMAPINFOHEADER = 0,
        DIB_BITMAPV4HEADER = 1,
        DIB_BITMAPV5HEADER = 2
    }

    /// <summary>
    /// The single member has the value 1; no member is named for 0.
    /// </summary>
    public enum GetFileInfoFlags
    {
        FILEINFO_TOTALPAGES = 1
    }

    /// <summary>
    /// These three values are sequential choices from 0 to 2, not bits, so they should not be
    /// combined.
    /// </summary>
    public enum GetLookupTableFlags
    {
        GL_EXP = 0,
        GL_LN = 1,
        GL_LINEAR = 2
    }

    public enum GradientStyleEnum
    {
        EFX_GRADIENT_LINE_CLASS = 0x3e8,
        EFX_GRADIENT_LINE_L_TO_R = 0x3e8,
        EFX_GRADIENT_LINE_R_TO_L = 0x3e9,
        EFX_GRADIENT_LINE_T_TO_B = 0x3ea,
        EFX_GRADIENT_LINE_B_TO_T = 0x3eb,
        EFX_GRADIENT_LINE_LT_TO_RB = 0x3ec,
        EFX_GRADIENT_LINE_LB_TO_RT = 0x3ed,
        EFX_GRADIENT_LINE_RT_TO_LB = 0x3ee,
        EFX_GRADIENT_LINE_RB_TO_LT = 0x3ef,
        /// <summary>
        /// The LINE2 variants continue the line group from 1008 to 1015, so LINE_MAX covers both
        /// the one-direction and two-direction line gradients.
        /// </summary>
        EFX_GRADIENT_LINE2_L_AND_R_TO_C = 0x3f0,
        EFX_GRADIENT_LINE2_C_TO_L_AND_R = 0x3f1,
        EFX_GRADIENT_LINE2_T_AND_B_TO_C = 0x3f2,
        EFX_GRADIENT_LINE2_C_TO_T_AND_B = 0x3f3,
        EFX_GRADIENT_LINE2_LT_AND_RB_TO_C = 0x3f4,
        EFX_GRADIENT_LINE2_C_TO_LT_AND_RB = 0x3f5,
        EFX_GRADIENT_LINE2_RT_AND_LB_TO_C = 0x3f6,
        EFX_GRADIENT_LINE2_C_TO_RT_AND_LB = 0x3f7,
        EFX_GRADIENT_LINE_MAX = 0x3f7,
        EFX_GRADIENT_ANGLE_CLASS = 0x7d0,
        EFX_GRADIENT_ANGLE_TO_LT = 0x7d0,
        EFX_GRADIENT_ANGLE_TO_LB = 0x7d1,
        EFX_GRADIENT_ANGLE_TO_RT = 0x7d2,
        EFX_GRADIENT_ANGLE_TO_RB = 0x7d3,
        EFX_GRADIENT_ANGLE_FROM_LT = 0x7d4,
        EFX_GRADIENT_ANGLE_FROM_LB = 0x7d5,
        EFX_GRADIENT_ANGLE_FROM_RT = 0x7d6,
        EFX_GRADIENT_ANGLE_FROM_RB = 0x7d7,
        EFX_GRADIENT_ANGLE_MAX = 0x7d7,
        EFX_GRADIENT_RECTANGLE_CLASS = 0xbb8,
        EFX_GRADIENT_RECTANGLE_TO_C = 0xbb8,
        EFX_GRADIENT_RECTANGLE_FROM_C = 0xbb9,
        EFX_GRADIENT_RECTANGLE_MAX = 0xbb9,
        EFX_GRADIENT_ELLIPSE_CLASS = 0xfa0,
        EFX_GRADIENT_ELLIPSE_TO_C = 0xfa0,
        EFX_GRADIENT_ELLIPSE_FROM_C = 0xfa1,
        EFX_GRADIENT_ELLIPSE_MAX = 0xfa1,
        EFX_GRADIENT_CON_CLASS = 0x1388,
        EFX_GRADIENT_CON_FROM_L = 0x1388,
        EFX_GRADIENT_CON_FROM_R = 0x1389,
        EFX_GRADIENT_CON_FROM_T = 0x138a,
        EFX_GRADIENT_CON_FROM_B = 0x138b,
        EFX_GRADIENT_CON_FROM_LT = 0x138c,
        EFX_GRADIENT_CON_FROM_LB = 0x138d,
        EFX_GRADIENT_CON_FROM_RT = 0x138e,
        EFX_GRADIENT_CON_FROM_RB = 0x138f,
        EFX_GRADIENT_CON_MAX = 0x138f
    }

    /// <summary>
    /// The values 0 to 6 are sequential choices, not bit flags.
    /// </summary>
    public enum HalftoneConstants
    {
        HALFTONE_PRINT = 0,
        HALFTONE_VIEW = 1,
        HALFTONE_RECT = 2,
        HALFTONE_CIRC = 3,
        HALFTONE_ELLIPS = 4,
        HALFTONE_RAND = 5,
        HALFTONE_LINEAR = 6
    }

    /// <summary>
    /// Numbering starts at 1, so default(HolePunchConstants), which is 0, matches no named side.
    /// </summary>
    public enum HolePunchConstants
    {
        HOLEPUNCH_LEFT = 1,
        HOLEPUNCH_RIGHT = 2,
        HOLEPUNCH_TOP = 3,
        HOLEPUNCH_BOTTOM = 4
    }

    /// <summary>
    /// The eight flags are single bits from 0x1 to 0x80 and combine with the | operator.
    /// </summary>
    public enum HolePunchRemoveFlags
    {
        HOLEPUNCH_USE_DPI = 1,
        HOLEPUNCH_SINGLE_REGION = 2,
        HOLEPUNCH_RALNEZO_REGION = 4,
        HOLEPUNCH_CALLBACK_REGION = 8,
        HOLEPUNCH_IMAGE_UNCHANGED = 0x10,
        HOLEPUNCH_USE_SIZE = 0x20,
        HOLEPUNCH_USE_COUNT = 0x40,
        HOLEPUNCH_USE_LOCATION = 0x80,
        /// <summary>
        /// ALLFLAGS = 0xff = 255, the OR of all eight bits (1 + 2 + 4 + ... + 128); a flag added
        /// above 0x80 would fall outside it.
        /// </summary>
        HOLEPUNCH_ALLFLAGS = 0xff
    }
}
