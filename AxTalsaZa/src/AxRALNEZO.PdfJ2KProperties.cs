/*
 * Exposes a group of the hosted ActiveX control's settings as ordinary .NET properties on the
 * AxHost-derived wrapper AxRALNEZO. Every property here follows one pattern. Its getter or setter
 * first checks the ocx field and throws AxHost.InvalidActiveXStateException if it is null;
 * otherwise it reads or writes the member of the same name on ocx, with no conversion, caching or
 * validation. No state is kept in this file: every value lives in the wrapped control, so a read
 * returns whatever the control holds at that moment. No property can be used until ocx is
 * non-null.
 */
namespace AxTalsaZa
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class AxRALNEZO : AxHost
    {
        /// <summary>
        /// DispId 0x217 is the COM dispatch identifier this member is reached under.
        /// DesignerSerializationVisibility.Hidden stops the Windows Forms designer from writing the
        /// value into generated initialization code, so it has to be set in code at run time. The
        /// property is virtual, so a subclass can intercept access.
        /// </summary>
        [DispId(0x217), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AnnUndoEnable
        {
            get
            {
                // The null check comes first so that a read made while ocx is null raises an
                // InvalidActiveXStateException naming the property and the access kind, instead of
                // a NullReferenceException from the return line.
                if (this.ocx == null)
                {
                    // The first argument is only text carried by the exception, so renaming the
                    // property does not update it; keep the literal equal to the property name.
                    throw new AxHost.InvalidActiveXStateException("AnnUndoEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnUndoEnable;
            }
            set
            {
                // The setter mirrors the getter but tags the exception with PropertySet, which
                // lets a caller or log tell a failed write from a failed read.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnUndoEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The bool goes to the control unchanged; for a bool only true or false can ever
                // arrive, so there is nothing for the wrapper to range-check.
                this.ocx.AnnUndoEnable = value;
            }
        }

        /// <summary>
        /// Typed short, a signed 16-bit value, so callers can only pass -32768 to 32767; zero or
        /// negative values are not rejected here and reach the control as given.
        /// </summary>
        [DispId(0x218), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AnnUndoDepth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnUndoDepth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's current value directly, so two reads can differ if the
                // control changed it in between; the wrapper holds no copy.
                return this.ocx.AnnUndoDepth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnUndoDepth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnUndoDepth = value;
            }
        }

        /// <summary>
        /// Here Hidden is listed before DispId, the reverse of neighbouring properties; attribute
        /// order has no effect in C#, and the dispatch identifier is still 0x21a.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x21a)]
        public virtual short AnnAutoDialogFontSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnAutoDialogFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Like every getter in this file, this read is a live call into the control, not a
                // cached field, so it runs each time the property is read.
                return this.ocx.AnnAutoDialogFontSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnAutoDialogFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnAutoDialogFontSize = value;
            }
        }

        /// <summary>
        /// This DispId is written in decimal: 540 equals 0x21C (2×256 + 1×16 + 12), so it sits
        /// between 0x21a and 0x21d. Mixing number bases here does not change the identifiers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(540)]
        public virtual short MagGlassFlags
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MagGlassFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MagGlassFlags;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MagGlassFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The short is forwarded bit for bit, so any pattern a caller builds, including
                // negative values with the top bit set, reaches the control unaltered.
                this.ocx.MagGlassFlags = value;
            }
        }

        /// <summary>
        /// The bool is only forwarded to the control. Setting it does not add or remove any .NET
        /// event handler in this file, so any event wiring lives elsewhere.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x21d)]
        public virtual bool EnableMagGlassEvent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMagGlassEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMagGlassEvent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMagGlassEvent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMagGlassEvent = value;
            }
        }

        /// <summary>
        /// Another short passed straight through; the wrapper keeps no list of accepted values, so
        /// any 16-bit number is handed to the control.
        /// </summary>
        [DispId(0x220), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short InfoViewPerspective
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InfoViewPerspective", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // If ocx is null, no value is ever produced; the exception above is thrown
                // instead.
                return this.ocx.InfoViewPerspective;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InfoViewPerspective", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InfoViewPerspective = value;
            }
        }

        /// <summary>
        /// Same guard-and-forward pattern as the other bool switches; DispId 0x221.
        /// </summary>
        [DispId(0x221), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableTwainFileEvent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainFileEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableTwainFileEvent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainFileEvent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableTwainFileEvent = value;
            }
        }

        /// <summary>
        /// The bool for DispId 0x222 is stored by the control alone, so toggling it twice in a row
        /// leaves nothing behind in the wrapper.
        /// </summary>
        [DispId(0x222), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableTwainFileFormatEvent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainFileFormatEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableTwainFileFormatEvent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTwainFileFormatEvent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableTwainFileFormatEvent = value;
            }
        }

        /// <summary>
        /// An int that is both readable and writable through the wrapper; the setter does not
        /// restrict what a caller may store, so the control receives any 32-bit value.
        /// </summary>
        [DispId(0x223), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TwainFileFormatStatus
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TwainFileFormatStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The getter reports whatever value the control currently holds.
                return this.ocx.TwainFileFormatStatus;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TwainFileFormatStatus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwainFileFormatStatus = value;
            }
        }

        /// <summary>
        /// Guard and forward as elsewhere; the attributes are in DispId-first order, which is
        /// equivalent to the reverse.
        /// </summary>
        [DispId(0x225), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AnnAutoResize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnAutoResize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnAutoResize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnAutoResize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnAutoResize = value;
            }
        }

        /// <summary>
        /// A float crosses as a 32-bit single. NaN, infinities and negative values are not filtered
        /// here and reach the control unchanged.
        /// </summary>
        [DispId(0x228), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ConvertX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConvertX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConvertX;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConvertX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ConvertX = value;
            }
        }

        /// <summary>
        /// ConvertY is paired by name with ConvertX, but each assignment is a separate call, so
        /// between setting one and the other the control holds one new value and one old one.
        /// </summary>
        [DispId(0x229), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ConvertY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConvertY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConvertY;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConvertY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Nothing here keeps ConvertY in step with ConvertX; a caller who needs both must
                // set both.
                this.ocx.ConvertY = value;
            }
        }

        /// <summary>
        /// An int passed through unchanged; 0 and negative numbers are not rejected by the wrapper.
        /// </summary>
        [DispId(0x22b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDFXResolution
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFXResolution", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFXResolution;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFXResolution", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFXResolution = value;
            }
        }

        /// <summary>
        /// Set independently of PDFXResolution; the wrapper does not enforce equal X and Y values,
        /// so an anisotropic pair such as 300 and 150 is forwarded exactly as given.
        /// </summary>
        [DispId(0x22c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDFYResolution
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFYResolution", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFYResolution;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFYResolution", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFYResolution = value;
            }
        }

        /// <summary>
        /// An int forwarded without validation; the set of values the control accepts is not
        /// checked in this file.
        /// </summary>
        [DispId(0x22d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDFDisplayDepth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFDisplayDepth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFDisplayDepth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFDisplayDepth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFDisplayDepth = value;
            }
        }

        /// <summary>
        /// Forwarded as a raw int; the wrapper neither clamps nor scales it, so a value such as -1
        /// or 1000 arrives as is.
        /// </summary>
        [DispId(0x22e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDFTextAlpha
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFTextAlpha", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFTextAlpha;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFTextAlpha", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFTextAlpha = value;
            }
        }

        /// <summary>
        /// PDFGraphicsAlpha follows exactly the same path as PDFTextAlpha, and the two are set by
        /// separate, independent calls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x22f)]
        public virtual int PDFGraphicsAlpha
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGraphicsAlpha", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFGraphicsAlpha;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGraphicsAlpha", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFGraphicsAlpha = value;
            }
        }

        /// <summary>
        /// Decimal DispId again: 560 equals 0x230 (2×256 + 3×16 + 0), continuing directly after
        /// 0x22f above.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(560)]
        public virtual bool PDFUseLibFonts
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFUseLibFonts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFUseLibFonts;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFUseLibFonts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFUseLibFonts = value;
            }
        }

        /// <summary>
        /// A short, so widths above 32767 cannot be expressed through this property; negative
        /// widths are passed on unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x23c)]
        public virtual short RasterizeViewportWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RasterizeViewportWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RasterizeViewportWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RasterizeViewportWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RasterizeViewportWidth = value;
            }
        }

        /// <summary>
        /// The height is set independently of RasterizeViewportWidth; the wrapper does not check
        /// that the two form a consistent viewport.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x23d)]
        public virtual short RasterizeViewportHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RasterizeViewportHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RasterizeViewportHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RasterizeViewportHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RasterizeViewportHeight = value;
            }
        }

        /// <summary>
        /// A mode value passed as a short; the wrapper defines no constants for it and forwards any
        /// number.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x23e)]
        public virtual short RasterizeViewMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RasterizeViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RasterizeViewMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RasterizeViewMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RasterizeViewMode = value;
            }
        }

        /// <summary>
        /// An int both readable and writable through the wrapper, with no bounds applied before the
        /// value is forwarded.
        /// </summary>
        [DispId(0x240), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HistogramGrayTableSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HistogramGrayTableSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HistogramGrayTableSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HistogramGrayTableSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HistogramGrayTableSize = value;
            }
        }

        /// <summary>
        /// A bool forwarded unchanged; DispId 0x244.
        /// </summary>
        [DispId(0x244), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SavePad4
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SavePad4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SavePad4;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SavePad4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SavePad4 = value;
            }
        }

        /// <summary>
        /// Writable as well as readable here. A set just stores the int in the control; the wrapper
        /// does not compute or track any size itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x246)]
        public virtual int FileSizeWritten
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileSizeWritten", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes from the control on each read, so it reflects the control's
                // state at the time of the call.
                return this.ocx.FileSizeWritten;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FileSizeWritten", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileSizeWritten = value;
            }
        }

        /// <summary>
        /// Both directions are forwarded; the wrapper does not prevent a caller from assigning this
        /// bool.
        /// </summary>
        [DispId(0x248), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool InfoHasAlpha
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InfoHasAlpha", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InfoHasAlpha;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InfoHasAlpha", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InfoHasAlpha = value;
            }
        }

        /// <summary>
        /// The string is forwarded as is, including null or empty values, and interop marshals it
        /// to a COM string. Hidden also keeps it out of designer-generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x24a)]
        public virtual string PDFPassword
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFPassword", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read fetches a fresh string from the control through interop.
                return this.ocx.PDFPassword;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFPassword", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFPassword = value;
            }
        }

        /// <summary>
        /// A bool switch with DispId 0x24b, following the common guard-and-forward pattern.
        /// </summary>
        [DispId(0x24b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableKeyboard
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableKeyboard", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableKeyboard;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableKeyboard", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableKeyboard = value;
            }
        }

        /// <summary>
        /// The same pattern as EnableKeyboard, but under its own DispId 0x24c. The two switches are
        /// independent and neither setter touches the other.
        /// </summary>
        [DispId(0x24c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableScroll
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableScroll;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableScroll = value;
            }
        }

        /// <summary>
        /// A bool forwarded to the control; DispId 0x24d.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x24d)]
        public virtual bool J2KUseColorTransform
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KUseColorTransform", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KUseColorTransform;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KUseColorTransform", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KUseColorTransform = value;
            }
        }

        /// <summary>
        /// Decimal DispId: 590 equals 0x24E (2×256 + 4×16 + 14), so it sits between 0x24d and
        /// 0x24f.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(590)]
        public virtual bool J2KDerivedQuantization
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KDerivedQuantization", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KDerivedQuantization;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KDerivedQuantization", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KDerivedQuantization = value;
            }
        }

        /// <summary>
        /// A short selector passed through; the wrapper does not check it against
        /// J2KCompressionRatio or J2KTargetFileSize, and each of those is written by its own call.
        /// </summary>
        [DispId(0x24f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short J2KCompressionControl
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KCompressionControl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCompressionControl;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KCompressionControl", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCompressionControl = value;
            }
        }

        /// <summary>
        /// A float forwarded without checks, so values of 0, negative numbers or NaN reach the
        /// control unchanged.
        /// </summary>
        [DispId(0x250), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float J2KCompressionRatio
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KCompressionRatio", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KCompressionRatio;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KCompressionRatio", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KCompressionRatio = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged; the wrapper does not relate it to FileSizeWritten or compare
        /// the two.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x251)]
        public virtual int J2KTargetFileSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KTargetFileSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KTargetFileSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KTargetFileSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KTargetFileSize = value;
            }
        }

        /// <summary>
        /// The first of six int members in the J2K group, each with its own DispId from 0x252 to
        /// 0x257. All are forwarded individually, so the wrapper never checks them against one
        /// another.
        /// </summary>
        [DispId(0x252), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int J2KXOsiz
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KXOsiz", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KXOsiz;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KXOsiz", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KXOsiz = value;
            }
        }

        /// <summary>
        /// Paired by name with J2KXOsiz but set by a separate call; nothing here keeps the pair
        /// consistent.
        /// </summary>
        [DispId(0x253), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int J2KYOsiz
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KYOsiz", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KYOsiz;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KYOsiz", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KYOsiz = value;
            }
        }

        /// <summary>
        /// A 32-bit int passed through without bounds; 0 or negative values are not rejected by the
        /// wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x254)]
        public virtual int J2KXTsiz
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KXTsiz", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KXTsiz;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KXTsiz", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KXTsiz = value;
            }
        }

        /// <summary>
        /// The Y counterpart of J2KXTsiz, written independently, with the same lack of validation.
        /// </summary>
        [DispId(0x255), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int J2KYTsiz
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KYTsiz", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KYTsiz;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KYTsiz", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KYTsiz = value;
            }
        }

        /// <summary>
        /// The int is forwarded unchanged under DispId 0x256.
        /// </summary>
        [DispId(0x256), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int J2KXTOsiz
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KXTOsiz", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KXTOsiz;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KXTOsiz", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.J2KXTOsiz = value;
            }
        }

        /// <summary>
        /// The last of the group, DispId 0x257. Like every property in this file, it does nothing
        /// beyond the null guard and a direct read or write on ocx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x257)]
        public virtual int J2KYTOsiz
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KYTOsiz", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.J2KYTOsiz;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("J2KYTOsiz", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes go straight to the control, so a later read of J2KYTOsiz returns whatever
                // the control kept, which may differ from what was assigned.
                this.ocx.J2KYTOsiz = value;
            }
        }
    }
}
