/*
 * The control's dispatch interface: every property and method that the AxRALNEZO wrapper forwards
 * to. Only the members that the wrapper calls are declared. DispIds are those that the wrapper's
 * own attributes name; the members without one are found by name through IDispatch. The IID
 * follows the family's order (coclass 00130000, this interface 00130001, events 00130002), as
 * with the dialog control 00130060/61/62.
 */
using System.Runtime.InteropServices;

namespace TalsaZa
{
	/// <summary>
	/// Casting the control's COM object to this interface makes the runtime call QueryInterface
	/// with the Guid below. An object that does not answer to that Guid makes the cast throw
	/// InvalidCastException, so the value must stay exactly as written for every cast to this type
	/// to succeed.
	/// </summary>
	[ComImport]
	[Guid("00130001-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DRalnezo
	{
		/// <summary>
		/// The name is the only link to the control's member here. Renaming the property or
		/// changing its spelling still compiles, but the first access then fails at run time. The
		/// value crosses as a 16-bit VT_I2.
		/// </summary>
		short AnnUserMode { get; set; }
		/// <summary>
		/// DispIds 29 through 108 are taken one after another by the 80 properties down to
		/// FloaterDstLeft, one number each. A wrong number still compiles and reaches whatever
		/// member the control has under that number, so each value must match the control's own.
		/// </summary>
		[DispId(29)]
		float SrcLeft { get; set; }
		[DispId(30)]
		float SrcTop { get; set; }
		[DispId(31)]
		float SrcWidth { get; set; }
		[DispId(32)]
		float SrcHeight { get; set; }
		[DispId(33)]
		float SrcClipLeft { get; set; }
		[DispId(34)]
		float SrcClipTop { get; set; }
		[DispId(35)]
		float SrcClipWidth { get; set; }
		[DispId(36)]
		float SrcClipHeight { get; set; }
		[DispId(37)]
		short BitmapXRes { get; set; }
		[DispId(38)]
		short BitmapYRes { get; set; }
		[DispId(39)]
		int InfoPage { get; set; }
		/// <summary>
		/// Sizes and coordinates in this interface are float, so they cross as VT_R4. A whole
		/// number such as 640 reads back as 640f; fractional values keep single precision.
		/// </summary>
		[DispId(40)]
		float InfoWidth { get; set; }
		[DispId(41)]
		float InfoHeight { get; set; }
		[DispId(42)]
		short InfoBits { get; set; }
		[DispId(43)]
		short InfoFormat { get; set; }
		[DispId(44)]
		int InfoSizeDisk { get; set; }
		[DispId(45)]
		int InfoSizeMem { get; set; }
		/// <summary>
		/// String properties cross as BSTRs. On set, the runtime builds a BSTR from the managed
		/// string; on get, it turns the returned BSTR into a new managed string.
		/// </summary>
		[DispId(46)]
		string InfoCompress { get; set; }
		/// <summary>
		/// A bool crosses as VT_BOOL, where true is all bits set (-1 as a 16-bit value) and false
		/// is 0. The runtime converts in both directions, so callers only see true and false.
		/// </summary>
		[DispId(47)]
		bool EnableTwainEvent { get; set; }
		[DispId(48)]
		bool RubberBandVisible { get; set; }
		[DispId(49)]
		float RubberBandLeft { get; set; }
		[DispId(50)]
		float RubberBandTop { get; set; }
		[DispId(51)]
		float RubberBandWidth { get; set; }
		[DispId(52)]
		float RubberBandHeight { get; set; }
		[DispId(53)]
		short PCDRes { get; set; }
		[DispId(54)]
		short MousePointer { get; set; }
		/// <summary>
		/// The type comes from the stdole interop assembly, so the project must reference it. The
		/// value crosses as an interface pointer, and what a get returns is a runtime-callable
		/// wrapper around a COM object.
		/// </summary>
		[DispId(55)]
		stdole.IPictureDisp MouseIcon { get; set; }
		[DispId(56)]
		short ScaleMode { get; set; }
		[DispId(57)]
		bool AutoSetRects { get; set; }
		[DispId(58)]
		float ScaleLeft { get; set; }
		[DispId(59)]
		float ScaleTop { get; set; }
		[DispId(60)]
		float ScaleWidth { get; set; }
		[DispId(61)]
		float ScaleHeight { get; set; }
		/// <summary>
		/// Every property in this interface declares both accessors, including these status-style
		/// ones. A put that the control rejects comes back as a failing HRESULT, which the runtime
		/// throws as an exception instead of ignoring.
		/// </summary>
		[DispId(62)]
		bool dbCanAppend { get; set; }
		[DispId(63)]
		bool dbCanRestart { get; set; }
		[DispId(64)]
		bool dbCanScroll { get; set; }
		[DispId(65)]
		bool dbCanUpdate { get; set; }
		[DispId(66)]
		int dbRecordCount { get; set; }
		[DispId(67)]
		bool dbIsOpen { get; set; }
		[DispId(68)]
		bool dbIsBOF { get; set; }
		[DispId(69)]
		bool dbIsEOF { get; set; }
		[DispId(70)]
		bool dbIsDeleted { get; set; }
		[DispId(71)]
		int dbCurrentRecord { get; set; }
		[DispId(72)]
		short dbEditMode { get; set; }
		[DispId(73)]
		short dbLockingMode { get; set; }
		[DispId(74)]
		short dbLoadBits { get; set; }
		[DispId(75)]
		bool ForePalette { get; set; }
		[DispId(76)]
		string TwainAppAuthor { get; set; }
		[DispId(77)]
		string TwainAppFamily { get; set; }
		[DispId(78)]
		string TwainAppName { get; set; }
		[DispId(79)]
		string TwainSourceName { get; set; }
		[DispId(80)]
		int TwainMaxPages { get; set; }
		[DispId(81)]
		short TwainPixelType { get; set; }
		[DispId(82)]
		short TwainRes { get; set; }
		[DispId(83)]
		int TwainFrameLeft { get; set; }
		[DispId(84)]
		int TwainFrameTop { get; set; }
		[DispId(85)]
		int TwainFrameWidth { get; set; }
		[DispId(86)]
		int TwainFrameHeight { get; set; }
		[DispId(87)]
		short TwainBits { get; set; }
		[DispId(88)]
		short TwainSourceCount { get; set; }
		[DispId(89)]
		short TwainFlags { get; set; }
		/// <summary>
		/// Reading this gives an IRowCursor, which declares no members. The result can therefore be
		/// held, compared or assigned back, but nothing can be called through this type; an
		/// assigned object crosses as a dispatch pointer.
		/// </summary>
		[DispId(90)]
		IRowCursor DataSource { get; set; }
		[DispId(91)]
		string DataField { get; set; }
		[DispId(92)]
		short DataSaveBits { get; set; }
		[DispId(93)]
		short DataSaveFormat { get; set; }
		[DispId(94)]
		short DataSaveQuality { get; set; }
		[DispId(95)]
		short DataLoadBits { get; set; }
		[DispId(96)]
		bool DataChanged { get; set; }
		[DispId(97)]
		int PaintROP3 { get; set; }
		[DispId(98)]
		short IsGrayscale { get; set; }
		[DispId(99)]
		bool HasRgn { get; set; }
		[DispId(100)]
		float RgnLeft { get; set; }
		[DispId(101)]
		float RgnTop { get; set; }
		[DispId(102)]
		float RgnWidth { get; set; }
		[DispId(103)]
		float RgnHeight { get; set; }
		[DispId(104)]
		short RgnMarkingMode { get; set; }
		[DispId(105)]
		short RgnFrameType { get; set; }
		[DispId(106)]
		int Floater { get; set; }
		[DispId(107)]
		bool FloaterVisible { get; set; }
		[DispId(108)]
		float FloaterDstLeft { get; set; }
		/// <summary>
		/// After FloaterDstLeft at 108 the numbering resumes at 147. From here through
		/// PanWinPaintPalette at 259, the 113 properties again take one number each, in order.
		/// DispIds need not be contiguous, only unique within the interface.
		/// </summary>
		[DispId(147)]
		bool AnnAutoMenuEnable { get; set; }
		[DispId(148)]
		bool AutoAnimate { get; set; }
		[DispId(149)]
		bool AnimationLoop { get; set; }
		[DispId(150)]
		float InfoAnimationWidth { get; set; }
		[DispId(151)]
		float InfoAnimationHeight { get; set; }
		[DispId(152)]
		bool InfoAnimation { get; set; }
		[DispId(153)]
		string BitmapDataPath { get; set; }
		[DispId(154)]
		short PaintSizeMode { get; set; }
		[DispId(155)]
		float PaintZoomFactor { get; set; }
		[DispId(156)]
		short AutoAnimationLoop { get; set; }
		[DispId(157)]
		bool AnnAutoDrawEnable { get; set; }
		[DispId(158)]
		short LoadResolutionCount { get; set; }
		[DispId(159)]
		bool OLEDropAllowed { get; set; }
		[DispId(160)]
		bool AutoRubberBand { get; set; }
		[DispId(161)]
		bool SaveInterlaced { get; set; }
		[DispId(162)]
		bool PaintSizeUseDPI { get; set; }
		[DispId(163)]
		string AnnDataPath { get; set; }
		[DispId(164)]
		bool DrawPersistence { get; set; }
		[DispId(165)]
		short DrawMode { get; set; }
		/// <summary>
		/// uint crosses as VT_UI4, so all 32 bits pass unchanged: 0xFFFFFFFF arrives as 4294967295,
		/// where an int property would show the same bits as -1. Every uint property and parameter
		/// below follows the same rule.
		/// </summary>
		[DispId(166)]
		uint DrawPenColor { get; set; }
		[DispId(167)]
		short DrawPenWidth { get; set; }
		[DispId(168)]
		short DrawPenStyle { get; set; }
		[DispId(169)]
		uint DrawFillColor { get; set; }
		[DispId(170)]
		short DrawFillStyle { get; set; }
		[DispId(171)]
		uint DrawFontColor { get; set; }
		[DispId(172)]
		short PaintContrast { get; set; }
		[DispId(173)]
		short PaintGamma { get; set; }
		[DispId(174)]
		short PaintIntensity { get; set; }
		[DispId(175)]
		bool LoadUseViewPerspective { get; set; }
		[DispId(176)]
		bool AnnAutoRotate { get; set; }
		[DispId(177)]
		short TransitionStyle { get; set; }
		[DispId(178)]
		short TransitionEffect { get; set; }
		[DispId(179)]
		short GradientStyle { get; set; }
		[DispId(180)]
		uint GradientStartColor { get; set; }
		[DispId(181)]
		uint GradientEndColor { get; set; }
		[DispId(182)]
		short GradientSteps { get; set; }
		[DispId(183)]
		short PatternStyle { get; set; }
		[DispId(184)]
		uint PatternForeColor { get; set; }
		[DispId(185)]
		uint PatternBackColor { get; set; }
		[DispId(186)]
		short PaintPass { get; set; }
		[DispId(187)]
		short PaintMaxPasses { get; set; }
		[DispId(188)]
		short EffectGrain { get; set; }
		[DispId(189)]
		short EffectDelay { get; set; }
		[DispId(190)]
		short WandSize { get; set; }
		[DispId(191)]
		uint WandColor { get; set; }
		[DispId(192)]
		bool PaintRgnOnly { get; set; }
		[DispId(193)]
		float ShapeTop { get; set; }
		[DispId(194)]
		float ShapeLeft { get; set; }
		[DispId(195)]
		float ShapeWidth { get; set; }
		[DispId(196)]
		float ShapeHeight { get; set; }
		[DispId(197)]
		float ShapeBorderThickness { get; set; }
		[DispId(198)]
		uint ShapeBorderColor { get; set; }
		[DispId(199)]
		short ShapeInnerBandStyle { get; set; }
		[DispId(200)]
		float ShapeInnerBandThickness { get; set; }
		[DispId(201)]
		uint ShapeInnerBandHiliteColor { get; set; }
		[DispId(202)]
		uint ShapeInnerBandShadowColor { get; set; }
		[DispId(203)]
		short ShapeBackgroundStyle { get; set; }
		[DispId(204)]
		float BackgroundImageTop { get; set; }
		[DispId(205)]
		float BackgroundImageLeft { get; set; }
		[DispId(206)]
		float BackgroundImageWidth { get; set; }
		[DispId(207)]
		float BackgroundImageHeight { get; set; }
		[DispId(208)]
		float ShadowXDepth { get; set; }
		[DispId(209)]
		float ShadowYDepth { get; set; }
		[DispId(210)]
		uint ShadowColor { get; set; }
		[DispId(211)]
		uint TextHiliteColor { get; set; }
		[DispId(212)]
		float TextLeft { get; set; }
		[DispId(213)]
		float TextTop { get; set; }
		[DispId(214)]
		float TextWidth { get; set; }
		[DispId(215)]
		float TextHeight { get; set; }
		[DispId(216)]
		short TextAngle { get; set; }
		[DispId(217)]
		short TextStyle { get; set; }
		[DispId(218)]
		short ShapeOuterBandStyle { get; set; }
		[DispId(219)]
		float ShapeOuterBandThickness { get; set; }
		[DispId(220)]
		uint ShapeOuterBandHiliteColor { get; set; }
		[DispId(221)]
		uint ShapeOuterBandShadowColor { get; set; }
		[DispId(222)]
		short ShapeBorderStyle { get; set; }
		[DispId(223)]
		float FrameThickness { get; set; }
		[DispId(224)]
		uint FrameColor { get; set; }
		[DispId(225)]
		short FrameInnerStyle { get; set; }
		[DispId(226)]
		float FrameInnerThickness { get; set; }
		[DispId(227)]
		uint FrameInnerHiliteColor { get; set; }
		[DispId(228)]
		uint FrameInnerShadowColor { get; set; }
		[DispId(229)]
		short FrameOuterStyle { get; set; }
		[DispId(230)]
		float FrameOuterThickness { get; set; }
		[DispId(231)]
		uint FrameOuterHiliteColor { get; set; }
		[DispId(232)]
		uint FrameOuterShadowColor { get; set; }
		[DispId(233)]
		short TextAlign { get; set; }
		[DispId(234)]
		bool TextWordWrap { get; set; }
		[DispId(235)]
		int BitmapAlpha { get; set; }
		[DispId(236)]
		short PaintNotificationDelay { get; set; }
		[DispId(237)]
		bool Transparent { get; set; }
		[DispId(238)]
		short LevelLowBit { get; set; }
		[DispId(239)]
		short LevelHighBit { get; set; }
		[DispId(240)]
		int LevelLUTLength { get; set; }
		[DispId(241)]
		int MinVal { get; set; }
		[DispId(242)]
		int MaxVal { get; set; }
		[DispId(243)]
		short MinBit { get; set; }
		[DispId(244)]
		short MaxBit { get; set; }
		[DispId(245)]
		bool AnnShowLockedIcon { get; set; }
		[DispId(246)]
		bool AnnHyperlinkMenuEnable { get; set; }
		[DispId(247)]
		bool EnableZoomInRect { get; set; }
		[DispId(248)]
		short TwainIntensity { get; set; }
		[DispId(249)]
		short TwainContrast { get; set; }
		[DispId(250)]
		short EnableTwainFeeder { get; set; }
		[DispId(251)]
		short EnableTwainAutoFeed { get; set; }
		[DispId(252)]
		float PanWinX { get; set; }
		[DispId(253)]
		float PanWinY { get; set; }
		[DispId(254)]
		float PanWinWidth { get; set; }
		[DispId(255)]
		float PanWinHeight { get; set; }
		[DispId(256)]
		uint PanWinRectColor { get; set; }
		[DispId(257)]
		string PanWinTitle { get; set; }
		[DispId(258)]
		bool PanWinSysMenu { get; set; }
		[DispId(259)]
		short PanWinPaintPalette { get; set; }
		/// <summary>
		/// From here some DispIds are written in hex and some in decimal, but they form one rising
		/// sequence. 0x217 is 535, 0x218 is 536 and the next, 0x21a, is 538, so 537 is not used by
		/// this declaration.
		/// </summary>
		[DispId(0x217)]
		bool AnnUndoEnable { get; set; }
		[DispId(0x218)]
		short AnnUndoDepth { get; set; }
		[DispId(0x21a)]
		short AnnAutoDialogFontSize { get; set; }
		/// <summary>
		/// 540 in decimal is 0x21c, which places MagGlassFlags between 0x21a (538) and 0x21d (541).
		/// Both notations compile to the same int, so the mix has no effect at run time.
		/// </summary>
		[DispId(540)]
		short MagGlassFlags { get; set; }
		[DispId(0x21d)]
		bool EnableMagGlassEvent { get; set; }
		/// <summary>
		/// 0x220 is 544, so after 0x21d (541) this declaration skips 542 and 543; the run then
		/// continues with 0x221 (545) to 0x223 (547).
		/// </summary>
		[DispId(0x220)]
		short InfoViewPerspective { get; set; }
		[DispId(0x221)]
		bool EnableTwainFileEvent { get; set; }
		[DispId(0x222)]
		bool EnableTwainFileFormatEvent { get; set; }
		[DispId(0x223)]
		int TwainFileFormatStatus { get; set; }
		[DispId(0x225)]
		bool AnnAutoResize { get; set; }
		[DispId(0x228)]
		float ConvertX { get; set; }
		[DispId(0x229)]
		float ConvertY { get; set; }
		[DispId(0x22b)]
		int PDFXResolution { get; set; }
		[DispId(0x22c)]
		int PDFYResolution { get; set; }
		[DispId(0x22d)]
		int PDFDisplayDepth { get; set; }
		[DispId(0x22e)]
		int PDFTextAlpha { get; set; }
		[DispId(0x22f)]
		int PDFGraphicsAlpha { get; set; }
		/// <summary>
		/// 560 is 0x230, directly after PDFGraphicsAlpha at 0x22f (559). The next number, 0x23c, is
		/// 572.
		/// </summary>
		[DispId(560)]
		bool PDFUseLibFonts { get; set; }
		[DispId(0x23c)]
		short RasterizeViewportWidth { get; set; }
		[DispId(0x23d)]
		short RasterizeViewportHeight { get; set; }
		[DispId(0x23e)]
		short RasterizeViewMode { get; set; }
		[DispId(0x240)]
		int HistogramGrayTableSize { get; set; }
		[DispId(0x244)]
		bool SavePad4 { get; set; }
		[DispId(0x246)]
		int FileSizeWritten { get; set; }
		[DispId(0x248)]
		bool InfoHasAlpha { get; set; }
		[DispId(0x24a)]
		string PDFPassword { get; set; }
		[DispId(0x24b)]
		bool EnableKeyboard { get; set; }
		[DispId(0x24c)]
		bool EnableScroll { get; set; }
		[DispId(0x24d)]
		bool J2KUseColorTransform { get; set; }
		/// <summary>
		/// 590 is 0x24e, so 0x24d, 590 and 0x24f are 589, 590 and 591 with no gap. The J2K block
		/// continues one by one up to 0x257, which is 599.
		/// </summary>
		[DispId(590)]
		bool J2KDerivedQuantization { get; set; }
		[DispId(0x24f)]
		short J2KCompressionControl { get; set; }
		[DispId(0x250)]
		float J2KCompressionRatio { get; set; }
		[DispId(0x251)]
		int J2KTargetFileSize { get; set; }
		[DispId(0x252)]
		int J2KXOsiz { get; set; }
		[DispId(0x253)]
		int J2KYOsiz { get; set; }
		[DispId(0x254)]
		int J2KXTsiz { get; set; }
		[DispId(0x255)]
		int J2KYTsiz { get; set; }
		[DispId(0x256)]
		int J2KXTOsiz { get; set; }
		[DispId(0x257)]
		int J2KYTOsiz { get; set; }
		/// <summary>
		/// The decimal run 602 through 617 follows 0x257 (599). Neither 600 and 601 nor 618, before
		/// CustomTileWidth at 619, is used here.
		/// </summary>
		[DispId(602)]
		int J2KDecompLevel { get; set; }
		[DispId(603)]
		int J2KProgressOrder { get; set; }
		[DispId(604)]
		int J2KCodBlockWidth { get; set; }
		[DispId(605)]
		int J2KCodBlockHeight { get; set; }
		[DispId(606)]
		bool J2KCBS_SelectiveACBypass { get; set; }
		[DispId(607)]
		bool J2KCBS_ResetContextOnBoundaries { get; set; }
		[DispId(608)]
		bool J2KCBS_TerminationOnEachPass { get; set; }
		[DispId(609)]
		bool J2KCBS_VerticallyCausalContext { get; set; }
		[DispId(610)]
		bool J2KCBS_PredictableTermination { get; set; }
		[DispId(611)]
		bool J2KCBS_ErrorResilienceSymbol { get; set; }
		[DispId(612)]
		int J2KGuardBits { get; set; }
		[DispId(613)]
		int J2KDerivedBaseMantissa { get; set; }
		[DispId(614)]
		int J2KDerivedBaseExponent { get; set; }
		[DispId(615)]
		bool J2KUseSOPMarker { get; set; }
		[DispId(616)]
		bool J2KUseEPHMarker { get; set; }
		[DispId(617)]
		bool PDFSaveUseDPI { get; set; }
		[DispId(619)]
		float CustomTileWidth { get; set; }
		[DispId(620)]
		float CustomTileHeight { get; set; }
		[DispId(621)]
		int CustomCompressionTag { get; set; }
		[DispId(622)]
		short CustomPlanarConfiguration { get; set; }
		[DispId(623)]
		short CustomPhotoMetricInterpretation { get; set; }
		[DispId(630)]
		bool HasMagGlass { get; set; }
		/// <summary>
		/// Both scroll-info properties share one type and differ only in DispId: 631 for the
		/// horizontal one and 632 for the vertical one. Swapping the two numbers would still
		/// compile and would silently exchange them.
		/// </summary>
		[DispId(631)]
		RALNEZOScrollInfo HScrollInfo { get; set; }
		[DispId(632)]
		RALNEZOScrollInfo VScrollInfo { get; set; }
		[DispId(633)]
		bool CenterImage { get; set; }
		[DispId(636)]
		int FileOffset { get; set; }
		/// <summary>
		/// CurveSize and BezierSize sit apart from the indexed CurveX, CurveY, BezierX and BezierY
		/// accessors declared further down. This interface does not tie any size to the range of an
		/// index.
		/// </summary>
		[DispId(716)]
		int CurveSize { get; set; }
		[DispId(718)]
		int CurveType { get; set; }
		[DispId(719)]
		float CurveTension { get; set; }
		[DispId(720)]
		short CurveClose { get; set; }
		[DispId(721)]
		int BezierSize { get; set; }
		[DispId(743)]
		short WriteMarkerAction { get; set; }
		[DispId(749)]
		int LineProfileSize { get; set; }
		[DispId(757)]
		int SaveBufferAddress { get; set; }
		[DispId(758)]
		int SaveBufferSize { get; set; }
		[DispId(759)]
		bool EnableSaveBufferEvent { get; set; }
		/// <summary>
		/// AnnInfoFormat at 767 is the highest DispId declared, and every number in this interface
		/// is distinct. A property added later needs the number the control really uses for it; any
		/// other number reaches a different member without a compile error.
		/// </summary>
		[DispId(766)]
		int AnnInfoVersion { get; set; }
		[DispId(767)]
		int AnnInfoFormat { get; set; }

		/// <summary>
		/// None of the methods carries a DispId, so a renamed or misspelt method still compiles and
		/// fails only when it is called. A ref object parameter crosses as a by-reference VARIANT:
		/// the caller must pass a variable, and whatever the control writes into it replaces the
		/// variable's contents on return.
		/// </summary>
		short ConvertHandleToVariant(ref object pVariant, int hHandle, int lSize);
		short SetCustomUnCompressedData(object vUnCompressedData, int lUnCompressedDataSize);
		short CustomLoad(string pszName, short iBitsPerPixel, int lPage, int lPages);
		short SetCustomCompressedData(object vCompressedData, int lCompressedDataSize);
		short CustomSave(string pszName, short iFormat, short iBitsPerPixel, short iQuality, short iModify);
		short J2KSetDefaults();
		/// <summary>
		/// Indexed values are declared as get_ and set_ method pairs because C# has no syntax for
		/// named indexed properties. The index comes first and, in set_, the new value comes last.
		/// For example, set_J2KYRsiz(2, 7) writes 7 at index 2, and swapping the arguments still
		/// compiles because both fit the parameter types.
		/// </summary>
		void set_J2KYRsiz(short iIndex, int param0);
		int get_J2KYRsiz(short iIndex);
		void set_J2KXRsiz(short iIndex, int param0);
		int get_J2KXRsiz(short iIndex);
		/// <summary>
		/// An object parameter is sent as the VARIANT the runtime builds for the value: a managed
		/// array becomes a SAFEARRAY, a boxed int a VT_I4 and null a VT_EMPTY.
		/// </summary>
		int AnnAccessObject(object aObjects, short iIndex);
		short UpdateMagGlassExt(object vColorBuffer, object vMaskPlane, int nMaskPlaneStart, int nMaskPlaneEnd, bool bUpdateBitmap);
		short SaveOffset(string pszName, int iOffsetBegin, short iFormat, short iBitsPerPixel, short iQuality, short iModify);
		short UpdateMagGlassShape(short nMagGlassShape, int hMagGlassRgn);
		int GetDIB2(int nType);
		void set_HistogramGrayTable(int nIndex, int param0);
		int get_HistogramGrayTable(int nIndex);
		short GetHistogramGray();
		short SetRgnColorHSVRange(short nH0, short nS0, short nV0, short nH1, short nS1, short nV1, short iCombineMode);
		short SetRgnColorRGBRange(uint crLower, uint crUpper, short iCombineMode);
		/// <summary>
		/// The types line up across these four methods. Each HSV_ method takes a uint and returns a
		/// short, and RGBfromHSV takes three shorts and returns a uint, so the three results can be
		/// passed straight back as its arguments.
		/// </summary>
		uint RGBfromHSV(short nH, short nS, short nV);
		short HSV_VfromRGB(uint cr);
		short HSV_SfromRGB(uint cr);
		short HSV_HfromRGB(uint cr);
		/// <summary>
		/// The four table pairs here, VTable, STable, HTable and MaskTable, are each indexed by a
		/// short and hold short values.
		/// </summary>
		void set_VTable(short iIndex, short param0);
		short get_VTable(short iIndex);
		void set_STable(short iIndex, short param0);
		short get_STable(short iIndex);
		void set_HTable(short iIndex, short param0);
		short get_HTable(short iIndex);
		void set_MaskTable(short iIndex, short param0);
		short get_MaskTable(short iIndex);
		/// <summary>
		/// The four flags match by name the MaskTable, HTable, STable and VTable accessors above,
		/// in that order, which differs from the order in which the accessors are declared. Because
		/// the flags are positional bools, a swap still compiles.
		/// </summary>
		short RemapHue(bool bUseMaskTable, bool bUseHTable, bool bUseSTable, bool bUseVTable);
		short Deskew2(uint crBack);
		/// <summary>
		/// The point goes in by value and only a short comes back. No result coordinates return
		/// through the parameters, unlike the ref-parameter methods further down.
		/// </summary>
		short BitmapToClient(float x, float y);
		short ClientToBitmap(float x, float y);
		short TwainAcquireFile(int hWnd, string pszName, int lFormat);
		bool IsTwainAvailable(int hWnd);
		void PrintNewPage(int hDC);
		short UpdateMagGlass(object vColorBuffer, int lColorSize, int hMaskPlane, short iMaskPlaneStart, short iMaskPlaneEnd, bool bUpdateBitmap);
		short AnnUndo();
		short AnnAddUndoNode();
		bool AnnGetGrouping(int hObject);
		short AnnSetGrouping(int hObject, bool bAutoGroup, short iFlags);
		/// <summary>
		/// Mask entries are uint values keyed by a short index, so each is sent as VT_UI4 with all
		/// 32 bits intact.
		/// </summary>
		void set_MagGlassMask(short iIndex, uint param0);
		uint get_MagGlassMask(short iIndex);
		/// <summary>
		/// These rectangle accessors are keyed by an int hObject rather than a short index. The
		/// same int passed to the Left, Top, Width and Height pairs addresses one object's four
		/// values.
		/// </summary>
		void set_AnnRectHeight(int hObject, float param0);
		float get_AnnRectHeight(int hObject);
		void set_AnnRectWidth(int hObject, float param0);
		float get_AnnRectWidth(int hObject);
		void set_AnnRectTop(int hObject, float param0);
		float get_AnnRectTop(int hObject);
		void set_AnnRectLeft(int hObject, float param0);
		float get_AnnRectLeft(int hObject);
		void set_SaveResolutionHeight(short iIndex, float param0);
		float get_SaveResolutionHeight(short iIndex);
		void set_SaveResolutionWidth(short iIndex, float param0);
		float get_SaveResolutionWidth(short iIndex);
		void set_LevelLUT(int iIndex, uint param0);
		uint get_LevelLUT(int iIndex);
		/// <summary>
		/// The pixel is addressed by two float coordinates and the value comes last. For example,
		/// set_Pixel(10f, 20f, v) writes v at x 10, y 20, and get_Pixel(10f, 20f) reads it back as
		/// a uint.
		/// </summary>
		void set_Pixel(float x, float y, uint param0);
		uint get_Pixel(float x, float y);
		/// <summary>
		/// The comment value is a VARIANT both ways, so any value the runtime can marshal can be
		/// set. get_Comment hands it back as object, which the caller must test or cast.
		/// </summary>
		void set_Comment(short iIndex, object param0);
		object get_Comment(short iIndex);
		/// <summary>
		/// These two have getters only, so load resolutions cannot be written through them.
		/// SetLoadResolution below takes the width and height as method arguments instead.
		/// </summary>
		float get_LoadResolutionHeight(short iIndex);
		float get_LoadResolutionWidth(short iIndex);
		void set_AnimationPalette(short iIndex, uint param0);
		uint get_AnimationPalette(short iIndex);
		void set_PolygonY(short iIndex, float param0);
		float get_PolygonY(short iIndex);
		void set_PolygonX(short iIndex, float param0);
		float get_PolygonX(short iIndex);
		/// <summary>
		/// Getter only: each short index yields one string. The TwainSourceCount property, a short,
		/// is declared separately with its own DispId.
		/// </summary>
		string get_TwainSourceList(short iIndex);
		bool get_InfoPCDRes(short iIndex);
		void set_ColorPlanes(short iIndex, int param0);
		int get_ColorPlanes(short iIndex);
		void set_UserPalette(short iIndex, uint param0);
		uint get_UserPalette(short iIndex);
		void set_HistogramTable(int iIndex, int param0);
		int get_HistogramTable(int iIndex);
		void set_RemapTable(int iIndex, int param0);
		int get_RemapTable(int iIndex);
		void set_BitmapPalette(short iIndex, uint param0);
		uint get_BitmapPalette(short iIndex);
		/// <summary>
		/// HolePunchRemove2 further down has exactly this signature, as do the other removal
		/// methods and their 2 forms. Each call reaches the control member of its own name, so
		/// exchanging one for its twin still compiles but runs a different member.
		/// </summary>
		short HolePunchRemove(int uFlags, int iMinHoleCount, int iMaxHoleCount, int iMinHoleWidth, int iMinHoleHeight, int iMaxHoleWidth, int iMaxHoleHeight, int iLocation);
		short DotRemove(int uFlags, int iMinDotWidth, int iMinDotHeight, int iMaxDotWidth, int iMaxDotHeight);
		short InvertedText(int uFlags, int iMinInvertWidth, int iMinInvertHeight, int iMinBlackPercent, int iMaxBlackPercent);
		short BorderRemove(int uFlags, int uBorderToRemove, int iBorderPercent, int iWhiteNoiseLength, int iVariance);
		short LineRemove(int uFlags, int iMinLineLength, int iMaxLineWidth, int iWall, int iMaxWallPercent, int iGapLength, int iVariance, int uRemoveFlags);
		short Smooth(int iLength, int uFlags);
		short SetRgnMagicWand(float x, float y, short iTolerance, short iCombineMode);
		short StopMagGlass();
		/// <summary>
		/// All eleven arguments are positional; the floats, shorts, uints and bools are checked
		/// only by type. C# named arguments, such as fWidth: and bEllipse:, let a caller bind them
		/// by parameter name instead.
		/// </summary>
		short StartMagGlass(float fWidth, float fHeight, short nZoom, uint clrPen, uint clrBack, bool bEllipse, float fBorderSize, bool b3D, short nCrosshair, bool bIgnoreRgn, bool bCenter);
		short ReadTag(string pszFile, int lPage, int lTag);
		short WriteTag(string pszFile, int lPage);
		short GetTagType(int lTag);
		int GetTagCount(int lTag);
		object GetTagData(int lTag);
		short SetTag(int lTag, short iType, int lCount, object vData);
		short WriteComment(string pszFile, int lPage);
		int ArraySize(object vMem);
		/// <summary>
		/// pvMem is by reference, so the caller passes a variable and reads it after the call. The
		/// short returned is separate from whatever the control places in pvMem. AnnSaveArray2
		/// further down has the same signature and reaches a member of its own name.
		/// </summary>
		short AnnSaveArray(ref object pvMem, short iFormat, bool bSelected, short iModify, int lSavePage);
		short AnnLoadArray(object vMem, int lSize, int lPage);
		/// <summary>
		/// A returned VARIANT holding a SAFEARRAY arrives as a managed Array inside the object, so
		/// the caller casts it to the array type. LoadArray and ArraySize accept such a value back
		/// as object.
		/// </summary>
		object SaveArray(short iFormat, short iBitsPerPixel, short iQuality);
		short LoadArray(object vMem, short iBitsPerPixel, int lPage, int lPages, int lSize);
		short AnnGetAutoMenuItemEnable(int hObject, short iType, short iItem);
		short AnnSetAutoMenuItemEnable(int hObject, short iType, short iItem, short iEnable, short iFlags, string pszUserList);
		int AnnGetObjectFromTag(int hObject, int lTag, bool bSelected);
		short AnnUngroup(int hObject, short iFlags, string pszUserList);
		short AnnGroup(int hObject, short iFlags, string pszUserList);
		short AnnSetSelected(int hObject, bool bValue, bool bSelected);
		bool AnnGetVisible(int hObject);
		short AnnSetVisible(int hObject, bool bVisible, short iFlags, string pszUserList);
		short AnnSetUser(int hObject, string pOldUser, string pNewUser, bool bSelected);
		short SetMousePos(float x, float y, bool bUpdatePos);
		short AnnSetAutoDefaults(int hObject, short iFlags);
		short AnnDefine(int hObject, float x, float y, short iState);
		short AnnInsert(int hContainer, int hObject, bool bStripContainer);
		int AnnCreate(short iType, bool bAutoInsert, bool bVisible);
		short AnnDestroy(int hObject, short iFlags);
		short WindowLevelFillLUT(uint crStart, uint crEnd, int nLow, int nHigh, short nLowBit, short nHighBit, int nMinValue, int nMaxValue, bool bInside);
		short ContourFilter(short nThreshold, short nDeltaDirection, short nMaximumError, short nOption);
		short AnnEnumerate(int hObject, short iFlags, string pszUserList);
		short Picturize(string pszDirectory, short iFlags, float fCellWidth, float fCellHeight);
		short DeletePage(string pszName, int lPage);
		short ShowPanWin(bool bShow);
		short TwainCloseSession(int hWnd);
		short ZoomIn();
		short IgnoreFilters(string pszFilters);
		short PreLoadFilters(short iFixedFilters, short iCachedFilters, string pszFilters);
		int AnnGetHyperlinkParam(int hObject, short iParamIndex);
		string AnnGetHyperlinkString(int hObject);
		short AnnGetHyperlinkType(int hObject);
		short AnnSetHyperlinkMsg(int hObject, short uType, int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);
		short AnnSetHyperlinkString(int hObject, short uType, string pszHyperlink);
		short AnnSaveTag(bool fWangMode, bool fSelected);
		short AnnUnrealize(int hObject, bool fSelected);
		bool AnnGetLocked(int hObject);
		short AnnUnlock(int hObject, string pszKey);
		short AnnLock(int hObject, string pszKey, bool fSelected);
		short GetMinMaxBits();
		short GetMinMaxVal();
		short WindowLevel();
		short DrawText(string szText, int foregroundImage);
		short DrawShape(short uShape, int backgroundImage);
		short AnnMove(float dxOffset, float dyOffset, bool bSelected);
		short FastRotate(short iAngle);
		/// <summary>
		/// The list comes back as object, with its count available separately as a short from
		/// AnnGetSelectCount. AnnGetSelectList2 further down is a distinct member with the same
		/// return type.
		/// </summary>
		object AnnGetSelectList();
		short AnnGetSelectCount();
		/// <summary>
		/// Like the list above, the X and Y point sets come back as two separate objects.
		/// AnnGetPointCount returns an int, and nothing in the declaration links it to the lengths
		/// of the two results.
		/// </summary>
		object AnnGetPointY(int hObject);
		object AnnGetPointX(int hObject);
		int AnnGetPointCount(int hObject);
		object ReadComment(string pszFile, int lPage, short iIndex);
		short Oilify(short iDim);
		short MaxFilter(short iDim);
		short MinFilter(short iDim);
		short AutoTrim(short iThreshold);
		short Solarize(short iThreshold);
		short ZoomToRect(float fLeft, float fTop, float fWidth, float fHeight);
		float DrawTextHeight(string pszText);
		float DrawTextWidth(string pszText);
		short DrawTextOut(float fx, float fy, string pszText);
		short DrawLine(float fX1, float fY1, float fX2, float fY2);
		short DrawRectangle(float fLeft, float fTop, float fWidth, float fHeight);
		short DrawEllipse(float fLeft, float fTop, float fWidth, float fHeight);
		/// <summary>
		/// phMem and piSize are both by-reference ints, so each must be a variable. After the call,
		/// both hold whatever the control wrote, and the short result comes separately. SaveMemory
		/// below follows the same pattern with the same two names.
		/// </summary>
		short AnnSaveMemory(ref int phMem, short iFormat, bool bSelected, ref int piSize, short iModify, int lSavePage);
		short AnnLoadMemory(int hMem, int iSize, int lPage);
		short DeleteBitmapListItems(short iIndex, short iCount);
		short SetServerBitmap(int pServer);
		short GetServerBitmap(int pServer);
		short GetLoadResolution(short iFormat);
		short SetLoadResolution(short iFormat, float fWidth, float fHeight);
		short ReadLoadResolutions(string pszFile);
		short InsertBitmapListItem(short iIndex, int hBitmap);
		int GetColorCount();
		short ColorResList(short iBitsPerPixel, short iPalette, short iDither, short iColors);
		string AnnGetAutoText(short iItem);
		short AnnSetAutoText(short iItem, string pszText);
		short AnnRotate(bool bUseCenter, float fCenterX, float fCenterY, float fAngle, bool bSelected);
		short AnnReverse(bool bUseVert, float fVert, bool bSelected);
		short AnnFlip(bool bUseHorz, float fHorz, bool bSelected);
		short AnnRealize(bool fRedactOnly);
		short AnnPaste();
		short AnnCopy(short iFormat, bool fSelected, bool fEmpty);
		short AnnLoad(string pszFile, int lPage);
		short AnnSave(string pszFile, short iFormat, bool fSelected, short iModify, int lSavePage);
		short AnnGetType(int hObject);
		int AnnGetTag(int hObject);
		short AnnSetTag(int hObject, int iTag);
		short RepaintRect(float fLeft, float fTop, float fWidth, float fHeight, bool bErase);
		short SetRgnPolygon(short iFillMode, short iCombineMode);
		short SetFloaterDstClipRect(float fLeft, float fTop, float fWidth, float fHeight);
		short SetFloaterDstRect(float fLeft, float fTop, float fWidth, float fHeight);
		int GetFloaterHandle();
		bool IsPtInFloater(float fx, float fy);
		short SetRgnRoundRect(float fLeft, float fTop, float fWidth, float fHeight, float fWidthEllipse, float fHeightEllipse, short iCombineMode);
		short SetRgnRect(float fLeft, float fTop, float fWidth, float fHeight, short iCombineMode);
		short SetRgnEllipse(float fLeft, float fTop, float fWidth, float fHeight, short iCombineMode);
		short SetRgnHandle(int hRgn, float fDx, float fDy, short iCombineMode);
		short SetRgnColor(uint crMatch, short iCombineMode);
		short OffsetRgn(float fDx, float fDy);
		bool IsPtInRgn(float fx, float fy);
		int GetRgnHandle();
		int GetRgnArea();
		short FreeRgn();
		bool DeleteRgnHandle(int hRgn);
		/// <summary>
		/// The buffer is an object, sent as a VARIANT (a SAFEARRAY if it is a managed array), and
		/// its size is a separate int. The declaration does not tie iSize to the array's length.
		/// </summary>
		short FeedLoad(object vBuffer, int iSize);
		short GetMemoryInfo(int hMem, int lPage, int iSize);
		short LoadMemory(int hMem, short iBitsPerPixel, int lPage, int lPages, int iSize);
		short SaveMemory(ref int phMem, short iFormat, short iBitsPerPixel, short iQuality, ref int piSize);
		short StopFeedLoad();
		short StartFeedLoad(short iBitsPerPixel, int lPage, int lPages);
		bool IsSupportLocked(short iType);
		void UnlockSupport(short iType, string pszKey);
		short TwainEnumSources(int hWnd);
		short TwainRealize(int hWnd);
		void PrintEnd(int hDC);
		int PrintStart();
		short dbUpdate(short iFormat, short iBitsPerPixel, short iQuality);
		/// <summary>
		/// dbOpen and dbRequery return bool while the other methods of this group return nothing.
		/// For the void methods, such as dbClose and the dbMove family, a failure from the control
		/// can only surface as an exception.
		/// </summary>
		bool dbOpen(string pszConnect, string pszSQL, string pszField, int iOptions);
		bool dbRequery();
		int GetPalette(int hDC);
		void dbClose();
		void dbMovePrev();
		void dbMoveNext();
		void dbMoveLast();
		void dbMoveFirst();
		void dbMove(int lRows);
		void dbEdit();
		void dbDelete();
		void dbAddNew();
		short ReleaseClientDC();
		int GetClientDC();
		/// <summary>
		/// Declared void, unlike the other Set...Rect methods that return a short. Its only way to
		/// report failure is an exception from Invoke.
		/// </summary>
		void SetRubberBandRect(float fLeft, float fTop, float fWidth, float fHeight);
		short LoadStamp(string pszName);
		short SaveWithStamp(string pszName, short iFormat, short iBitsPerPixel, short iQuality, float fStampWidth, float fStampHeight, short iStampBits);
		short GetFileInfo(string pszName, int lPage, int uFlags);
		short HistoContrast(short iChange);
		short Trim(float fLeft, float fTop, float fWidth, float fHeight);
		short SetSrcClipRect(float fLeft, float fTop, float fWidth, float fHeight);
		short SetSrcRect(float fLeft, float fTop, float fWidth, float fHeight);
		short SetDstClipRect(float fLeft, float fTop, float fWidth, float fHeight);
		short SetDstRect(float fLeft, float fTop, float fWidth, float fHeight);
		short Combine(float fLeft, float fTop, float fWidth, float fHeight, int hBitmap, float fSrcLeft, float fSrcTop, int iFlags);
		short Underlay(int hBitmap, short iFlags);
		short ColorMerge(int iFlags);
		short ColorSeparate(int iFlags);
		short Capture(int hDC, float fLeft, float fTop, float fWidth, float fHeight);
		short ColorRes(short iBitsPerPixel, short iPalette, short iDither, short iColors);
		short GetHistogram(short iChannel);
		short RemapIntensity(short iChannel);
		int GetDDB(int hDC);
		short SetDDB(int hDC, int hBitmap, int hPalette);
		int GetDIB();
		short SetDIB(int hDIB);
		short Load(string pszName, short iBitsPerPixel, int lPage, int lPages);
		short Paste(short iFlags);
		short Copy(short iFlags);
		short Size(float fWidth, float fHeight, short iFlags);
		short Halftone(short iType, int iAngle, short iDim);
		short ReleaseBitmapDC();
		int GetBitmapDC();
		short Render(int hDC, float fLeft, float fTop, float fWidth, float fHeight);
		short WriteMetaData(string pszName, int lFlags);
		/// <summary>
		/// These methods exchange RALNEZOMarkers objects. What comes back is a runtime-callable
		/// wrapper typed as that interface, and the same wrapper can be handed to SetMarkers as
		/// pMarkers.
		/// </summary>
		RALNEZOMarkers GetMarkers(int lFlags);
		short SetMarkers(RALNEZOMarkers pMarkers, int lFlags);
		RALNEZOMarkers CreateMarkers();
		RALNEZOMarkers LoadMarkers(string pszName, int lFlags);
		string AnnGetName2(int hObject);
		short AnnSaveArray2(ref object pvMem, short iFormat, bool bSelected, short iModify, int lSavePage);
		object AnnGetSelectList2();
		/// <summary>
		/// Returns the hit object as an int, where AnnHitTest further down reports it through a ref
		/// int and returns a short instead.
		/// </summary>
		int AnnHitTest2(int hContainer, float x, float y);
		bool AnnGetNameVisible(int hObject);
		short HolePunchRemove2(int uFlags, int iMinHoleCount, int iMaxHoleCount, int iMinHoleWidth, int iMinHoleHeight, int iMaxHoleWidth, int iMaxHoleHeight, int iLocation);
		short DotRemove2(int uFlags, int iMinDotWidth, int iMinDotHeight, int iMaxDotWidth, int iMaxDotHeight);
		short InvertedText2(int uFlags, int iMinInvertWidth, int iMinInvertHeight, int iMinBlackPercent, int iMaxBlackPercent);
		short BorderRemove2(int uFlags, int uBorderToRemove, int iBorderPercent, int iWhiteNoiseLength, int iVariance);
		short LineRemove2(int uFlags, int iMinLineLength, int iMaxLineWidth, int iWall, int iMaxWallPercent, int iGapLength, int iVariance, int uRemoveFlags);
		short Smooth2(int iLength, int uFlags);
		short LoadOffset(string pszName, int lOffset, int lSize, short iBitsPerPixel, int lPage, int lPages);
		short CombineBitmapWarp(object vXDstArray, object vYDstArray, int lDstPointCount, int hBitmap, int lXSrcPt, int lYSrcPt, int nSrcWidth, int nSrcHeight, int uFlags);
		short SetBitmapDataPointer(object vData, int lDataSize);
		short CreateUserBitmap(float fWidth, float fHeight, short iBitsPerPixel, object vData, int lDataSize);
		short GetArrayInfo(object vMem, int lPage, int iSize, int uFlags);
		short LoadMemoryTile(int hMem, short iBitsPerPixel, int lPage, int lPages, int iSize, float fLeft, float fTop, float fWidth, float fHeight);
		short LoadFileTile(string pszName, short iBitsPerPixel, int lPage, int lPages, float fLeft, float fTop, float fWidth, float fHeight);
		short SetMagGlassPos(float fXPos, float fYPos);
		short ShowMagGlass(bool bShowMagGlass);
		short UpdateMagGlassFromHandle(int hBitmap, bool bUpdateBitmap);
		short AddFrame(int hBitmapFrame, bool bKeepFrameState, bool bUseMask, uint crMask, short smoothEdge, short nLocation, short nQuality);
		/// <summary>
		/// Seventeen positional arguments. Four leading floats for thickness, then shorts, an int,
		/// two uints and bools in mixed order, are checked only by type, so a swap of like-typed
		/// arguments compiles. Named arguments such as nShadowSize: bind by name instead.
		/// </summary>
		short AddBorder(float fLeftThickness, float fTopThickness, float fRightThickness, float fBottomThickness, short nLocation, short nStyle, short nEffectStyle, int hTileBitmap, short nGradientStyle, uint crGradientStart, uint crGradientEnd, short nCurveIntensity, bool bSoftCurve, bool bShadow, short nShadowSize, short nShadowDirection, bool bBumpyShadow);
		short CombineExt(float fLeft, float fTop, float fWidth, float fHeight, int hBitmap, float fSrcLeft, float fSrcTop, int iFlags);
		/// <summary>
		/// nPointCount is by reference, so the caller passes a variable and reads it after the
		/// call. The UserLUTCurveX and UserLUTCurveY pairs below are indexed by an int.
		/// </summary>
		short GetUserLookupTable(ref int nPointCount);
		void set_UserLUTCurveY(int iIndex, int param0);
		int get_UserLUTCurveY(int iIndex);
		void set_UserLUTCurveX(int iIndex, int param0);
		int get_UserLUTCurveX(int iIndex);
		short GetFunctionalLookupTable(int nStart, int nEnd, short nFactor, short uFlag);
		/// <summary>
		/// Here get_ precedes set_, the reverse of the earlier pairs; dispatch ignores declaration
		/// order, so this has no effect. The pixel value is an object in both directions, unlike
		/// get_Pixel's uint.
		/// </summary>
		object get_PixelData(float x, float y);
		void set_PixelData(float x, float y, object param0);
		/// <summary>
		/// Layer members are keyed by a short layer number. The mask bitmap value is an int, while
		/// the other layer values are string, short or float.
		/// </summary>
		int get_LayerMaskBitmap(short iLayer);
		void set_LayerMaskBitmap(short iLayer, int param0);
		string get_LayerBlendModeKey(short iLayer);
		void set_LayerBlendModeKey(short iLayer, string param0);
		short get_LayerClipping(short iLayer);
		void set_LayerClipping(short iLayer, short param0);
		short get_LayerOpacity(short iLayer);
		void set_LayerOpacity(short iLayer, short param0);
		float get_LayerTop(short iLayer);
		void set_LayerTop(short iLayer, float param0);
		float get_LayerLeft(short iLayer);
		void set_LayerLeft(short iLayer, float param0);
		/// <summary>
		/// The segments come back as object, so a SAFEARRAY result arrives as a managed Array to be
		/// cast by the caller.
		/// </summary>
		object GetBitmapClipSegments(float y);
		short LoadLayer(string pszName, short iBitsPerPixel, short iLayer);
		short ConvertSignedToUnsigned(short iShift);
		short PicturizeSingle(int hBitmap, short iCellWidth, short iCellHeight, short iLightnessFact);
		short PicturizeBitmapList(short iCellWidth, short iCellHeight, short iLightnessFact, int hList);
		short MotionBlur(short iDim, int lAngle, bool bUnidirectional);
		short FeatherAlphaBlend(float fLeft, float fTop, float fWidth, float fHeight, int hBitmapSrc, float fSrcLeft, float fSrcTop, int hBitmapMask);
		short CreateFadedMask(int hBitmap, short iLength, short iFadeRate, short iStepSize, short iInflate, short iFlag, short iMaxGray, uint crTransparent);
		short AlphaBlend(float fLeft, float fTop, float fWidth, float fHeight, int hBitmap, float fSrcLeft, float fSrcTop, short iOpacity);
		short ResizeRgn(short iDim, short iFlag, bool bAsFrame);
		short RemoveRedeye(uint rcNewColor, short iThreshold, short iLightness);
		short EdgeDetector(short iThreshold, short iFilter);
		short AntiAlias(short iThreshold, short iDim, short iFilter);
		short AddBitmaps(short iFlags);
		/// <summary>
		/// These eight name-rectangle accessors are getters only, keyed by an int hObject, so they
		/// cannot be written through this interface.
		/// </summary>
		float get_AnnNameRectHeight(int hObject);
		float get_AnnNameRectWidth(int hObject);
		float get_AnnNameRectTop(int hObject);
		float get_AnnNameRectLeft(int hObject);
		float get_AnnNameBoundingRectHeight(int hObject);
		float get_AnnNameBoundingRectWidth(int hObject);
		float get_AnnNameBoundingRectTop(int hObject);
		float get_AnnNameBoundingRectLeft(int hObject);
		short AnnSetNameOffsetY(int hObject, int nameOffsetY, bool bSelected);
		short AnnSetNameOffsetX(int hObject, int nameOffsetX, bool bSelected);
		int AnnGetNameOffsetY(int hObject);
		int AnnGetNameOffsetX(int hObject);
		short AnnSetNameRestrict(int hObject, bool bNameRestrict, bool bSelected);
		bool AnnGetNameRestrict(int hObject);
		short AnnFileInfoArray(object vMem);
		short AnnFileInfoMemory(int hMem, int lSize);
		short AnnFileInfo(string pszName);
		/// <summary>
		/// pvMem is by reference, as in AnnSaveArray. In AnnDeletePageMemory plSize is by
		/// reference, while AnnDeletePage takes only a file name and a page.
		/// </summary>
		short AnnDeletePageArray(ref object pvMem, int lPage);
		short AnnDeletePageMemory(int hMem, ref int plSize, int lPage);
		short AnnDeletePage(string pszName, int lPage);
		short SaveBuffer(short iFormat, short iBitsPerPixel, short iQuality, short iModify);
		short LoadBuffer(int lBufferAddress, short iBitsPerPixel, int lPage, int lPages, int lSize);
		short UnsharpMask(short iAmount, short iRadius, short iThreshold, short iColorType);
		short GaussianFilter(short iRadius);
		/// <summary>
		/// Getters only, keyed by an int index. LineProfile below takes its two end points as ints,
		/// unlike the float coordinates used by most methods, and LineProfileSize is the int
		/// property with DispId 749.
		/// </summary>
		int get_LineProfileBlue(int iIndex);
		int get_LineProfileGreen(int iIndex);
		int get_LineProfileRed(int iIndex);
		short LineProfile(int xStart, int yStart, int xEnd, int yEnd);
		short SwapColors(short iFlags);
		/// <summary>
		/// Nine floats, named row by row: red to red, green and blue, then green to each, then blue
		/// to each. Because all nine are floats, a transposed pair compiles unnoticed.
		/// </summary>
		short BalanceColors(float fRedToRed, float fRedToGreen, float fRedToBlue, float fGreenToRed, float fGreenToGreen, float fGreenToBlue, float fBlueToRed, float fBlueToGreen, float fBlueToBlue);
		short ConvertToColoredGray(short iRedFact, short iGreenFact, short iBlueFact, short iRedGrayFact, short iGreenGrayFact, short iBlueGrayFact);
		short GrayscaleExt(short iRedFact, short iGreenFact, short iBlueFact);
		short WriteMarker(short iMarker, int lSize, object vData);
		short TransformFile(string pszNameSrc, string pszNameDst, short iTransform, int lPage);
		/// <summary>
		/// Two results come from one call: the float returned and the float written into distance2,
		/// which must be passed as a variable.
		/// </summary>
		float AnnGetDistance(int hObject, ref float distance2);
		int AnnGetContainer(int hObject);
		float get_AnnBoundingRectHeight(int hObject);
		float get_AnnBoundingRectWidth(int hObject);
		float get_AnnBoundingRectTop(int hObject);
		float get_AnnBoundingRectLeft(int hObject);
		int AnnGetBitmap(int hObject);
		uint AnnGetBackColor(int hObject);
		int AnnGetArea(int hObject);
		float AnnGetAngle(int hObject);
		short AnnCut(int hObject, short iFormat, bool fSelected, bool fEmpty);
		short AnnBringToFront(int hObject);
		short AnnSetAutoBackColor(int hObject, short iType, uint crBack);
		uint AnnGetAutoBackColor(int hObject, short iType);
		int AnnCreateItem(int hContainer, short iType, bool bVisible);
		short LoadResize(string pszName, float fWidth, float fHeight, short iFlags, short iBitsPerPixel);
		short CurveToBezier();
		short SetRgnCurve(short iFillMode, short iCombineMode);
		/// <summary>
		/// BezierX and BezierY are getters only and return int, while CurveX and CurveY below are
		/// read-write floats. The two sets differ in both access and type.
		/// </summary>
		int get_BezierY(int iIndex);
		int get_BezierX(int iIndex);
		void set_CurveY(int iIndex, float param0);
		float get_CurveY(int iIndex);
		void set_CurveX(int iIndex, float param0);
		float get_CurveX(int iIndex);
		short AnnSetOffsetY(int hObject, float offsetY, bool bSelected);
		short AnnSetOffsetX(int hObject, float offsetX, bool bSelected);
		/// <summary>
		/// These selection-rectangle getters take an int hContainer, and only getters are declared.
		/// The values are floats like the other rectangles.
		/// </summary>
		float get_AnnSelectRectHeight(int hContainer);
		float get_AnnSelectRectWidth(int hContainer);
		float get_AnnSelectRectTop(int hContainer);
		float get_AnnSelectRectLeft(int hContainer);
		short AnnSetBitmapDpiY(int hObject, float fBitmapDpiY, bool bSelected);
		short AnnSetBitmapDpiX(int hObject, float fBitmapDpiX, bool bSelected);
		float AnnGetBitmapDpiY(int hObject);
		float AnnGetBitmapDpiX(int hObject);
		short AnnSetScalarY(int hObject, float fScalarY, bool bSelected);
		short AnnSetScalarX(int hObject, float fScalarX, bool bSelected);
		short AnnSetUnit(int hObject, short nUnit, string pszUnitAbbrev, short nPrecision, bool bSelected);
		short AnnSetTransparentColor(int hObject, uint crTransparent, bool bSelected);
		short AnnSetTransparent(int hObject, bool bTransparent, bool bSelected);
		short AnnSetText(int hObject, string pszText, bool bSelected);
		short AnnSetShowFlags(int hObject, short nShowFlags, bool bSelected);
		short AnnSetSecondaryBitmap(int hObject, int hBitmap, bool bSelected);
		short AnnSetBitmap(int hObject, int hBitmap, bool bSelected);
		short AnnSetROP2(int hObject, short nROP2, bool bSelected);
		short AnnSetProtractorOptions(int hObject, bool bAcute, short nUnit, string pszAbbrev, short nPrecision, float fArcRadius, bool bSelected);
		short AnnSetPredefinedMetafile(short nType, int hMetafile);
		short AnnSetPolyFillMode(int hObject, short nPolyFillMode, bool bSelected);
		short AnnSetPoints(int hObject, object vXArray, object vYArray, int lPointCount);
		short AnnSetNodes(int hObject, bool bShowNodes, short nGapNodes, bool bSelected);
		short AnnSetName(int hObject, bool bShowName, string pszName, bool bSelected);
		short AnnSetMetafile(int hObject, int hMetafile, short nType, bool bSelected);
		short AnnSetLineWidth(int hObject, float fLineWidth, bool bSelected);
		short AnnSetLineStyle(int hObject, short nLineStyle, bool bSelected);
		short AnnSetGaugeLength(int hObject, float fGaugeLength, bool bSelected);
		short AnnSetForeColor(int hObject, uint foreColor, bool bSelected);
		short AnnSetFontUnderline(int hObject, bool bFontUnderline, bool bSelected);
		short AnnSetFontStrikeThrough(int hObject, bool bFontStrikeThrough, bool bSelected);
		short AnnSetFontSize(int hObject, float fFontSize, bool bSelected);
		short AnnSetFontName(int hObject, string pszFontName, bool bSelected);
		short AnnSetFontItalic(int hObject, bool bFontItalic, bool bSelected);
		short AnnSetFontBold(int hObject, bool bFontBold, bool bSelected);
		short AnnSetFillPattern(int hObject, short nFillPattern, bool bSelected);
		short AnnSetFillMode(int hObject, short nFillMode, bool bSelected);
		short AnnSetWnd(int hObject, int hWnd);
		int AnnGetWnd(int hObject);
		/// <summary>
		/// The string is returned while nUnit and nPrecision come back through by-reference shorts.
		/// A caller must pass two short variables and read them after the call.
		/// </summary>
		string AnnGetUnit(int hObject, ref short nUnit, ref short nPrecision);
		uint AnnGetTransparentColor(int hObject);
		bool AnnGetTransparent(int hObject);
		int AnnGetTopContainer(int hObject);
		string AnnGetText(int hObject);
		short AnnGetShowFlags(int hObject);
		bool AnnGetSelected(int hObject);
		int AnnGetSecondaryBitmap(int hObject);
		float AnnGetScalarY(int hContainer);
		float AnnGetScalarX(int hContainer);
		short AnnGetROP2(int hObject);
		int AnnGetRgnHandle(int hObject);
		/// <summary>
		/// One string is returned and four more values come back by reference: a bool, two shorts
		/// and a float. All four must be variables of exactly those types.
		/// </summary>
		string AnnGetProtractorOptions(int hObject, ref bool bAcute, ref short nUnit, ref short nPrecision, ref float arcRadius);
		/// <summary>
		/// bEnhanced is by reference, so one call yields both the int result and the bool.
		/// </summary>
		int AnnGetPredefinedMetafile(short nType, ref bool bEnhanced);
		short AnnGetPolyFillMode(int hObject);
		float AnnGetOffsetY(int hObject);
		float AnnGetOffsetX(int hObject);
		/// <summary>
		/// AnnGetNodes and AnnGetName each return one value and report bShowNodes or bShowName
		/// through a by-reference bool.
		/// </summary>
		short AnnGetNodes(int hObject, ref bool bShowNodes);
		string AnnGetName(int hObject, ref bool bShowName);
		int AnnGetMetafile(int hObject);
		float AnnGetLineWidth(int hObject);
		short AnnGetLineStyle(int hObject);
		float AnnGetGaugeLength(int hObject);
		uint AnnGetForeColor(int hObject);
		bool AnnGetFontUnderline(int hObject);
		bool AnnGetFontStrikeThrough(int hObject);
		float AnnGetFontSize(int hObject);
		string AnnGetFontName(int hObject);
		bool AnnGetFontItalic(int hObject);
		bool AnnGetFontBold(int hObject);
		short AnnGetFillPattern(int hObject);
		short AnnGetFillMode(int hObject);
		short AnnSetBackColor(int hObject, uint crBack, bool bSelected);
		short AnnSendToBack(int hObject);
		/// <summary>
		/// The rectangle is given by its right and bottom edges, not by width and height as in
		/// SetRgnRect and ZoomToRect. For example, a box at left 10, top 20, width 30 and height 40
		/// is passed as 10, 20, 40, 60.
		/// </summary>
		short AnnSelectRect(int hContainer, float left, float top, float right, float bottom);
		short AnnSelectPoint(int hContainer, float x, float y);
		short AnnRemove(int hObject);
		/// <summary>
		/// The object found is written into hObjectHit, passed by reference, while the short is
		/// returned separately. AnnHitTest2 returns the object as an int instead.
		/// </summary>
		short AnnHitTest(int hContainer, float x, float y, ref int hObjectHit);
		/// <summary>
		/// Both phHandle and plSize are by-reference ints filled by the call.
		/// ConvertHandleToVariant runs the other way, taking a handle and size by value and a ref
		/// object.
		/// </summary>
		short ConvertVariantToHandle(object variant, ref int phHandle, ref int plSize);
		short CreateBitmap(float fWidth, float fHeight, short iBitsPerPixel);
		short Shear(short iAngle, bool bHorizontal, uint crFill);
		short GammaCorrect(short iGamma);
		short Deskew();
		short StretchIntensity();
		short Fill(uint crFill);
		short IntensityDetect(short iLow, short iHigh);
		short AddNoise(short iRange, short iChannel);
		short Emboss(short iDirection, short iDepth);
		/// <summary>
		/// Rotate takes its angle as an int while FastRotate and Shear take a short. A value above
		/// 32767 therefore fits only Rotate's parameter.
		/// </summary>
		short Rotate(int iAngle, short iFlags, uint crFill);
		/// <summary>
		/// SetPicture and GetPicture use the stdole picture type, so both need the stdole
		/// reference. The object returned is a runtime-callable wrapper typed as IPictureDisp.
		/// </summary>
		short SetPicture(stdole.IPictureDisp pPicture);
		stdole.IPictureDisp GetPicture();
		short Posterize(short iLevels);
		short Save(string pszName, short iFormat, short iBitsPerPixel, short iQuality, short iModify);
		short BinaryFilter(short iType);
		short SpatialFilter(short iType);
		short Mosaic(short iDim);
		short ForceRepaint();
		short Reverse();
		short Saturation(short iChange);
		short Sharpen(short iChange);
		short TwainSelect(int hWnd);
		short TwainAcquire(int hWnd);
		short Invert();
		short Intensity(short iChange);
		short Hue(short iAngle);
		short HistoEqualize(short iFlags);
		short Grayscale(short iBitsPerPixel);
		short Flip();
		short Despeckle();
		short Contrast(short iChange);
		short Median(short iDim);
		short Average(short iDim);
		/// <summary>
		/// Takes no arguments and returns nothing, so, like the other void members, it can report
		/// failure only through an exception.
		/// </summary>
		void AboutBox();
	}
}
