namespace ObveVio
{
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _LTDlgOcxEvents_SinkHelper : _LTDlgOcxEvents
    {
        
        public _LTDlgOcxEvents_DlgHelpEventHandler m_DlgHelpDelegate;
        
        public int m_dwCookie;
        
        public void DlgHelp(int a, int b)
        {
            if ((this.m_DlgHelpDelegate != null))
            {
                this.m_DlgHelpDelegate(a, b);
            }
        }
        
        internal _LTDlgOcxEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DlgHelpDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("00130061-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IRalnezoDlg
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetAngle(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetSize(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetColorRes(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FileOpen(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FileSave(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetEmboss(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetNoise(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetGamma(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetRange(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetChange(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetFilter(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetWindowLevel(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetEffect(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetGradient(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetTransition(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short Get3dShape(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short Get3dText(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockSupport(short iType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSupportLocked(short iType);
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetDirectory([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDlgString([System.Runtime.InteropServices.InAttribute()] int nString);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short SetDlgString([System.Runtime.InteropServices.InAttribute()] int nString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszString);
        
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetContourFilter(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
        uint get_ColorResPalette(short iIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short Halftone(int hWnd);
    }
    
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_LTDlgOcxEvents))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("00130060-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class RALNEZODlgClass : IRalnezoDlg, RALNEZODlg, _LTDlgOcxEvents_Event
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetAngle(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetSize(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetColorRes(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short FileOpen(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short FileSave(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetEmboss(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetNoise(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetGamma(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetRange(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetChange(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetFilter(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetWindowLevel(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetEffect(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetGradient(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetTransition(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Get3dShape(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Get3dText(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockSupport(short iType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportLocked(short iType);
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetDirectory([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDlgString([System.Runtime.InteropServices.InAttribute()] int nString);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short SetDlgString([System.Runtime.InteropServices.InAttribute()] int nString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszString);
        
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetContourFilter(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
        public virtual extern uint get_ColorResPalette(short iIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Halftone(int hWnd);
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _LTDlgOcxEvents_DlgHelpEventHandler([System.Runtime.InteropServices.InAttribute()] int DlgFrom, [System.Runtime.InteropServices.InAttribute()] int CtlID);
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("00130062-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _LTDlgOcxEvents
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void DlgHelp([System.Runtime.InteropServices.InAttribute()] int DlgFrom, [System.Runtime.InteropServices.InAttribute()] int CtlID);
    }
    
    public enum tagColorResDlgBitConstants
    {
        
        DLG_CR_1BIT = 1,
        
        DLG_CR_2BIT = 2,
        
        DLG_CR_3BIT = 4,
        
        DLG_CR_4BIT = 8,
        
        DLG_CR_5BIT = 16,
        
        DLG_CR_6BIT = 32,
        
        DLG_CR_7BIT = 64,
        
        DLG_CR_8BIT = 128,
        
        DLG_CR_12BIT = 256,
        
        DLG_CR_16BIT = 512,
        
        DLG_CR_24BIT = 1024,
        
        DLG_CR_32BIT = 2048,
        
        DLG_CR_48BIT = 4096,
        
        DLG_CR_64BIT = 8192,
        
        DLG_CR_BITALL = 16383,
    }
    
    public enum tagColorResDlgConstants
    {
        
        DLG_CR_SHOWPREVIEW = 1,
        
        DLG_CR_AUTOPROCESS = 2,
        
        DLG_CR_95CONTEXTHELP = 4,
        
        DLG_CR_OPENPALFILEBTN = 8,
        
        DLG_CR_TOOL = 16,
        
        DLG_CR_ORDER = 32,
    }
    
    public enum tagColorResDlgDitherConstants
    {
        
        DLG_CR_DITHER_NONE = 16384,
        
        DLG_CR_DITHER_FLOYD = 32768,
        
        DLG_CR_DITHER_STUCKI = 65536,
        
        DLG_CR_DITHER_BURKES = 131072,
        
        DLG_CR_DITHER_SIERRA = 262144,
        
        DLG_CR_DITHER_STEVENSON = 524288,
        
        DLG_CR_DITHER_JARVIS = 1048576,
        
        DLG_CR_DITHER_CLUSTER = 2097152,
        
        DLG_CR_DITHER_ORDERED = 4194304,
        
        DLG_CR_DITHER_ALL = 8372224,
    }
    
    public enum tagColorResDlgPaletteConstants
    {
        
        DLG_CR_PAL_FIXED = 8388608,
        
        DLG_CR_PAL_OPTIMIZED = 16777216,
        
        DLG_CR_PAL_IDENTITY = 33554432,
        
        DLG_CR_PAL_NETSCAPE = 67108864,
        
        DLG_CR_PAL_SVGA = 134217728,
        
        DLG_CR_PAL_UNIFORM = 268435456,
        
        DLG_CR_PAL_MSIE = 536870912,
        
        DLG_CR_PAL_ALL = 1065353216,
    }
    
    public enum tagColorResFlags
    {
        
        CRF_FIXEDPALETTE = 1,
        
        CRF_OPTIMIZEDPALETTE = 2,
        
        CRF_IDENTITYPALETTE = 8,
        
        CRF_FASTMATCHPALETTE = 32,
        
        CRF_NETSCAPEPALETTE = 64,
        
        CRF_BYTEORDERBGR = 4,
        
        CRF_BYTEORDERRGB = 0,
        
        CRF_BYTEORDERGRAY = 128,
        
        CRF_PALETTEOPTIONS = 1023,
        
        CRF_USERPALETTE = 256,
        
        CRF_SLOWMATCH = 512,
        
        CRF_FAVORPURECOLORS = 1024,
        
        CRF_NODITHERING = 0,
        
        CRF_FLOYDSTEINDITHERING = 65536,
        
        CRF_STUCKIDITHERING = 131072,
        
        CRF_BURKESDITHERING = 196608,
        
        CRF_SIERRADITHERING = 262144,
        
        CRF_STEVENSONARCEDITHERING = 327680,
        
        CRF_JARVISDITHERING = 393216,
        
        CRF_ORDEREDDITHERING = 458752,
        
        CRF_CLUSTEREDDITHERING = 524288,
        
        CRF_DITHERINGOPTIONS = 16711680,
    }
    
    public enum tagCountourFilterDlgConstants
    {
        
        DLG_CONTOUR_SHOWPREVIEW = 1,
        
        DLG_CONTOUR_AUTOPROCESS = 2,
        
        DLG_CONTOUR_OPTION = 4,
        
        DLG_CONTOUR_THRESHOLD = 8,
        
        DLG_CONTOUR_DELTADIRECTION = 16,
        
        DLG_CONTOUR_MAXIMUMERROR = 32,
        
        DLG_CONTOUR_95CONTEXTHELP = 64,
        
        DLG_CONTOUR_TOOL = 128,
    }
    
    public enum tagCountourFilterDlgOptionFlags
    {
        
        DLG_CONTOUR_OPTION_THIN = 1,
        
        DLG_CONTOUR_OPTION_LINK_BW = 2,
        
        DLG_CONTOUR_OPTION_LINK_GRAY = 4,
        
        DLG_CONTOUR_OPTION_LINK_COLOR = 8,
        
        DLG_CONTOUR_OPTION_APPROX_COLOR = 16,
    }
    
    public enum tagCountourFilterDlgOptions
    {
        
        CONTOUR_THIN = 0,
        
        CONTOUR_LINK_BLACKWHITE = 1,
        
        CONTOUR_LINK_GRAY = 2,
        
        CONTOUR_LINK_COLOR = 3,
        
        CONTOUR_APPROX_COLOR = 4,
    }
    
    public enum tagDlgFileSaveFormatConstants
    {
        
        DLG_FS_RALNEZO24 = 0,
        
        DLG_FS_RALNEZO8 = 1,
        
        DLG_FS_RALNEZO1BIT = 2,
        
        DLG_FS_JFIF24 = 3,
        
        DLG_FS_JFIF16 = 4,
        
        DLG_FS_JFIF12 = 5,
        
        DLG_FS_JFIF8 = 6,
        
        DLG_FS_CALS = 7,
        
        DLG_FS_PNG1 = 8,
        
        DLG_FS_PNG4 = 9,
        
        DLG_FS_PNG8 = 10,
        
        DLG_FS_PNG24 = 11,
        
        DLG_FS_PNG32 = 12,
        
        DLG_FS_DICOM8 = 13,
        
        DLG_FS_DICOM16 = 14,
        
        DLG_FS_DICOM24 = 15,
        
        DLG_FS_FAX = 16,
        
        DLG_FS_EPS = 17,
        
        DLG_FS_EXIF = 18,
        
        DLG_FS_FPX24 = 19,
        
        DLG_FS_FPX8 = 20,
        
        DLG_FS_IMG = 21,
        
        DLG_FS_GIF1 = 22,
        
        DLG_FS_GIF2 = 23,
        
        DLG_FS_GIF3 = 24,
        
        DLG_FS_GIF4 = 25,
        
        DLG_FS_GIF5 = 26,
        
        DLG_FS_GIF6 = 27,
        
        DLG_FS_GIF7 = 28,
        
        DLG_FS_GIF8 = 29,
        
        DLG_FS_IOCA = 30,
        
        DLG_FS_MODCA = 31,
        
        DLG_FS_PCT1 = 32,
        
        DLG_FS_PCT4 = 33,
        
        DLG_FS_PCT8 = 34,
        
        DLG_FS_PCT24 = 35,
        
        DLG_FS_MAC = 36,
        
        DLG_FS_AWD = 37,
        
        DLG_FS_MSP = 38,
        
        DLG_FS_OS2BMP1 = 39,
        
        DLG_FS_OS2BMP4 = 40,
        
        DLG_FS_OS2BMP8 = 41,
        
        DLG_FS_OS2BMP24 = 42,
        
        DLG_FS_PCX1 = 43,
        
        DLG_FS_PCX4 = 44,
        
        DLG_FS_PCX8 = 45,
        
        DLG_FS_PCX24 = 46,
        
        DLG_FS_PSD1 = 47,
        
        DLG_FS_PSD8 = 48,
        
        DLG_FS_PSD24 = 49,
        
        DLG_FS_RAS1 = 50,
        
        DLG_FS_RAS4 = 51,
        
        DLG_FS_RAS8 = 52,
        
        DLG_FS_RAS24 = 53,
        
        DLG_FS_RAS32 = 54,
        
        DLG_FS_TGA8 = 55,
        
        DLG_FS_TGA16 = 56,
        
        DLG_FS_TGA24 = 57,
        
        DLG_FS_TGA32 = 58,
        
        DLG_FS_TIFF1 = 59,
        
        DLG_FS_TIFF2 = 60,
        
        DLG_FS_TIFF3 = 61,
        
        DLG_FS_TIFF4 = 62,
        
        DLG_FS_TIFF5 = 63,
        
        DLG_FS_TIFF6 = 64,
        
        DLG_FS_TIFF7 = 65,
        
        DLG_FS_TIFF8 = 66,
        
        DLG_FS_TIFF12 = 67,
        
        DLG_FS_TIFF16 = 68,
        
        DLG_FS_TIFF24 = 69,
        
        DLG_FS_TIFF32 = 70,
        
        DLG_FS_BMP1 = 71,
        
        DLG_FS_BMP4 = 72,
        
        DLG_FS_BMP8 = 73,
        
        DLG_FS_BMP16 = 74,
        
        DLG_FS_BMP24 = 75,
        
        DLG_FS_BMP32 = 76,
        
        DLG_FS_WFX = 77,
        
        DLG_FS_WMF8 = 78,
        
        DLG_FS_WMF24 = 79,
        
        DLG_FS_EMF8 = 80,
        
        DLG_FS_EMF24 = 81,
        
        DLG_FS_WPG1 = 82,
        
        DLG_FS_WPG4 = 83,
        
        DLG_FS_WPG8 = 84,
        
        DLG_FS_ICO1 = 85,
        
        DLG_FS_ICO4 = 86,
        
        DLG_FS_ICO8 = 87,
        
        DLG_FS_ICO24 = 88,
        
        DLG_FS_CUR1 = 89,
        
        DLG_FS_CUR4 = 90,
        
        DLG_FS_CUR8 = 91,
        
        DLG_FS_CUR24 = 92,
        
        DLG_FS_JBIG1 = 93,
        
        DLG_FS_JBIG2 = 94,
        
        DLG_FS_JBIG3 = 95,
        
        DLG_FS_JBIG4 = 96,
        
        DLG_FS_JBIG5 = 97,
        
        DLG_FS_JBIG6 = 98,
        
        DLG_FS_JBIG7 = 99,
        
        DLG_FS_JBIG8 = 100,
        
        DLG_FS_CUT = 101,
        
        DLG_FS_PPM = 102,
        
        DLG_FS_PGM = 103,
        
        DLG_FS_PBM = 104,
        
        DLG_FS_IFF1 = 105,
        
        DLG_FS_IFF2 = 106,
        
        DLG_FS_IFF3 = 107,
        
        DLG_FS_IFF4 = 108,
        
        DLG_FS_IFF5 = 109,
        
        DLG_FS_IFF6 = 110,
        
        DLG_FS_IFF7 = 111,
        
        DLG_FS_IFF8 = 112,
        
        DLG_FS_IFF24 = 113,
        
        DLG_FS_XBM = 114,
        
        DLG_FS_XPM8 = 115,
        
        DLG_FS_XPM16 = 116,
        
        DLG_FS_XPM24 = 117,
        
        DLG_FS_XPM32 = 118,
        
        DLG_FS_ITG = 119,
        
        DLG_FS_TIFF48 = 120,
        
        DLG_FS_TIFF64 = 121,
        
        DLG_FS_FLC8 = 122,
        
        DLG_FS_ANI1 = 123,
        
        DLG_FS_ANI4 = 124,
        
        DLG_FS_ANI8 = 125,
        
        DLG_FS_ANI24 = 126,
        
        DLG_FS_XWD10_1 = 127,
        
        DLG_FS_XWD10_4 = 128,
        
        DLG_FS_XWD10_8 = 129,
        
        DLG_FS_XWD11_1 = 130,
        
        DLG_FS_XWD11_4 = 131,
        
        DLG_FS_XWD11_8 = 132,
        
        DLG_FS_XWD11_16 = 133,
        
        DLG_FS_XWD11_24 = 134,
        
        DLG_FS_XWD11_32 = 135,
        
        DLG_FS_SGI8 = 136,
        
        DLG_FS_SGI24 = 137,
        
        DLG_FS_SGI32 = 138,
        
        DLG_FS_CLP1 = 139,
        
        DLG_FS_CLP4 = 140,
        
        DLG_FS_CLP8 = 141,
        
        DLG_FS_CLP24 = 142,
        
        DLG_FS_RAW = 143,
        
        DLG_FS_PDF1 = 144,
        
        DLG_FS_PDF2 = 145,
        
        DLG_FS_PDF4 = 146,
        
        DLG_FS_PDF8 = 147,
        
        DLG_FS_PDF24 = 148,
        
        DLG_FS_J2K8 = 149,
        
        DLG_FS_J2K24 = 150,
        
        DLG_FS_CMW8 = 151,
        
        DLG_FS_CMW24 = 152,
        
        DLG_FS_J2K12 = 153,
        
        DLG_FS_J2K16 = 154,
        
        DLG_FS_CMW12 = 155,
        
        DLG_FS_CMW16 = 156,
        
        DLG_FS_WBMP = 157,
        
        DLG_FS_SCT24 = 158,
        
        DLG_FS_MAX = 159,
    }
}
