/*
 * Exposes a set of the hosted ActiveX control's properties as typed .NET properties on the AxHost
 * wrapper. Each get and set is forwarded to the control's interface held in ocx. Every accessor
 * first checks ocx for null and throws InvalidActiveXStateException, naming the property and
 * whether a get or a set was attempted, so no call reaches the control before it exists. Color
 * properties pass through AxHost's OLE color converters in both directions, while short, float and
 * bool values go across unchanged. All the properties are virtual and hidden from designer
 * serialization, so their values live only in the running control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;

namespace AxTalsaZa {
public partial class AxRALNEZO : System.Windows.Forms.AxHost {
    
    /// <summary>
    /// The control holds this color as an OLE_COLOR, which the ComAliasName attribute marks as a
    /// 32-bit unsigned value, and the DispId is the member's number on the control's dispatch
    /// interface. DesignerSerializationVisibility.Hidden keeps the Windows Forms designer from
    /// writing this property into generated code, so any value has to be set at run time.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(185)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    public virtual System.Drawing.Color PatternBackColor {
      // Reading converts the control's OLE color back into a Color, so a plain RGB value such as
      // 255 comes back as opaque red with alpha 255.
      get {
        // The null check has to come before ocx is touched, or the call would fail with a
        // NullReferenceException instead of the exception that names this property.
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PatternBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.PatternBackColor)));
      }
      // Setting converts through GetOleColorFromColor, which puts red in the low byte: Color.Red
      // becomes 255 and Color.Blue becomes 16711680 (0x00FF0000). Any alpha in the Color is
      // dropped, so a half-transparent red reads back as solid red.
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PatternBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.PatternBackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// PaintPass is a 16-bit signed value passed straight to the control. Nothing here clamps it,
    /// so only the control decides what happens with values outside the range it accepts.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(186)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short PaintPass {
      // Like every getter here, it asks the control on each read rather than returning a cached
      // copy, so changes the control makes itself are visible.
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintPass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.PaintPass;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintPass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.PaintPass = value;
      }
    }
    
    /// <summary>
    /// PaintMaxPasses is forwarded without being related to PaintPass, so any ordering or bound
    /// between the two is up to the control.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(187)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short PaintMaxPasses {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintMaxPasses", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.PaintMaxPasses;
      }
      // The set throws with ActiveXInvokeKind.PropertySet if ocx is null. Assigning before the
      // control exists therefore fails rather than being stored for later.
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintMaxPasses", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.PaintMaxPasses = value;
      }
    }
    
    /// <summary>
    /// EffectGrain crosses as a short, so a C# caller can pass any value from -32768 to 32767. An
    /// int has to be cast first, and an unchecked cast of 40000 wraps to -25536.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(188)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short EffectGrain {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EffectGrain", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.EffectGrain;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EffectGrain", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.EffectGrain = value;
      }
    }
    
    /// <summary>
    /// EffectDelay follows the same pattern: a null check on ocx, then a direct forward with no
    /// conversion or validation.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(189)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short EffectDelay {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EffectDelay", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.EffectDelay;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EffectDelay", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.EffectDelay = value;
      }
    }
    
    /// <summary>
    /// WandSize is forwarded as a short with no bounds check in the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(190)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short WandSize {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WandSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.WandSize;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WandSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.WandSize = value;
      }
    }
    
    /// <summary>
    /// WandColor uses the same OLE color conversion as PatternBackColor. A system color such as
    /// SystemColors.Window is sent as 0x80000005, where the high bit marks a system color index
    /// rather than an RGB value. On read it is translated back to the matching system Color.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(191)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color WandColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WandColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.WandColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WandColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.WandColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// PaintRgnOnly is the one bool here, and it is passed to ocx as is with no conversion in this
    /// wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(192)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool PaintRgnOnly {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintRgnOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.PaintRgnOnly;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintRgnOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.PaintRgnOnly = value;
      }
    }
    
    /// <summary>
    /// ShapeLeft carries DispId 194 while ShapeTop below carries 193, so the ids do not follow
    /// declaration order. Match a member by its id, not by its position in this file.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(194)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShapeLeft {
      // Float properties are returned exactly as ocx reports them, with no unit conversion or
      // rounding applied by the wrapper.
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeLeft;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeLeft = value;
      }
    }
    
    /// <summary>
    /// ShapeTop comes before ShapeLeft in id order (193 against 194). The two are independent
    /// forwards, so this wrapper lets them be set in either order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(193)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShapeTop {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeTop;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeTop = value;
      }
    }
    
    /// <summary>
    /// ShapeWidth is forwarded as a float, and a zero or negative width is not rejected here, so
    /// any such check belongs to the control.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(195)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShapeWidth {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeWidth;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeWidth = value;
      }
    }
    
    /// <summary>
    /// ShapeHeight mirrors ShapeWidth: a null check on ocx, then a direct float read or write.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(196)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShapeHeight {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeHeight;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeHeight = value;
      }
    }
    
    /// <summary>
    /// ShapeBorderThickness is passed through as a float without rounding, so a value like 1.5
    /// reaches the control unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(197)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShapeBorderThickness {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeBorderThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeBorderThickness;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeBorderThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeBorderThickness = value;
      }
    }
    
    /// <summary>
    /// ShapeBorderColor converts both ways with the OLE color helpers. The OLE form has no alpha
    /// channel, so setting Color.FromArgb(0, 0, 0, 255) and reading it back gives opaque blue, not
    /// a transparent color.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(198)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color ShapeBorderColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ShapeBorderColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeBorderColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// ShapeInnerBandStyle is a short code passed straight through, and the wrapper defines no
    /// named values for it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(199)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short ShapeInnerBandStyle {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeInnerBandStyle;
      }
      // If ocx is null the exception names ShapeInnerBandStyle and PropertySet, which tells a
      // caller which assignment ran before the control existed.
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeInnerBandStyle = value;
      }
    }
    
    /// <summary>
    /// ShapeInnerBandThickness is a float forwarded unchanged after the usual null check.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(200)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShapeInnerBandThickness {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeInnerBandThickness;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeInnerBandThickness = value;
      }
    }
    
    /// <summary>
    /// ShapeInnerBandHiliteColor goes through GetOleColorFromColor on set and GetColorFromOleColor
    /// on get. For example, Color.FromArgb(255, 16, 32, 48) is stored as 0x00302010 (3153936) and
    /// reads back with the same red, green and blue.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(201)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color ShapeInnerBandHiliteColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandHiliteColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ShapeInnerBandHiliteColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandHiliteColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeInnerBandHiliteColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// ShapeInnerBandShadowColor uses the same two conversions as the highlight color above. It is
    /// a separate property on the control, and setting one of the two does nothing to the other in
    /// this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(202)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color ShapeInnerBandShadowColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ShapeInnerBandShadowColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeInnerBandShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeInnerBandShadowColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// ShapeOuterBandStyle has DispId 218, after the text members' 211 to 217, although it is
    /// declared next to the inner band members. Here too the ids do not follow file order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(218)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short ShapeOuterBandStyle {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeOuterBandStyle;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeOuterBandStyle = value;
      }
    }
    
    /// <summary>
    /// ShapeOuterBandThickness is forwarded as a float with the usual null check on ocx.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(219)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShapeOuterBandThickness {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeOuterBandThickness;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeOuterBandThickness = value;
      }
    }
    
    /// <summary>
    /// ShapeOuterBandHiliteColor converts through the OLE color form, so only red, green and blue,
    /// or a system color index, survive the trip.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(220)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color ShapeOuterBandHiliteColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandHiliteColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ShapeOuterBandHiliteColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandHiliteColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeOuterBandHiliteColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// ShapeOuterBandShadowColor follows the same conversion. Reading it before the control exists
    /// throws rather than returning a default color.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(221)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color ShapeOuterBandShadowColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ShapeOuterBandShadowColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOuterBandShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeOuterBandShadowColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// ShapeBackgroundStyle is a short passed through without validation.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(203)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short ShapeBackgroundStyle {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeBackgroundStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShapeBackgroundStyle;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeBackgroundStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShapeBackgroundStyle = value;
      }
    }
    
    /// <summary>
    /// BackgroundImageLeft has DispId 205 and BackgroundImageTop has 204, the same swapped order as
    /// ShapeLeft and ShapeTop.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(205)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float BackgroundImageLeft {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.BackgroundImageLeft;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.BackgroundImageLeft = value;
      }
    }
    
    /// <summary>
    /// BackgroundImageTop is a float forwarded with no conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(204)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float BackgroundImageTop {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.BackgroundImageTop;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.BackgroundImageTop = value;
      }
    }
    
    /// <summary>
    /// BackgroundImageWidth and BackgroundImageHeight are separate forwards. Setting both takes two
    /// calls to the control, and nothing here applies them together.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(206)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float BackgroundImageWidth {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.BackgroundImageWidth;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.BackgroundImageWidth = value;
      }
    }
    
    /// <summary>
    /// BackgroundImageHeight forwards a float after the usual null check.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(207)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float BackgroundImageHeight {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.BackgroundImageHeight;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundImageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.BackgroundImageHeight = value;
      }
    }
    
    /// <summary>
    /// ShadowXDepth accepts any float, including negative values, because the wrapper does no range
    /// check.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(208)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShadowXDepth {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowXDepth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShadowXDepth;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowXDepth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShadowXDepth = value;
      }
    }
    
    /// <summary>
    /// ShadowYDepth pairs with ShadowXDepth, but each is forwarded on its own.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(209)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float ShadowYDepth {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowYDepth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShadowYDepth;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowYDepth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShadowYDepth = value;
      }
    }
    
    /// <summary>
    /// ShadowColor converts through the OLE color helpers, so any alpha in the Color set here is
    /// lost.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(210)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color ShadowColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ShadowColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShadowColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// TextHiliteColor converts like the other colors; for example, Color.Lime is stored as
    /// 0x0000FF00 (65280).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(211)]
    [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color TextHiliteColor {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHiliteColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return  ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.TextHiliteColor)));
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHiliteColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TextHiliteColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// TextLeft, TextTop, TextWidth and TextHeight are four independent float forwards whose ids,
    /// 212 to 215, do follow declaration order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(212)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float TextLeft {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TextLeft;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TextLeft = value;
      }
    }
    
    /// <summary>
    /// TextTop forwards a float unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(213)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float TextTop {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TextTop;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TextTop = value;
      }
    }
    
    /// <summary>
    /// TextWidth is not checked against zero or negative values here.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(214)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float TextWidth {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TextWidth;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TextWidth = value;
      }
    }
    
    /// <summary>
    /// TextHeight forwards a float after the usual null check.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(215)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual float TextHeight {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TextHeight;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TextHeight = value;
      }
    }
    
    /// <summary>
    /// TextAngle is a short, so it holds a whole number from -32768 to 32767. The wrapper does no
    /// normalization, so 400 and 40 reach the control as different values.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(216)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short TextAngle {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TextAngle;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TextAngle = value;
      }
    }
    
    /// <summary>
    /// TextStyle is a short code forwarded unchanged, and like every property here it throws
    /// InvalidActiveXStateException when ocx is null.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(217)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual short TextStyle {
      get {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TextStyle;
      }
      set {
        if ((this.ocx == null)) {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TextStyle = value;
      }
    }
}
}
