/*
 * Exposes events and a set of methods on a Windows Forms AxHost wrapper, where each method
 * forwards its arguments unchanged to the ocx reference and returns whatever that call returns.
 * Every method first checks ocx for null and, if it is null, throws
 * AxHost.InvalidActiveXStateException carrying the method's own name and the MethodInvoke kind. No
 * method here changes arguments or results, keeps state of its own, or needs another to be called
 * first. The events are plain field-like declarations that callers subscribe to, and no method
 * here raises them.
 */
using System;
using System.Windows.Forms;
namespace AxTalsaZa
{
	public partial class AxRALNEZO : AxHost
	{
		/// <summary>
		/// Events with a dedicated delegate type pass event-specific arguments to handlers, while
		/// those declared with plain EventHandler, such as AnnToolDestroy or RubberBand, give
		/// handlers only the sender and an EventArgs.
		/// </summary>
		public event _DRalnezoEvents_LineRemoveEventHandler LineRemoveEvent;

		public event _DRalnezoEvents_SmoothEventHandler SmoothEvent;

		public event _DRalnezoEvents_AnnMenuEventHandler AnnMenu;

		public event _DRalnezoEvents_AnnMouseUpEventHandler AnnMouseUp;

		public event _DRalnezoEvents_AnnMouseMoveEventHandler AnnMouseMove;

		public event _DRalnezoEvents_AnnMouseDownEventHandler AnnMouseDown;

		public event EventHandler AnnToolDestroy;

		public event _DRalnezoEvents_AnnToolCheckedEventHandler AnnToolChecked;

		public event _DRalnezoEvents_AnnEnumerateEventHandler AnnEnumerateEvent;

		public event _DRalnezoEvents_OLEDropFileEventHandler OLEDropFile;

		public event _DRalnezoEvents_PanWinEventHandler PanWin;

		public event _DRalnezoEvents_ZoomInDoneEventHandler ZoomInDone;

		public event _DRalnezoEvents_AnnHyperlinkMenuEventHandler AnnHyperlinkMenu;

		public event _DRalnezoEvents_AnnHyperlinkEventHandler AnnHyperlink;

		public event _DRalnezoEvents_AnnUnlockedEventHandler AnnUnlocked;

		public event _DRalnezoEvents_AnnLockedEventHandler AnnLocked;

		public event _DRalnezoEvents_PaintNotificationEventHandler PaintNotification;

		public event _DRalnezoEvents_AnnSelectEventHandler AnnSelect;

		public event EventHandler RubberBand;

		public event _DRalnezoEvents_AnimateEventHandler Animate;

		public event EventHandler FilePage;

		public event _DRalnezoEvents_AnnChangeEventHandler AnnChange;

		public event EventHandler LoadInfo;

		public event _DRalnezoEvents_AnnDrawnEventHandler AnnDrawn;

		public event _DRalnezoEvents_AnnClickedEventHandler AnnClicked;

		public event _DRalnezoEvents_AnnDestroyEventHandler AnnDestroyEvent;

		public event _DRalnezoEvents_AnnCreateEventHandler AnnCreateEvent;

		public event EventHandler RgnChange;

		public event EventHandler Change;

		public event EventHandler TwainPage;

		public event _DRalnezoEvents_ProgressStatusEventHandler ProgressStatus;

		public event EventHandler Scroll;

		/// <summary>
		/// The Event suffix keeps these names apart from the Resize, Paint, MouseUp, MouseMove,
		/// MouseDown, KeyUp, KeyPress, KeyDown and Click events that AxHost inherits from Control,
		/// so subscribing to the inherited name attaches to a different event.
		/// </summary>
		public event EventHandler ResizeEvent;

		public event EventHandler PaintEvent;

		public event _DRalnezoEvents_ReadyStateChangeEventHandler ReadyStateChange;

		public event _DRalnezoEvents_MouseUpEventHandler MouseUpEvent;

		public event _DRalnezoEvents_MouseMoveEventHandler MouseMoveEvent;

		public event _DRalnezoEvents_MouseDownEventHandler MouseDownEvent;

		public event _DRalnezoEvents_KeyUpEventHandler KeyUpEvent;

