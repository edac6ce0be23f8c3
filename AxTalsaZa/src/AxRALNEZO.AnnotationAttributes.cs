/*
 * Exposes the annotation and curve-point operations of a hosted ActiveX control as .NET methods on
 * an AxHost-derived Windows Forms control. Every method follows the same pattern. It throws
 * AxHost.InvalidActiveXStateException, naming itself, when the ocx field is null; otherwise it
 * forwards its arguments unchanged to the member of ocx with the same name and returns that
 * result. The only values reshaped on the way back are the two color getters, which turn an OLE
 * color into System.Drawing.Color. This code keeps no state of its own beyond reading ocx, so
 * callers can use any method here only once ocx has been set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AxTalsaZa
{
	public partial class AxRALNEZO : AxHost
	{
		/// <summary>
		/// Reads an int at position iIndex. No range check is made on iIndex here, so an index
		/// outside the valid range is passed to the control, and the control decides the outcome.
		/// The result is an int, while the curve getters below return float.
		/// </summary>
		public virtual int get_BezierX(int iIndex)
		{
			// The null test comes before any use of ocx. A call made while ocx is null therefore
			// surfaces as an InvalidActiveXStateException carrying the member name, not a
			// NullReferenceException. Every method in this class repeats the same guard, always
			// with ActiveXInvokeKind.MethodInvoke.
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_BezierX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_BezierX(iIndex);
		}
		/// <summary>
		/// Indexed setter written as an ordinary method, so C# callers write set_CurveY(i, v)
		/// rather than using property syntax. The value can be read back for the same index through
		/// get_CurveY.
		/// </summary>
		public virtual void set_CurveY(int iIndex, float param0)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CurveY",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CurveY(iIndex, param0);
		}
		public virtual float get_CurveY(int iIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_CurveY",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_CurveY(iIndex);
		}
		/// <summary>
		/// Same shape as set_CurveY but for the X coordinate. Setting X and Y for one index takes
		/// two separate calls.
		/// </summary>
		public virtual void set_CurveX(int iIndex, float param0)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CurveX",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CurveX(iIndex, param0);
		}
		/// <summary>
		/// Returns the float stored at iIndex for X. It pairs with set_CurveX, and iIndex is passed
		/// through without validation.
		/// </summary>
		public virtual float get_CurveX(int iIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_CurveX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_CurveX(iIndex);
		}

		
		/// <summary>
		/// Like most AnnSet* methods, this takes an object handle, the new value and a bSelected
		/// flag, and forwards all three in that order. The short result is the control's own return
		/// code; this wrapper neither checks it nor throws on it.
		/// </summary>
		public virtual short AnnSetOffsetY(int hObject, float offsetY , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetOffsetY",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetOffsetY(hObject, offsetY, bSelected);
		}
		/// <summary>
		/// X counterpart of AnnSetOffsetY. AnnGetOffsetX reads the value back for the same handle.
		/// </summary>
		public virtual short AnnSetOffsetX(int hObject, float offsetX , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetOffsetX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetOffsetX(hObject, offsetX, bSelected);
		}
		/// <summary>
		/// This getter and the three after it each read one measure of a selection rectangle for
		/// the container hContainer. Getting the whole rectangle therefore takes four separate
		/// calls into the control.
		/// </summary>
		public virtual float get_AnnSelectRectHeight(int hContainer)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_AnnSelectRectHeight",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_AnnSelectRectHeight(hContainer);
		}
		public virtual float get_AnnSelectRectWidth(int hContainer)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_AnnSelectRectWidth",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_AnnSelectRectWidth(hContainer);
		}
		public virtual float get_AnnSelectRectTop(int hContainer)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_AnnSelectRectTop",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_AnnSelectRectTop(hContainer);
		}
		/// <summary>
		/// Completes the set of four selection-rectangle getters. All of them take a container
		/// handle rather than an object handle.
		/// </summary>
		public virtual float get_AnnSelectRectLeft(int hContainer)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_AnnSelectRectLeft",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_AnnSelectRectLeft(hContainer);
		}
		/// <summary>
		/// Sets a float for the object hObject and forwards bSelected. AnnGetBitmapDpiY returns the
		/// value as the control reports it.
		/// </summary>
		public virtual short AnnSetBitmapDpiY(int hObject, float fBitmapDpiY , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetBitmapDpiY",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetBitmapDpiY(hObject, fBitmapDpiY, bSelected);
		}
		public virtual short AnnSetBitmapDpiX(int hObject, float fBitmapDpiX , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetBitmapDpiX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetBitmapDpiX(hObject, fBitmapDpiX, bSelected);
		}
		/// <summary>
		/// A read-only query with no bSelected flag. Only the handle is sent, and the float comes
		/// back unconverted.
		/// </summary>
		public virtual float AnnGetBitmapDpiY(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetBitmapDpiY",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetBitmapDpiY(hObject);
		}
		public virtual float AnnGetBitmapDpiX(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetBitmapDpiX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetBitmapDpiX(hObject);
		}
		/// <summary>
		/// Sets a float for hObject. Note that the matching getter, AnnGetScalarY, takes a
		/// container handle as its argument.
		/// </summary>
		public virtual short AnnSetScalarY(int hObject, float fScalarY , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetScalarY",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetScalarY(hObject, fScalarY, bSelected);
		}
		public virtual short AnnSetScalarX(int hObject, float fScalarX , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetScalarX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetScalarX(hObject, fScalarX, bSelected);
		}
		/// <summary>
		/// Sends a unit code, its abbreviation string and a precision together in one call.
		/// AnnGetUnit returns the abbreviation as its string result, and returns the unit and
		/// precision through its ref parameters.
		/// </summary>
		public virtual short AnnSetUnit(int hObject, short nUnit, string pszUnitAbbrev , short nPrecision, bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetUnit",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetUnit(hObject, nUnit, pszUnitAbbrev, nPrecision, bSelected);
		}
		/// <summary>
		/// crTransparent is a raw uint OLE color, not a System.Drawing.Color.
		/// AxHost.GetOleColorFromColor or ColorTranslator.ToOle produce this form; for example,
		/// Color.Red becomes 0x000000FF. That is the reverse of the conversion
		/// AnnGetTransparentColor applies.
		/// </summary>
		public virtual short AnnSetTransparentColor(int hObject, uint crTransparent , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetTransparentColor",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetTransparentColor(hObject, crTransparent, bSelected);
		}
		/// <summary>
		/// The bool is forwarded as given. AnnGetTransparent reads the same setting back.
		/// </summary>
		public virtual short AnnSetTransparent(int hObject, bool bTransparent , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetTransparent",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetTransparent(hObject, bTransparent, bSelected);
		}
		/// <summary>
		/// The text string is handed to the control unchanged. AnnGetText returns the control's
		/// current text for the handle.
		/// </summary>
		public virtual short AnnSetText(int hObject, string pszText , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetText",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetText(hObject, pszText, bSelected);
		}
		public virtual short AnnSetShowFlags(int hObject, short nShowFlags , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetShowFlags",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetShowFlags(hObject, nShowFlags, bSelected);
		}
		/// <summary>
		/// hBitmap is an int handle passed straight through. This method neither creates, copies
		/// nor releases the bitmap behind it.
		/// </summary>
		public virtual short AnnSetSecondaryBitmap(int hObject, int hBitmap , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetSecondaryBitmap",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetSecondaryBitmap(hObject, hBitmap, bSelected);
		}
		public virtual short AnnSetBitmap(int hObject, int hBitmap , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetBitmap",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetBitmap(hObject, hBitmap, bSelected);
		}
		/// <summary>
		/// The raster-operation code is passed as a short without being checked against any range
		/// here.
		/// </summary>
		public virtual short AnnSetROP2(int hObject, short nROP2 , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetROP2",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetROP2(hObject, nROP2, bSelected);
		}
		/// <summary>
		/// Seven arguments are forwarded in the same order they are received.
		/// AnnGetProtractorOptions returns the abbreviation as its string result, and returns
		/// bAcute, the unit, the precision and the arc radius through ref parameters.
		/// </summary>
		public virtual short AnnSetProtractorOptions(int hObject, bool bAcute , short nUnit, string pszAbbrev, short nPrecision, float fArcRadius, bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetProtractorOptions",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetProtractorOptions(hObject, bAcute, nUnit, pszAbbrev, nPrecision, fArcRadius, bSelected);
		}
		/// <summary>
		/// Unlike the per-object setters, this one takes no object handle and no bSelected flag. It
		/// works by the type number nType, with the handle second. AnnSetMetafile uses the reverse
		/// order, handle then type.
		/// </summary>
		public virtual short AnnSetPredefinedMetafile(short nType, int hMetafile)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetPredefinedMetafile",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetPredefinedMetafile(nType, hMetafile);
		}
		public virtual short AnnSetPolyFillMode(int hObject, short nPolyFillMode , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetPolyFillMode",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetPolyFillMode(hObject, nPolyFillMode, bSelected);
		}
		/// <summary>
		/// vXArray and vYArray are typed as object, so they reach the control as VARIANTs. This
		/// method checks neither their element type nor that each holds lPointCount entries; those
		/// checks are left to the control.
		/// </summary>
		public virtual short AnnSetPoints(int hObject, object vXArray, object vYArray, int lPointCount)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetPoints",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetPoints(hObject, vXArray, vYArray, lPointCount);
		}
		/// <summary>
		/// The bool and short settings travel together in one call. AnnGetNodes returns bShowNodes
		/// through a ref parameter.
		/// </summary>
		public virtual short AnnSetNodes(int hObject, bool bShowNodes , short nGapNodes, bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetNodes",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetNodes(hObject, bShowNodes, nGapNodes, bSelected);
		}
		/// <summary>
		/// Sends the show flag and the name string together. AnnGetName returns the name as its
		/// string result and the flag through ref.
		/// </summary>
		public virtual short AnnSetName(int hObject, bool bShowName , string pszName, bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetName",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetName(hObject, bShowName, pszName, bSelected);
		}
		/// <summary>
		/// Argument order here is handle, metafile, type, flag. It differs from
		/// AnnSetPredefinedMetafile, so swapping the two short or int arguments would compile when
		/// they fit, yet send the wrong values.
		/// </summary>
		public virtual short AnnSetMetafile(int hObject, int hMetafile , short nType, bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetMetafile",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetMetafile(hObject, hMetafile, nType, bSelected);
		}
		/// <summary>
		/// The float width is forwarded as is. AnnGetLineWidth returns the stored value.
		/// </summary>
		public virtual short AnnSetLineWidth(int hObject, float fLineWidth , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetLineWidth",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetLineWidth(hObject, fLineWidth, bSelected);
		}
		public virtual short AnnSetLineStyle(int hObject, short nLineStyle , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetLineStyle",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetLineStyle(hObject, nLineStyle, bSelected);
		}
		public virtual short AnnSetGaugeLength(int hObject, float fGaugeLength , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetGaugeLength",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetGaugeLength(hObject, fGaugeLength, bSelected);
		}
		/// <summary>
		/// foreColor uses the same uint OLE color form as AnnSetTransparentColor. Passing a
		/// Color.ToArgb value instead would put the channels in the wrong order, since OLE colors
		/// store red in the low byte.
		/// </summary>
		public virtual short AnnSetForeColor(int hObject, uint foreColor , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetForeColor",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetForeColor(hObject, foreColor, bSelected);
		}
		public virtual short AnnSetFontUnderline(int hObject, bool bFontUnderline , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFontUnderline",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFontUnderline(hObject, bFontUnderline, bSelected);
		}
		public virtual short AnnSetFontStrikeThrough(int hObject, bool bFontStrikeThrough , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFontStrikeThrough",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFontStrikeThrough(hObject, bFontStrikeThrough, bSelected);
		}
		/// <summary>
		/// The float size is sent without rounding. AnnGetFontSize reads it back as a float.
		/// </summary>
		public virtual short AnnSetFontSize(int hObject, float fFontSize , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFontSize",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFontSize(hObject, fFontSize, bSelected);
		}
		/// <summary>
		/// The font name is forwarded unchanged. AnnGetFontName returns the current name.
		/// </summary>
		public virtual short AnnSetFontName(int hObject, string pszFontName , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFontName",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFontName(hObject, pszFontName, bSelected);
		}
		public virtual short AnnSetFontItalic(int hObject, bool bFontItalic , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFontItalic",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFontItalic(hObject, bFontItalic, bSelected);
		}
		public virtual short AnnSetFontBold(int hObject, bool bFontBold , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFontBold",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFontBold(hObject, bFontBold, bSelected);
		}
		/// <summary>
		/// Fill pattern and fill mode are separate short settings, each set by its own call.
		/// </summary>
		public virtual short AnnSetFillPattern(int hObject, short nFillPattern , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFillPattern",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFillPattern(hObject, nFillPattern, bSelected);
		}
		public virtual short AnnSetFillMode(int hObject, short nFillMode , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetFillMode",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetFillMode(hObject, nFillMode, bSelected);
		}
		/// <summary>
		/// No bSelected flag. The window handle travels as a 32-bit int, and AnnGetWnd returns it
		/// in the same form.
		/// </summary>
		public virtual short AnnSetWnd(int hObject, int hWnd)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetWnd",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetWnd(hObject, hWnd);
		}
		public virtual int AnnGetWnd(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetWnd",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetWnd(hObject);
		}
		/// <summary>
		/// Because nUnit and nPrecision are ref, the caller must assign them before the call, as C#
		/// requires. After the call they hold whatever values the control wrote, alongside the
		/// returned abbreviation string.
		/// </summary>
		public virtual string AnnGetUnit(int hObject, ref short nUnit , ref short nPrecision)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetUnit",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetUnit(hObject, ref nUnit, ref nPrecision);
		}
		/// <summary>
		/// The control's OLE color is converted by AxHost.GetColorFromOleColor. For example,
		/// 0x000000FF becomes a Color with R=255, G=0, B=0. The setter, by contrast, expects the
		/// raw uint.
		/// </summary>
		public virtual System.Drawing.Color AnnGetTransparentColor(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetTransparentColor",AxHost.ActiveXInvokeKind.MethodInvoke);
			return AxHost.GetColorFromOleColor(ocx.AnnGetTransparentColor(hObject));
		}
		public virtual bool AnnGetTransparent(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetTransparent",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetTransparent(hObject);
		}
		/// <summary>
		/// Returns another handle as an int. Nothing here validates it or ties its lifetime to
		/// hObject.
		/// </summary>
		public virtual int AnnGetTopContainer(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetTopContainer",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetTopContainer(hObject);
		}
		public virtual string AnnGetText(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetText",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetText(hObject);
		}
		public virtual short AnnGetShowFlags(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetShowFlags",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetShowFlags(hObject);
		}
		/// <summary>
		/// A plain query that reports the state as the control holds it, with no caching.
		/// </summary>
		public virtual bool AnnGetSelected(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetSelected",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetSelected(hObject);
		}
		public virtual int AnnGetSecondaryBitmap(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetSecondaryBitmap",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetSecondaryBitmap(hObject);
		}
		/// <summary>
		/// Reads the value for a container handle rather than an object handle.
		/// </summary>
		public virtual float AnnGetScalarY(int hContainer)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetScalarY",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetScalarY(hContainer);
		}
		public virtual float AnnGetScalarX(int hContainer)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetScalarX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetScalarX(hContainer);
		}
		public virtual short AnnGetROP2(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetROP2",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetROP2(hObject);
		}
		/// <summary>
		/// The returned int handle is passed through. This wrapper neither keeps nor releases it.
		/// </summary>
		public virtual int AnnGetRgnHandle(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetRgnHandle",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetRgnHandle(hObject);
		}
		/// <summary>
		/// All four ref arguments must be assigned before the call and are overwritten with the
		/// control's values. The abbreviation string comes back as the result.
		/// </summary>
		public virtual string AnnGetProtractorOptions(int hObject, ref bool bAcute , ref short nUnit, ref short nPrecision, ref float arcRadius)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetProtractorOptions",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetProtractorOptions(hObject, ref bAcute, ref nUnit, ref nPrecision, ref arcRadius);
		}
		/// <summary>
		/// Looks up by type number. bEnhanced is filled through ref, and the metafile handle is the
		/// int result.
		/// </summary>
		public virtual int AnnGetPredefinedMetafile(short nType, ref bool bEnhanced)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetPredefinedMetafile",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetPredefinedMetafile(nType, ref bEnhanced);
		}
		public virtual short AnnGetPolyFillMode(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetPolyFillMode",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetPolyFillMode(hObject);
		}
		public virtual float AnnGetOffsetY(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetOffsetY",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetOffsetY(hObject);
		}
		public virtual float AnnGetOffsetX(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetOffsetX",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetOffsetX(hObject);
		}
		/// <summary>
		/// The short result and the ref bShowNodes flag both come from the control in one call. The
		/// caller must assign bShowNodes beforehand.
		/// </summary>
		public virtual short AnnGetNodes(int hObject, ref bool bShowNodes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetNodes",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetNodes(hObject, ref bShowNodes);
		}
		/// <summary>
		/// The name is returned as a string, and the show flag is written into bShowName through
		/// ref.
		/// </summary>
		public virtual string AnnGetName(int hObject, ref bool bShowName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetName",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetName(hObject, ref bShowName);
		}
		public virtual int AnnGetMetafile(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetMetafile",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetMetafile(hObject);
		}
		public virtual float AnnGetLineWidth(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetLineWidth",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetLineWidth(hObject);
		}
		public virtual short AnnGetLineStyle(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetLineStyle",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetLineStyle(hObject);
		}
		public virtual float AnnGetGaugeLength(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetGaugeLength",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetGaugeLength(hObject);
		}
		/// <summary>
		/// Converts the OLE color just as AnnGetTransparentColor does. The returned Color can
		/// therefore be compared directly with System.Drawing colors.
		/// </summary>
		public virtual System.Drawing.Color AnnGetForeColor(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetForeColor",AxHost.ActiveXInvokeKind.MethodInvoke);
			return AxHost.GetColorFromOleColor(ocx.AnnGetForeColor(hObject));
		}
		public virtual bool AnnGetFontUnderline(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFontUnderline",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFontUnderline(hObject);
		}
		public virtual bool AnnGetFontStrikeThrough(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFontStrikeThrough",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFontStrikeThrough(hObject);
		}
		public virtual float AnnGetFontSize(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFontSize",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFontSize(hObject);
		}
		public virtual string AnnGetFontName(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFontName",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFontName(hObject);
		}
		public virtual bool AnnGetFontItalic(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFontItalic",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFontItalic(hObject);
		}
		public virtual bool AnnGetFontBold(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFontBold",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFontBold(hObject);
		}
		public virtual short AnnGetFillPattern(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFillPattern",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFillPattern(hObject);
		}
		public virtual short AnnGetFillMode(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnGetFillMode",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnGetFillMode(hObject);
		}
		/// <summary>
		/// crBack is a raw uint OLE color, in the same form as foreColor and crTransparent.
		/// </summary>
		public virtual short AnnSetBackColor(int hObject, uint crBack , bool bSelected)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSetBackColor",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSetBackColor(hObject, crBack, bSelected);
		}
		/// <summary>
		/// Forwards only the handle. The short is the control's return code and is not checked
		/// here.
		/// </summary>
		public virtual short AnnSendToBack(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSendToBack",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSendToBack(hObject);
		}
		/// <summary>
		/// The rectangle is given as four edges, not as position and size. No ordering check is
		/// made, so whether left exceeds right is left to the control.
		/// </summary>
		public virtual short AnnSelectRect(int hContainer, float left, float top , float right, float bottom)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSelectRect",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSelectRect(hContainer, left, top, right, bottom);
		}
		/// <summary>
		/// Selection at a single point within the container. x and y are forwarded as floats.
		/// </summary>
		public virtual short AnnSelectPoint(int hContainer, float x, float y)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnSelectPoint",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnSelectPoint(hContainer, x, y);
		}
		/// <summary>
		/// This wrapper keeps no list of handles, so nothing here changes when an object is
		/// removed. Any copy of hObject the caller still holds is the caller's to discard.
		/// </summary>
		public virtual short AnnRemove(int hObject)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnRemove",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnRemove(hObject);
		}
		/// <summary>
		/// The hit object, if the control reports one, comes back through the ref hObjectHit. The
		/// caller must assign it before the call, and the short result is the control's return
		/// code.
		/// </summary>
		public virtual short AnnHitTest(int hContainer, float x, float y , ref int hObjectHit)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnnHitTest",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AnnHitTest(hContainer, x, y, ref hObjectHit);
		}
		/// <summary>
		/// The variant goes in as an object, and both the handle and the size come back through ref
		/// parameters that the caller must assign first. No conversion or size check happens in
		/// this method.
		/// </summary>
		public virtual short ConvertVariantToHandle(object variant, ref int phHandle , ref int plSize)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConvertVariantToHandle",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ConvertVariantToHandle(variant, ref phHandle, ref plSize);
		}
	} 
} 
