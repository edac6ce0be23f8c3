/*
 * Exposes one block of the ActiveX control's settings as managed properties on the AxHost wrapper.
 * The settings carry names for frame, text, level, bit, annotation, TWAIN and pan-window values.
 * Every getter and setter first checks the shared ocx reference and throws
 * AxHost.InvalidActiveXStateException if it is null. Otherwise it reads or writes the member of
 * the same name on ocx directly, so the wrapper itself stores no value. Color properties convert
 * between System.Drawing.Color and the control's unsigned OLE color on every access, and every
 * other type passes through unchanged. Because of the null check, none of these properties can be
 * used while ocx is not set.
 */
namespace AxTalsaZa {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///A wrapper class for the Active X control defined in TalsaZa
    ///</summary>
    public partial class AxRALNEZO : System.Windows.Forms.AxHost {

        /// <summary>
        /// DispId ties this property to dispatch member 222 of the control. The ids in this block
        /// run from 222 through 259 in declaration order, one per property. A new property must
        /// carry the id the control itself assigns, not simply the next free number. Hidden
        /// serialization means the Windows Forms designer writes no assignment for this value into
        /// generated code.
        /// </summary>
        [DispId(222)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShapeBorderStyle {
            // Reads straight from ocx on every call. Nothing is cached in the wrapper, so two
            // reads can differ if the control changes the value in between.
            get {
                // Without this check a null ocx would raise a plain NullReferenceException.
                // Instead the caller gets an InvalidActiveXStateException that names the property
                // and marks the failed call as a PropertyGet.
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShapeBorderStyle;
            }
            // The short is forwarded as is, with no range or sign check, so any limits on it are
            // enforced only by the control.
            set {
                if ((ocx == null)) {
                    // The PropertySet kind lets an exception handler tell a failed write apart
                    // from a failed read of the same property.
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShapeBorderStyle = value;
            }
        }
        
        /// <summary>
        /// Thickness is a float, so a fractional value such as 1.5 reaches the control without
        /// rounding. The wrapper fixes no unit for it.
        /// </summary>
        [DispId(223)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float FrameThickness {
            get {
                // Same null guard as every other accessor in this block; only the property name in
                // the exception changes.
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameThickness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameThickness;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameThickness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameThickness = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM side types this color as an unsigned 32-bit value,
        /// while the managed side exposes a Color. The getter and setter convert between the two
        /// forms on each call.
        /// </summary>
        [DispId(224)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color FrameColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor decodes the OLE color, whose bytes are laid out as
                // 0x00BBGGRR. For example, 0x000000FF decodes to R=255, G=0, B=0. The outer cast
                // changes nothing, since the call already returns a Color.
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.FrameColor)));
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor encodes the other way, and the uint cast matches the
                // control's unsigned member. A Color with R=255, G=0, B=0 is sent as 0x000000FF.
                // Alpha has no byte in that layout, so a translucent Color comes back opaque when
                // read.
                ocx.FrameColor = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Style is a plain short with no enum mapping in the wrapper. Which codes are valid is
        /// decided entirely by the control.
        /// </summary>
        [DispId(225)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FrameInnerStyle {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameInnerStyle;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameInnerStyle = value;
            }
        }
        
        /// <summary>
        /// A float like FrameThickness, forwarded without a clamp, so a negative or zero value
        /// reaches the control unchanged.
        /// </summary>
        [DispId(226)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float FrameInnerThickness {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerThickness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameInnerThickness;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerThickness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameInnerThickness = value;
            }
        }
        
        /// <summary>
        /// Uses the same two-way OLE color conversion as FrameColor, done fresh on each access
        /// rather than stored.
        /// </summary>
        [DispId(227)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color FrameInnerHiliteColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerHiliteColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.FrameInnerHiliteColor)));
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerHiliteColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameInnerHiliteColor = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Separate from FrameInnerHiliteColor. Writing one of the two never touches the other in
        /// this wrapper, so each color must be set on its own.
        /// </summary>
        [DispId(228)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color FrameInnerShadowColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.FrameInnerShadowColor)));
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameInnerShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameInnerShadowColor = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// The outer group mirrors the inner group member for member: the style is a short, the
        /// thickness a float, and hilite and shadow are converted colors.
        /// </summary>
        [DispId(229)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FrameOuterStyle {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameOuterStyle;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOuterStyle = value;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged like FrameInnerThickness. The wrapper keeps no relation between the
        /// outer, inner and plain frame thickness values.
        /// </summary>
        [DispId(230)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float FrameOuterThickness {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterThickness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameOuterThickness;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterThickness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOuterThickness = value;
            }
        }
        
        /// <summary>
        /// Converted to and from the unsigned OLE layout exactly as for the inner hilite color.
        /// </summary>
        [DispId(231)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color FrameOuterHiliteColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterHiliteColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.FrameOuterHiliteColor)));
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterHiliteColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOuterHiliteColor = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Last of the frame colors, with the same conversion. A value set here and read back loses
        /// any alpha it had.
        /// </summary>
        [DispId(232)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color FrameOuterShadowColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.FrameOuterShadowColor)));
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameOuterShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOuterShadowColor = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Alignment is a short code passed through untranslated; there is no mapping to
        /// ContentAlignment or any other managed enum here.
        /// </summary>
        [DispId(233)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TextAlign {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAlign;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAlign = value;
            }
        }
        
        /// <summary>
        /// A managed bool on this side; the interop layer marshals it to the COM boolean form, so
        /// the code simply passes true or false along.
        /// </summary>
        [DispId(234)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextWordWrap {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextWordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextWordWrap;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextWordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextWordWrap = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this property out of the Properties window, unlike the other
        /// properties here, though code can still read and write it. ComAliasName marks the COM
        /// type as a signed 32-bit value, so unlike the colors nothing is converted.
        /// </summary>
        [Browsable(false)]
        [DispId(235)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.Int32")]
        public virtual int BitmapAlpha {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BitmapAlpha", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BitmapAlpha;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BitmapAlpha", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BitmapAlpha = value;
            }
        }
        
        /// <summary>
        /// The short is passed on as given, including zero or negative values; how the control
        /// reads it is not fixed here.
        /// </summary>
        [DispId(236)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PaintNotificationDelay {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PaintNotificationDelay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PaintNotificationDelay;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PaintNotificationDelay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PaintNotificationDelay = value;
            }
        }
        
        /// <summary>
        /// A plain bool passed both ways. It is not tied to AxHost background or transparency
        /// handling in this code.
        /// </summary>
        [DispId(237)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }
        
        /// <summary>
        /// LevelLowBit and LevelHighBit are set independently. Setting the low value above the high
        /// value is not rejected here, and the order of the two writes is up to the caller.
        /// </summary>
        [DispId(238)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LevelLowBit {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LevelLowBit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LevelLowBit;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LevelLowBit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LevelLowBit = value;
            }
        }
        
        /// <summary>
        /// Forwarded on its own, so a matching LevelLowBit update needs a second, separate call.
        /// </summary>
        [DispId(239)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LevelHighBit {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LevelHighBit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LevelHighBit;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LevelHighBit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LevelHighBit = value;
            }
        }
        
        /// <summary>
        /// An int rather than a short, so the value can exceed 32767. It is passed through without
        /// any check against the other level values.
        /// </summary>
        [DispId(240)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LevelLUTLength {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LevelLUTLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LevelLUTLength;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LevelLUTLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LevelLUTLength = value;
            }
        }
        
        /// <summary>
        /// MinVal and MaxVal are separate writes with no ordering rule in the wrapper; MinVal
        /// greater than MaxVal reaches the control as set.
        /// </summary>
        [DispId(241)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinVal {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinVal", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinVal;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinVal", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinVal = value;
            }
        }
        
        /// <summary>
        /// Read and written directly, never derived from MinVal or from the bit properties.
        /// </summary>
        [DispId(242)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxVal {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxVal", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaxVal;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxVal", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MaxVal = value;
            }
        }
        
        /// <summary>
        /// MinBit and MaxBit are shorts, narrower than the int MinVal and MaxVal, and the wrapper
        /// links neither pair to the other.
        /// </summary>
        [DispId(243)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short MinBit {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinBit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinBit;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinBit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinBit = value;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged, with no comparison to MinBit before the write.
        /// </summary>
        [DispId(244)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short MaxBit {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxBit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaxBit;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxBit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MaxBit = value;
            }
        }
        
        /// <summary>
        /// A bool passed straight through; nothing in the wrapper reacts when it changes.
        /// </summary>
        [DispId(245)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AnnShowLockedIcon {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnnShowLockedIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AnnShowLockedIcon;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnnShowLockedIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AnnShowLockedIcon = value;
            }
        }
        
        /// <summary>
        /// A bool, forwarded like AnnShowLockedIcon, with no dependency between the two.
        /// </summary>
        [DispId(246)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AnnHyperlinkMenuEnable {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnnHyperlinkMenuEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AnnHyperlinkMenuEnable;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnnHyperlinkMenuEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AnnHyperlinkMenuEnable = value;
            }
        }
        
        /// <summary>
        /// A bool switch passed through; the wrapper adds no zoom handling of its own.
        /// </summary>
        [DispId(247)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableZoomInRect {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableZoomInRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableZoomInRect;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableZoomInRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableZoomInRect = value;
            }
        }
        
        /// <summary>
        /// TwainIntensity and TwainContrast are shorts forwarded without range checks, so any
        /// limits they have come from the control or the source behind it.
        /// </summary>
        [DispId(248)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TwainIntensity {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainIntensity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TwainIntensity;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainIntensity", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TwainIntensity = value;
            }
        }
        
        /// <summary>
        /// Independent of TwainIntensity; each write reaches the control at once.
        /// </summary>
        [DispId(249)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TwainContrast {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainContrast", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TwainContrast;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainContrast", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TwainContrast = value;
            }
        }
        
        /// <summary>
        /// Despite the Enable prefix this is a short, not a bool, so callers pass a number rather
        /// than true or false.
        /// </summary>
        [DispId(250)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EnableTwainFeeder {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainFeeder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableTwainFeeder;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainFeeder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableTwainFeeder = value;
            }
        }
        
        /// <summary>
        /// Also a short. It is set separately from EnableTwainFeeder, and the wrapper does not
        /// require the two values to agree.
        /// </summary>
        [DispId(251)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EnableTwainAutoFeed {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainAutoFeed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableTwainAutoFeed;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainAutoFeed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableTwainAutoFeed = value;
            }
        }
        
        /// <summary>
        /// PanWinX, PanWinY, PanWinWidth and PanWinHeight are four separate floats with no batch
        /// setter. Moving and resizing takes four writes, each reaching the control immediately.
        /// </summary>
        [DispId(252)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float PanWinX {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanWinX;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinX = value;
            }
        }
        
        /// <summary>
        /// Forwarded like PanWinX. Nothing here keeps the position in step with the size.
        /// </summary>
        [DispId(253)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float PanWinY {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanWinY;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinY = value;
            }
        }
        
        /// <summary>
        /// Width is a float passed through unchecked, so zero or negative values reach the control
        /// as given.
        /// </summary>
        [DispId(254)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float PanWinWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanWinWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinWidth = value;
            }
        }
        
        /// <summary>
        /// Last of the four geometry values; a read returns the control's current value, not a copy
        /// kept here.
        /// </summary>
        [DispId(255)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float PanWinHeight {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanWinHeight;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinHeight = value;
            }
        }
        
        /// <summary>
        /// Uses the same 0x00BBGGRR conversion as the frame colors. For example, blue (R=0, G=0,
        /// B=255) is sent as 0x00FF0000.
        /// </summary>
        [DispId(256)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color PanWinRectColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinRectColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.PanWinRectColor)));
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinRectColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinRectColor = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// The setter forwards null or an empty string without a check, and the interop layer
        /// marshals the string to the COM side.
        /// </summary>
        [DispId(257)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PanWinTitle {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanWinTitle;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinTitle = value;
            }
        }
        
        /// <summary>
        /// A bool passed through unchanged; it is separate from PanWinTitle in this wrapper.
        /// </summary>
        [DispId(258)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PanWinSysMenu {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinSysMenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanWinSysMenu;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinSysMenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinSysMenu = value;
            }
        }
        
        /// <summary>
        /// A short rather than a bool, forwarded with no mapping. It is the final property in this
        /// block, at dispatch id 259.
        /// </summary>
        [DispId(259)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PanWinPaintPalette {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinPaintPalette", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanWinPaintPalette;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PanWinPaintPalette", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanWinPaintPalette = value;
            }
        }
    }
}
