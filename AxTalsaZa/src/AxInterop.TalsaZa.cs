/*
 * Exposes forty properties of a hosted ActiveX control on the AxRALNEZO Windows Forms AxHost
 * wrapper, and each get or set is forwarded straight to the ocx field. Every accessor first checks
 * ocx for null. If it is null, the accessor throws AxHost.InvalidActiveXStateException naming the
 * property and whether a read or a write was attempted. Beyond that check the wrapper keeps no
 * state: values pass through unchanged, with no range, null or format checks. Each property
 * carries its own DispId, from 69 to 108 with none repeated, and all are hidden from designer
 * serialization.
 */
namespace AxTalsaZa {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    public partial class AxRALNEZO : AxHost {
        
        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps the forms designer from writing this value
        /// into generated InitializeComponent code, so it only takes effect when code sets it at
        /// run time. AxHost looks up wrapper properties by their DispIdAttribute when matching
        /// dispatch ids from the control, so id 69 stays paired with this member when editing.
        /// </summary>
        [DispId(69)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool dbIsEOF {
            get {
                // The null check must come before any use of ocx. Without it, a call made while
                // ocx is null would fail with a NullReferenceException that says nothing about
                // which property or direction was involved.
                if ((this.ocx == null)) {
                    // This literal is the member name the exception reports. It is not tied to the
                    // property through nameof, so renaming the property leaves it unchanged unless
                    // it is edited as well.
                    throw new AxHost.InvalidActiveXStateException("dbIsEOF", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns whatever the control reports at this moment. The wrapper neither caches
                // nor converts the value, so two reads can differ if the control's value changes
                // between them.
                return this.ocx.dbIsEOF;
            }
            set {
                if ((this.ocx == null)) {
                    // PropertySet here, against PropertyGet in the getter, lets the exception
                    // distinguish a failed write from a failed read of the same property.
                    throw new AxHost.InvalidActiveXStateException("dbIsEOF", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded without comparing against the current value, so assigning the value it
                // already has still makes a COM call. Exceptions from that call are not caught
                // here and reach the caller directly.
                this.ocx.dbIsEOF = value;
            }
        }
        
        /// <summary>
        /// Same pattern as dbIsEOF under id 70: a bool forwarded in both directions after the null
        /// check.
        /// </summary>
        [DispId(70)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool dbIsDeleted {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbIsDeleted", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dbIsDeleted;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbIsDeleted", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dbIsDeleted = value;
            }
        }
        
        /// <summary>
        /// A 32-bit int under id 71. Negative numbers, zero or very large numbers are all forwarded
        /// as given, because the wrapper sets no bounds of its own.
        /// </summary>
        [DispId(71)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int dbCurrentRecord {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCurrentRecord", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dbCurrentRecord;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbCurrentRecord", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dbCurrentRecord = value;
            }
        }
        
        /// <summary>
        /// Typed short, so C# code holding an int needs an explicit cast. In an unchecked context,
        /// (short)40000 becomes -25536 (40000 - 65536) because only the low 16 bits survive, so an
        /// out-of-range value wraps silently before reaching the control.
        /// </summary>
        [DispId(72)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short dbEditMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbEditMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dbEditMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbEditMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dbEditMode = value;
            }
        }
        
        /// <summary>
        /// Another 16-bit value, under id 73. The cast rule from dbEditMode applies: inside a
        /// checked context, casting a value above 32767 throws OverflowException in the caller
        /// instead of wrapping.
        /// </summary>
        [DispId(73)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short dbLockingMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbLockingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dbLockingMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbLockingMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dbLockingMode = value;
            }
        }
        
        /// <summary>
        /// A short under id 74. The wrapper treats it as a plain number and neither interprets nor
        /// masks any of its bits.
        /// </summary>
        [DispId(74)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short dbLoadBits {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbLoadBits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dbLoadBits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dbLoadBits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dbLoadBits = value;
            }
        }
        
        /// <summary>
        /// A bool under id 75, passed both ways after the null check.
        /// </summary>
        [DispId(75)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ForePalette {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForePalette", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForePalette;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForePalette", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForePalette = value;
            }
        }
        
        /// <summary>
        /// A string under id 76. Null, empty or long strings go to the control as given, since the
        /// wrapper applies no null check or length limit.
        /// </summary>
        [DispId(76)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TwainAppAuthor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainAppAuthor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainAppAuthor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainAppAuthor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainAppAuthor = value;
            }
        }
        
        /// <summary>
        /// A string under id 77, with the same pass-through rules as TwainAppAuthor.
        /// </summary>
        [DispId(77)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TwainAppFamily {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainAppFamily", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainAppFamily;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainAppFamily", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainAppFamily = value;
            }
        }
        
        /// <summary>
        /// A string under id 78. It is independent of the other string properties, so setting it
        /// does not touch them through the wrapper.
        /// </summary>
        [DispId(78)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TwainAppName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainAppName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainAppName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainAppName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainAppName = value;
            }
        }
        
        /// <summary>
        /// A string under id 79, read and written with the same null check and direct forwarding as
        /// the other strings.
        /// </summary>
        [DispId(79)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TwainSourceName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainSourceName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainSourceName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainSourceName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainSourceName = value;
            }
        }
        
