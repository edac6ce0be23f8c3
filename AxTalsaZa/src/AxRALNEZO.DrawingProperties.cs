/*
 * Exposes a block of the ActiveX control's settings as .NET properties on the AxHost-derived
 * wrapper. Each property is a thin pass-through to the member of the same name on the ocx field.
 * Every getter and setter checks ocx first and throws InvalidActiveXStateException when it is
 * null, so no property here can be read or written while ocx is null, and nothing is cached on the
 * wrapper side. Bool, short, float and string values are forwarded as given, while the color
 * properties convert between System.Drawing.Color and the uint OLE color form in both directions.
 * Each property carries a dispatch number in one consecutive run from 147 to 184, and all are
 * hidden from designer code serialization.
 */
namespace AxTalsaZa
{
    public partial class AxRALNEZO : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// With Hidden, the Windows Forms designer does not emit an assignment for this property
        /// into generated initialization code. DispIdAttribute(147) gives the dispatch member
        /// number the property is bound to. The property is virtual, and the null guard lives
        /// inside these accessors, so an override that does not call the base member must do its
        /// own ocx check.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        public virtual bool AnnAutoMenuEnable
        {
            // Each read goes to ocx at that moment, and no copy is kept here, so the result always
            // reflects the control's current value rather than a value remembered by the wrapper.
            get
            {
                // The guard must run before ocx is touched. Without it, a read while ocx is null
                // would fail with a NullReferenceException, which does not name the property that
                // was accessed.
                if ((this.ocx == null))
                {
                    // The property name is passed as text, and PropertyGet marks that a read was
                    // refused, so the exception tells which member and which direction failed.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAutoMenuEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnAutoMenuEnable;
            }
            // The setter hands the bool to the control unchanged and applies no check of its own,
            // so whether the new value takes effect is decided entirely by the control.
            set
            {
                if ((this.ocx == null))
                {
                    // The setter uses PropertySet instead of PropertyGet, so a failed write can be
                    // told apart from a failed read of the same property.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAutoMenuEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnAutoMenuEnable = value;
            }
        }

        /// <summary>
        /// Uses the same guarded pass-through as the property above, bound to dispatch number 148.
        /// Reading and writing each cost one call into the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoAnimate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAnimate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoAnimate;
            }
            // Because the value is forwarded without comparison, writing the value the property
            // already holds still makes a call to the control.
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAnimate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoAnimate = value;
            }
        }

        /// <summary>
        /// This bool property is separate from the short AutoAnimationLoop further down. They have
        /// their own dispatch numbers, and setting one does nothing to the other in this code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AnimationLoop
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnimationLoop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnimationLoop;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnimationLoop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnimationLoop = value;
            }
        }

        /// <summary>
        /// A float crosses to the control as given. The setter does not reject negative, zero or
        /// NaN values, so any range rule is enforced only by the control, if at all.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual float InfoAnimationWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InfoAnimationWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InfoAnimationWidth;
            }
            // The width is written alone. The wrapper does not adjust InfoAnimationHeight to keep
            // any ratio, so callers that need both must set both.
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InfoAnimationWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InfoAnimationWidth = value;
            }
        }

        /// <summary>
        /// This float property is paired by name with InfoAnimationWidth but is handled
        /// independently. Each has its own dispatch number and its own guard.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual float InfoAnimationHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InfoAnimationHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InfoAnimationHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InfoAnimationHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InfoAnimationHeight = value;
            }
        }

        /// <summary>
        /// This is a plain bool pass-through on dispatch number 152. It is separate from the width
        /// and height properties above, and setting it writes nothing to them here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool InfoAnimation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InfoAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InfoAnimation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InfoAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InfoAnimation = value;
            }
        }

        /// <summary>
        /// The string is forwarded exactly as given, with no trimming, normalization or existence
        /// check in the wrapper. An empty string reaches the control unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        public virtual string BitmapDataPath
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BitmapDataPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The returned string comes straight from the control on each read, so it may
                // differ from the text last assigned if the control alters it.
                return this.ocx.BitmapDataPath;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BitmapDataPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BitmapDataPath = value;
            }
        }

        /// <summary>
        /// Declared as short, so only values from -32768 to 32767 can be passed. The wrapper maps
        /// no names onto the numbers, and what each value selects is up to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PaintSizeMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintSizeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintSizeMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintSizeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No enum or range check sits between the caller and the control, so an
                // unrecognized number is handed over exactly as written.
                this.ocx.PaintSizeMode = value;
            }
        }

        /// <summary>
        /// This float is forwarded unchanged, just like the width and height values. A value of
        /// zero or below is not blocked here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        public virtual float PaintZoomFactor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintZoomFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintZoomFactor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintZoomFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaintZoomFactor = value;
            }
        }

        /// <summary>
        /// A short here, unlike the bool AnimationLoop. The two are distinct members with different
        /// dispatch numbers (156 and 149), and neither accessor reads or writes the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short AutoAnimationLoop
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAnimationLoop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoAnimationLoop;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAnimationLoop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoAnimationLoop = value;
            }
        }

        /// <summary>
        /// This is a bool pass-through on dispatch number 157. It is independent of
        /// AnnAutoMenuEnable at 147, and setting either one leaves the other untouched in this
        /// code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        public virtual bool AnnAutoDrawEnable
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAutoDrawEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnAutoDrawEnable;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAutoDrawEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnAutoDrawEnable = value;
            }
        }

        /// <summary>
        /// This short count has both a getter and a setter. The wrapper does not stop negative
        /// numbers, so a value such as -1 is sent as is.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        public virtual short LoadResolutionCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadResolutionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadResolutionCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadResolutionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadResolutionCount = value;
            }
        }

        /// <summary>
        /// This is a bool pass-through on dispatch number 159. The wrapper only relays the flag and
        /// does no drag-and-drop registration of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool OLEDropAllowed
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEDropAllowed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropAllowed;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEDropAllowed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropAllowed = value;
            }
        }

        /// <summary>
        /// Reads and writes forward the bool directly to the control, and the usual null guard runs
        /// before each access.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        public virtual bool AutoRubberBand
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoRubberBand", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoRubberBand;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoRubberBand", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoRubberBand = value;
            }
        }

        /// <summary>
        /// The flag is passed as is, with the standard guard in each accessor on dispatch number
        /// 161.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        public virtual bool SaveInterlaced
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveInterlaced", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveInterlaced;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveInterlaced", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveInterlaced = value;
            }
        }

        /// <summary>
        /// This flag is a separate setting from PaintSizeMode. Changing one does not update the
        /// other on the wrapper side, so both must be set when both matter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PaintSizeUseDPI
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintSizeUseDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintSizeUseDPI;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintSizeUseDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaintSizeUseDPI = value;
            }
        }

        /// <summary>
        /// Like BitmapDataPath, this string is relayed without validation, and each read fetches
        /// the control's current text.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        public virtual string AnnDataPath
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnDataPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnDataPath;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnDataPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnDataPath = value;
            }
        }

        /// <summary>
        /// This is a bool pass-through on dispatch number 164. The wrapper keeps no copy of its
        /// own, so the stored state lives only in the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawPersistence
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPersistence", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawPersistence;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPersistence", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawPersistence = value;
            }
        }

        /// <summary>
        /// This short mode number goes to the control unchanged, and the wrapper does not map named
        /// values onto it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DrawMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawMode = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM-side type is a uint OLE color, while the .NET property
        /// is typed as System.Drawing.Color. The accessors below convert between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color DrawPenColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the control's uint into a Color. For example, the OLE
                // value 0x000000FF holds red in the low byte and comes back as R=255, G=0, B=0.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.DrawPenColor)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs red into the low byte, green into the next and blue
                // into the third. Color.FromArgb(255, 0, 128, 255) becomes 0x00FF8000. The OLE
                // form has no alpha channel, so transparency set here is not seen on a later read.
                this.ocx.DrawPenColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// A short pen width is forwarded without limits. Zero and negative widths are not filtered
        /// by the wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        public virtual short DrawPenWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawPenWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawPenWidth = value;
            }
        }

        /// <summary>
        /// The style number is relayed unchanged on dispatch number 168, with no mapping to named
        /// styles.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        public virtual short DrawPenStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawPenStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawPenStyle = value;
            }
        }

        /// <summary>
        /// This color uses the same Color-to-OLE conversion as DrawPenColor, so the alpha value is
        /// dropped on write in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color DrawFillColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFillColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read converts afresh from the control's stored uint, so the Color returned
                // always reflects what the control holds, not the object last assigned.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.DrawFillColor)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFillColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A system color such as SystemColors.Window is encoded as a system-color index
                // with the high bit set, not as fixed RGB, so the control receives the reference
                // rather than its current shade.
                this.ocx.DrawFillColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// This fill style number is forwarded without checks. It is separate from DrawFillColor,
        /// and setting one does not write the other here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DrawFillStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFillStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawFillStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFillStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawFillStyle = value;
            }
        }

        /// <summary>
        /// This is the third Color property using the uint OLE conversion. The attribute order
        /// differs from its neighbours, which has no effect on behavior.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(171)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color DrawFontColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The conversion runs on every read. Comparing two reads with == compares the
                // Color structs, including any name or system-color state that the conversion
                // produced.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.DrawFontColor)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawFontColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// A short is passed straight through on dispatch number 172, with no clamping. Any
        /// permitted range is enforced only by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PaintContrast
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintContrast", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintContrast;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintContrast", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaintContrast = value;
            }
        }

        /// <summary>
        /// Handled the same way as PaintContrast: the short is relayed unchanged, and the wrapper
        /// does not interpret the number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PaintGamma
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintGamma", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintGamma;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintGamma", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaintGamma = value;
            }
        }

        /// <summary>
        /// This is the third of the short paint settings. Each of the three is written by its own
        /// call, so setting several means several separate calls into the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PaintIntensity
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintIntensity", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintIntensity;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintIntensity", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaintIntensity = value;
            }
        }

        /// <summary>
        /// This is a bool pass-through on dispatch number 175. The flag is stored by the control,
        /// and the wrapper keeps no copy.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        public virtual bool LoadUseViewPerspective
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadUseViewPerspective", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadUseViewPerspective;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadUseViewPerspective", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadUseViewPerspective = value;
            }
        }

        /// <summary>
        /// The bool is forwarded with the standard guard. It is independent of the other annotation
        /// flags at 147 and 157.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        public virtual bool AnnAutoRotate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAutoRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnAutoRotate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAutoRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnAutoRotate = value;
            }
        }

        /// <summary>
        /// This style number goes to the control unchanged. It sits beside TransitionEffect, but
        /// the two are set separately.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        public virtual short TransitionStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransitionStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TransitionStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransitionStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TransitionStyle = value;
            }
        }

        /// <summary>
        /// This short effect number is forwarded without mapping. Setting it does not change
        /// TransitionStyle in this code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short TransitionEffect
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransitionEffect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TransitionEffect;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransitionEffect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TransitionEffect = value;
            }
        }

        /// <summary>
        /// This short gradient style is relayed as is. The start color, end color and step count
        /// that follow are separate members, each set by its own call.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        public virtual short GradientStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GradientStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GradientStyle = value;
            }
        }

        /// <summary>
        /// The gradient start color uses the same Color-to-OLE conversion as the other color
        /// properties, with its COM type marked as uint.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        public virtual System.Drawing.Color GradientStartColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientStartColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The uint from the control is converted to a Color on every read. For example,
                // 0x0000FF00 returns R=0, G=255, B=0.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GradientStartColor)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientStartColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writing Color.FromArgb(128, 255, 0, 0) sends 0x000000FF, so the half-transparent
                // alpha is lost and a later read returns an opaque red.
                this.ocx.GradientStartColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// This is the end color of the pair begun by GradientStartColor. The wrapper does not
        /// check that the two colors differ or relate in any way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color GradientEndColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientEndColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GradientEndColor)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientEndColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GradientEndColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// A short step count is forwarded unchanged. Zero or negative counts are not rejected
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short GradientSteps
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientSteps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GradientSteps;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientSteps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GradientSteps = value;
            }
        }

        /// <summary>
        /// This short pattern style is relayed on dispatch number 183. The pattern color below is a
        /// separate member with its own guard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PatternStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PatternStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PatternStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PatternStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatternStyle = value;
            }
        }

        /// <summary>
        /// This is the last color property and has the same conversion and alpha loss as the other
        /// color properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color PatternForeColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PatternForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reading converts the stored OLE value back to a Color, so the result reflects
                // whatever uint the control holds at that time.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.PatternForeColor)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PatternForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The Color passed in is packed to a uint before it is sent, and only the red,
                // green and blue bytes, or a system-color index, reach the control.
                this.ocx.PatternForeColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }
    }
}
