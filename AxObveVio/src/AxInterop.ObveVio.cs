/*
 * Wraps an ActiveX dialog control in a Windows Forms AxHost so .NET code can place it on a form,
 * read and write its settings, and call its dialog methods. AxHost drives the lifecycle.
 * AttachInterfaces casts the created COM object into the ocx field. CreateSink then registers a
 * multicaster, built with a reference to this wrapper, on the control's event interface, and
 * DetachSink later disconnects it. Every property except Font and every public method checks ocx
 * first and throws InvalidActiveXStateException while it is null; otherwise it forwards the call
 * unchanged or after a Color or Font conversion. The DlgHelp event is kept in a private delegate
 * and fired through RaiseOnDlgHelp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxObveVio
{
    /// <summary>
    /// ClsidAttribute tells AxHost which COM class to create, and it names the same class as the
    /// string passed to the base constructor below. DefaultEvent makes the designer choose DlgHelp
    /// when the control is double-clicked. DesignTimeVisible keeps the control visible on the
    /// design surface.
    /// </summary>
    [AxHost.ClsidAttribute("{00130060-B1BA-11CE-ABC6-F5B2E79D9E3F}"), DefaultEvent("DlgHelp")]
    [DesignTimeVisible(true)]
    public class AxRALNEZODlg : AxHost
    {
        /// <summary>
        /// Typed COM interface of the running control. It is null until AttachInterfaces succeeds,
        /// and every guarded member tests it, so a call made before the control exists fails with
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private ObveVio.IRalnezoDlg ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It receives this wrapper in
        /// its constructor and is registered as the sink for the control's event interface.
        /// </summary>
        private AxRALNEZODlgEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection made in CreateSink and released in DetachSink. If the ConnectionPointCookie
        /// constructor throws, that call does not assign this field, and DetachSink's catch absorbs
        /// the failing Disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for DlgHelp. It is null while nobody is subscribed, which
        /// RaiseOnDlgHelp tests before invoking it.
        /// </summary>
        private _LTDlgOcxEvents_DlgHelpEventHandler dlgHelpHandler;
        /// <summary>
        /// Custom accessors keep subscribers in the private dlgHelpHandler field, so the event is
        /// raised only by calling RaiseOnDlgHelp.
        /// </summary>
        public event _LTDlgOcxEvents_DlgHelpEventHandler DlgHelp
        {
            // Synchronized makes this instance accessor lock on the wrapper object, so two threads
            // subscribing at once cannot overwrite each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate combination builds a new invocation list. Adding the same handler twice
                // makes it run twice per event.
                this.dlgHelpHandler += value;
            }
            // Uses the same instance lock as add, so a remove racing an add cannot drop either
            // change.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the list unchanged. If a handler
                // was added twice, one remove takes out only its last occurrence. Removing the
                // final handler sets the field back to null.
                this.dlgHelpHandler -= value;
            }
        }
        /// <summary>
        /// Passes the class id in string form to AxHost, which uses it to create the COM object. It
        /// is the id from ClsidAttribute written in lower case, and GUID parsing ignores case.
        /// </summary>
        public AxRALNEZODlg() : base("00130060-b1ba-11ce-abc6-f5b2e79d9e3f")
        {
        }
        /// <summary>
        /// DispId -512 is the standard dispatch id for the stock Font property, and
        /// stdole.IFontDisp is the COM font type the control uses. Unlike the other properties,
        /// this one is browsable and overrides Control.Font instead of adding a new member.
        /// </summary>
        [DispId(-512), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.IFontDisp")]
        public override Font Font
        {
            get
            {
                // Both conditions must hold before the control is queried. With no ocx, or while
                // PropsValid is false, the getter falls back to the base Control font instead of
                // throwing.
                if (this.ocx != null && base.PropsValid())
                {
                    // GetFontFromIFont turns the control's IFontDisp into a System.Drawing.Font.
                    return AxHost.GetFontFromIFont((object)this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base font is set first and regardless of ocx. A font assigned before the
                // control exists is therefore still kept by the Control base, and the getter's
                // fallback returns it.
                base.Font = value;
                // When ocx is null the COM write is skipped instead of throwing, and only the base
                // value changes.
                if (this.ocx != null)
                {
                    // GetIFontFromFont converts the Font into a COM font object, and the cast
                    // gives it the IFontDisp type the interface property expects.
                    this.ocx.Font = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
                }
            }
        }
        /// <summary>
        /// Angle is a 32-bit int that is read and written straight through.
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing it into the
        /// form's initialization code, so set it in code once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual int Angle
        {
            get
            {
                // While ocx is null, for example before creation or after AttachInterfaces failed,
                // the getter throws with the property name and PropertyGet, so the message
                // identifies which access failed.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Angle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read asks the COM object. No copy is cached in this wrapper.
                return this.ocx.Angle;
            }
            set
            {
                if (this.ocx == null)
                {
                    // The setter reports PropertySet, which lets a caller tell a failed write from
                    // a failed read.
                    throw new AxHost.InvalidActiveXStateException("Angle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is passed unchanged, and this wrapper does no range checking.
                this.ocx.Angle = value;
            }
        }
        /// <summary>
        /// Boolean held by the control. The wrapper neither caches nor validates it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual bool AngleFlag
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AngleFlag", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AngleFlag;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AngleFlag", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AngleFlag = value;
            }
        }
        /// <summary>
        /// A 32-bit flag value forwarded as is. The wrapper does not interpret individual bits, so
        /// a combined value reaches the control exactly as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual int UIFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UIFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UIFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UIFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UIFlags = value;
            }
        }
        /// <summary>
        /// Boolean forwarded to the control. A read before creation throws exactly as a write does.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual bool ShowHelpButton
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHelpButton", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowHelpButton;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHelpButton", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowHelpButton = value;
            }
        }
        /// <summary>
        /// Declared as short, so values span -32768 to 32767. A width of 40000 cannot be assigned
        /// directly, and an unchecked cast would wrap it to -25536.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual short NewWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NewWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NewWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NewWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NewWidth = value;
            }
        }
        /// <summary>
        /// Has the same short range as NewWidth. Nothing in this wrapper ties the two values
        /// together, so each is set on its own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual short NewHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NewHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NewHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NewHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NewHeight = value;
            }
        }
        /// <summary>
        /// A 32-bit int passed through without conversion, unlike the Color and Font properties.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Bitmap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Bitmap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Bitmap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Bitmap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Bitmap = value;
            }
        }
        /// <summary>
        /// Short value forwarded as given. Negative or unusual values are not rejected here.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BitsPerPixel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BitsPerPixel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BitsPerPixel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BitsPerPixel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BitsPerPixel = value;
            }
        }
        /// <summary>
        /// Short flag value. Bits are combined by the caller and passed on without checks.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PaletteFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaletteFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaletteFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaletteFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaletteFlags = value;
            }
        }
        /// <summary>
        /// Short setting forwarded directly. A read returns whatever the control holds at that
        /// moment.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DitherFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DitherFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DitherFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DitherFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DitherFlags = value;
            }
        }
        /// <summary>
        /// Int flag value. Flags that need more than 16 bits fit here but not in the short flag
        /// properties above.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
        public virtual int FileDlgFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileDlgFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileDlgFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileDlgFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileDlgFlags = value;
            }
        }
        /// <summary>
        /// String forwarded through COM string marshaling. This wrapper does not check for null or
        /// empty titles.
        /// </summary>
        [DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DialogTitle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DialogTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DialogTitle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DialogTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DialogTitle = value;
            }
        }
        /// <summary>
        /// Every access crosses into COM, so reading FileName inside a loop makes one interop call
        /// per read.
        /// </summary>
        [DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FileName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileName = value;
            }
        }
        /// <summary>
        /// A separate string property from FileName. Both pass through without trimming or
        /// validation.
        /// </summary>
        [DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FileTitle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileTitle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileTitle = value;
            }
        }
        /// <summary>
        /// The filter string reaches the control untouched. The wrapper neither parses nor splits
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
        public virtual string Filter
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Filter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Filter;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Filter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Filter = value;
            }
        }
        /// <summary>
        /// Int index forwarded as is. This wrapper does not check it against the entries in Filter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(21)]
        public virtual int FilterIndex
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FilterIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FilterIndex;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FilterIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FilterIndex = value;
            }
        }
        /// <summary>
        /// Directory string forwarded unchanged. No path normalization or existence check happens
        /// here.
        /// </summary>
        [DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string InitialDir
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InitialDir", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InitialDir;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InitialDir", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InitialDir = value;
            }
        }
        /// <summary>
        /// Int size forwarded to the control. Zero and negative numbers are passed on without being
        /// rejected here.
        /// </summary>
        [DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxFileSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxFileSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxFileSize = value;
            }
        }
        /// <summary>
        /// Int page number. The wrapper keeps no separate copy, so the getter returns the control's
        /// current value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(24)]
        public virtual int PageNumber
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageNumber;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageNumber = value;
            }
        }
        /// <summary>
        /// Int setting read from and written to the control with no clamping in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(25)]
        public virtual int LoadPasses
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoadPasses", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadPasses;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoadPasses", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadPasses = value;
            }
        }
        /// <summary>
        /// Boolean forwarded directly to the COM object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(26)]
        public virtual bool LoadCompressed
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoadCompressed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadCompressed;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoadCompressed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadCompressed = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the same null-ocx guard as LoadCompressed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(27)]
        public virtual bool LoadRotated
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoadRotated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadRotated;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoadRotated", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadRotated = value;
            }
        }
        /// <summary>
        /// Int size forwarded unchanged. It is a separate setting from MaxFileSize, and this
        /// wrapper lets neither limit the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(29)]
        public virtual int MaxFileTitleSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxFileTitleSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxFileTitleSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxFileTitleSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxFileTitleSize = value;
            }
        }
        /// <summary>
        /// Int value forwarded without conversion, the same as Bitmap.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual int Thumbnail
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Thumbnail", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Thumbnail;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Thumbnail", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Thumbnail = value;
            }
        }
        /// <summary>
        /// Short value kept apart from BitsPerPixel at DispId 12. Setting one does not change the
        /// other in this wrapper.
        /// </summary>
        [DispId(31), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SaveBitsPerPixel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveBitsPerPixel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveBitsPerPixel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveBitsPerPixel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveBitsPerPixel = value;
            }
        }
        /// <summary>
        /// Reads and writes a single short value. SaveFormatCount and get_SaveFormats further down
        /// are separate members, and this one does not consult them.
        /// </summary>
        [DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SaveFormat
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveFormat;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveFormat = value;
            }
        }
        /// <summary>
        /// Short value forwarded without range checks. A value such as 0 or -1 reaches the control
        /// as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(33)]
        public virtual short SaveQFactor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveQFactor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveQFactor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveQFactor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveQFactor = value;
            }
        }
        /// <summary>
        /// Short setting forwarded to the control and not interpreted here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(34)]
        public virtual short SaveMulti
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveMulti", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveMulti;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveMulti", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveMulti = value;
            }
        }
        /// <summary>
        /// Boolean save option passed straight through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(35)]
        public virtual bool SaveProgressive
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveProgressive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveProgressive;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveProgressive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveProgressive = value;
            }
        }
        /// <summary>
        /// Short, unlike the int LoadPasses, so the largest value it can carry is 32767.
        /// </summary>
        [DispId(36), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SavePasses
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SavePasses", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SavePasses;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SavePasses", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SavePasses = value;
            }
        }
        /// <summary>
        /// Boolean forwarded directly. SaveStampBits, SaveStampWidth and SaveStampHeight, which
        /// follow, are separate short properties with no coupling in this class.
        /// </summary>
        [DispId(37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SaveWithStamp
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveWithStamp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveWithStamp;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveWithStamp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveWithStamp = value;
            }
        }
        /// <summary>
        /// Short value forwarded unchanged.
        /// </summary>
        [DispId(38), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SaveStampBits
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveStampBits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveStampBits;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveStampBits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveStampBits = value;
            }
        }
        /// <summary>
        /// Short width, limited by its type to -32768 through 32767.
        /// </summary>
        [DispId(39), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SaveStampWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveStampWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveStampWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveStampWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveStampWidth = value;
            }
        }
        /// <summary>
        /// Short height with the same range as SaveStampWidth. Neither is derived from the other
        /// here.
        /// </summary>
        [DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SaveStampHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveStampHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveStampHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveStampHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveStampHeight = value;
            }
        }
        /// <summary>
        /// Boolean forwarded with the usual null-ocx guard.
        /// </summary>
        [DispId(41), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SaveInterlaced
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveInterlaced", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveInterlaced;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveInterlaced", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveInterlaced = value;
            }
        }
        /// <summary>
        /// Short value forwarded as given.
        /// </summary>
        [DispId(44), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Direction
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Direction;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Direction = value;
            }
        }
        /// <summary>
        /// Short value forwarded unchanged to the COM object.
        /// </summary>
        [DispId(45), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Depth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Depth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Depth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Depth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Depth = value;
            }
        }
        /// <summary>
        /// Short property that this wrapper does not link to the GetRange method below. That method
        /// takes a window handle and returns its own short result.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(47)]
        public virtual short Range
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Range", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Range;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Range", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Range = value;
            }
        }
        /// <summary>
        /// Short value forwarded as is.
        /// </summary>
        [DispId(48), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Channel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Channel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Channel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Channel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Channel = value;
            }
        }
        /// <summary>
        /// Short value. The wrapper does not require Low to be below High, so any pair is passed
        /// on.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
        public virtual short Low
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Low", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Low;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Low", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Low = value;
            }
        }
        /// <summary>
        /// Short counterpart to Low, set independently of it.
        /// </summary>
        [DispId(53), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short High
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("High", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.High;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("High", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.High = value;
            }
        }
        /// <summary>
        /// Short property kept apart from the GetChange method further down.
        /// </summary>
        [DispId(55), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Change
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Change", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Change;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Change", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Change = value;
            }
        }
        /// <summary>
        /// Int value forwarded directly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(56)]
        public virtual int Process
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Process", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Process;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Process", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Process = value;
            }
        }
        /// <summary>
        /// Short value stored by the control and only relayed here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(58)]
        public virtual short SpatialFilterType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpatialFilterType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpatialFilterType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpatialFilterType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpatialFilterType = value;
            }
        }
        /// <summary>
        /// Short value with the same pass-through behaviour as SpatialFilterType. Setting one
        /// leaves the other alone.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(59)]
        public virtual short BinaryFilterType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BinaryFilterType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BinaryFilterType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BinaryFilterType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BinaryFilterType = value;
            }
        }
        /// <summary>
        /// Short value. It is a separate property from SpatialFilterType and BinaryFilterType, and
        /// also from the string Filter above.
        /// </summary>
        [DispId(61), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FilterType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FilterType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FilterType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FilterType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FilterType = value;
            }
        }
        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(62)]
        public virtual bool PreviewEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PreviewEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PreviewEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PreviewEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PreviewEnabled = value;
            }
        }
        /// <summary>
        /// Boolean forwarded to the control. The wrapper's methods return the control's short
        /// results without examining them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(63)]
        public virtual bool EnableMethodErrors
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMethodErrors", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMethodErrors;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMethodErrors", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMethodErrors = value;
            }
        }
        /// <summary>
        /// Short value. LowBit and HighBit are written independently, with no ordering check here.
        /// </summary>
        [DispId(64), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LowBit
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LowBit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LowBit;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LowBit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LowBit = value;
            }
        }
        /// <summary>
        /// Short counterpart to LowBit.
        /// </summary>
        [DispId(65), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short HighBit
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HighBit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HighBit;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HighBit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HighBit = value;
            }
        }
        /// <summary>
        /// Int value, wider than LowBit. It is not compared with HighLevel before forwarding.
        /// </summary>
        [DispId(66), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LowLevel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LowLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LowLevel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LowLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LowLevel = value;
            }
        }
        /// <summary>
        /// Int counterpart to LowLevel, also forwarded without comparison.
        /// </summary>
        [DispId(67), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HighLevel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HighLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HighLevel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HighLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HighLevel = value;
            }
        }
        /// <summary>
        /// ComAliasName marks the COM type as an unsigned 32-bit OLE color. The getter converts it
        /// to Color and the setter converts back. Color.FromArgb(255, 0, 0) is stored as
        /// 0x000000FF, because an OLE color keeps red in its low byte.
        /// </summary>
        [DispId(68), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color StartColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor rebuilds a Color from the OLE value. An OLE color has no
                // alpha channel, so the Color read back is opaque.
                return AxHost.GetColorFromOleColor(this.ocx.StartColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor drops the alpha channel. Color.FromArgb(0, 0, 255) becomes
                // 0x00FF0000, with blue in the third byte.
                this.ocx.StartColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Uses the same OLE color conversion as StartColor. The two values are stored separately,
        /// and this wrapper does not relate them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(69), ComAliasName("System.UInt32")]
        public virtual Color EndColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EndColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.EndColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EndColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EndColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Short value forwarded unchanged and kept apart from the GetEffect method below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(71)]
        public virtual short Effect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Effect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Effect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Effect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Effect = value;
            }
        }
        /// <summary>
        /// Short value forwarded to the control.
        /// </summary>
        [DispId(72), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Grain
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Grain", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Grain;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Grain", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Grain = value;
            }
        }
        /// <summary>
        /// Short value forwarded as given. The wrapper applies no scaling.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(73)]
        public virtual short Delay
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Delay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Delay;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Delay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Delay = value;
            }
        }
        /// <summary>
        /// Short value forwarded without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(74)]
        public virtual short MaxPass
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxPass", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxPass;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxPass", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxPass = value;
            }
        }
        /// <summary>
        /// Boolean kept apart from TransparentColor below. Setting one does not change the other
        /// here.
        /// </summary>
        [DispId(75), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }
        /// <summary>
        /// Converted to and from an OLE color like StartColor. Color.Transparent loses its zero
        /// alpha in the conversion, leaving only its red, green and blue bytes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(76), ComAliasName("System.UInt32")]
        public virtual Color TransparentColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TransparentColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TransparentColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TransparentColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TransparentColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Short width forwarded unchanged.
        /// </summary>
        [DispId(77), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short WandWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WandWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WandWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WandWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WandWidth = value;
            }
        }
        /// <summary>
        /// Color converted through an OLE color in both directions, so any alpha set on the way in
        /// is gone when it is read back.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(78), ComAliasName("System.UInt32")]
        public virtual Color WandColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WandColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.WandColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WandColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WandColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Short value forwarded to the control.
        /// </summary>
        [DispId(80), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GradientStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GradientStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GradientStyle = value;
            }
        }
        /// <summary>
        /// Short value. Zero or negative step counts are not rejected here.
        /// </summary>
        [DispId(81), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GradientSteps
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientSteps", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GradientSteps;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientSteps", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GradientSteps = value;
            }
        }
        /// <summary>
        /// Short value kept apart from the GetTransition method further down.
        /// </summary>
        [DispId(83), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Transition
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transition;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transition = value;
            }
        }
        /// <summary>
        /// Short value forwarded as is. Each Shape-prefixed property that follows is forwarded on
        /// its own, with no cross-checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(85)]
        public virtual short Shape
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Shape", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Shape;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Shape", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Shape = value;
            }
        }
        /// <summary>
        /// Short value relayed to the control with the standard guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(86)]
        public virtual short ShapeBackStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeBackStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeBackStyle = value;
            }
        }
        /// <summary>
        /// Short value forwarded unchanged.
        /// </summary>
        [DispId(87), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShapeFillStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeFillStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeFillStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeFillStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeFillStyle = value;
            }
        }
        /// <summary>
        /// Border color sent as an OLE color. A read returns an opaque Color rebuilt from that
        /// value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(88)]
        public virtual Color ShapeBorderColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ShapeBorderColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeBorderColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Short value forwarded as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(89)]
        public virtual short ShapeBorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeBorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeBorderStyle = value;
            }
        }
        /// <summary>
        /// Short width, so the largest value it accepts is 32767.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(90)]
        public virtual short ShapeBorderWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeBorderWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeBorderWidth = value;
            }
        }
        /// <summary>
        /// Short value forwarded without validation.
        /// </summary>
        [DispId(91), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShapeInnerStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeInnerStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeInnerStyle = value;
            }
        }
        /// <summary>
        /// Short width passed through as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(92)]
        public virtual short ShapeInnerWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeInnerWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeInnerWidth = value;
            }
        }
        /// <summary>
        /// Color converted to an OLE color on write and back to an opaque Color on read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(93)]
        public virtual Color ShapeInnerHiliteColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerHiliteColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ShapeInnerHiliteColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerHiliteColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeInnerHiliteColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// The same conversion as ShapeInnerHiliteColor. The order of the attributes in the list
        /// makes no difference.
        /// </summary>
        [ComAliasName("System.UInt32"), DispId(94), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color ShapeInnerShadowColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ShapeInnerShadowColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeInnerShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeInnerShadowColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Short value forwarded unchanged.
        /// </summary>
        [DispId(95), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShapeOuterStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeOuterStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeOuterStyle = value;
            }
        }
        /// <summary>
        /// Short width forwarded with no range check beyond the short type itself.
        /// </summary>
        [DispId(96), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShapeOuterWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeOuterWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeOuterWidth = value;
            }
        }
        /// <summary>
        /// Color converted through an OLE color in both directions.
        /// </summary>
        [DispId(97), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color ShapeOuterHiliteColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterHiliteColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ShapeOuterHiliteColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterHiliteColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeOuterHiliteColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Color converted the same way as ShapeOuterHiliteColor and stored separately from it.
        /// </summary>
        [ComAliasName("System.UInt32"), DispId(98), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color ShapeOuterShadowColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ShapeOuterShadowColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOuterShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeOuterShadowColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Short offset. A short can carry negative values such as -5, which are passed on as
        /// given.
        /// </summary>
        [DispId(99), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShadowXDepth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShadowXDepth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShadowXDepth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShadowXDepth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShadowXDepth = value;
            }
        }
        /// <summary>
        /// Short offset, set independently of ShadowXDepth.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(100)]
        public virtual short ShadowYDepth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShadowYDepth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShadowYDepth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShadowYDepth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShadowYDepth = value;
            }
        }
        /// <summary>
        /// Color converted through an OLE color like the other color properties.
        /// </summary>
        [DispId(101), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color ShadowColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ShadowColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShadowColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Int value forwarded without conversion, the same as Bitmap and Thumbnail.
        /// </summary>
        [DispId(103), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShapeBackgroundBitmap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBackgroundBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeBackgroundBitmap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeBackgroundBitmap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeBackgroundBitmap = value;
            }
        }
        /// <summary>
        /// String forwarded unchanged. No length limit is applied here.
        /// </summary>
        [DispId(104), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SampleText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SampleText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SampleText;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SampleText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SampleText = value;
            }
        }
        /// <summary>
        /// Short value forwarded to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(105)]
        public virtual short TextStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextStyle = value;
            }
        }
        /// <summary>
        /// Short value forwarded as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(106)]
        public virtual short TextAlign
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextAlign;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextAlign = value;
            }
        }
        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DispId(107), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextWordWrap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextWordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextWordWrap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextWordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextWordWrap = value;
            }
        }
        /// <summary>
        /// Color converted to an OLE color on write and back on read.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(108)]
        public virtual Color TextColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TextColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Uses the same conversion as TextColor and is stored separately from it.
        /// </summary>
        [DispId(109), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color TextHiliteColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextHiliteColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TextHiliteColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextHiliteColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextHiliteColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Boolean kept apart from TextForegroundBitmap. Setting one does not touch the other here.
        /// </summary>
        [DispId(110), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextUseForegroundImage
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextUseForegroundImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextUseForegroundImage;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextUseForegroundImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextUseForegroundImage = value;
            }
        }
        /// <summary>
        /// Int value forwarded without conversion.
        /// </summary>
        [DispId(112), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextForegroundBitmap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextForegroundBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextForegroundBitmap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextForegroundBitmap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextForegroundBitmap = value;
            }
        }
        /// <summary>
        /// Exposed under a Ctl prefix and mapped to the control's own ForeColor, which leaves the
        /// inherited Control.ForeColor of this wrapper as a separate property. Setting one does not
        /// set the other in this class.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(113)]
        public virtual Color CtlForeColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads ocx.ForeColor, not this wrapper's ForeColor, so the value comes from the
                // COM object.
                return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Mapped to the control's BackColor in the same way, leaving the inherited
        /// Control.BackColor untouched.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(114)]
        public virtual Color CtlBackColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.BackColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// String forwarded unchanged. It is kept apart from InitialDir in this wrapper, and
        /// neither is derived from the other.
        /// </summary>
        [DispId(117), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Directory
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Directory", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Directory;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Directory", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Directory = value;
            }
        }
        /// <summary>
        /// Int value that can be read and written here, unlike ColorResPaletteCount, which has only
        /// a getter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(122)]
        public virtual int SaveFormatCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFormatCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveFormatCount;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFormatCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveFormatCount = value;
            }
        }
        /// <summary>
        /// Converted to stdole.IFontDisp on write and back on read, like Font. Unlike Font, it has
        /// no fallback and throws when ocx is null.
        /// </summary>
        [DispId(123), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.IFontDisp")]
        public virtual Font DlgFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DlgFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont((object)this.ocx.DlgFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DlgFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The cast is needed because GetIFontFromFont returns object while the interface
                // property is typed IFontDisp.
                this.ocx.DlgFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
            }
        }
        /// <summary>
        /// Short value forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(125)]
        public virtual short ContourThreshold
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourThreshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContourThreshold;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourThreshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ContourThreshold = value;
            }
        }
        /// <summary>
        /// Short value forwarded as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(126)]
        public virtual short ContourDeltaDirection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourDeltaDirection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContourDeltaDirection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourDeltaDirection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ContourDeltaDirection = value;
            }
        }
        /// <summary>
        /// Short value forwarded without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(127)]
        public virtual short ContourMaximumError
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourMaximumError", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContourMaximumError;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourMaximumError", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ContourMaximumError = value;
            }
        }
        /// <summary>
        /// Short value forwarded to the control. ContourOptionFlags below is a separate int.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(128)]
        public virtual short ContourOption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourOption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContourOption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourOption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ContourOption = value;
            }
        }
        /// <summary>
        /// Int flag value. The bits reach the control exactly as combined by the caller.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(129)]
        public virtual int ContourOptionFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourOptionFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContourOptionFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContourOptionFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ContourOptionFlags = value;
            }
        }
        /// <summary>
        /// Short index forwarded as is and not checked against any count here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(130)]
        public virtual short SubTypeIndex
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SubTypeIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SubTypeIndex;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SubTypeIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SubTypeIndex = value;
            }
        }
        /// <summary>
        /// Int flag value forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(131)]
        public virtual int ResizeFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResizeFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResizeFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResizeFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResizeFlags = value;
            }
        }
        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DispId(132), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableLongFilenames
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableLongFilenames", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableLongFilenames;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableLongFilenames", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableLongFilenames = value;
            }
        }
        /// <summary>
        /// Short value, so the largest value it can carry is 32767.
        /// </summary>
        [DispId(133), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ResolutionX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResolutionX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResolutionX;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResolutionX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResolutionX = value;
            }
        }
        /// <summary>
        /// Short value set independently of ResolutionX. The wrapper does not keep the two equal.
        /// </summary>
        [DispId(134), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ResolutionY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResolutionY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResolutionY;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResolutionY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResolutionY = value;
            }
        }
        /// <summary>
        /// Int flag value forwarded without interpretation.
        /// </summary>
        [DispId(135), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ColorResFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorResFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColorResFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorResFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ColorResFlags = value;
            }
        }
        /// <summary>
        /// Short value for one channel, forwarded unchanged.
        /// </summary>
        [DispId(137), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GammaRedChannel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaRedChannel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GammaRedChannel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaRedChannel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GammaRedChannel = value;
            }
        }
        /// <summary>
        /// Short value, independent of the red and blue channel properties here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(138)]
        public virtual short GammaGreenChannel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaGreenChannel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GammaGreenChannel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaGreenChannel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GammaGreenChannel = value;
            }
        }
        /// <summary>
        /// Short value, independent of the red and green channel properties here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(139)]
        public virtual short GammaBlueChannel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaBlueChannel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GammaBlueChannel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaBlueChannel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GammaBlueChannel = value;
            }
        }
        /// <summary>
        /// Boolean stored alongside the three per-channel values. When it is set, this wrapper does
        /// not copy one channel's value into the others.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(140)]
        public virtual bool GammaEnableAllChannels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaEnableAllChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GammaEnableAllChannels;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GammaEnableAllChannels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GammaEnableAllChannels = value;
            }
        }
        /// <summary>
        /// Short, unlike the int Angle property, so the two have different ranges.
        /// </summary>
        [DispId(142), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short HalftoneAngle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HalftoneAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HalftoneAngle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HalftoneAngle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HalftoneAngle = value;
            }
        }
        /// <summary>
        /// Int value forwarded unchanged.
        /// </summary>
        [DispId(143), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HalftoneType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HalftoneType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HalftoneType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HalftoneType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HalftoneType = value;
            }
        }
        /// <summary>
        /// Short value forwarded as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(144)]
        public virtual short ResizeMethod
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResizeMethod", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResizeMethod;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResizeMethod", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResizeMethod = value;
            }
        }
        /// <summary>
        /// Read-only: with no setter, assigning it does not compile.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(145)]
        public virtual short ColorResPaletteCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorResPaletteCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColorResPaletteCount;
            }
        }
        /// <summary>
        /// The window handle travels as a 32-bit int. Converting an IntPtr such as Control.Handle
        /// needs an explicit cast, which throws OverflowException in a 64-bit process if the value
        /// does not fit. The control's short result comes back unchanged.
        /// </summary>
        public virtual short Halftone(int hWnd)
        {
            if (this.ocx == null)
            {
                // Method guards report MethodInvoke, so the exception distinguishes a failed call
                // from a property access.
                throw new AxHost.InvalidActiveXStateException("Halftone", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The wrapper returns the short result as it is and does not examine it.
            return this.ocx.Halftone(hWnd);
        }
        /// <summary>
        /// Indexed value exposed as a method taking a short index. The index is not compared with
        /// ColorResPaletteCount here, and the OLE color is converted to an opaque Color on the way
        /// out.
        /// </summary>
        public virtual Color get_ColorResPalette(short iIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_ColorResPalette", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(this.ocx.get_ColorResPalette(iIndex));
        }
        /// <summary>
        /// Passes the int window handle through and returns the control's short result directly.
        /// </summary>
        public virtual short GetContourFilter(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetContourFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetContourFilter(hWnd);
        }
        /// <summary>
        /// Returns the interface's own RALNEZOSaveType value for the int index, without conversion.
        /// The index is not checked against SaveFormatCount here.
        /// </summary>
        public virtual ObveVio.RALNEZOSaveType get_SaveFormats(int lIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_SaveFormats", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_SaveFormats(lIndex);
        }
        /// <summary>
        /// Passes an int string id and the text to the control and returns its short result.
        /// GetDlgString reads back by the same id.
        /// </summary>
        public virtual short SetDlgString(int nString, string pszString)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDlgString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDlgString(nString, pszString);
        }
        /// <summary>
        /// Returns the control's string for the given id. Whatever comes back, including null or
        /// empty, is handed to the caller as is.
        /// </summary>
        public virtual string GetDlgString(int nString)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDlgString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDlgString(nString);
        }
        /// <summary>
        /// Forwards the window handle and returns the short result. The wrapper does not itself
        /// update Directory from the call.
        /// </summary>
        public virtual short GetDirectory(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDirectory(hWnd);
        }
        /// <summary>
        /// Passes the short type number to the control and returns its answer directly.
        /// </summary>
        public virtual bool IsSupportLocked(short iType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsSupportLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSupportLocked(iType);
        }
        /// <summary>
        /// Void call that forwards a short type and a key string unchanged. Since nothing is
        /// returned, a caller that needs the outcome can ask IsSupportLocked with the same iType.
        /// </summary>
        public virtual void UnlockSupport(short iType, string pszKey)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UnlockSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnlockSupport(iType, pszKey);
        }
        /// <summary>
        /// Passes the int handle and returns the control's short result unchanged.
        /// </summary>
        public virtual short Get3dText(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Get3dText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get3dText(hWnd);
        }
        /// <summary>
        /// Passes the window handle through, with the same guard and short result as Get3dText.
        /// </summary>
        public virtual short Get3dShape(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Get3dShape", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get3dShape(hWnd);
        }
        /// <summary>
        /// Kept apart from the Transition property. The call only forwards the handle and returns a
        /// short.
        /// </summary>
        public virtual short GetTransition(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTransition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTransition(hWnd);
        }
        /// <summary>
        /// Forwards the handle. Gradient properties such as GradientStyle are not read or written
        /// by this wrapper during the call.
        /// </summary>
        public virtual short GetGradient(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGradient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGradient(hWnd);
        }
        /// <summary>
        /// Forwards the handle and returns a short. The Effect property is not touched here.
        /// </summary>
        public virtual short GetEffect(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEffect(hWnd);
        }
        /// <summary>
        /// Passes the int handle straight to the control.
        /// </summary>
        public virtual short GetWindowLevel(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetWindowLevel(hWnd);
        }
        /// <summary>
        /// Forwards the handle and returns the control's short result without checking it.
        /// </summary>
        public virtual short GetFilter(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilter(hWnd);
        }
        /// <summary>
        /// Forwards the handle. The Change property is not read or written by this wrapper during
        /// the call.
        /// </summary>
        public virtual short GetChange(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetChange(hWnd);
        }
        /// <summary>
        /// Forwards the handle and returns a short. The Range property is not touched here.
        /// </summary>
        public virtual short GetRange(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRange(hWnd);
        }
        /// <summary>
        /// Passes the handle to the control. This wrapper does not read the Gamma channel
        /// properties itself during the call.
        /// </summary>
        public virtual short GetGamma(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGamma", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGamma(hWnd);
        }
        /// <summary>
        /// Forwards the int handle and returns the short result directly.
        /// </summary>
        public virtual short GetNoise(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNoise", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoise(hWnd);
        }
        /// <summary>
        /// Forwards the int handle to the control unchanged.
        /// </summary>
        public virtual short GetEmboss(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEmboss", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEmboss(hWnd);
        }
        /// <summary>
        /// Forwards the handle. The Save-prefixed properties set earlier live in the control, and
        /// this wrapper passes none of them explicitly.
        /// </summary>
        public virtual short FileSave(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSave(hWnd);
        }
        /// <summary>
        /// Forwards the handle and returns the control's short result. FileName and related strings
        /// are read from their own properties afterwards.
        /// </summary>
        public virtual short FileOpen(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileOpen(hWnd);
        }
        /// <summary>
        /// Forwards the handle. The palette read by get_ColorResPalette is a separate call.
        /// </summary>
        public virtual short GetColorRes(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetColorRes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetColorRes(hWnd);
        }
        /// <summary>
        /// Forwards the handle and returns a short. NewWidth and NewHeight are not read by this
        /// wrapper during the call.
        /// </summary>
        public virtual short GetSize(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSize(hWnd);
        }
        /// <summary>
        /// Forwards the handle and returns a short. Angle and AngleFlag are not read by this
        /// wrapper during the call.
        /// </summary>
        public virtual short GetAngle(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAngle(hWnd);
        }
        /// <summary>
        /// Connects the control's events. It needs AttachInterfaces to have run first, because the
        /// cookie is built from this.ocx. The cookie looks up the connection point for the given
        /// event interface type and registers the multicaster there.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is built first so the cookie has a sink object to register.
                this.eventMulticaster = new AxRALNEZODlgEventMulticaster(this);
                // If ocx is null or the control lacks that connection point, the constructor
                // throws. The catch below discards the exception, and DlgHelp then never fires
                // through this connection.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ObveVio._LTDlgOcxEvents));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Disconnect releases the registration made in CreateSink. If CreateSink never assigned
        /// cookie, the call throws NullReferenceException, which the empty catch absorbs.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// GetOcx returns the COM object AxHost created, and the cast queries it for IRalnezoDlg.
        /// If the cast fails, the exception is discarded and ocx keeps its earlier value, so while
        /// it is null the guarded members throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (ObveVio.IRalnezoDlg)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Invokes the subscribed DlgHelp handlers in subscription order with the given sender and
        /// arguments, and does nothing when none are subscribed. A handler that throws stops the
        /// rest and passes the exception to the caller. Being internal, it can be called only from
        /// within this assembly.
        /// </summary>
        internal void RaiseOnDlgHelp(object sender, _LTDlgOcxEvents_DlgHelpEvent e)
        {
            if (this.dlgHelpHandler != null)
            {
                this.dlgHelpHandler(sender, e);
            }
        }
    }
}
