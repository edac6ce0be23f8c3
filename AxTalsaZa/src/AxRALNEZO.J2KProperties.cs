/*
 * Exposes a block of the hosted ActiveX control's settings to .NET code as ordinary typed
 * properties on the AxRALNEZO AxHost wrapper. Every accessor takes the same path. It checks that
 * the ocx interface reference is non-null. If it is null, it throws
 * AxHost.InvalidActiveXStateException naming the property and whether a get or a set was tried.
 * Otherwise it forwards the read or write unchanged to the same-named member of ocx. The only
 * state these members share is that ocx reference, so any use must come after it is set; each
 * property carries its COM dispatch id and is hidden from designer code serialization.
 */
namespace AxTalsaZa {
    
    
    public partial class AxRALNEZO : System.Windows.Forms.AxHost {

        /// <summary>
        /// DispId 602 fixes the dispatch identifier the COM interface uses for this member. Hidden
        /// stops the Windows Forms designer from writing an assignment for it into generated
        /// designer code, so a value wanted at startup has to be assigned in code once the control
        /// is live. The property is virtual, so a derived class may override it; an override that
        /// does not call base skips the ocx check below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(602)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int J2KDecompLevel {
            get {
                // The check runs on every read, not once at construction. Without it,
                // dereferencing a null ocx would throw NullReferenceException; this exception
                // instead names the property and the PropertyGet kind, so the failing accessor is
                // clear.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KDecompLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The int comes back exactly as the control reports it. Nothing is cached here, so
                // two reads are two separate calls into the control.
                return this.ocx.J2KDecompLevel;
            }
            set {
                // Same guard with the PropertySet kind: assigning 3 while ocx is null throws, and
                // the 3 never reaches the control.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KDecompLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check is made on this side, so any int, negative values included, is
                // handed to the control as written; rejecting or adjusting it is left to the
                // control.
                this.ocx.J2KDecompLevel = value;
            }
        }

