/*
 * Exposes the control's properties with dispatch ids 29 to 68 as virtual .NET properties that read
 * and write straight through the ocx interface. Each accessor first checks that ocx is set and
 * otherwise throws InvalidActiveXStateException, naming the property and whether it was a get or a
 * set, so no call reaches the control before its interface exists. Every property is hidden from
 * designer serialization, so none of these values is written into form code and all of them are
 * set at run time. Only MouseIcon converts its value, turning the control's picture into a
 * System.Drawing.Image and back; every other value passes unchanged in both directions.
 */
namespace AxTalsaZa
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;


    public partial class AxRALNEZO : AxHost
    {
        /// <summary>
        /// DispId 29 matches this wrapper property to the control's member with that dispatch id.
        /// The property is virtual, so a subclass can override it, for example to add checks the
        /// wrapper itself doesn't make.
        /// </summary>
        [DispId(29)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcLeft {
            get {
                // The null check runs before every access, get and set alike, so touching SrcLeft
                // before the control's interface is attached throws InvalidActiveXStateException
                // rather than a NullReferenceException.
                if ((ocx == null)) {
                    // The string is the property's own name, typed out by hand; nothing ties it to
                    // the property, so renaming the property means changing this literal and the
                    // one in the setter as well.
                    throw new AxHost.InvalidActiveXStateException("SrcLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read is a call into the control and the wrapper keeps no copy, so two reads
                // in a row can differ if the control changed the value in between.
                return ocx.SrcLeft;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes through with no range or sign check; for example -5.0f reaches
                // the control as -5.0f.
                ocx.SrcLeft = value;
            }
        }

        /// <summary>
        /// The four Src members, ids 29 to 32, are set one call at a time, so changing all four
        /// takes four calls and the control sees each partial combination in between.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcTop {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SrcTop;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SrcTop = value;
            }
        }

        /// <summary>
        /// Same forwarding as the other Src members; a width set here is not checked against
        /// SrcLeft or anything else on this side.
        /// </summary>
        [DispId(31)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SrcWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SrcWidth = value;
            }
        }

        /// <summary>
        /// Last of the four Src members; like the others it is read fresh from the control on every
        /// get.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcHeight {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SrcHeight;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SrcHeight = value;
            }
        }

        /// <summary>
        /// The clip members, ids 33 to 36, are four independent calls like the Src members; nothing
        /// here keeps them consistent with SrcLeft through SrcHeight.
        /// </summary>
        [DispId(33)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcClipLeft {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SrcClipLeft;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SrcClipLeft = value;
            }
        }

        /// <summary>
        /// Forwarded exactly like SrcClipLeft; a write changes only this one member on the control.
        /// </summary>
        [DispId(34)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcClipTop {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SrcClipTop;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SrcClipTop = value;
            }
        }

        /// <summary>
        /// Float value passed unchanged; any limit on it can come only from the control, since the
        /// wrapper checks nothing.
        /// </summary>
        [DispId(35)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcClipWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SrcClipWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SrcClipWidth = value;
            }
        }

        /// <summary>
        /// Closes the run of clip members; the getter and setter each make one call into the
        /// control.
        /// </summary>
        [DispId(36)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float SrcClipHeight {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SrcClipHeight;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SrcClipHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SrcClipHeight = value;
            }
        }

        /// <summary>
        /// BitmapXRes is a short, so values on this side are limited to -32768 through 32767; a
        /// caller holding an int has to cast, and an unchecked cast of 40000 wraps to -25536 before
        /// it is sent.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short BitmapXRes {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BitmapXRes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BitmapXRes;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BitmapXRes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BitmapXRes = value;
            }
        }

        /// <summary>
        /// Same short range as BitmapXRes; the two are separate calls, so setting one does not
        /// touch the other.
        /// </summary>
        [DispId(38)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short BitmapYRes {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BitmapYRes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BitmapYRes;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BitmapYRes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BitmapYRes = value;
            }
        }

        /// <summary>
        /// InfoPage is an int passed unchanged; the wrapper adds or subtracts nothing, so whatever
        /// page numbering the control uses applies as it stands.
        /// </summary>
        [DispId(39)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int InfoPage {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoPage;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoPage = value;
            }
        }

        /// <summary>
        /// InfoWidth and InfoHeight are floats with setters like every other member here; a write
        /// is forwarded to the control as given.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float InfoWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoWidth = value;
            }
        }

        /// <summary>
        /// Read fresh from the control on every get, like InfoWidth.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float InfoHeight {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoHeight;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoHeight = value;
            }
        }

        /// <summary>
        /// InfoBits is a short carried without conversion; the wrapper gives its values no meaning
        /// of its own.
        /// </summary>
        [DispId(42)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short InfoBits {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoBits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoBits;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoBits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoBits = value;
            }
        }

        /// <summary>
        /// The format travels as a bare short; the wrapper defines no enumeration for its values,
        /// so callers work with the control's own numbers.
        /// </summary>
        [DispId(43)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short InfoFormat {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoFormat;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoFormat = value;
            }
        }

        /// <summary>
        /// An int, so on this side the value tops out at 2147483647; larger values can't be
        /// represented by this property.
        /// </summary>
        [DispId(44)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int InfoSizeDisk {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoSizeDisk", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoSizeDisk;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoSizeDisk", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoSizeDisk = value;
            }
        }

        /// <summary>
        /// Same int range as InfoSizeDisk and forwarded the same way, with no caching between
        /// reads.
        /// </summary>
        [DispId(45)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int InfoSizeMem {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoSizeMem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoSizeMem;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoSizeMem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoSizeMem = value;
            }
        }

        /// <summary>
        /// The only string property in this range; the value is handed to the interop interface
        /// unchanged.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string InfoCompress {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoCompress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InfoCompress;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InfoCompress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InfoCompress = value;
            }
        }


        /// <summary>
        /// Forwarded as a bool; the multicaster does not read this value, so the wrapper raises
        /// whatever events the control sends, whatever this is set to.
        /// </summary>
        [DispId(47)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableTwainEvent {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableTwainEvent;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainEvent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableTwainEvent = value;
            }
        }
				
        /// <summary>
        /// A bool forwarded in both directions; setting it sends one call and changes none of the
        /// RubberBand coordinates.
        /// </summary>
        [DispId(48)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool RubberBandVisible {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RubberBandVisible;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RubberBandVisible = value;
            }
        }
				
        /// <summary>
        /// The RubberBand members, ids 49 to 52, are four separate calls, so a caller moving the
        /// band by setting all four makes four calls, and the control sees each step.
        /// </summary>
        [DispId(49)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float RubberBandLeft {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RubberBandLeft;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RubberBandLeft = value;
            }
        }
				
        /// <summary>
        /// Same forwarding as RubberBandLeft; no check relates it to the other coordinates.
        /// </summary>
        [DispId(50)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float RubberBandTop {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RubberBandTop;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RubberBandTop = value;
            }
        }
				
        /// <summary>
        /// Float passed unchanged; a negative width would reach the control as given, since the
        /// wrapper checks nothing.
        /// </summary>
        [DispId(51)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float RubberBandWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RubberBandWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RubberBandWidth = value;
            }
        }
				
        /// <summary>
        /// Last of the RubberBand coordinates; read from the control on every get.
        /// </summary>
        [DispId(52)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float RubberBandHeight {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RubberBandHeight;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RubberBandHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RubberBandHeight = value;
            }
        }
				
        /// <summary>
        /// PCDRes is a short passed without conversion; the wrapper attaches no meaning to its
        /// values.
        /// </summary>
        [DispId(53)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PCDRes {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PCDRes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PCDRes;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PCDRes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PCDRes = value;
            }
        }

        /// <summary>
        /// MousePointer is a bare short; the wrapper doesn't map it to a Windows Forms Cursor, so
        /// the control's own numbering applies.
        /// </summary>
        [DispId(54)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short MousePointer {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MousePointer;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the control's type for this member is StdType.IPictureDisp,
        /// while the wrapper exposes System.Drawing.Image.
        /// </summary>
        [ComAliasName("StdType.IPictureDisp")]
        [DispId(55)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image MouseIcon {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // AxHost's GetPictureFromIPicture turns the control's picture object into an Image
                // on every read; nothing is cached here, so each get converts again.
                return ((System.Drawing.Image)(GetPictureFromIPicture((ocx.MouseIcon))));
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture turns the Image into an OLE picture object, and the cast
                // to stdole.IPictureDisp gives the type the interface's setter takes.
                ocx.MouseIcon = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
            }
        }

        /// <summary>
        /// ScaleMode is a short forwarded as is; changing it sends one call and the wrapper doesn't
        /// itself touch ScaleLeft through ScaleHeight.
        /// </summary>
        [DispId(56)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short ScaleMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleMode = value;
            }
        }

        /// <summary>
        /// Forwarded as a bool; the wrapper doesn't recompute any of the Src or clip values when
        /// this changes, and any such effect comes from the control.
        /// </summary>
        [DispId(57)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSetRects {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoSetRects", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoSetRects;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoSetRects", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoSetRects = value;
            }
        }

        /// <summary>
        /// The Scale members, ids 58 to 61, are four separate calls like the Src and clip groups;
        /// nothing here keeps them consistent with each other.
        /// </summary>
        [DispId(58)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float ScaleLeft {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleLeft;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleLeft = value;
            }
        }

        /// <summary>
        /// Same forwarding as ScaleLeft, with the same null check before the call.
        /// </summary>
        [DispId(59)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float ScaleTop {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleTop;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleTop = value;
            }
        }
				
        /// <summary>
        /// Float passed unchanged; a zero or negative value reaches the control as given.
        /// </summary>
        [DispId(60)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float ScaleWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleWidth = value;
            }
        }

        /// <summary>
        /// Last of the Scale group; read fresh from the control on every get.
        /// </summary>
        [DispId(61)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float ScaleHeight {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleHeight;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleHeight = value;
            }
        }
				
        /// <summary>
        /// The db members, ids 62 to 68, have setters like every other member here; a write is
        /// forwarded unchanged, and whether the control keeps the value is up to the control.
        /// </summary>
        [DispId(62)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool dbCanAppend {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanAppend", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dbCanAppend;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanAppend", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.dbCanAppend = value;
            }
        }
				
        /// <summary>
        /// A bool forwarded in both directions with the usual null check.
        /// </summary>
        [DispId(63)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool dbCanRestart {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanRestart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dbCanRestart;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanRestart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.dbCanRestart = value;
            }
        }
				
        /// <summary>
        /// Forwarded like the other db flags; each read asks the control again.
        /// </summary>
        [DispId(64)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool dbCanScroll {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dbCanScroll;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.dbCanScroll = value;
            }
        }
				
        /// <summary>
        /// Same forwarding as the other db flags; the wrapper holds none of these values itself.
        /// </summary>
        [DispId(65)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool dbCanUpdate {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanUpdate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dbCanUpdate;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCanUpdate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.dbCanUpdate = value;
            }
        }
				
        /// <summary>
        /// dbRecordCount is an int, so counts above 2147483647 can't be carried by this property.
        /// </summary>
        [DispId(66)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int dbRecordCount {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbRecordCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dbRecordCount;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbRecordCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.dbRecordCount = value;
            }
        }
				
        /// <summary>
        /// A bool read from the control on each get and written straight through on set.
        /// </summary>
        [DispId(67)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool dbIsOpen {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbIsOpen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dbIsOpen;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbIsOpen", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.dbIsOpen = value;
            }
        }
				
        /// <summary>
        /// Last member in this range, id 68; forwarded exactly like the other db flags.
        /// </summary>
        [DispId(68)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool dbIsBOF {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbIsBOF", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dbIsBOF;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbIsBOF", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.dbIsBOF = value;
            }
        }
   }

}