		public event _DRalnezoEvents_KeyPressEventHandler KeyPressEvent;

		public event _DRalnezoEvents_KeyDownEventHandler KeyDownEvent;

		/// <summary>
		/// DblClick is a separate member from the DoubleClick event inherited from Control.
		/// </summary>
		public event EventHandler DblClick;

		public event EventHandler ClickEvent;

		/// <summary>
		/// Returns the short from ocx.WriteMetaData as is, so a null ocx is reported by the
		/// exception below and never by a status value.
		/// </summary>
		public virtual short WriteMetaData(string pszName, Int32 lFlags)
		{
			// This null check comes before every forwarded call in this class, so an absent
			// instance raises InvalidActiveXStateException naming the member rather than a
			// NullReferenceException.
			if (ocx == null)
			{
				// The string matches the method name so the exception reports which member was
				// invoked, and it must be kept in step if the method is renamed.
				throw new AxHost.InvalidActiveXStateException("WriteMetaData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.WriteMetaData(pszName, lFlags);
		}

		/// <summary>
		/// Hands back the RALNEZOMarkers object that ocx returns, without wrapping or copying it
		/// here.
		/// </summary>
		public virtual TalsaZa.RALNEZOMarkers GetMarkers(Int32 lFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMarkers", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetMarkers(lFlags);
		}

		/// <summary>
		/// pMarkers goes to ocx as given, whether it was built by CreateMarkers, LoadMarkers or
		/// GetMarkers.
		/// </summary>
		public virtual short SetMarkers(TalsaZa.RALNEZOMarkers pMarkers, Int32 lFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetMarkers", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetMarkers(pMarkers, lFlags);
		}

		public virtual TalsaZa.RALNEZOMarkers CreateMarkers()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreateMarkers", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CreateMarkers();
		}

		/// <summary>
		/// The file name and flags pass through as given, so any path handling is left to ocx.
		/// </summary>
		public virtual TalsaZa.RALNEZOMarkers LoadMarkers(string pszName, Int32 lFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadMarkers", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.LoadMarkers(pszName, lFlags);
		}

		public virtual string AnnGetName2(Int32 hObject)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AnnGetName2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AnnGetName2(hObject);
		}

		/// <summary>
		/// pvMem is passed by ref, so any value ocx assigns to it lands in the caller's variable,
		/// and if ocx is null the exception is thrown first and pvMem keeps its old value.
		/// </summary>
		public virtual short AnnSaveArray2(ref object pvMem, short iFormat, bool bSelected, short iModify, Int32 lSavePage)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AnnSaveArray2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AnnSaveArray2(ref pvMem, iFormat, bSelected, iModify, lSavePage);
		}

