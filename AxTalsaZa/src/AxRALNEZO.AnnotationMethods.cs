/*
 * Exposes a hosted ActiveX imaging control to managed code as an AxHost subclass whose public
 * methods all share one shape. Each method reads the ocx field and throws
 * AxHost.InvalidActiveXStateException, with its own name and the MethodInvoke kind, when that
 * field is null. Otherwise it passes its arguments in declared order to the method of the same
 * name on ocx and returns that result without changing it. No method here assigns ocx or keeps any
 * other state, so on the managed side no call depends on another having been made first.
 */
using System.Windows.Forms;
using System.Drawing.Design;

using System.Security.Permissions;


using AxHost = System.Windows.Forms.AxHost;

namespace AxTalsaZa
{
    /// <summary>
    /// AxDRalnezo Wrapper
    /// </summary>
    public partial class AxRALNEZO : AxHost
    {
        /// <summary>
        /// Declared virtual like every wrapper in this class, so a derived control can override it;
        /// an override that never calls the base method also skips the null check.
        /// </summary>
        public virtual short InvertedText(int uFlags, int iMinInvertWidth, int iMinInvertHeight, int iMinBlackPercent, int iMaxBlackPercent)
        {
            // ocx is read again on every call rather than cached, so the check reflects the field
            // as it stands at the moment of this call.
            if (ocx == null)
            {
                // The string argument matches the method's own name, and MethodInvoke marks it as
                // a method call rather than a property get or set. The exception therefore names
                // the exact wrapper that was called while ocx was null.
                throw new AxHost.InvalidActiveXStateException("InvertedText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The five ints are passed positionally with no range checks. The short result
                // comes back as is, so a status carried in it is never turned into an exception
                // here, and the caller must test it.
                return ocx.InvertedText(uFlags, iMinInvertWidth, iMinInvertHeight, iMinBlackPercent, iMaxBlackPercent);
            }
        }
        /// <summary>
        /// uFlags and uBorderToRemove are typed as signed int despite their u prefix, so a mask
        /// with the top bit set must be cast with unchecked before it can be passed.
        /// </summary>
        public virtual short BorderRemove(int uFlags, int uBorderToRemove, int iBorderPercent, int iWhiteNoiseLength, int iVariance)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BorderRemove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // All five arguments share the int type, so swapping two of them still compiles
                // and is forwarded unnoticed; named arguments at call sites guard against that.
                return ocx.BorderRemove(uFlags, uBorderToRemove, iBorderPercent, iWhiteNoiseLength, iVariance);
            }
        }
        /// <summary>
        /// Eight int parameters of one type, so position alone ties each value to its meaning; the
        /// wrapper neither reorders nor validates any of them.
        /// </summary>
        public virtual short LineRemove(int uFlags, int iMinLineLength, int iMaxLineWidth, int iWall, int iMaxWallPercent, int iGapLength, int iVariance, int uRemoveFlags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LineRemove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // uRemoveFlags is last while uFlags is first, and both are forwarded exactly where
                // they stand, so a caller must not group the two flag values together.
                return ocx.LineRemove(uFlags, iMinLineLength, iMaxLineWidth, iWall, iMaxWallPercent, iGapLength, iVariance, uRemoveFlags);
            }
        }
        /// <summary>
        /// Takes the length first and the flags second, the reverse of the flags-first order of the
        /// three methods above, and keeps that order when forwarding.
        /// </summary>
        public virtual short Smooth(int iLength, int uFlags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Smooth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.Smooth(iLength, uFlags);
            }
        }
        /// <summary>
        /// The coordinates are floats forwarded without rounding. iTolerance and iCombineMode are
        /// short, so passing an int expression needs an explicit cast at the call site.
        /// </summary>
        public virtual short SetRgnMagicWand(float x, float y, short iTolerance, short iCombineMode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetRgnMagicWand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.SetRgnMagicWand(x, y, iTolerance, iCombineMode);
            }
        }
        /// <summary>
        /// Takes no arguments, so the null check is the only managed logic before the call.
        /// </summary>
        public virtual short StopMagGlass()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopMagGlass", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.StopMagGlass();
            }
        }
        /// <summary>
        /// The two colours travel as uint rather than System.Drawing.Color, so the caller packs
        /// them into integers itself. All eleven values are forwarded unchanged and in order.
        /// </summary>
        public virtual short StartMagGlass(float fWidth, float fHeight, short nZoom, uint clrPen, uint clrBack, bool bEllipse, float fBorderSize, bool b3D, short nCrosshair, bool bIgnoreRgn, bool bCenter)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartMagGlass", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.StartMagGlass(fWidth, fHeight, nZoom, clrPen, clrBack, bEllipse, fBorderSize, b3D, nCrosshair, bIgnoreRgn, bCenter);
            }
        }
        /// <summary>
        /// lPage and lTag are plain ints passed through; this method keeps nothing between calls,
        /// so no read result is stored on the managed side.
        /// </summary>
        public virtual short ReadTag(string pszFile, int lPage, int lTag)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReadTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The path string is forwarded verbatim and a null path is not rejected here; what
                // happens then depends on what the control's call returns or raises.
                return ocx.ReadTag(pszFile, lPage, lTag);
            }
        }
        /// <summary>
        /// Takes the same path and page pair as ReadTag but no tag number.
        /// </summary>
        public virtual short WriteTag(string pszFile, int lPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("WriteTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.WriteTag(pszFile, lPage);
            }
        }
        /// <summary>
        /// Returns short, while GetTagCount just below returns int and GetTagData returns object;
        /// each result type is passed back exactly as the control gives it.
        /// </summary>
        public virtual short GetTagType(int lTag)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTagType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.GetTagType(lTag);
            }
        }
        /// <summary>
        /// The int result is returned without narrowing to short, unlike most wrappers in this
        /// class.
        /// </summary>
        public virtual int GetTagCount(int lTag)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTagCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.GetTagCount(lTag);
            }
        }
        /// <summary>
        /// Returns object, so the caller must cast it or inspect its runtime type; the wrapper adds
        /// no conversion or unboxing.
        /// </summary>
        public virtual object GetTagData(int lTag)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTagData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.GetTagData(lTag);
            }
        }
        /// <summary>
        /// vData is an object handed over untouched; its runtime type, together with iType and
        /// lCount, is interpreted only by the control.
        /// </summary>
        public virtual short SetTag(int lTag, short iType, int lCount, object vData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.SetTag(lTag, iType, lCount, vData);
            }
        }
        /// <summary>
        /// Shares the path and page signature of WriteTag and forwards both unchanged.
        /// </summary>
        public virtual short WriteComment(string pszFile, int lPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("WriteComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.WriteComment(pszFile, lPage);
            }
        }
        /// <summary>
        /// Accepts any object for vMem; the static type puts no limit on what is passed, and the
        /// int result is returned as is.
        /// </summary>
        public virtual int ArraySize(object vMem)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ArraySize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.ArraySize(vMem);
            }
        }
        /// <summary>
        /// pvMem is passed by ref straight through. Whatever the control assigns to it is in the
        /// caller's variable once this returns, replacing the reference the caller passed in.
        /// </summary>
        public virtual short AnnSaveArray(ref object pvMem, short iFormat, bool bSelected, short iModify, int lSavePage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSaveArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // ref must appear at both the call site and here; dropping it in this forwarding
                // call would keep the control's assignment from reaching the caller.
                return ocx.AnnSaveArray(ref pvMem, iFormat, bSelected, iModify, lSavePage);
            }
        }
        /// <summary>
        /// vMem is taken by value here, so unlike AnnSaveArray the caller's variable never changes;
        /// lSize and lPage are forwarded as given.
        /// </summary>
        public virtual short AnnLoadArray(object vMem, int lSize, int lPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnLoadArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnLoadArray(vMem, lSize, lPage);
            }
        }
        /// <summary>
        /// Its object result has the same static type as LoadArray's vMem parameter, so it can be
        /// passed there without a cast; whether the contents fit is decided by the control.
        /// </summary>
        public virtual object SaveArray(short iFormat, short iBitsPerPixel, short iQuality)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.SaveArray(iFormat, iBitsPerPixel, iQuality);
            }
        }
        /// <summary>
        /// iBitsPerPixel is short while lPage, lPages and lSize are int; mixing these types at the
        /// call site needs explicit casts for the short.
        /// </summary>
        public virtual short LoadArray(object vMem, short iBitsPerPixel, int lPage, int lPages, int lSize)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.LoadArray(vMem, iBitsPerPixel, lPage, lPages, lSize);
            }
        }
        /// <summary>
        /// hObject is a plain int, so the wrapper cannot tell a meaningful value from any other
        /// number; the control alone judges it.
        /// </summary>
        public virtual short AnnGetAutoMenuItemEnable(int hObject, short iType, short iItem)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetAutoMenuItemEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetAutoMenuItemEnable(hObject, iType, iItem);
            }
        }
        /// <summary>
        /// Six arguments, with the string last, forwarded in order; pszUserList may be null as far
        /// as this method is concerned.
        /// </summary>
        public virtual short AnnSetAutoMenuItemEnable(int hObject, short iType, short iItem, short iEnable, short iFlags, string pszUserList)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSetAutoMenuItemEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSetAutoMenuItemEnable(hObject, iType, iItem, iEnable, iFlags, pszUserList);
            }
        }
        /// <summary>
        /// Returns int; the value comes straight from the control and can be passed to the other
        /// hObject parameters in this class without conversion.
        /// </summary>
        public virtual int AnnGetObjectFromTag(int hObject, int lTag, bool bSelected)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetObjectFromTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetObjectFromTag(hObject, lTag, bSelected);
            }
        }
        /// <summary>
        /// Uses the same hObject, iFlags and pszUserList triple as AnnGroup and AnnEnumerate,
        /// forwarded unchanged.
        /// </summary>
        public virtual short AnnUngroup(int hObject, short iFlags, string pszUserList)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnUngroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnUngroup(hObject, iFlags, pszUserList);
            }
        }
        /// <summary>
        /// Same parameter list as AnnUngroup, but forwarded to a different method on ocx; a typo in
        /// the method name would be caught only at compile time against ocx's type.
        /// </summary>
        public virtual short AnnGroup(int hObject, short iFlags, string pszUserList)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGroup(hObject, iFlags, pszUserList);
            }
        }
        /// <summary>
        /// Two bool flags sit side by side, so passing them in the wrong order compiles and is
        /// forwarded unchanged.
        /// </summary>
        public virtual short AnnSetSelected(int hObject, bool bValue, bool bSelected)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSetSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSetSelected(hObject, bValue, bSelected);
            }
        }
        /// <summary>
        /// One of the few wrappers returning bool; the value is passed back with no status code
        /// alongside it.
        /// </summary>
        public virtual bool AnnGetVisible(int hObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetVisible(hObject);
            }
        }
        /// <summary>
        /// Combines a bool with the flags and user list triple seen in AnnGroup, all forwarded
        /// positionally.
        /// </summary>
        public virtual short AnnSetVisible(int hObject, bool bVisible, short iFlags, string pszUserList)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSetVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSetVisible(hObject, bVisible, iFlags, pszUserList);
            }
        }
        /// <summary>
        /// pOldUser and pNewUser are both strings next to each other, so their order at the call
        /// site is not checked by the compiler.
        /// </summary>
        public virtual short AnnSetUser(int hObject, string pOldUser, string pNewUser, bool bSelected)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSetUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSetUser(hObject, pOldUser, pNewUser, bSelected);
            }
        }
        /// <summary>
        /// Forwards float coordinates and a bool flag unchanged.
        /// </summary>
        public virtual short SetMousePos(float x, float y, bool bUpdatePos)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMousePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.SetMousePos(x, y, bUpdatePos);
            }
        }
        /// <summary>
        /// Takes only the handle and a short flag set.
        /// </summary>
        public virtual short AnnSetAutoDefaults(int hObject, short iFlags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSetAutoDefaults", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSetAutoDefaults(hObject, iFlags);
            }
        }
        /// <summary>
        /// iState is a short forwarded without checks; any sequence of states the control expects
        /// across repeated calls is not tracked by this method.
        /// </summary>
        public virtual short AnnDefine(int hObject, float x, float y, short iState)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnDefine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnDefine(hObject, x, y, iState);
            }
        }
        /// <summary>
        /// Two int handles in a row, so swapping hContainer and hObject compiles and is forwarded
        /// as written.
        /// </summary>
        public virtual short AnnInsert(int hContainer, int hObject, bool bStripContainer)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnInsert(hContainer, hObject, bStripContainer);
            }
        }
        /// <summary>
        /// Returns an int from the control, which the caller can pass as hObject to the other
        /// annotation wrappers; this class keeps no record of it.
        /// </summary>
        public virtual int AnnCreate(short iType, bool bAutoInsert, bool bVisible)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnCreate(iType, bAutoInsert, bVisible);
            }
        }
        /// <summary>
        /// Takes the int handle and a short flag set; the wrapper keeps no record of handles, so
        /// nothing here changes when one is passed.
        /// </summary>
        public virtual short AnnDestroy(int hObject, short iFlags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnDestroy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnDestroy(hObject, iFlags);
            }
        }
        /// <summary>
        /// Nine mixed arguments: the two colours as uint, four ranges as int and two bit positions
        /// as short, all forwarded in declared order.
        /// </summary>
        public virtual short WindowLevelFillLUT(uint crStart, uint crEnd, int nLow, int nHigh, short nLowBit, short nHighBit, int nMinValue, int nMaxValue, bool bInside)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("WindowLevelFillLUT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.WindowLevelFillLUT(crStart, crEnd, nLow, nHigh, nLowBit, nHighBit, nMinValue, nMaxValue, bInside);
            }
        }
        /// <summary>
        /// Four shorts forwarded unchanged; an int expression needs a cast for each.
        /// </summary>
        public virtual short ContourFilter(short nThreshold, short nDeltaDirection, short nMaximumError, short nOption)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ContourFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.ContourFilter(nThreshold, nDeltaDirection, nMaximumError, nOption);
            }
        }
        /// <summary>
        /// Same triple as AnnGroup; the short result is returned as is.
        /// </summary>
        public virtual short AnnEnumerate(int hObject, short iFlags, string pszUserList)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnEnumerate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnEnumerate(hObject, iFlags, pszUserList);
            }
        }
        /// <summary>
        /// The directory string and the float cell sizes are forwarded unchanged; no path handling
        /// happens here.
        /// </summary>
        public virtual short Picturize(string pszDirectory, short iFlags, float fCellWidth, float fCellHeight)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Picturize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.Picturize(pszDirectory, iFlags, fCellWidth, fCellHeight);
            }
        }
        /// <summary>
        /// pszName and lPage are forwarded unchanged, with no check of the name before the call.
        /// </summary>
        public virtual short DeletePage(string pszName, int lPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeletePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DeletePage(pszName, lPage);
            }
        }
        /// <summary>
        /// A single bool forwarded to the control.
        /// </summary>
        public virtual short ShowPanWin(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPanWin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.ShowPanWin(bShow);
            }
        }
        /// <summary>
        /// hWnd is an int parameter forwarded unchanged.
        /// </summary>
        public virtual short TwainCloseSession(int hWnd)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TwainCloseSession", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.TwainCloseSession(hWnd);
            }
        }
        /// <summary>
        /// No arguments; the guard is the only work done before the call.
        /// </summary>
        public virtual short ZoomIn()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.ZoomIn();
            }
        }
        /// <summary>
        /// pszFilters is one string forwarded unchanged; this method does not split or validate it.
        /// </summary>
        public virtual short IgnoreFilters(string pszFilters)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IgnoreFilters", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.IgnoreFilters(pszFilters);
            }
        }
        /// <summary>
        /// Two short counts come before the string, matching the order ocx receives them.
        /// </summary>
        public virtual short PreLoadFilters(short iFixedFilters, short iCachedFilters, string pszFilters)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PreLoadFilters", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.PreLoadFilters(iFixedFilters, iCachedFilters, pszFilters);
            }
        }

        /// <summary>
        /// iParamIndex is a short, and the int result is returned without conversion.
        /// </summary>
        public virtual int AnnGetHyperlinkParam(int hObject, short iParamIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetHyperlinkParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetHyperlinkParam(hObject, iParamIndex);
            }
        }
        /// <summary>
        /// Returns the control's string directly; a null result would reach the caller unchanged.
        /// </summary>
        public virtual string AnnGetHyperlinkString(int hObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetHyperlinkString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetHyperlinkString(hObject);
            }
        }
        /// <summary>
        /// The short result is returned as given.
        /// </summary>
        public virtual short AnnGetHyperlinkType(int hObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetHyperlinkType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetHyperlinkType(hObject);
            }
        }
        /// <summary>
        /// Five int parameters follow the handle and type; all are forwarded positionally.
        /// </summary>
        public virtual short AnnSetHyperlinkMsg(int hObject, short uType, int lParam1, int lParam2, int lParam3, int lParam4, int lParam5)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSetHyperlinkMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSetHyperlinkMsg(hObject, uType, lParam1, lParam2, lParam3, lParam4, lParam5);
            }
        }
        /// <summary>
        /// uType is a short despite its u prefix, so values above short.MaxValue cannot be passed
        /// without an unchecked cast.
        /// </summary>
        public virtual short AnnSetHyperlinkString(int hObject, short uType, string pszHyperlink)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSetHyperlinkString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSetHyperlinkString(hObject, uType, pszHyperlink);
            }
        }
        /// <summary>
        /// Takes no handle, only two bools forwarded in order.
        /// </summary>
        public virtual short AnnSaveTag(bool fWangMode, bool fSelected)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSaveTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnSaveTag(fWangMode, fSelected);
            }
        }
        /// <summary>
        /// The handle and one bool are forwarded unchanged.
        /// </summary>
        public virtual short AnnUnrealize(int hObject, bool fSelected)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnUnrealize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnUnrealize(hObject, fSelected);
            }
        }
        /// <summary>
        /// Returns bool straight from the control with no status code.
        /// </summary>
        public virtual bool AnnGetLocked(int hObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetLocked(hObject);
            }
        }
        /// <summary>
        /// pszKey is forwarded as a plain string; this method stores nothing.
        /// </summary>
        public virtual short AnnUnlock(int hObject, string pszKey)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnUnlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnUnlock(hObject, pszKey);
            }
        }
        /// <summary>
        /// Takes the same key string as AnnUnlock plus a bool; this method does not relate the two
        /// calls.
        /// </summary>
        public virtual short AnnLock(int hObject, string pszKey, bool fSelected)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnLock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnLock(hObject, pszKey, fSelected);
            }
        }
        /// <summary>
        /// No arguments, and the short result is passed back as given.
        /// </summary>
        public virtual short GetMinMaxBits()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMinMaxBits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.GetMinMaxBits();
            }
        }
        /// <summary>
        /// Same no-argument shape as GetMinMaxBits; each is guarded separately.
        /// </summary>
        public virtual short GetMinMaxVal()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMinMaxVal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.GetMinMaxVal();
            }
        }
        /// <summary>
        /// No arguments; the call goes straight to ocx once the guard passes.
        /// </summary>
        public virtual short WindowLevel()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("WindowLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.WindowLevel();
            }
        }
        /// <summary>
        /// szText and the int foregroundImage are forwarded positionally.
        /// </summary>
        public virtual short DrawText(string szText, int foregroundImage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawText(szText, foregroundImage);
            }
        }
        /// <summary>
        /// uShape is short and backgroundImage is int, so the two cannot be swapped at the call
        /// site without a cast error.
        /// </summary>
        public virtual short DrawShape(short uShape, int backgroundImage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawShape", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawShape(uShape, backgroundImage);
            }
        }
        /// <summary>
        /// Takes float offsets and a bool, with no handle parameter.
        /// </summary>
        public virtual short AnnMove(float dxOffset, float dyOffset, bool bSelected)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnMove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnMove(dxOffset, dyOffset, bSelected);
            }
        }
        /// <summary>
        /// iAngle is a short forwarded unchanged; this method does not normalise the angle into any
        /// range.
        /// </summary>
        public virtual short FastRotate(short iAngle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FastRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.FastRotate(iAngle);
            }
        }

        /// <summary>
        /// Returns object; the caller must cast the result to whatever runtime type the control
        /// produced.
        /// </summary>
        public virtual object AnnGetSelectList()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetSelectList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetSelectList();
            }
        }
        /// <summary>
        /// Returns short, while AnnGetPointCount returns int; each type comes from its own call on
        /// ocx.
        /// </summary>
        public virtual short AnnGetSelectCount()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetSelectCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetSelectCount();
            }
        }
        /// <summary>
        /// X and Y come from separate guarded calls, so the caller pairs the two object results
        /// itself; nothing here ties them together.
        /// </summary>
        public virtual object AnnGetPointY(int hObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetPointY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetPointY(hObject);
            }
        }
        /// <summary>
        /// Mirrors AnnGetPointY and returns object in the same way.
        /// </summary>
        public virtual object AnnGetPointX(int hObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetPointX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetPointX(hObject);
            }
        }
        /// <summary>
        /// The int count is returned as is; this method does not compare it with the point arrays.
        /// </summary>
        public virtual int AnnGetPointCount(int hObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnGetPointCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnGetPointCount(hObject);
            }
        }
        /// <summary>
        /// Returns object even though it takes a path, page and index; the caller casts the result.
        /// </summary>
        public virtual object ReadComment(string pszFile, int lPage, short iIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReadComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.ReadComment(pszFile, lPage, iIndex);
            }
        }
        /// <summary>
        /// iDim is a short forwarded unchanged.
        /// </summary>
        public virtual short Oilify(short iDim)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Oilify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.Oilify(iDim);
            }
        }
        /// <summary>
        /// Same single short parameter as Oilify and MinFilter.
        /// </summary>
        public virtual short MaxFilter(short iDim)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MaxFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.MaxFilter(iDim);
            }
        }
        /// <summary>
        /// Same single short parameter as MaxFilter.
        /// </summary>
        public virtual short MinFilter(short iDim)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MinFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.MinFilter(iDim);
            }
        }
        /// <summary>
        /// iThreshold is forwarded without any range check.
        /// </summary>
        public virtual short AutoTrim(short iThreshold)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AutoTrim", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AutoTrim(iThreshold);
            }
        }
        /// <summary>
        /// Same one-threshold shape as AutoTrim, guarded on its own.
        /// </summary>
        public virtual short Solarize(short iThreshold)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Solarize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.Solarize(iThreshold);
            }
        }
        /// <summary>
        /// Takes left, top, width and height as floats in that order, not as two corner points.
        /// </summary>
        public virtual short ZoomToRect(float fLeft, float fTop, float fWidth, float fHeight)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomToRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.ZoomToRect(fLeft, fTop, fWidth, fHeight);
            }
        }
        /// <summary>
        /// Returns float rather than the usual short status, so there is no status code to test.
        /// </summary>
        public virtual float DrawTextHeight(string pszText)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawTextHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawTextHeight(pszText);
            }
        }
        /// <summary>
        /// Returns float, like DrawTextHeight, for the same string argument.
        /// </summary>
        public virtual float DrawTextWidth(string pszText)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawTextWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawTextWidth(pszText);
            }
        }
        /// <summary>
        /// Coordinates come before the text, the reverse of DrawText's text-first order.
        /// </summary>
        public virtual short DrawTextOut(float fx, float fy, string pszText)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawTextOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawTextOut(fx, fy, pszText);
            }
        }
        /// <summary>
        /// Takes two end points as four floats in x1, y1, x2, y2 order.
        /// </summary>
        public virtual short DrawLine(float fX1, float fY1, float fX2, float fY2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawLine(fX1, fY1, fX2, fY2);
            }
        }
        /// <summary>
        /// Uses the same left, top, width and height order as ZoomToRect.
        /// </summary>
        public virtual short DrawRectangle(float fLeft, float fTop, float fWidth, float fHeight)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawRectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawRectangle(fLeft, fTop, fWidth, fHeight);
            }
        }
        /// <summary>
        /// Same parameter order as DrawRectangle, forwarded unchanged.
        /// </summary>
        public virtual short DrawEllipse(float fLeft, float fTop, float fWidth, float fHeight)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawEllipse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DrawEllipse(fLeft, fTop, fWidth, fHeight);
            }
        }
        /// <summary>
        /// phMem and piSize are both passed by ref, so after the call the caller's two int
        /// variables hold whatever the control wrote to them.
        /// </summary>
        public virtual short AnnSaveMemory(ref int phMem, short iFormat, bool bSelected, ref int piSize, short iModify, int lSavePage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnSaveMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // ref is repeated on both arguments so that the control's writes flow back through
                // this wrapper to the caller.
                return ocx.AnnSaveMemory(ref phMem, iFormat, bSelected, ref piSize, iModify, lSavePage);
            }
        }
        /// <summary>
        /// Takes by value the two ints that AnnSaveMemory returns through ref, together with a page
        /// number.
        /// </summary>
        public virtual short AnnLoadMemory(int hMem, int iSize, int lPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AnnLoadMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.AnnLoadMemory(hMem, iSize, lPage);
            }
        }
        /// <summary>
        /// iIndex and iCount are shorts forwarded unchanged; no bounds are checked in this method.
        /// </summary>
        public virtual short DeleteBitmapListItems(short iIndex, short iCount)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteBitmapListItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.DeleteBitmapListItems(iIndex, iCount);
            }
        }
        /// <summary>
        /// pServer is an int passed by value.
        /// </summary>
        public virtual short SetServerBitmap(int pServer)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetServerBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.SetServerBitmap(pServer);
            }
        }
        /// <summary>
        /// pServer is passed by value here as well, so the caller's variable is never changed by
        /// this call; only the short result comes back.
        /// </summary>
        public virtual short GetServerBitmap(int pServer)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetServerBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.GetServerBitmap(pServer);
            }
        }
        /// <summary>
        /// iFormat is a short forwarded unchanged, and the short result is returned.
        /// </summary>
        public virtual short GetLoadResolution(short iFormat)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLoadResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.GetLoadResolution(iFormat);
            }
        }
        /// <summary>
        /// Takes the same iFormat as GetLoadResolution plus two float sizes, forwarded in order.
        /// </summary>
        public virtual short SetLoadResolution(short iFormat, float fWidth, float fHeight)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLoadResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return ocx.SetLoadResolution(iFormat, fWidth, fHeight);
            }
        }
    }
}