        /// <summary>
        /// An int under id 80. Zero and negative values pass through unchanged, because the wrapper
        /// does not reject them.
        /// </summary>
        [DispId(80)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TwainMaxPages {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainMaxPages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainMaxPages;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainMaxPages", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainMaxPages = value;
            }
        }
        
        /// <summary>
        /// A short under id 81. Any value in -32768..32767 is accepted by the wrapper and
        /// forwarded.
        /// </summary>
        [DispId(81)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TwainPixelType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainPixelType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainPixelType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainPixelType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainPixelType = value;
            }
        }
        
        /// <summary>
        /// As a short this caps at 32767. For example, 600 fits as is, but 70000 needs a cast and
        /// arrives as 4464 (70000 - 65536) in an unchecked context.
        /// </summary>
        [DispId(82)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TwainRes {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainRes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainRes;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainRes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainRes = value;
            }
        }
        
        /// <summary>
        /// The four TwainFrame properties, ids 83 to 86, are independent ints, and setting one
        /// leaves the others alone. The wrapper does not check that Left plus Width or Top plus
        /// Height stays within any bound, and changing a whole frame takes four separate COM calls.
        /// </summary>
        [DispId(83)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TwainFrameLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainFrameLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainFrameLeft = value;
            }
        }
        
        /// <summary>
        /// An int under id 84, paired with TwainFrameLeft as the frame's other origin value.
        /// Negative values are forwarded unchanged.
        /// </summary>
        [DispId(84)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TwainFrameTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainFrameTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainFrameTop = value;
            }
        }
        
        /// <summary>
        /// An int under id 85. Zero and negative widths are not rejected by the wrapper.
        /// </summary>
        [DispId(85)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TwainFrameWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainFrameWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainFrameWidth = value;
            }
        }
        
        /// <summary>
        /// An int under id 86, last of the four frame values. As with width, zero or negative
        /// numbers pass through.
        /// </summary>
        [DispId(86)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TwainFrameHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainFrameHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFrameHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainFrameHeight = value;
            }
        }
        
        /// <summary>
        /// A short under id 87, forwarded unchanged in both directions after the null check.
        /// </summary>
        [DispId(87)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TwainBits {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainBits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainBits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainBits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainBits = value;
            }
        }
        
        /// <summary>
        /// Like every property here, it has both a getter and a setter, and a write is forwarded
        /// exactly as for the others.
        /// </summary>
        [DispId(88)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TwainSourceCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainSourceCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainSourceCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainSourceCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainSourceCount = value;
            }
        }
        
        /// <summary>
        /// A short under id 89, handled as one opaque 16-bit number. Any value whose bit pattern
        /// needs more than 16 bits must be cast and will lose its upper bits.
        /// </summary>
        [DispId(89)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TwainFlags {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwainFlags;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwainFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainFlags = value;
            }
        }
        
        /// <summary>
        /// Besides being hidden from serialization, this property is marked Browsable(false), so it
        /// does not appear in the property grid either. Its type is the TalsaZa.IRowCursor
        /// interface, and the reference, including null, is forwarded without any check.
        /// </summary>
        [DispId(90)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TalsaZa.IRowCursor DataSource {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSource;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The same object reference is handed on. The wrapper keeps no copy of its own, so
                // a later read returns whatever the control then holds.
                this.ocx.DataSource = value;
            }
        }
        
        /// <summary>
        /// A string under id 91, forwarded without checks, like the other string properties.
        /// </summary>
        [DispId(91)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DataField {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataField", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataField;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataField", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataField = value;
            }
        }
        
        /// <summary>
        /// Ids 92 to 94 are three separate shorts. The wrapper does not check how their values
        /// combine, and each one is a separate COM call.
        /// </summary>
        [DispId(92)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DataSaveBits {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSaveBits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSaveBits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSaveBits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSaveBits = value;
            }
        }
        
        /// <summary>
        /// A short under id 93, with the same 16-bit cast and wrap rules as the other short
        /// properties.
        /// </summary>
        [DispId(93)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DataSaveFormat {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSaveFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSaveFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSaveFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSaveFormat = value;
            }
        }
        
        /// <summary>
        /// A short under id 94. Out-of-range numbers must be cast before assignment and wrap in an
        /// unchecked context, so, for example, (short)65535 becomes -1.
        /// </summary>
        [DispId(94)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DataSaveQuality {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSaveQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSaveQuality;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSaveQuality", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSaveQuality = value;
            }
        }
        
        /// <summary>
        /// A short under id 95, passed through in both directions like DataSaveBits.
        /// </summary>
        [DispId(95)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DataLoadBits {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLoadBits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataLoadBits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLoadBits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataLoadBits = value;
            }
        }
        
        /// <summary>
        /// A bool under id 96, both readable and writable. Code can assign false as well as read
        /// it, and the write goes straight to the control.
        /// </summary>
        [DispId(96)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DataChanged {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataChanged;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataChanged = value;
            }
        }
        
        /// <summary>
        /// An int under id 97. The full 32-bit range, including negative numbers, is forwarded
        /// unchanged.
        /// </summary>
        [DispId(97)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PaintROP3 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PaintROP3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintROP3;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PaintROP3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaintROP3 = value;
            }
        }
        
        /// <summary>
        /// Typed short rather than bool, so callers deal in numbers. The wrapper passes any 16-bit
        /// value, not only 0 and 1.
        /// </summary>
        [DispId(98)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short IsGrayscale {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsGrayscale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsGrayscale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsGrayscale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsGrayscale = value;
            }
        }
        
        /// <summary>
        /// A bool under id 99, forwarded both ways after the null check.
        /// </summary>
        [DispId(99)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasRgn {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HasRgn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasRgn;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HasRgn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HasRgn = value;
            }
        }
        
        /// <summary>
        /// The four Rgn position and size properties, ids 100 to 103, are single-precision floats.
        /// Whole numbers above 16777216 (2^24) are not all representable, so 16777217 assigned here
        /// becomes 16777216 before it is sent.
        /// </summary>
        [DispId(100)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float RgnLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RgnLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RgnLeft = value;
            }
        }
        
        /// <summary>
        /// A float under id 101, with the same precision limit as RgnLeft. Negative values pass
        /// through unchanged.
        /// </summary>
        [DispId(101)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float RgnTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RgnTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RgnTop = value;
            }
        }
        
        /// <summary>
        /// A float under id 102. Zero, negative values, NaN and infinity are all forwarded, since
        /// the wrapper does not test the value.
        /// </summary>
        [DispId(102)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float RgnWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RgnWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RgnWidth = value;
            }
        }
        
        /// <summary>
        /// A float under id 103. Like RgnWidth it is forwarded without any sign or finiteness
        /// check, and it is independent of the other three Rgn values.
        /// </summary>
        [DispId(103)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float RgnHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RgnHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RgnHeight = value;
            }
        }
        
        /// <summary>
        /// A short under id 104, handled as a plain 16-bit number with the usual cast and wrap
        /// rules.
        /// </summary>
        [DispId(104)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short RgnMarkingMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnMarkingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RgnMarkingMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnMarkingMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RgnMarkingMode = value;
            }
        }
        
        /// <summary>
        /// A short under id 105, read and written through the same null check and direct call as
        /// the other shorts.
        /// </summary>
        [DispId(105)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short RgnFrameType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnFrameType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RgnFrameType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RgnFrameType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RgnFrameType = value;
            }
        }
        
        /// <summary>
        /// The second property here marked Browsable(false). ComAliasNameAttribute records that the
        /// COM type behind it is aliased as System.Int32, while the C# type and its 32-bit range
        /// stay those of int.
        /// </summary>
        [DispId(106)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.Int32")]
        public virtual int Floater {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Floater", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Floater;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Floater", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Floater = value;
            }
        }
        
        /// <summary>
        /// A bool under id 107, forwarded both ways after the null check, and independent of
        /// Floater itself.
        /// </summary>
        [DispId(107)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FloaterVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FloaterVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FloaterVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FloaterVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FloaterVisible = value;
            }
        }
        
        /// <summary>
        /// Carries the last id in the run, 108. It is a float like the Rgn properties, so whole
        /// numbers above 2^24 lose precision, and NaN or infinity pass through unchecked.
        /// </summary>
        [DispId(108)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float FloaterDstLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FloaterDstLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FloaterDstLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FloaterDstLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Any exception raised by the control or by the COM call during this assignment is
                // not caught here and propagates to the caller unchanged.
                this.ocx.FloaterDstLeft = value;
            }
        }
    }
}