        /// <summary>
        /// An int pass-through under DispId 603, like the one above. Nothing here maps the number
        /// to named values, so callers write the raw numeric code the control understands and read
        /// back its raw number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(603)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int J2KProgressOrder {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KProgressOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KProgressOrder;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KProgressOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Nothing in this accessor catches exceptions, so if the control's own setter
                // fails, that exception reaches the caller unchanged.
                this.ocx.J2KProgressOrder = value;
            }
        }

        /// <summary>
        /// Width (604) and height (605) are separate properties with nothing tying them together
        /// here. Setting one never changes the other, so a size takes two assignments, and if the
        /// second throws, the first has already been applied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(604)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int J2KCodBlockWidth {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCodBlockWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCodBlockWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCodBlockWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCodBlockWidth = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(605)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int J2KCodBlockHeight {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCodBlockHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCodBlockHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCodBlockHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCodBlockHeight = value;
            }
        }

        /// <summary>
        /// First of six bool flags with consecutive DispIds 606 to 611. Each is read and written on
        /// its own, so setting several flags means one guarded call per flag, and this code builds
        /// no combined value from them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(606)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KCBS_SelectiveACBypass {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_SelectiveACBypass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCBS_SelectiveACBypass;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_SelectiveACBypass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // true and false are forwarded unchanged; the wrapper does not check whether the
                // flag being set fits with the other five.
                this.ocx.J2KCBS_SelectiveACBypass = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(607)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KCBS_ResetContextOnBoundaries {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_ResetContextOnBoundaries", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCBS_ResetContextOnBoundaries;
            }
            // Writing true and then reading it back takes two guarded calls. The read reports what
            // the control now holds, not a value remembered by this wrapper.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_ResetContextOnBoundaries", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCBS_ResetContextOnBoundaries = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(608)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KCBS_TerminationOnEachPass {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_TerminationOnEachPass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCBS_TerminationOnEachPass;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_TerminationOnEachPass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCBS_TerminationOnEachPass = value;
            }
        }

        /// <summary>
        /// Like its neighbours, this flag gets no default assigned here, so its starting value is
        /// whatever the control begins with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(609)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KCBS_VerticallyCausalContext {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_VerticallyCausalContext", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCBS_VerticallyCausalContext;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_VerticallyCausalContext", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCBS_VerticallyCausalContext = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(610)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KCBS_PredictableTermination {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_PredictableTermination", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reading before ocx is set throws, just as the setter does; there is no fallback
                // value such as false.
                return this.ocx.J2KCBS_PredictableTermination;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_PredictableTermination", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCBS_PredictableTermination = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(611)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KCBS_ErrorResilienceSymbol {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_ErrorResilienceSymbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCBS_ErrorResilienceSymbol;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KCBS_ErrorResilienceSymbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCBS_ErrorResilienceSymbol = value;
            }
        }

        /// <summary>
        /// A plain int at DispId 612. A value such as 2 is forwarded as is, and 0 or a negative
        /// number is not rejected here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(612)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int J2KGuardBits {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KGuardBits", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KGuardBits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KGuardBits", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KGuardBits = value;
            }
        }

        /// <summary>
        /// Mantissa (613) and exponent (614) are two separate ints, and this code computes no
        /// derived value from them. Writing 8 to one and 2 to the other makes two independent
        /// calls, and how they combine is up to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(613)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int J2KDerivedBaseMantissa {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KDerivedBaseMantissa", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KDerivedBaseMantissa;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KDerivedBaseMantissa", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KDerivedBaseMantissa = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(614)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int J2KDerivedBaseExponent {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KDerivedBaseExponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KDerivedBaseExponent;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KDerivedBaseExponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KDerivedBaseExponent = value;
            }
        }

        /// <summary>
        /// The SOP (615) and EPH (616) switches are independent bools. Enabling one leaves the
        /// other untouched, so both must be set when both are wanted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(615)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KUseSOPMarker {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KUseSOPMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KUseSOPMarker;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KUseSOPMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KUseSOPMarker = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(616)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool J2KUseEPHMarker {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KUseEPHMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KUseEPHMarker;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KUseEPHMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KUseEPHMarker = value;
            }
        }

        /// <summary>
        /// DispIds skip from 617 to 619 after this member. Each member's identifier comes from its
        /// attribute, not from its position in the file, so reordering or inserting members here
        /// does not change how COM addresses them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(617)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PDFSaveUseDPI {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFSaveUseDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFSaveUseDPI;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFSaveUseDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFSaveUseDPI = value;
            }
        }

        /// <summary>
        /// The float is single precision: 256.1f is stored as the nearest float, about 256.100006,
        /// and that value is what the control receives. Width (619) and height (620) are set
        /// separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(619)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float CustomTileWidth {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomTileWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomTileWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomTileWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomTileWidth = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(620)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float CustomTileHeight {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomTileHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomTileHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomTileHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomTileHeight = value;
            }
        }

        /// <summary>
        /// An int at DispId 621, forwarded without checking it against any list of known codes, so
        /// an unknown number passes through as readily as a known one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(621)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CustomCompressionTag {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomCompressionTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomCompressionTag;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomCompressionTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomCompressionTag = value;
            }
        }

        /// <summary>
        /// This member and the next use short, so values are limited to -32768..32767. A caller
        /// holding an int must cast, and an unchecked cast such as (short)70000 wraps to 4464
        /// before the wrapper ever sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(622)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short CustomPlanarConfiguration {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomPlanarConfiguration", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomPlanarConfiguration;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomPlanarConfiguration", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomPlanarConfiguration = value;
            }
        }

        /// <summary>
        /// DispId 623; the next member in this block jumps to 630.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(623)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short CustomPhotoMetricInterpretation {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomPhotoMetricInterpretation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomPhotoMetricInterpretation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomPhotoMetricInterpretation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomPhotoMetricInterpretation = value;
            }
        }

        /// <summary>
        /// Despite the name, this is writable as well as readable: assigning true or false goes
        /// straight to the control at DispId 630.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(630)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool HasMagGlass {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HasMagGlass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasMagGlass;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HasMagGlass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HasMagGlass = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the property grid as well as out of designer
        /// serialization, so it can only be reached from code. The getter returns whatever object
        /// the control hands back, and each read is a fresh call into the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(631)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual TalsaZa.RALNEZOScrollInfo HScrollInfo {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HScrollInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HScrollInfo;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HScrollInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only ocx is checked, not the assigned value, so a null RALNEZOScrollInfo is
                // forwarded to the control as is.
                this.ocx.HScrollInfo = value;
            }
        }

        /// <summary>
        /// Vertical counterpart at DispId 632 with the same attributes; this code does nothing to
        /// HScrollInfo when this one is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(632)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual TalsaZa.RALNEZOScrollInfo VScrollInfo {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VScrollInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VScrollInfo;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VScrollInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VScrollInfo = value;
            }
        }

        /// <summary>
        /// A bool at DispId 633; no member here has DispId 634 or 635.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(633)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CenterImage {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CenterImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CenterImage;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CenterImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CenterImage = value;
            }
        }

        /// <summary>
        /// The offset is an int, so on this side it is bounded to -2147483648..2147483647, and the
        /// wrapper does no range or sign check before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(636)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int FileOffset {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileOffset;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileOffset = value;
            }
        }

        /// <summary>
        /// Here the attribute order is reversed, Hidden before DispId. This has no effect, since
        /// attributes do not depend on order, and the dispatch id is still 716.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(716)]
        public virtual int CurveSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurveSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurveSize = value;
            }
        }

        /// <summary>
        /// DispId 718, skipping 717; the type value is a raw int, not an enum, so any int is
        /// accepted here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(718)]
        public virtual int CurveType {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurveType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurveType = value;
            }
        }

        /// <summary>
        /// Tension is a float. A value such as 0.5f is exact in binary and reaches the control
        /// unchanged, while 0.1f arrives as about 0.100000001.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(719)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float CurveTension {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveTension", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurveTension;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveTension", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurveTension = value;
            }
        }

        /// <summary>
        /// Although the name reads like a switch, the type is short. Any number from -32768 to
        /// 32767 can be written, and this code gives none of them special meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(720)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short CurveClose {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurveClose;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurveClose = value;
            }
        }

        /// <summary>
        /// BezierSize at 721 is separate from CurveSize at 716, and nothing here keeps the two in
        /// step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(721)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int BezierSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BezierSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BezierSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BezierSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BezierSize = value;
            }
        }

        /// <summary>
        /// A short at DispId 743; the number goes to the control unchanged, and only ocx is checked
        /// before it does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(743)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short WriteMarkerAction {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteMarkerAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WriteMarkerAction;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteMarkerAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WriteMarkerAction = value;
            }
        }

        /// <summary>
        /// An int size forwarded as given; a value of 0 or less is not rejected on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(749)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int LineProfileSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineProfileSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LineProfileSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineProfileSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LineProfileSize = value;
            }
        }

        /// <summary>
        /// SaveBufferAddress (757) and SaveBufferSize (758) are plain ints forwarded by separate
        /// calls. This code neither checks that they agree nor sets one from the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(757)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int SaveBufferAddress {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveBufferAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveBufferAddress;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveBufferAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveBufferAddress = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(758)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int SaveBufferSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveBufferSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveBufferSize = value;
            }
        }

        /// <summary>
        /// A bool at 759 that is only passed to the control like the others; this code attaches no
        /// handler and does not act on the change itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(759)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableSaveBufferEvent {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSaveBufferEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableSaveBufferEvent;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSaveBufferEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableSaveBufferEvent = value;
            }
        }

        /// <summary>
        /// AnnInfoVersion (766) and AnnInfoFormat (767) are two independent ints; a value written
        /// to one is not checked against the other here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(766)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int AnnInfoVersion {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnInfoVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnInfoVersion;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnInfoVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnInfoVersion = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(767)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int AnnInfoFormat {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnInfoFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnInfoFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnInfoFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Last accessor in this block. Like every setter above it, it returns nothing and
                // reports failure only through the guard's exception or any exception the call
                // into the control raises.
                this.ocx.AnnInfoFormat = value;
            }
        }
    }
}