		/// <summary>
		/// The result is typed object, so callers must cast it to whatever ocx actually returns.
		/// </summary>
		public virtual object AnnGetSelectList2()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AnnGetSelectList2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AnnGetSelectList2();
		}

		/// <summary>
		/// x and y are floats passed straight through with no rounding, together with the
		/// hContainer handle.
		/// </summary>
		public virtual Int32 AnnHitTest2(Int32 hContainer, float x, float y)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AnnHitTest2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AnnHitTest2(hContainer, x, y);
		}

		public virtual bool AnnGetNameVisible(Int32 hObject)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AnnGetNameVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AnnGetNameVisible(hObject);
		}

		/// <summary>
		/// All eight parameters are Int32 and are forwarded by position, so a swapped pair such as
		/// min and max hole width still compiles and reaches ocx reversed.
		/// </summary>
		public virtual short HolePunchRemove2(Int32 uFlags, Int32 iMinHoleCount, Int32 iMaxHoleCount, Int32 iMinHoleWidth, Int32 iMinHoleHeight, Int32 iMaxHoleWidth, Int32 iMaxHoleHeight, Int32 iLocation)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HolePunchRemove2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HolePunchRemove2(uFlags, iMinHoleCount, iMaxHoleCount, iMinHoleWidth, iMinHoleHeight, iMaxHoleWidth, iMaxHoleHeight, iLocation);
		}

		public virtual short DotRemove2(Int32 uFlags, Int32 iMinDotWidth, Int32 iMinDotHeight, Int32 iMaxDotWidth, Int32 iMaxDotHeight)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DotRemove2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DotRemove2(uFlags, iMinDotWidth, iMinDotHeight, iMaxDotWidth, iMaxDotHeight);
		}

		/// <summary>
		/// The two percent values are passed without any range check here.
		/// </summary>
		public virtual short InvertedText2(Int32 uFlags, Int32 iMinInvertWidth, Int32 iMinInvertHeight, Int32 iMinBlackPercent, Int32 iMaxBlackPercent)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("InvertedText2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.InvertedText2(uFlags, iMinInvertWidth, iMinInvertHeight, iMinBlackPercent, iMaxBlackPercent);
		}

		public virtual short BorderRemove2(Int32 uFlags, Int32 uBorderToRemove, Int32 iBorderPercent, Int32 iWhiteNoiseLength, Int32 iVariance)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BorderRemove2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.BorderRemove2(uFlags, uBorderToRemove, iBorderPercent, iWhiteNoiseLength, iVariance);
		}

		/// <summary>
		/// LineRemove2 has the same all-Int32 shape, so uFlags and uRemoveFlags are easy to swap
		/// without a compiler error.
		/// </summary>
		public virtual short LineRemove2(Int32 uFlags, Int32 iMinLineLength, Int32 iMaxLineWidth, Int32 iWall, Int32 iMaxWallPercent, Int32 iGapLength, Int32 iVariance, Int32 uRemoveFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LineRemove2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.LineRemove2(uFlags, iMinLineLength, iMaxLineWidth, iWall, iMaxWallPercent, iGapLength, iVariance, uRemoveFlags);
		}

		public virtual short Smooth2(Int32 iLength, Int32 uFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Smooth2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Smooth2(iLength, uFlags);
		}

		/// <summary>
		/// Offset, size, page and page count are forwarded unchecked, so a negative lOffset reaches
		/// ocx as given.
		/// </summary>
		public virtual short LoadOffset(string pszName, Int32 lOffset, Int32 lSize, short iBitsPerPixel, Int32 lPage, Int32 lPages)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.LoadOffset(pszName, lOffset, lSize, iBitsPerPixel, lPage, lPages);
		}

		/// <summary>
		/// vXDstArray and vYDstArray are typed object, so any value compiles, and lDstPointCount is
		/// passed alongside them without being compared to their lengths.
		/// </summary>
		public virtual short CombineBitmapWarp(object vXDstArray, object vYDstArray, Int32 lDstPointCount, Int32 hBitmap, Int32 lXSrcPt, Int32 lYSrcPt, Int32 nSrcWidth, Int32 nSrcHeight, Int32 uFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CombineBitmapWarp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CombineBitmapWarp(vXDstArray, vYDstArray, lDstPointCount, hBitmap, lXSrcPt, lYSrcPt, nSrcWidth, nSrcHeight, uFlags);
		}

		/// <summary>
		/// vData and lDataSize are forwarded as a pair, and this method does not check that the
		/// size matches the data.
		/// </summary>
		public virtual short SetBitmapDataPointer(object vData, Int32 lDataSize)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetBitmapDataPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetBitmapDataPointer(vData, lDataSize);
		}

		/// <summary>
		/// Width and height are floats and iBitsPerPixel a short, all forwarded without conversion.
		/// </summary>
		public virtual short CreateUserBitmap(float fWidth, float fHeight, short iBitsPerPixel, object vData, Int32 lDataSize)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreateUserBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CreateUserBitmap(fWidth, fHeight, iBitsPerPixel, vData, lDataSize);
		}

		/// <summary>
		/// vMem is passed by value here, unlike pvMem in AnnSaveArray2, so this wrapper passes
		/// nothing back to the caller through it.
		/// </summary>
		public virtual short GetArrayInfo(object vMem, Int32 lPage, Int32 iSize, Int32 uFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetArrayInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetArrayInfo(vMem, lPage, iSize, uFlags);
		}

		/// <summary>
		/// hMem is an Int32 handle value passed through as a number, and the tile rectangle is
		/// given as four floats.
		/// </summary>
		public virtual short LoadMemoryTile(Int32 hMem, short iBitsPerPixel, Int32 lPage, Int32 lPages, Int32 iSize, float fLeft, float fTop, float fWidth, float fHeight)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadMemoryTile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.LoadMemoryTile(hMem, iBitsPerPixel, lPage, lPages, iSize, fLeft, fTop, fWidth, fHeight);
		}

		public virtual short LoadFileTile(string pszName, short iBitsPerPixel, Int32 lPage, Int32 lPages, float fLeft, float fTop, float fWidth, float fHeight)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadFileTile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.LoadFileTile(pszName, iBitsPerPixel, lPage, lPages, fLeft, fTop, fWidth, fHeight);
		}

		/// <summary>
		/// The two float coordinates are forwarded as given.
		/// </summary>
		public virtual short SetMagGlassPos(float fXPos, float fYPos)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetMagGlassPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetMagGlassPos(fXPos, fYPos);
		}

		public virtual short ShowMagGlass(bool bShowMagGlass)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowMagGlass", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ShowMagGlass(bShowMagGlass);
		}

		/// <summary>
		/// hBitmap is an Int32 handle passed through as a number, along with the bUpdateBitmap
		/// flag.
		/// </summary>
		public virtual short UpdateMagGlassFromHandle(Int32 hBitmap, bool bUpdateBitmap)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateMagGlassFromHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.UpdateMagGlassFromHandle(hBitmap, bUpdateBitmap);
		}

		/// <summary>
		/// crMask is a UInt32, so a colour value with its high bit set stays positive here, and it
		/// is forwarded unchanged.
		/// </summary>
		public virtual short AddFrame(Int32 hBitmapFrame, bool bKeepFrameState, bool bUseMask, UInt32 crMask, short smoothEdge, short nLocation, short nQuality)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddFrame(hBitmapFrame, bKeepFrameState, bUseMask, crMask, smoothEdge, nLocation, nQuality);
		}

		/// <summary>
		/// Seventeen parameters are forwarded strictly by position, so several shorts and floats of
		/// the same type can be swapped without a compiler error.
		/// </summary>
		public virtual short AddBorder(float fLeftThickness, float fTopThickness, float fRightThickness, float fBottomThickness, short nLocation, short nStyle, short nEffectStyle, Int32 hTileBitmap, short nGradientStyle, UInt32 crGradientStart, UInt32 crGradientEnd, short nCurveIntensity, bool bSoftCurve, bool bShadow, short nShadowSize, short nShadowDirection, bool bBumpyShadow)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddBorder(fLeftThickness, fTopThickness, fRightThickness, fBottomThickness, nLocation, nStyle, nEffectStyle, hTileBitmap, nGradientStyle, crGradientStart, crGradientEnd, nCurveIntensity, bSoftCurve, bShadow, nShadowSize, nShadowDirection, bBumpyShadow);
		}

		/// <summary>
		/// The destination rectangle and the source point are separate float groups, and only their
		/// order in the argument list tells them apart.
		/// </summary>
		public virtual short CombineExt(float fLeft, float fTop, float fWidth, float fHeight, Int32 hBitmap, float fSrcLeft, float fSrcTop, Int32 iFlags)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CombineExt", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CombineExt(fLeft, fTop, fWidth, fHeight, hBitmap, fSrcLeft, fSrcTop, iFlags);
		}

		/// <summary>
		/// nPointCount is passed by ref, so the caller's variable reflects whatever ocx writes into
		/// it.
		/// </summary>
		public virtual short GetUserLookupTable(ref Int32 nPointCount)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetUserLookupTable", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetUserLookupTable(ref nPointCount);
		}

		/// <summary>
		/// Stands in for the setter of an indexed property, taking the index and then the value as
		/// param0, and it returns nothing, so there is no status to check.
		/// </summary>
		public virtual void set_UserLUTCurveY(System.Int32 iIndex, System.Int32 param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_UserLUTCurveY", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_UserLUTCurveY(iIndex, param0);
		}

		/// <summary>
		/// The getter that pairs with set_UserLUTCurveY, where int and System.Int32 are the same
		/// type, so the index parameters of the two methods match.
		/// </summary>
		public virtual Int32 get_UserLUTCurveY(int iIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_UserLUTCurveY", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_UserLUTCurveY(iIndex);
		}
	}
}
