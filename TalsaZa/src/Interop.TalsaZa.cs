namespace TalsaZa {
    
    
    /// <summary>
    /// AnnMenuItemTypeConstants
    /// </summary>
    public enum AnnMenuItemTypeConstants {
        
        /// <summary>
        /// ANNMENUITEMTYPE_NORMAL = 0
        /// </summary>
        ANNMENUITEMTYPE_NORMAL = 0,
        
        /// <summary>
        /// ANNMENUITEMTYPE_SEPARATOR = 1
        /// </summary>
        ANNMENUITEMTYPE_SEPARATOR = 1,
        
        /// <summary>
        /// ANNMENUITEMTYPE_SUBMENU = 2
        /// </summary>
        ANNMENUITEMTYPE_SUBMENU = 2,
    }
    
    /// <summary>
    /// ColorResPaletteConstants
    /// </summary>
    public enum ColorResPaletteConstants {
        
        /// <summary>
        /// CRP_FIXEDPALETTE = 1
        /// </summary>
        CRP_FIXEDPALETTE = 1,
        
        /// <summary>
        /// CRP_OPTIMIZEDPALETTE = 2
        /// </summary>
        CRP_OPTIMIZEDPALETTE = 2,
        
        /// <summary>
        /// CRP_BYTEORDERBGR = 4
        /// </summary>
        CRP_BYTEORDERBGR = 4,
        
        /// <summary>
        /// CRP_BYTEORDERRGB = 0
        /// </summary>
        CRP_BYTEORDERRGB = 0,
        
        /// <summary>
        /// CRP_IDENTITYPALETTE = 8
        /// </summary>
        CRP_IDENTITYPALETTE = 8,
        
        /// <summary>
        /// CRP_USERPALETTE = 16
        /// </summary>
        CRP_USERPALETTE = 16,
        
        /// <summary>
        /// CRP_NETSCAPEPALETTE = 64
        /// </summary>
        CRP_NETSCAPEPALETTE = 64,
        
        /// <summary>
        /// CRP_BYTEORDERGRAY = 128
        /// </summary>
        CRP_BYTEORDERGRAY = 128,
    }
    
    /// <summary>
    /// AnimationDisposalConstants
    /// </summary>
    public enum AnimationDisposalConstants {
        
        /// <summary>
        /// ANIMATIONDISPOSAL_NONE = 0
        /// </summary>
        ANIMATIONDISPOSAL_NONE = 0,
        
        /// <summary>
        /// ANIMATIONDISPOSAL_LEAVE = 1
        /// </summary>
        ANIMATIONDISPOSAL_LEAVE = 1,
        
        /// <summary>
        /// ANIMATIONDISPOSAL_RESTOREBACKGROUND = 2
        /// </summary>
        ANIMATIONDISPOSAL_RESTOREBACKGROUND = 2,
        
        /// <summary>
        /// ANIMATIONDISPOSAL_RESTOREPREVIOUS = 3
        /// </summary>
        ANIMATIONDISPOSAL_RESTOREPREVIOUS = 3,
    }
    
    /// <summary>
    /// ChannelConstants
    /// </summary>
    public enum ChannelConstants {
        
        /// <summary>
        /// CHANNEL_MASTER = 0
        /// </summary>
        CHANNEL_MASTER = 0,
        
        /// <summary>
        /// CHANNEL_RED = 1
        /// </summary>
        CHANNEL_RED = 1,
        
        /// <summary>
        /// CHANNEL_GREEN = 2
        /// </summary>
        CHANNEL_GREEN = 2,
        
        /// <summary>
        /// CHANNEL_BLUE = 3
        /// </summary>
        CHANNEL_BLUE = 3,
    }
    
    /// <summary>
    /// BorderConstants
    /// </summary>
    public enum BorderConstants {
        
        /// <summary>
        /// BORDER_LEFT
        /// </summary>
        BORDER_LEFT = 1,
        
        /// <summary>
        /// BORDER_RIGHT = 2
        /// </summary>
        BORDER_RIGHT = 2,
        
        /// <summary>
        /// BORDER_TOP = 4
        /// </summary>
        BORDER_TOP = 4,
        
        /// <summary>
        /// BORDER_BOTTOM = 8
        /// </summary>
        BORDER_BOTTOM = 8,
        
        /// <summary>
        /// BORDER_ALL = 15
        /// </summary>
        BORDER_ALL = 15,
        
        /// <summary>
        /// BORDER_DELTA_MAX = -1
        /// </summary>
        BORDER_DELTA_MAX = -1,
    }
    
    /// <summary>
    /// BorderRemoveFlags
    /// </summary>
    public enum BorderRemoveFlags {
        
        /// <summary>
        /// BORDER_RALNEZO_REGION = 4
        /// </summary>
        BORDER_RALNEZO_REGION = 4,
        
        /// <summary>
        /// BORDER_CALLBACK_REGION = 8
        /// </summary>
        BORDER_CALLBACK_REGION = 8,
        
        /// <summary>
        /// BORDER_SINGLE_REGION = 2
        /// </summary>
        BORDER_SINGLE_REGION = 2,
        
        /// <summary>
        /// BORDER_IMAGE_UNCHANGED = 16
        /// </summary>
        BORDER_IMAGE_UNCHANGED = 16,
        
        /// <summary>
        /// BORDER_USE_VARIANCE = 2048
        /// </summary>
        BORDER_USE_VARIANCE = 2048,
        
        /// <summary>
        /// BORDER_ALLFLAGS = 2078
        /// </summary>
        BORDER_ALLFLAGS = 2078,
    }
    
    /// <summary>
    /// AddBitmapsConstants
    /// </summary>
    public enum AddBitmapsConstants {
        
        /// <summary>
        /// BC_AVG = 1
        /// </summary>
        BC_AVG = 1,
        
        /// <summary>
        /// BC_ADD = 2
        /// </summary>
        BC_ADD = 2,
    }
    
    /// <summary>
    /// AddFrameLocationConstants
    /// </summary>
    public enum AddFrameLocationConstants {
        
        /// <summary>
        /// FRAME_INSIDE = 0
        /// </summary>
        FRAME_INSIDE = 0,
        
        /// <summary>
        /// FRAME_OUTSIDE = 1
        /// </summary>
        FRAME_OUTSIDE = 1,
    }
    
    /// <summary>
    /// AddFrameQualityConstants
    /// </summary>
    public enum AddFrameQualityConstants {
        
        /// <summary>
        /// FRAME_QUALITY_LOW = 0
        /// </summary>
        FRAME_QUALITY_LOW = 0,
        
        /// <summary>
        /// FRAME_QUALITY_HIGH = 1
        /// </summary>
        FRAME_QUALITY_HIGH = 1,
    }
    
    /// <summary>
    /// AddBorderStyleConstants
    /// </summary>
    public enum AddBorderStyleConstants {
        
        /// <summary>
        /// BORDER_STYLE_TRANSPARENT = 0
        /// </summary>
        BORDER_STYLE_TRANSPARENT = 0,
        
        /// <summary>
        /// BORDER_STYLE_OPAQUE = 1
        /// </summary>
        BORDER_STYLE_OPAQUE = 1,
        
        /// <summary>
        /// BORDER_STYLE_GRADIENT = 2
        /// </summary>
        BORDER_STYLE_GRADIENT = 2,
        
        /// <summary>
        /// BORDER_STYLE_TILES = 3
        /// </summary>
        BORDER_STYLE_TILES = 3,
    }
    
    /// <summary>
    /// AddBorderLocationConstants
    /// </summary>
    public enum AddBorderLocationConstants {
        
        /// <summary>
        /// BORDER_INSIDE = 0
        /// </summary>
        BORDER_INSIDE = 0,
        
        /// <summary>
        /// BORDER_OUTSIDE = 1
        /// </summary>
        BORDER_OUTSIDE = 1,
    }
    
    /// <summary>
    /// AddBorderGradientStyleConstants
    /// </summary>
    public enum AddBorderGradientStyleConstants {
        
        /// <summary>
        /// BORDER_GRAD_INSIDEOUT = 0
        /// </summary>
        BORDER_GRAD_INSIDEOUT = 0,
        
        /// <summary>
        /// BORDER_GRAD_CENTEROUT = 1
        /// </summary>
        BORDER_GRAD_CENTEROUT = 1,
        
        /// <summary>
        /// BORDER_GRAD_CORNEROUT = 2
        /// </summary>
        BORDER_GRAD_CORNEROUT = 2,
    }
    
    /// <summary>
    /// AddBorderShadowDirectionConstants
    /// </summary>
    public enum AddBorderShadowDirectionConstants {
        
        /// <summary>
        /// BORDER_SHADOW_LEFT = 0
        /// </summary>
        BORDER_SHADOW_LEFT = 0,
        
        /// <summary>
        /// BORDER_SHADOW_RIGHT = 1
        /// </summary>
        BORDER_SHADOW_RIGHT = 1,
        
        /// <summary>
        /// BORDER_SHADOW_SURROUND = 2
        /// </summary>
        BORDER_SHADOW_SURROUND = 2,
    }
    
    /// <summary>
    /// AddBorderEffectStyleConstants
    /// </summary>
    public enum AddBorderEffectStyleConstants {
        
        /// <summary>
        /// BORDER_EFFECT_CURVEDIN = 1
        /// </summary>
        BORDER_EFFECT_CURVEDIN = 1,
        
        /// <summary>
        /// BORDER_EFFECT_CURVEDOUT = 2
        /// </summary>
        BORDER_EFFECT_CURVEDOUT = 2,
        
        /// <summary>
        /// BORDER_EFFECT_RAISED = 3
        /// </summary>
        BORDER_EFFECT_RAISED = 3,
    }
    
    /// <summary>
    /// AnnShowConstants
    /// </summary>
    public enum AnnShowConstants {
        
        /// <summary>
        /// ANNSHOW_NONE = 0
        /// </summary>
        ANNSHOW_NONE = 0,
        
        /// <summary>
        /// ANNSHOW_LENGTH = 1
        /// </summary>
        ANNSHOW_LENGTH = 1,
        
        /// <summary>
        /// ANNSHOW_GAUGE = 2
        /// </summary>
        ANNSHOW_GAUGE = 2,
    }
    
    /// <summary>
    /// ColorResDitherConstants
    /// </summary>
    public enum ColorResDitherConstants {
        
        /// <summary>
        /// CRD_NODITHERING = 0
        /// </summary>
        CRD_NODITHERING = 0,
        
        /// <summary>
        /// CRD_FLOYDSTEINDITHERING = 1
        /// </summary>
        CRD_FLOYDSTEINDITHERING = 1,
        
        /// <summary>
        /// CRD_STUCKIDITHERING = 2
        /// </summary>
        CRD_STUCKIDITHERING = 2,
        
        /// <summary>
        /// CRD_BURKESDITHERING = 3
        /// </summary>
        CRD_BURKESDITHERING = 3,
        
        /// <summary>
        /// CRD_SIERRADITHERING = 4
        /// </summary>
        CRD_SIERRADITHERING = 4,
        
        /// <summary>
        /// CRD_STEVENSONARCEDITHERING = 5
        /// </summary>
        CRD_STEVENSONARCEDITHERING = 5,
        
        /// <summary>
        /// CRD_JARVISDITHERING = 6
        /// </summary>
        CRD_JARVISDITHERING = 6,
        
        /// <summary>
        /// CRD_ORDEREDDITHERING = 7
        /// </summary>
        CRD_ORDEREDDITHERING = 7,
        
        /// <summary>
        /// CRD_CLUSTEREDDITHERING = 8
        /// </summary>
        CRD_CLUSTEREDDITHERING = 8,
    }
    
    /// <summary>
    /// ColorSeparationConstants
    /// </summary>
    public enum ColorSeparationConstants {
        
        /// <summary>
        /// COLORSEP_RGB = 0
        /// </summary>
        COLORSEP_RGB = 0,
        
        /// <summary>
        /// COLORSEP_CMYK = 1
        /// </summary>
        COLORSEP_CMYK = 1,
        
        /// <summary>
        /// COLORSEP_HSV = 2
        /// </summary>
        COLORSEP_HSV = 2,
        
        /// <summary>
        /// COLORSEP_HLS = 3
        /// </summary>
        COLORSEP_HLS = 3,
        
        /// <summary>
        /// COLORSEP_CMY = 4
        /// </summary>
        COLORSEP_CMY = 4,
    }
    
    /// <summary>
    /// BitmapCompressionConstants
    /// </summary>
    public enum BitmapCompressionConstants {
        
        /// <summary>
        /// COMP_NONE = 0
        /// </summary>
        COMP_NONE = 0,
        
        /// <summary>
        /// COMP_RLE = 1
        /// </summary>
        COMP_RLE = 1,
        
        /// <summary>
        /// COMP_SUPER = 2
        /// </summary>
        COMP_SUPER = 2,
    }
    
    /// <summary>
    /// BitonalScalingConstants
    /// </summary>
    public enum BitonalScalingConstants {
        
        /// <summary>
        /// BITONALSCALING_NORMAL = 0
        /// </summary>
        BITONALSCALING_NORMAL = 0,
        
        /// <summary>
        /// BITONALSCALING_FAVORBLACK = 1
        /// </summary>
        BITONALSCALING_FAVORBLACK = 1,
        
        /// <summary>
        /// BITONALSCALING_SCALETOGRAY = 2
        /// </summary>
        BITONALSCALING_SCALETOGRAY = 2,
    }
    
    /// <summary>
    /// AnnFillModeConstants
    /// </summary>
    public enum AnnFillModeConstants {
        
        /// <summary>
        /// ANNFILLMODE_TRANSPARENT = 0
        /// </summary>
        ANNFILLMODE_TRANSPARENT = 0,
        
        /// <summary>
        /// ANNFILLMODE_TRANSLUCENT = 1
        /// </summary>
        ANNFILLMODE_TRANSLUCENT = 1,
        
        /// <summary>
        /// ANNFILLMODE_OPAQUE = 2
        /// </summary>
        ANNFILLMODE_OPAQUE = 2,
    }
    
    /// <summary>
    /// AnnFillPatternConstants
    /// </summary>
    public enum AnnFillPatternConstants {
        
        /// <summary>
        /// ANNFILLPATTERN_SOLID = 0
        /// </summary>
        ANNFILLPATTERN_SOLID = 0,
        
        /// <summary>
        /// ANNFILLPATTERN_BDIAGONAL = 1
        /// </summary>
        ANNFILLPATTERN_BDIAGONAL = 1,
        
        /// <summary>
        /// ANNFILLPATTERN_CROSS = 2
        /// </summary>
        ANNFILLPATTERN_CROSS = 2,
        
        /// <summary>
        /// ANNFILLPATTERN_DIAGCROSS = 3
        /// </summary>
        ANNFILLPATTERN_DIAGCROSS = 3,
        
        /// <summary>
        /// ANNFILLPATTERN_FDIAGONAL = 4
        /// </summary>
        ANNFILLPATTERN_FDIAGONAL = 4,
        
        /// <summary>
        /// ANNFILLPATTERN_HORIZONTAL = 5
        /// </summary>
        ANNFILLPATTERN_HORIZONTAL = 5,
        
        /// <summary>
        /// ANNFILLPATTERN_VERTICAL = 6
        /// </summary>
        ANNFILLPATTERN_VERTICAL = 6,
    }
    
    /// <summary>
    /// AnnAngleConstants
    /// </summary>
    public enum AnnAngleConstants {
        
        /// <summary>
        /// ANNANGLE_DEGREES = 0
        /// </summary>
        ANNANGLE_DEGREES = 0,
        
        /// <summary>
        /// ANNANGLE_RADIANS = 1
        /// </summary>
        ANNANGLE_RADIANS = 1,
        
        /// <summary>
        /// ANNANGLE_DEF_ABBR = 16384
        /// </summary>
        ANNANGLE_DEF_ABBR = 16384,
    }
    
    /// <summary>
    /// AnnAutoMenuItemEnableConstants
    /// </summary>
    public enum AnnAutoMenuItemEnableConstants {
        
        /// <summary>
        /// ANNMENU_DISABLED = 0
        /// </summary>
        ANNMENU_DISABLED = 0,
        
        /// <summary>
        /// ANNMENU_ENABLED = 1
        /// </summary>
        ANNMENU_ENABLED = 1,
        
        /// <summary>
        /// ANNMENU_DEFAULT = 2
        /// </summary>
        ANNMENU_DEFAULT = 2,
    }
    
    /// <summary>
    /// AnnDefineConstants
    /// </summary>
    public enum AnnDefineConstants {
        
        /// <summary>
        /// ANNDEFINE_BEGINSET = 0
        /// </summary>
        ANNDEFINE_BEGINSET = 0,
        
        /// <summary>
        /// ANNDEFINE_BEGINMOVE = 1
        /// </summary>
        ANNDEFINE_BEGINMOVE = 1,
        
        /// <summary>
        /// ANNDEFINE_BEGINROTATE = 2
        /// </summary>
        ANNDEFINE_BEGINROTATE = 2,
        
        /// <summary>
        /// ANNDEFINE_BEGINRESIZE = 3
        /// </summary>
        ANNDEFINE_BEGINRESIZE = 3,
        
        /// <summary>
        /// ANNDEFINE_BEGINSELECT = 4
        /// </summary>
        ANNDEFINE_BEGINSELECT = 4,
        
        /// <summary>
        /// ANNDEFINE_APPEND = 5
        /// </summary>
        ANNDEFINE_APPEND = 5,
        
        /// <summary>
        /// ANNDEFINE_UPDATE = 6
        /// </summary>
        ANNDEFINE_UPDATE = 6,
        
        /// <summary>
        /// ANNDEFINE_END = 7
        /// </summary>
        ANNDEFINE_END = 7,
        
        /// <summary>
        /// ANNDEFINE_BEGINMOVESELECTED = 8
        /// </summary>
        ANNDEFINE_BEGINMOVESELECTED = 8,
        
        /// <summary>
        /// ANNDEFINE_BEGINROTATESELECTED = 9
        /// </summary>
        ANNDEFINE_BEGINROTATESELECTED = 9,
        
        /// <summary>
        /// ANNDEFINE_BEGINRESIZESELECTED = 10
        /// </summary>
        ANNDEFINE_BEGINRESIZESELECTED = 10,
        
        /// <summary>
        /// ANNDEFINE_BEGINMOVEPOINT = 11
        /// </summary>
        ANNDEFINE_BEGINMOVEPOINT = 11,
    }
    
    /// <summary>
    /// AnnEnumerateConstants
    /// </summary>
    public enum AnnEnumerateConstants {
        
        /// <summary>
        /// ANNFLAG_SELECTED = 1
        /// </summary>
        ANNFLAG_SELECTED = 1,
        
        /// <summary>
        /// ANNFLAG_NOTCONTAINER = 2
        /// </summary>
        ANNFLAG_NOTCONTAINER = 2,
        
        /// <summary>
        /// ANNFLAG_NOTTHIS = 4
        /// </summary>
        ANNFLAG_NOTTHIS = 4,
        
        /// <summary>
        /// ANNFLAG_RECURSE = 8
        /// </summary>
        ANNFLAG_RECURSE = 8,
        
        /// <summary>
        /// ANNFLAG_NOINVALIDATE = 16
        /// </summary>
        ANNFLAG_NOINVALIDATE = 16,
        
        /// <summary>
        /// ANNFLAG_CHECKMENU = 32
        /// </summary>
        ANNFLAG_CHECKMENU = 32,
        
        /// <summary>
        /// ANNFLAG_USER = 64
        /// </summary>
        ANNFLAG_USER = 64,
    }
    
    /// <summary>
    /// AnnFormatConstants
    /// </summary>
    public enum AnnFormatConstants {
        
        /// <summary>
        /// ANNFMT_NATIVE = 0
        /// </summary>
        ANNFMT_NATIVE = 0,
        
        /// <summary>
        /// ANNFMT_WMF = 1
        /// </summary>
        ANNFMT_WMF = 1,
        
        /// <summary>
        /// ANNFMT_TIFFTAG = 2
        /// </summary>
        ANNFMT_TIFFTAG = 2,
        
        /// <summary>
        /// ANNFMT_WANGTAG = 3
        /// </summary>
        ANNFMT_WANGTAG = 3,
        
        /// <summary>
        /// ANNFMT_ENCODED = 4
        /// </summary>
        ANNFMT_ENCODED = 4,
    }
    
    /// <summary>
    /// AnnHitConstants
    /// </summary>
    public enum AnnHitConstants {
        
        /// <summary>
        /// ANNHIT_NONE = 0
        /// </summary>
        ANNHIT_NONE = 0,
        
        /// <summary>
        /// ANNHIT_BODY = 1
        /// </summary>
        ANNHIT_BODY = 1,
        
        /// <summary>
        /// ANNHIT_HANDLE = 2
        /// </summary>
        ANNHIT_HANDLE = 2,
    }
    
    /// <summary>
    /// AnnHyperlinkTypeConstants
    /// </summary>
    public enum AnnHyperlinkTypeConstants {
        
        /// <summary>
        /// ANNLINK_NONE = 0
        /// </summary>
        ANNLINK_NONE = 0,
        
        /// <summary>
        /// ANNLINK_ANNEVENT = 1
        /// </summary>
        ANNLINK_ANNEVENT = 1,
        
        /// <summary>
        /// ANNLINK_ANNEVENT5 = 2
        /// </summary>
        ANNLINK_ANNEVENT5 = 2,
        
        /// <summary>
        /// ANNLINK_RUN = 3
        /// </summary>
        ANNLINK_RUN = 3,
        
        /// <summary>
        /// ANNLINK_WEBPAGE = 4
        /// </summary>
        ANNLINK_WEBPAGE = 4,
    }
    
    /// <summary>
    /// AnnLineStyleConstants
    /// </summary>
    public enum AnnLineStyleConstants {
        
        /// <summary>
        /// ANNLINE_SOLID = 0
        /// </summary>
        ANNLINE_SOLID = 0,
        
        /// <summary>
        /// ANNLINE_DASH = 1
        /// </summary>
        ANNLINE_DASH = 1,
        
        /// <summary>
        /// ANNLINE_DOT = 2
        /// </summary>
        ANNLINE_DOT = 2,
        
        /// <summary>
        /// ANNLINE_DASHDOT = 3
        /// </summary>
        ANNLINE_DASHDOT = 3,
        
        /// <summary>
        /// ANNLINE_DASHDOTDOT = 4
        /// </summary>
        ANNLINE_DASHDOTDOT = 4,
        
        /// <summary>
        /// ANNLINE_NULL = 5
        /// </summary>
        ANNLINE_NULL = 5,
    }
    
    /// <summary>
    /// AnnMetafileModeConstants
    /// </summary>
    public enum AnnMetafileModeConstants {
        
        /// <summary>
        /// ANNMETAFILE_USER = 32767
        /// </summary>
        ANNMETAFILE_USER = 32767,
        
        /// <summary>
        /// ANNMETAFILE_APPROVED = 0
        /// </summary>
        ANNMETAFILE_APPROVED = 0,
        
        /// <summary>
        /// ANNMETAFILE_ASSIGNED = 1
        /// </summary>
        ANNMETAFILE_ASSIGNED = 1,
        
        /// <summary>
        /// ANNMETAFILE_CHECKED = 2
        /// </summary>
        ANNMETAFILE_CHECKED = 2,
        
        /// <summary>
        /// ANNMETAFILE_CLATPRV = 3
        /// </summary>
        ANNMETAFILE_CLATPRV = 3,
        
        /// <summary>
        /// ANNMETAFILE_COPY = 4
        /// </summary>
        ANNMETAFILE_COPY = 4,
        
        /// <summary>
        /// ANNMETAFILE_DRAFT = 5
        /// </summary>
        ANNMETAFILE_DRAFT = 5,
        
        /// <summary>
        /// ANNMETAFILE_EXTENDED = 6
        /// </summary>
        ANNMETAFILE_EXTENDED = 6,
        
        /// <summary>
        /// ANNMETAFILE_FAX = 7
        /// </summary>
        ANNMETAFILE_FAX = 7,
        
        /// <summary>
        /// ANNMETAFILE_FAXED = 8
        /// </summary>
        ANNMETAFILE_FAXED = 8,
        
        /// <summary>
        /// ANNMETAFILE_IMPORTANT = 9
        /// </summary>
        ANNMETAFILE_IMPORTANT = 9,
        
        /// <summary>
        /// ANNMETAFILE_INVOICE = 10
        /// </summary>
        ANNMETAFILE_INVOICE = 10,
        
        /// <summary>
        /// ANNMETAFILE_NOTICE = 11
        /// </summary>
        ANNMETAFILE_NOTICE = 11,
        
        /// <summary>
        /// ANNMETAFILE_OFFICIAL = 12
        /// </summary>
        ANNMETAFILE_OFFICIAL = 12,
        
        /// <summary>
        /// ANNMETAFILE_ONFILE = 13
        /// </summary>
        ANNMETAFILE_ONFILE = 13,
        
        /// <summary>
        /// ANNMETAFILE_PAID = 14
        /// </summary>
        ANNMETAFILE_PAID = 14,
        
        /// <summary>
        /// ANNMETAFILE_PASSED = 15
        /// </summary>
        ANNMETAFILE_PASSED = 15,
        
        /// <summary>
        /// ANNMETAFILE_PENDING = 16
        /// </summary>
        ANNMETAFILE_PENDING = 16,
        
        /// <summary>
        /// ANNMETAFILE_PROCESSED = 17
        /// </summary>
        ANNMETAFILE_PROCESSED = 17,
        
        /// <summary>
        /// ANNMETAFILE_RECEIVED = 18
        /// </summary>
        ANNMETAFILE_RECEIVED = 18,
        
        /// <summary>
        /// ANNMETAFILE_REJECTED = 19
        /// </summary>
        ANNMETAFILE_REJECTED = 19,
        
        /// <summary>
        /// ANNMETAFILE_RELEASE = 20
        /// </summary>
        ANNMETAFILE_RELEASE = 20,
        
        /// <summary>
        /// ANNMETAFILE_SENT = 21
        /// </summary>
        ANNMETAFILE_SENT = 21,
        
        /// <summary>
        /// ANNMETAFILE_SHIPPED = 22
        /// </summary>
        ANNMETAFILE_SHIPPED = 22,
        
        /// <summary>
        /// ANNMETAFILE_TOPSECRET = 23
        /// </summary>
        ANNMETAFILE_TOPSECRET = 23,
        
        /// <summary>
        /// ANNMETAFILE_URGENT = 24
        /// </summary>
        ANNMETAFILE_URGENT = 24,
        
        /// <summary>
        /// ANNMETAFILE_VOID = 25
        /// </summary>
        ANNMETAFILE_VOID = 25,
        
        /// <summary>
        /// ANNMETAFILE_HOTSPOT = 26
        /// </summary>
        ANNMETAFILE_HOTSPOT = 26,
        
        /// <summary>
        /// ANNMETAFILE_LAST = 27
        /// </summary>
        ANNMETAFILE_LAST = 27,
    }
    
    /// <summary>
    /// AnnObjectConstants
    /// </summary>
    public enum AnnObjectConstants {
        
        /// <summary>
        /// ANNOBJECT_ALL = -1
        /// </summary>
        ANNOBJECT_ALL = -1,
        
        /// <summary>
        /// ANNOBJECT_CONTAINER = 0
        /// </summary>
        ANNOBJECT_CONTAINER = 0,
        
        /// <summary>
        /// ANNOBJECT_POINTER = 1
        /// </summary>
        ANNOBJECT_POINTER = 1,
        
        /// <summary>
        /// ANNOBJECT_AUDIO = 2
        /// </summary>
        ANNOBJECT_AUDIO = 2,
        
        /// <summary>
        /// ANNOBJECT_BUTTON = 3
        /// </summary>
        ANNOBJECT_BUTTON = 3,
        
        /// <summary>
        /// ANNOBJECT_ELLIPSE = 4
        /// </summary>
        ANNOBJECT_ELLIPSE = 4,
        
        /// <summary>
        /// ANNOBJECT_FREEHAND = 5
        /// </summary>
        ANNOBJECT_FREEHAND = 5,
        
        /// <summary>
        /// ANNOBJECT_HILITE = 6
        /// </summary>
        ANNOBJECT_HILITE = 6,
        
        /// <summary>
        /// ANNOBJECT_HOTSPOT = 7
        /// </summary>
        ANNOBJECT_HOTSPOT = 7,
        
        /// <summary>
        /// ANNOBJECT_LINE = 8
        /// </summary>
        ANNOBJECT_LINE = 8,
        
        /// <summary>
        /// ANNOBJECT_NOTE = 9
        /// </summary>
        ANNOBJECT_NOTE = 9,
        
        /// <summary>
        /// ANNOBJECT_POLYGON = 10
        /// </summary>
        ANNOBJECT_POLYGON = 10,
        
        /// <summary>
        /// ANNOBJECT_POLYLINE = 11
        /// </summary>
        ANNOBJECT_POLYLINE = 11,
        
        /// <summary>
        /// ANNOBJECT_RECT = 12
        /// </summary>
        ANNOBJECT_RECT = 12,
        
        /// <summary>
        /// ANNOBJECT_REDACT = 13
        /// </summary>
        ANNOBJECT_REDACT = 13,
        
        /// <summary>
        /// ANNOBJECT_STAMP = 14
        /// </summary>
        ANNOBJECT_STAMP = 14,
        
        /// <summary>
        /// ANNOBJECT_TEXT = 15
        /// </summary>
        ANNOBJECT_TEXT = 15,
        
        /// <summary>
        /// ANNOBJECT_AUTOMATION = 16
        /// </summary>
        ANNOBJECT_AUTOMATION = 16,
        
        /// <summary>
        /// ANNOBJECT_RULER = 17
        /// </summary>
        ANNOBJECT_RULER = 17,
        
        /// <summary>
        /// ANNOBJECT_CROSSPRODUCT = 18
        /// </summary>
        ANNOBJECT_CROSSPRODUCT = 18,
        
        /// <summary>
        /// ANNOBJECT_POINT = 19
        /// </summary>
        ANNOBJECT_POINT = 19,
        
        /// <summary>
        /// ANNOBJECT_PROTRACTOR = 20
        /// </summary>
        ANNOBJECT_PROTRACTOR = 20,
        
        /// <summary>
        /// ANNOBJECT_VIDEO = 21
        /// </summary>
        ANNOBJECT_VIDEO = 21,
        
        /// <summary>
        /// ANNOBJECT_PUSHPIN = 22
        /// </summary>
        ANNOBJECT_PUSHPIN = 22,
        
        /// <summary>
        /// ANNOBJECT_FREEHANDHOTSPOT = 23
        /// </summary>
        ANNOBJECT_FREEHANDHOTSPOT = 23,
    }
    
    /// <summary>
    /// AnnPolyFillModeConstants
    /// </summary>
    public enum AnnPolyFillModeConstants {
        
        /// <summary>
        /// ANNPOLYFILL_WINDING = 0
        /// </summary>
        ANNPOLYFILL_WINDING = 0,
        
        /// <summary>
        /// ANNPOLYFILL_ALTERNATE = 1
        /// </summary>
        ANNPOLYFILL_ALTERNATE = 1,
    }
    
    /// <summary>
    /// AnnROP2Constants
    /// </summary>
    public enum AnnROP2Constants {
        
        /// <summary>
        /// ANNROP2_COPY = 0
        /// </summary>
        ANNROP2_COPY = 0,
        
        /// <summary>
        /// ANNROP2_AND = 1
        /// </summary>
        ANNROP2_AND = 1,
        
        /// <summary>
        /// ANNROP2_XOR = 2
        /// </summary>
        ANNROP2_XOR = 2,
    }
    
    /// <summary>
    /// AnnToolConstants
    /// </summary>
    public enum AnnToolConstants {
        
        /// <summary>
        /// ANNTOOL_SELECT = 0
        /// </summary>
        ANNTOOL_SELECT = 0,
        
        /// <summary>
        /// ANNTOOL_LINE = 1
        /// </summary>
        ANNTOOL_LINE = 1,
        
        /// <summary>
        /// ANNTOOL_RECT = 2
        /// </summary>
        ANNTOOL_RECT = 2,
        
        /// <summary>
        /// ANNTOOL_ELLIPSE = 3
        /// </summary>
        ANNTOOL_ELLIPSE = 3,
        
        /// <summary>
        /// ANNTOOL_POLYLINE = 4
        /// </summary>
        ANNTOOL_POLYLINE = 4,
        
        /// <summary>
        /// ANNTOOL_POLYGON = 5
        /// </summary>
        ANNTOOL_POLYGON = 5,
        
        /// <summary>
        /// ANNTOOL_POINTER = 6
        /// </summary>
        ANNTOOL_POINTER = 6,
        
        /// <summary>
        /// ANNTOOL_FREEHAND = 7
        /// </summary>
        ANNTOOL_FREEHAND = 7,
        
        /// <summary>
        /// ANNTOOL_HILITE = 8
        /// </summary>
        ANNTOOL_HILITE = 8,
        
        /// <summary>
        /// ANNTOOL_REDACT = 9
        /// </summary>
        ANNTOOL_REDACT = 9,
        
        /// <summary>
        /// ANNTOOL_TEXT = 10
        /// </summary>
        ANNTOOL_TEXT = 10,
        
        /// <summary>
        /// ANNTOOL_NOTE = 11
        /// </summary>
        ANNTOOL_NOTE = 11,
        
        /// <summary>
        /// ANNTOOL_STAMP = 12
        /// </summary>
        ANNTOOL_STAMP = 12,
        
        /// <summary>
        /// ANNTOOL_BUTTON = 13
        /// </summary>
        ANNTOOL_BUTTON = 13,
        
        /// <summary>
        /// ANNTOOL_HOTSPOT = 14
        /// </summary>
        ANNTOOL_HOTSPOT = 14,
        
        /// <summary>
        /// ANNTOOL_AUDIO = 15
        /// </summary>
        ANNTOOL_AUDIO = 15,
        
        /// <summary>
        /// ANNTOOL_RULER = 16
        /// </summary>
        ANNTOOL_RULER = 16,
        
        /// <summary>
        /// ANNTOOL_CROSSPRODUCT = 17
        /// </summary>
        ANNTOOL_CROSSPRODUCT = 17,
        
        /// <summary>
        /// ANNTOOL_POINT = 18
        /// </summary>
        ANNTOOL_POINT = 18,
        
        /// <summary>
        /// ANNTOOL_PROTRACTOR = 19
        /// </summary>
        ANNTOOL_PROTRACTOR = 19,
        
        /// <summary>
        /// ANNTOOL_VIDEO = 20
        /// </summary>
        ANNTOOL_VIDEO = 20,
        
        /// <summary>
        /// ANNTOOL_PUSHPIN = 21
        /// </summary>
        ANNTOOL_PUSHPIN = 21,
        
        /// <summary>
        /// ANNTOOL_FREEHANDHOTSPOT = 22
        /// </summary>
        ANNTOOL_FREEHANDHOTSPOT = 22,
        
        /// <summary>
        /// ANNTOOL_STAMP_APPROVED = 23
        /// </summary>
        ANNTOOL_STAMP_APPROVED = 23,
        
        /// <summary>
        /// ANNTOOL_STAMP_FIRST = 23
        /// </summary>
        ANNTOOL_STAMP_FIRST = 23,
        
        /// <summary>
        /// ANNTOOL_STAMP_ASSIGNED = 24
        /// </summary>
        ANNTOOL_STAMP_ASSIGNED = 24,
        
        /// <summary>
        /// ANNTOOL_STAMP_CHECKED = 25
        /// </summary>
        ANNTOOL_STAMP_CHECKED = 25,
        
        /// <summary>
        /// ANNTOOL_STAMP_CLATPRV = 26
        /// </summary>
        ANNTOOL_STAMP_CLATPRV = 26,
        
        /// <summary>
        /// ANNTOOL_STAMP_COPY = 27
        /// </summary>
        ANNTOOL_STAMP_COPY = 27,
        
        /// <summary>
        /// ANNTOOL_STAMP_DRAFT = 28
        /// </summary>
        ANNTOOL_STAMP_DRAFT = 28,
        
        /// <summary>
        /// ANNTOOL_STAMP_EXTENDED = 29
        /// </summary>
        ANNTOOL_STAMP_EXTENDED = 29,
        
        /// <summary>
        /// ANNTOOL_STAMP_FAX = 30
        /// </summary>
        ANNTOOL_STAMP_FAX = 30,
        
        /// <summary>
        /// ANNTOOL_STAMP_FAXED = 31
        /// </summary>
        ANNTOOL_STAMP_FAXED = 31,
        
        /// <summary>
        /// ANNTOOL_STAMP_IMPORTANT = 32
        /// </summary>
        ANNTOOL_STAMP_IMPORTANT = 32,
        
        /// <summary>
        /// ANNTOOL_STAMP_INVOICE = 33
        /// </summary>
        ANNTOOL_STAMP_INVOICE = 33,
        
        /// <summary>
        /// ANNTOOL_STAMP_NOTICE = 34
        /// </summary>
        ANNTOOL_STAMP_NOTICE = 34,
        
        /// <summary>
        /// ANNTOOL_STAMP_OFFICIAL = 35
        /// </summary>
        ANNTOOL_STAMP_OFFICIAL = 35,
        
        /// <summary>
        /// ANNTOOL_STAMP_ONFILE = 36
        /// </summary>
        ANNTOOL_STAMP_ONFILE = 36,
        
        /// <summary>
        /// ANNTOOL_STAMP_PAID = 37
        /// </summary>
        ANNTOOL_STAMP_PAID = 37,
        
        /// <summary>
        /// ANNTOOL_STAMP_PASSED = 38
        /// </summary>
        ANNTOOL_STAMP_PASSED = 38,
        
        /// <summary>
        /// ANNTOOL_STAMP_PENDING = 39
        /// </summary>
        ANNTOOL_STAMP_PENDING = 39,
        
        /// <summary>
        /// ANNTOOL_STAMP_PROCESSED = 40
        /// </summary>
        ANNTOOL_STAMP_PROCESSED = 40,
        
        /// <summary>
        /// ANNTOOL_STAMP_RECEIVED = 41
        /// </summary>
        ANNTOOL_STAMP_RECEIVED = 41,
        
        /// <summary>
        /// ANNTOOL_STAMP_REJECTED = 42
        /// </summary>
        ANNTOOL_STAMP_REJECTED = 42,
        
        /// <summary>
        /// ANNTOOL_STAMP_RELEASE = 43
        /// </summary>
        ANNTOOL_STAMP_RELEASE = 43,
        
        /// <summary>
        /// ANNTOOL_STAMP_SENT = 44
        /// </summary>
        ANNTOOL_STAMP_SENT = 44,
        
        /// <summary>
        /// ANNTOOL_STAMP_SHIPPED = 45
        /// </summary>
        ANNTOOL_STAMP_SHIPPED = 45,
        
        /// <summary>
        /// ANNTOOL_STAMP_TOPSECRET = 46
        /// </summary>
        ANNTOOL_STAMP_TOPSECRET = 46,
        
        /// <summary>
        /// ANNTOOL_STAMP_URGENT = 47
        /// </summary>
        ANNTOOL_STAMP_URGENT = 47,
        
        /// <summary>
        /// ANNTOOL_STAMP_VOID = 48
        /// </summary>
        ANNTOOL_STAMP_VOID = 48,
        
        /// <summary>
        /// ANNTOOL_STAMP_LAST = 48
        /// </summary>
        ANNTOOL_STAMP_LAST = 48,
        
        /// <summary>
        /// ANNTOOL_USER_FIRST = 256
        /// </summary>
        ANNTOOL_USER_FIRST = 256,
        
        /// <summary>
        /// ANNTOOL_USER_LAST = 512
        /// </summary>
        ANNTOOL_USER_LAST = 512,
    }
    
    /// <summary>
    /// AnnToolBarAlignConstants
    /// </summary>
    public enum AnnToolBarAlignConstants {
        
        /// <summary>
        /// ANNTOOLALIGN_LEFT = 0
        /// </summary>
        ANNTOOLALIGN_LEFT = 0,
        
        /// <summary>
        /// ANNTOOLALIGN_RIGHT = 1
        /// </summary>
        ANNTOOLALIGN_RIGHT = 1,
        
        /// <summary>
        /// ANNTOOLALIGN_TOP = 0
        /// </summary>
        ANNTOOLALIGN_TOP = 0,
        
        /// <summary>
        /// ANNTOOLALIGN_BOTTOM = 2
        /// </summary>
        ANNTOOLALIGN_BOTTOM = 2,
    }
    
    /// <summary>
    /// AnnUnitConstants
    /// </summary>
    public enum AnnUnitConstants {
        
        /// <summary>
        /// ANNUNIT_INCHES = 0
        /// </summary>
        ANNUNIT_INCHES = 0,
        
        /// <summary>
        /// ANNUNIT_FEET = 1
        /// </summary>
        ANNUNIT_FEET = 1,
        
        /// <summary>
        /// ANNUNIT_YARDS = 2
        /// </summary>
        ANNUNIT_YARDS = 2,
        
        /// <summary>
        /// ANNUNIT_MICROMETERS = 3
        /// </summary>
        ANNUNIT_MICROMETERS = 3,
        
        /// <summary>
        /// ANNUNIT_MILIMETERS = 4
        /// </summary>
        ANNUNIT_MILIMETERS = 4,
        
        /// <summary>
        /// ANNUNIT_CENTIMETERS = 5
        /// </summary>
        ANNUNIT_CENTIMETERS = 5,
        
        /// <summary>
        /// ANNUNIT_METERS = 6
        /// </summary>
        ANNUNIT_METERS = 6,
        
        /// <summary>
        /// ANNUNIT_TWIPS = 7
        /// </summary>
        ANNUNIT_TWIPS = 7,
        
        /// <summary>
        /// ANNUNIT_POINTS = 8
        /// </summary>
        ANNUNIT_POINTS = 8,
        
        /// <summary>
        /// ANNUNIT_PIXELS = 9
        /// </summary>
        ANNUNIT_PIXELS = 9,
        
        /// <summary>
        /// ANNUNIT_DEF_ABBR = 16384
        /// </summary>
        ANNUNIT_DEF_ABBR = 16384,
    }
    
    /// <summary>
    /// AnnUserMenuIDConstants
    /// </summary>
    public enum AnnUserMenuIDConstants {
        
        /// <summary>
        /// LTANNEVENT_MENUFIRST = 256
        /// </summary>
        LTANNEVENT_MENUFIRST = 256,
        
        /// <summary>
        /// LTANNEVENT_MENULAST = 511
        /// </summary>
        LTANNEVENT_MENULAST = 511,
    }
    
    /// <summary>
    /// AnnUserModeConstants
    /// </summary>
    public enum AnnUserModeConstants {
        
        /// <summary>
        /// ANNUSERMODE_NONE = 0
        /// </summary>
        ANNUSERMODE_NONE = 0,
        
        /// <summary>
        /// ANNUSERMODE_DESIGN = 1
        /// </summary>
        ANNUSERMODE_DESIGN = 1,
        
        /// <summary>
        /// ANNUSERMODE_RUN = 2
        /// </summary>
        ANNUSERMODE_RUN = 2,
    }
    
    /// <summary>
    /// AntiAliasConstants
    /// </summary>
    public enum AntiAliasConstants {
        
        /// <summary>
        /// ANTIALIAS_1 = 0
        /// </summary>
        ANTIALIAS_1 = 0,
        
        /// <summary>
        /// ANTIALIAS_2 = 1
        /// </summary>
        ANTIALIAS_2 = 1,
        
        /// <summary>
        /// ANTIALIAS_3 = 2
        /// </summary>
        ANTIALIAS_3 = 2,
        
        /// <summary>
        /// ANTIALIAS_DIAG = 3
        /// </summary>
        ANTIALIAS_DIAG = 3,
        
        /// <summary>
        /// ANTIALIAS_HORZ = 4
        /// </summary>
        ANTIALIAS_HORZ = 4,
        
        /// <summary>
        /// ANTIALIAS_VERT = 5
        /// </summary>
        ANTIALIAS_VERT = 5,
    }
    
    /// <summary>
    /// AppearanceConstants
    /// </summary>
    public enum AppearanceConstants {
        
        /// <summary>
        /// APPEARANCE_FLAT = 0
        /// </summary>
        APPEARANCE_FLAT = 0,
        
        /// <summary>
        /// APPEARANCE_THREED = 1
        /// </summary>
        APPEARANCE_THREED = 1,
    }
    
    /// <summary>
    /// AutoAnimationLoopConstants
    /// </summary>
    public enum AutoAnimationLoopConstants {
        
        /// <summary>
        /// AUTOANIMATIONLOOP_DEFAULT = 0
        /// </summary>
        AUTOANIMATIONLOOP_DEFAULT = 0,
        
        /// <summary>
        /// AUTOANIMATIONLOOP_INFINITE = 1
        /// </summary>
        AUTOANIMATIONLOOP_INFINITE = 1,
    }
    
    /// <summary>
    /// BinaryFilterConstants
    /// </summary>
    public enum BinaryFilterConstants {
        
        /// <summary>
        /// BFLT_EROSION_OMNI = 0
        /// </summary>
        BFLT_EROSION_OMNI = 0,
        
        /// <summary>
        /// BFLT_EROSION_HORZ = 1
        /// </summary>
        BFLT_EROSION_HORZ = 1,
        
        /// <summary>
        /// BFLT_EROSION_VERT = 2
        /// </summary>
        BFLT_EROSION_VERT = 2,
        
        /// <summary>
        /// BFLT_EROSION_DIAG = 3
        /// </summary>
        BFLT_EROSION_DIAG = 3,
        
        /// <summary>
        /// BFLT_DILATION_OMNI = 4
        /// </summary>
        BFLT_DILATION_OMNI = 4,
        
        /// <summary>
        /// BFLT_DILATION_HORZ = 5
        /// </summary>
        BFLT_DILATION_HORZ = 5,
        
        /// <summary>
        /// BFLT_DILATION_VERT = 6
        /// </summary>
        BFLT_DILATION_VERT = 6,
        
        /// <summary>
        /// BFLT_DILATION_DIAG = 7
        /// </summary>
        BFLT_DILATION_DIAG = 7,
    }
    
    /// <summary>
    /// BumpNickConstants
    /// </summary>
    public enum BumpNickConstants {
        
        /// <summary>
        /// SMOOTH_BUMP = 0
        /// </summary>
        SMOOTH_BUMP = 0,
        
        /// <summary>
        /// SMOOTH_NICK = 1
        /// </summary>
        SMOOTH_NICK = 1,
        
        /// <summary>
        /// SMOOTH_NONE = 2
        /// </summary>
        SMOOTH_NONE = 2,
    }
    
    /// <summary>
    /// ColorSpaceConstants
    /// </summary>
    public enum ColorSpaceConstants {
        
        /// <summary>
        /// RGB_SPACE = 1
        /// </summary>
        RGB_SPACE = 1,
        
        /// <summary>
        /// YUV_SPACE = 2
        /// </summary>
        YUV_SPACE = 2,
        
        /// <summary>
        /// GRAY_SPACE = 4
        /// </summary>
        GRAY_SPACE = 4,
    }
    
    /// <summary>
    /// CombineBitmapWarpConstants
    /// </summary>
    public enum CombineBitmapWarpConstants {
        
        /// <summary>
        /// CBW_BILINEAR = 1
        /// </summary>
        CBW_BILINEAR = 1,
        
        /// <summary>
        /// CBW_RESERVED1 = 2
        /// </summary>
        CBW_RESERVED1 = 2,
        
        /// <summary>
        /// CBW_RESERVED2 = 4
        /// </summary>
        CBW_RESERVED2 = 4,
        
        /// <summary>
        /// CBW_RESERVED3 = 8
        /// </summary>
        CBW_RESERVED3 = 8,
        
        /// <summary>
        /// CBW_RESERVED4 = 16
        /// </summary>
        CBW_RESERVED4 = 16,
        
        /// <summary>
        /// CBW_RESERVED5 = 32
        /// </summary>
        CBW_RESERVED5 = 32,
        
        /// <summary>
        /// CBW_RESERVED6 = 64
        /// </summary>
        CBW_RESERVED6 = 64,
        
        /// <summary>
        /// CBW_RESERVED7 = 128
        /// </summary>
        CBW_RESERVED7 = 128,
        
        /// <summary>
        /// CBW_RESERVED8 = 256
        /// </summary>
        CBW_RESERVED8 = 256,
        
        /// <summary>
        /// CBW_RESERVED9 = 512
        /// </summary>
        CBW_RESERVED9 = 512,
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00130007-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AnnMenuClass : IAnnMenu, AnnMenu {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int get_ItemID(short iIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void set_ItemID(short iIndex, int p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern short get_ItemType(short iIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void set_ItemType(short iIndex, short p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool get_ItemChecked(short iIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void set_ItemChecked(short iIndex, bool p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool get_ItemEnabled(short iIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void set_ItemEnabled(short iIndex, bool p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern short DeleteItem(short iIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern short AddItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszString, short iType, int nID, short iIndexBefore) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AnnMenu GetSubMenu(short iIndex) ;
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("00130005-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    public class AnnToolbarClass : IAnnToolbar, AnnToolbar {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern short Create(float x, float y, short iAlign) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern short get_ButtonTool(short iButtonIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void set_ButtonTool(short iButtonIndex, short p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern short get_ButtonToolCount(short iButtonIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void set_ButtonToolCount(short iButtonIndex, short p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern short get_ButtonMenuTool(short iButtonIndex, short iToolIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void set_ButtonMenuTool(short iButtonIndex, short iToolIndex, short p2) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern short get_ButtonMenuTextID(short iButtonIndex, short iToolIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void set_ButtonMenuTextID(short iButtonIndex, short iToolIndex, short p2) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ButtonMenuText(short iButtonIndex, short iToolIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void set_ButtonMenuText(short iButtonIndex, short iToolIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("StdType.OLE_HANDLE")]
        public virtual extern int get_ButtonBitmapDown(short iButtonIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void set_ButtonBitmapDown(short iButtonIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("StdType.OLE_HANDLE")] int p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("StdType.OLE_HANDLE")]
        public virtual extern int get_ButtonBitmapUp(short iButtonIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void set_ButtonBitmapUp(short iButtonIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("StdType.OLE_HANDLE")] int p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern short get_ButtonToolTipTextID(short iButtonIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void set_ButtonToolTipTextID(short iButtonIndex, short p1) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ButtonToolTipText(short iButtonIndex) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void set_ButtonToolTipText(short iButtonIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1) ;
    }
}
