/*
 * Wraps the imaging control so that each public method first confirms that the control object held
 * in ocx exists, then forwards its arguments unchanged and returns the control's result. The
 * wrapper keeps no state of its own, so all image, table, annotation and magnifier state lives in
 * the control. Any order of calls, such as reading a table after the call that fills it, is
 * decided there. Indexed properties appear as separate get_ and set_ methods that take an index.
 * Colours coming back are turned from OLE colours into System.Drawing.Color, while colours going
 * in stay raw uint values. Every method is virtual, so a derived control can intercept any single
 * call.
 */
namespace AxTalsaZa
{

public partial class AxRALNEZO : System.Windows.Forms.AxHost
{
    /// <summary>
    /// Long value representing a global memory handle is converted to a variant holding the memory
    /// buffer&apos;s data. The returned variant is typically passed to other methods to which you can only
    /// pass a variant. You should not pass this returned variant back to the RALNEZO control.
    /// </summary>
    public virtual System.Int16 ConvertHandleToVariant(ref object pVariant, int hHandle, int lSize)
    {
		// The null check runs before any use of ocx. A call made before the control exists
		// therefore fails with AxHost's InvalidActiveXStateException, carrying this method's name
		// and MethodInvoke, instead of a NullReferenceException. The same guard opens every method
		// below, and each string literal matches its method name so the error points at the right
		// member.
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertHandleToVariant", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// pVariant is passed by ref, so the variant the control builds from hHandle and lSize is
		// written straight into the caller's variable. The Int16 status is returned as given, and
		// the wrapper raises nothing when it reports failure.
		return this.ocx.ConvertHandleToVariant(ref pVariant, hHandle, lSize);
	}

    /// <summary>
    /// Sets custom uncompressed data. when RALNEZO custom loader loads an uncompressed file, the control fires the LDblEvent
    /// event to obtain the uncompressed data. You pass the uncompressed data in a variant (from a file, a memory
    /// buffer, or using the ConvertHandleToVariant method) to the SetCustomUnCompressedData method, which is usually
    /// called from the RALNEZO control&apos;s event procedures.
    /// </summary>
    public virtual System.Int16 SetCustomUnCompressedData(object vUnCompressedData, int lUnCompressedDataSize)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCustomUnCompressedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The data variant and its size travel as two separate arguments. The wrapper never
		// compares lUnCompressedDataSize with what the variant holds, so the caller must keep the
		// two consistent.
		return this.ocx.SetCustomUnCompressedData(vUnCompressedData, lUnCompressedDataSize);
	}

    /// <summary>
    /// Calls the control&apos;s custom loader with a file name, bits per pixel, page number, and number of pages for loading.
    /// </summary>
    public virtual System.Int16 CustomLoad(string pszName, System.Int16 iBitsPerPixel, int lPage, int lPages)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomLoad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// No argument is checked here. A null pszName or a zero page count reaches the control as
		// given, and any failure shows up only in the returned Int16.
		return this.ocx.CustomLoad(pszName, iBitsPerPixel, lPage, lPages);
	}

    /// <summary>
    /// Sets custom compressed data. When RALNEZO custom loader loads a compressed file, the control fires the LDblEvent event
    /// to obtain the compressed data. You pass the compressed data in a variant (from a file, a memory buffer, or using
    /// the ConvertHandleToVariant method) to the SetCustom CompressedData method, which is usually called from the RALNEZO
    /// control&apos;s event procedures.
    /// </summary>
    public virtual System.Int16 SetCustomCompressedData(object vCompressedData, int lCompressedDataSize)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCustomCompressedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Follows the same variant-plus-size pairing as SetCustomUnCompressedData, again with no
		// check in the wrapper that the size fits the variant.
		return this.ocx.SetCustomCompressedData(vCompressedData, lCompressedDataSize);
	}

    /// <summary>
    /// Calls the control&apos;s custom saver with a file format, bits per pixel, quality, and modification option to use for saving.
    /// </summary>
    public virtual System.Int16 CustomSave(string pszName, System.Int16 iFormat, System.Int16 iBitsPerPixel, System.Int16 iQuality, System.Int16 iModify)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomSave", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// iFormat, iBitsPerPixel, iQuality and iModify all share the Int16 type. Swapping two of
		// them still compiles, so call sites must keep the order of the signature.
		return this.ocx.CustomSave(pszName, iFormat, iBitsPerPixel, iQuality, iModify);
	}

    /// <summary>
    /// Sets default values for all J2000 options.
    /// </summary>
    public virtual System.Int16 J2KSetDefaults()
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("J2KSetDefaults", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Takes no arguments and touches no wrapper state; the reset happens entirely in the
		// control, and its Int16 status is passed back unchanged.
		return this.ocx.J2KSetDefaults();
	}

    /// <summary>
    /// arXRsiz and arYRsiz describe the horizontal and vertical separation of a sample of component iComponentIndex with
    /// respect to the reference grid. Each component will have values assigned to arXRsiz and arYRsiz. The parameter to get_J2KXRsiz
    /// and get_J2KYRsiz are the index of the component that you are interested in. As an example suppose the image is yuv 4:2:0
    /// for jpeg 2000, then you would need three components to describe it that would have the following values:
    /// J2KYRsiz(0) = 1
    /// J2KXRsiz(0) = 1
    /// 
    /// J2KYRsiz(1) = 2
    /// J2KXRsiz(1) = 2
    /// 
    /// J2KYRsiz(2) = 2
    /// J2KXRsiz(2) = 2
    /// </summary>
    public virtual void set_J2KYRsiz(System.Int16 iIndex, int param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_J2KYRsiz", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Each call sends one component index and one value. Describing three components therefore
		// takes three calls here and three more on set_J2KXRsiz.
		this.ocx.set_J2KYRsiz(iIndex, param0);
	}

    /// <summary>
    /// Read half of the J2KYRsiz pair. It takes the same Int16 component index as set_J2KYRsiz and
    /// returns the stored int unchanged.
    /// </summary>
    public virtual int get_J2KYRsiz(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_J2KYRsiz", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_J2KYRsiz(iIndex);
	}

    /// <summary>
    /// arXRsiz and arYRsiz describe the horizontal and vertical separation of a sample of component iComponentIndex with
    /// respect to the reference grid. Each component will have values assigned to arXRsiz and arYRsiz. The parameter to get_J2KXRsiz
    /// and get_J2KYRsiz are the index of the component that you are interested in. As an example suppose the image is yuv 4:2:0
    /// for jpeg 2000, then you would need three components to describe it that would have the following values:
    /// J2KYRsiz(0) = 1
    /// J2KXRsiz(0) = 1
    /// 
    /// J2KYRsiz(1) = 2
    /// J2KXRsiz(1) = 2
    /// 
    /// J2KYRsiz(2) = 2
    /// J2KXRsiz(2) = 2
    /// </summary>
    public virtual void set_J2KXRsiz(System.Int16 iIndex, int param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_J2KXRsiz", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Same shape as set_J2KYRsiz but for the horizontal direction. A component whose
		// separation is 2 in both directions needs one call here and one there, with the same
		// index.
		this.ocx.set_J2KXRsiz(iIndex, param0);
	}

    /// <summary>
    /// Read half of the J2KXRsiz pair, returning the control's int for the given component index.
    /// </summary>
    public virtual int get_J2KXRsiz(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_J2KXRsiz", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_J2KXRsiz(iIndex);
	}

    /// <summary>
    /// Given an index this method will return an annotation object (objects[index]) and set the annotation header to the
    /// object (AnnSetHeader). This method can be called from within the AnnLimitReached event.
    /// </summary>
    public virtual int AnnAccessObject(object aObjects, System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAccessObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// aObjects is typed as object, so whatever array the control accepts is handed over
		// without conversion in the wrapper. The int result comes straight from the control.
		return this.ocx.AnnAccessObject(aObjects, iIndex);
	}

    /// <summary>
    /// Updates the magnifying glass using colors passed in vColorBuffer and mask plane stored in vMaskPlane. Use
    /// SetMagGlassExtColor to specify the background color for all the mask planes or set a separate color for
    /// each by calling SetMagGlassExtMode. Use HFree to free the memory associated with any handles returned
    /// by SetMagGlassExtColor.
    /// </summary>
    public virtual System.Int16 UpdateMagGlassExt(object vColorBuffer, object vMaskPlane, int nMaskPlaneStart, int nMaskPlaneEnd, bool bUpdateBitmap)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateMagGlassExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Here the mask plane bounds are int and no colour buffer size is passed. UpdateMagGlass
		// instead takes Int16 bounds plus lColorSize. Both forward bUpdateBitmap unchanged.
		return this.ocx.UpdateMagGlassExt(vColorBuffer, vMaskPlane, nMaskPlaneStart, nMaskPlaneEnd, bUpdateBitmap);
	}

    /// <summary>
    /// Saves the image located after the given offset.
    /// </summary>
    public virtual System.Int16 SaveOffset(string pszName, int iOffsetBegin, System.Int16 iFormat, System.Int16 iBitsPerPixel, System.Int16 iQuality, System.Int16 iModify)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// iOffsetBegin is the only extra argument compared with CustomSave. The remaining format,
		// bits, quality and modify values follow in the same Int16 order, so they too can be
		// swapped without a compile error.
		return this.ocx.SaveOffset(pszName, iOffsetBegin, iFormat, iBitsPerPixel, iQuality, iModify);
	}

    /// <summary>
    /// Creates a non-rectangular magnifying glass with the specified shape.
    /// </summary>
    public virtual System.Int16 UpdateMagGlassShape(System.Int16 nMagGlassShape, int hMagGlassRgn)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateMagGlassShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// hMagGlassRgn arrives as an int and is passed through untouched. This method neither
		// creates nor releases it, so its lifetime stays with the caller.
		return this.ocx.UpdateMagGlassShape(nMagGlassShape, hMagGlassRgn);
	}

    /// <summary>
    /// Moves the image in the control&apos;s internal bitmap to a DIB. This allows viewing and simple processing of
    /// compressed or grayscale images.
    /// </summary>
    public virtual int GetDIB2(int nType)
    {
		// nType goes to the control as given, and its int result comes back unconverted. Nothing
		// in the wrapper keeps track of what that result refers to.
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDIB2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.GetDIB2(nType);
	}

    /// <summary>
    /// Represents an array of the 256 shade gray histogram table after the GetHistogramGray method is called.
    /// </summary>
    public virtual void set_HistogramGrayTable(int nIndex, int param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_HistogramGrayTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes a single entry. Filling a 256-entry table this way takes 256 separate calls, and
		// each one repeats the null check and crosses into the control.
		this.ocx.set_HistogramGrayTable(nIndex, param0);
	}

    /// <summary>
    /// Read side of the gray histogram table. A loop over i from 0 to 255 calling this method reads
    /// the whole table once GetHistogramGray has filled it.
    /// </summary>
    public virtual int get_HistogramGrayTable(int nIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_HistogramGrayTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_HistogramGrayTable(nIndex);
	}

    /// <summary>
    /// Calculates the histogram of the current image in gray mode. After calculating the histogram you can access
    /// values stored in the HistogramGrayTable as well as the minimum and maximum levels located in LevelHi and LevelLo
    /// respectively.
    /// </summary>
    public virtual System.Int16 GetHistogramGray()
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHistogramGray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Takes no arguments and fills tables inside the control. Nothing is cached here, so later
		// reads through get_HistogramGrayTable always reflect the control's current state.
		return this.ocx.GetHistogramGray();
	}

    /// <summary>
    /// Sets/removes the clipping region for the control is based on the HSV color of the image. In this function the
    /// results from the RGBFromHSV and HSV V,S, and H from RGB methods can assist to set the range to clip.
    /// </summary>
    public virtual System.Int16 SetRgnColorHSVRange(System.Int16 nH0, System.Int16 nS0, System.Int16 nV0, System.Int16 nH1, System.Int16 nS1, System.Int16 nV1, System.Int16 iCombineMode)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRgnColorHSVRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The six Int16 bounds go out in the order H0, S0, V0, then H1, S1, V1, so the lower
		// corner comes first. Results of the HSV_ methods can be passed straight in, since they
		// return Int16 too.
		return this.ocx.SetRgnColorHSVRange(nH0, nS0, nV0, nH1, nS1, nV1, iCombineMode);
	}

    /// <summary>
    /// Sets/removes the clipping region for the control is based on the RGB color of the image.
    /// </summary>
    public virtual System.Int16 SetRgnColorRGBRange(uint crLower, uint crUpper, System.Int16 iCombineMode)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRgnColorRGBRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The bounds are raw uint OLE colours, not System.Drawing.Color. A Color must be converted
		// first; for example, (uint)ColorTranslator.ToOle(Color.Red) yields 0x000000FF because red
		// sits in the low byte.
		return this.ocx.SetRgnColorRGBRange(crLower, crUpper, iCombineMode);
	}

    /// <summary>
    /// Given the hue, saturation and value of a color this method will return its RGB color.
    /// </summary>
    public virtual System.Drawing.Color RGBfromHSV(System.Int16 nH, System.Int16 nS, System.Int16 nV)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RGBfromHSV", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The control's OLE colour is converted to System.Drawing.Color before returning, so
		// 0x000000FF becomes a Color with R 255, G 0 and B 0. The output type therefore differs
		// from the uint the HSV_ methods take as input.
		return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.RGBfromHSV(nH, nS, nV));
	}

    /// <summary>
    /// Returns the value component of the given RGB color.
    /// </summary>
    public virtual System.Int16 HSV_VfromRGB(uint cr)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HSV_VfromRGB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Takes a raw uint OLE colour and returns Int16, so its result can feed
		// SetRgnColorHSVRange directly. Passing (uint)Color.ToArgb() instead of an OLE value would
		// put red where the OLE layout expects blue.
		return this.ocx.HSV_VfromRGB(cr);
	}

    /// <summary>
    /// Returns the saturation of the given RGB color.
    /// </summary>
    public virtual System.Int16 HSV_SfromRGB(uint cr)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HSV_SfromRGB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Same uint-in, Int16-out shape as HSV_VfromRGB. The three HSV_ methods are independent
		// calls, so getting H, S and V for one colour costs three round trips to the control.
		return this.ocx.HSV_SfromRGB(cr);
	}

    /// <summary>
    /// Returns the hue of the given RGB color.
    /// </summary>
    public virtual System.Int16 HSV_HfromRGB(uint cr)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HSV_HfromRGB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Hue counterpart of the two methods above. Its Int16 result matches the type of nH in
		// RGBfromHSV and of nH0 and nH1 in SetRgnColorHSVRange.
		return this.ocx.HSV_HfromRGB(cr);
	}

    /// <summary>
    /// Value tables are used to remap the image based on the value attribute of the image which is similar in nature
    /// to a hue or bright attribute. The V table remap is also known as a Hue Remap.
    /// </summary>
    public virtual void set_VTable(System.Int16 iIndex, System.Int16 param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_VTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Both index and value are Int16 here, unlike the histogram and remap tables, which use
		// int. An int above 32767 needs an explicit cast, which wraps, or throws under checked
		// arithmetic.
		this.ocx.set_VTable(iIndex, param0);
	}

    /// <summary>
    /// Reads back one V table entry exactly as the control holds it; the wrapper keeps no copy of
    /// the table.
    /// </summary>
    public virtual System.Int16 get_VTable(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_VTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_VTable(iIndex);
	}

    /// <summary>
    /// Saturation tables are used to remap the image based on the saturation attribute of the image.
    /// </summary>
    public virtual void set_STable(System.Int16 iIndex, System.Int16 param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_STable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes one S table entry; like the other tables, every entry needs its own call.
		this.ocx.set_STable(iIndex, param0);
	}

    /// <summary>
    /// Read half of the S table pair, returning the Int16 the control stores at iIndex.
    /// </summary>
    public virtual System.Int16 get_STable(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_STable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_STable(iIndex);
	}

    /// <summary>
    /// Hue tables are used to manipulate the hue attribute of a color attribute. The V table remap is also known as
    /// a Hue Remap.
    /// </summary>
    public virtual void set_HTable(System.Int16 iIndex, System.Int16 param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_HTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes one H table entry. Index and value are both Int16, the same shape as the V and S
		// tables, so a single loop over the indexes can fill all three in step.
		this.ocx.set_HTable(iIndex, param0);
	}

    /// <summary>
    /// Read half of the H table pair, returning the stored Int16.
    /// </summary>
    public virtual System.Int16 get_HTable(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_HTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_HTable(iIndex);
	}

    /// <summary>
    /// Mask tables are used to block out portions of an image.
    /// </summary>
    public virtual void set_MaskTable(System.Int16 iIndex, System.Int16 param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MaskTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes one mask table entry, with the same Int16 index and value shape as the H, S and V
		// tables.
		this.ocx.set_MaskTable(iIndex, param0);
	}

    /// <summary>
    /// Reads back one mask table entry from the control.
    /// </summary>
    public virtual System.Int16 get_MaskTable(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MaskTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_MaskTable(iIndex);
	}

    /// <summary>
    /// This method remaps the hue of the image on the client based on the hue mask table, the V table, S table, and H
    /// table, which are stored in arMaskTable, arVTable, arSTable, and arHTable respectively.
    /// </summary>
    public virtual System.Int16 RemapHue(bool bUseMaskTable, bool bUseHTable, bool bUseSTable, bool bUseVTable)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemapHue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// All four flags are bool and go through in the order mask, H, S, V. That differs from the
		// V, S, H order of the table accessors above, so a swapped argument compiles silently.
		// With all four false, the call still reaches the control.
		return this.ocx.RemapHue(bUseMaskTable, bUseHTable, bUseSTable, bUseVTable);
	}

    /// <summary>
    /// Deskews the image by the angle specified in the Deskew property. The area of the image that gets filled is
    /// filled with the color specified by crBack.
    /// </summary>
    public virtual System.Int16 Deskew2(uint crBack)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Deskew2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// crBack is a raw uint OLE colour. White is 0x00FFFFFF, which reads the same in either
		// byte order because all three channels are 255.
		return this.ocx.Deskew2(crBack);
	}

    /// <summary>
    /// Maps a point based on logical offset in the image onto a point defined in client coordinates.
    /// </summary>
    public virtual System.Int16 BitmapToClient(float x, float y)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BitmapToClient", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// x and y are float logical positions, and the result is the Int16 the control returns; no
		// conversion happens here.
		return this.ocx.BitmapToClient(x, y);
	}

    /// <summary>
    /// Maps a point based on client coordinates onto the corresponding logical offset in the image.
    /// </summary>
    public virtual System.Int16 ClientToBitmap(float x, float y)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClientToBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Works in the opposite direction to BitmapToClient with the same float-in, Int16-out
		// shape; the wrapper does no coordinate math of its own.
		return this.ocx.ClientToBitmap(x, y);
	}

    /// <summary>
    /// Acquires an image from a selected TWAIN source and saves it to the specified file.
    /// </summary>
    public virtual System.Int16 TwainAcquireFile(int hWnd, string pszName, int lFormat)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TwainAcquireFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// hWnd is an int window handle passed through as given. lFormat is an int, unlike the
		// Int16 format codes taken by CustomSave and SaveOffset.
		return this.ocx.TwainAcquireFile(hWnd, pszName, lFormat);
	}

    /// <summary>
    /// Determines whether a TWAIN Source is available.
    /// </summary>
    public virtual bool IsTwainAvailable(int hWnd)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsTwainAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Returns the control's bool directly. It can be called with the same hWnd before
		// TwainAcquireFile so that acquisition is only attempted when a source exists.
		return this.ocx.IsTwainAvailable(hWnd);
	}

    /// <summary>
    /// Prints a new page on the passed in printer device context.
    /// </summary>
    public virtual void PrintNewPage(int hDC)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintNewPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Returns nothing, so any failure inside the control is not visible here. hDC is an int
		// device context that this method neither opens nor releases.
		this.ocx.PrintNewPage(hDC);
	}

    /// <summary>
    /// Updates the magnifying glass using colors passed in vColorBuffer and mask plane stored in hMaskPlane. Use
    /// SetMagGlassExtColor to specify the background color for all the mask planes or set a separate color for
    /// each by calling SetMagGlassExtMode. Use HFree to free the memory associated with any handles
    /// returned by SetMagGlassExtColor.
    /// </summary>
    public virtual System.Int16 UpdateMagGlass(object vColorBuffer, int lColorSize, int hMaskPlane, System.Int16 iMaskPlaneStart, System.Int16 iMaskPlaneEnd, bool bUpdateBitmap)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateMagGlass", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// lColorSize gives the size of vColorBuffer separately, and the plane bounds are Int16.
		// UpdateMagGlassExt differs: it drops the size, takes int bounds and passes the mask plane
		// as a variant.
		return this.ocx.UpdateMagGlass(vColorBuffer, lColorSize, hMaskPlane, iMaskPlaneStart, iMaskPlaneEnd, bUpdateBitmap);
	}

    /// <summary>
    /// Undoes operations of type lastOp. This function returns an error if the last operation specified by
    /// lastOp was not placed on the annotation&apos;s undo stack.
    /// </summary>
    public virtual System.Int16 AnnUndo()
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnUndo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// No arguments reach the control, and the undo stack lives there. With nothing to undo,
		// the outcome shows only in the returned Int16 status.
		return this.ocx.AnnUndo();
	}

    /// <summary>
    /// Forces the RALNEZO Controls to add an element to the undo stack. This method should be called
    /// before creating an object so it can be used.
    /// </summary>
    public virtual System.Int16 AnnAddUndoNode()
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnAddUndoNode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Like AnnUndo, it takes no arguments and acts only on stack state held by the control,
		// returning that control's status.
		return this.ocx.AnnAddUndoNode();
	}

    /// <summary>
    /// Determines whether automatic grouping of a template object and it&apos;s origination object is on or off.
    /// </summary>
    public virtual bool AnnGetGrouping(int hObject)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetGrouping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// hObject identifies the annotation as an int, and the bool answer is returned as is.
		return this.ocx.AnnGetGrouping(hObject);
	}

    /// <summary>
    /// Turns automatic grouping of a template object and its originating object on or off. White Spaces is
    /// not affected by this property.
    /// </summary>
    public virtual System.Int16 AnnSetGrouping(int hObject, bool bAutoGroup, System.Int16 iFlags)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnSetGrouping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// iFlags is forwarded unchanged after hObject and bAutoGroup. AnnGetGrouping with the same
		// hObject reads the grouping setting back.
		return this.ocx.AnnSetGrouping(hObject, bAutoGroup, iFlags);
	}

    /// <summary>
    /// Sets the actual color for the two mask colors returned from SetMagGlassExtMask.
    /// </summary>
    public virtual void set_MagGlassMask(System.Int16 iIndex, uint param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MagGlassMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Takes a raw uint OLE colour, while get_MagGlassMask returns a Color. Writing back a
		// value that was read needs (uint)ColorTranslator.ToOle first.
		this.ocx.set_MagGlassMask(iIndex, param0);
	}

    public virtual System.Drawing.Color get_MagGlassMask(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MagGlassMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Converts the control's OLE colour for iIndex into a System.Drawing.Color, so a stored
		// 0x0000FF00 comes back as pure green.
		return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.get_MagGlassMask(iIndex));
	}

    /// <summary>
    /// Represents the height of the bounding rectangle around a Rectangle, Circle/Ellipse,
    /// SRectangle, or SCircle/SEllipse object.
    /// </summary>
    public virtual void set_AnnRectHeight(int hObject, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_AnnRectHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes a float height for the annotation hObject. The same hObject drives the Top, Left
		// and Width accessors below, so resizing or moving one annotation takes a series of
		// separate calls.
		this.ocx.set_AnnRectHeight(hObject, param0);
	}

    /// <summary>
    /// Read side of the rectangle height, returned as a float for hObject.
    /// </summary>
    public virtual float get_AnnRectHeight(int hObject)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnRectHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_AnnRectHeight(hObject);
	}

    /// <summary>
    /// Represents the width of the bounding rectangle around a Rectangle, Circle/Ellipse, SRectangle,
    /// or SCircle/SEllipse object.
    /// </summary>
    public virtual void set_AnnRectWidth(int hObject, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_AnnRectWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes the width for hObject. Combined with set_AnnRectLeft, a rectangle at left 10 with
		// width 40 reaches to x 50.
		this.ocx.set_AnnRectWidth(hObject, param0);
	}

    /// <summary>
    /// Reads back the float width for hObject.
    /// </summary>
    public virtual float get_AnnRectWidth(int hObject)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnRectWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_AnnRectWidth(hObject);
	}

    /// <summary>
    /// Gets or sets the Y coordinate of the top of a Rectangle, Circle/Ellipse, SRectangle, or
    /// SCircle/SEllipse object.
    /// </summary>
    public virtual void set_AnnRectTop(int hObject, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_AnnRectTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes the top edge for hObject. With top 20 and a height of 30 set through
		// set_AnnRectHeight, the bottom edge sits at 50.
		this.ocx.set_AnnRectTop(hObject, param0);
	}

    /// <summary>
    /// Reads back the top coordinate for hObject.
    /// </summary>
    public virtual float get_AnnRectTop(int hObject)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnRectTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_AnnRectTop(hObject);
	}

    /// <summary>
    /// Gets or sets the X coordinate of the left edge of a Rectangle, Circle/Ellipse, SRectangle,
    /// or SCircle/SEllipse object.
    /// </summary>
    public virtual void set_AnnRectLeft(int hObject, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_AnnRectLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes the left edge for hObject. None of the four rectangle setters checks that width
		// or height stays positive.
		this.ocx.set_AnnRectLeft(hObject, param0);
	}

    /// <summary>
    /// Reads back the left coordinate for hObject.
    /// </summary>
    public virtual float get_AnnRectLeft(int hObject)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnRectLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_AnnRectLeft(hObject);
	}

    /// <summary>
    /// Determines the desired resolution at which the image will be saved.
    /// </summary>
    public virtual void set_SaveResolutionHeight(System.Int16 iIndex, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_SaveResolutionHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// iIndex is Int16 and the value a float. The wrapper stores nothing, so
		// get_SaveResolutionHeight reads whatever the control holds.
		this.ocx.set_SaveResolutionHeight(iIndex, param0);
	}

    /// <summary>
    /// Read half of the save resolution height pair, returning a float.
    /// </summary>
    public virtual float get_SaveResolutionHeight(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_SaveResolutionHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_SaveResolutionHeight(iIndex);
	}

    /// <summary>
    /// Determines the desired resolution at which the image will be saved.
    /// </summary>
    public virtual void set_SaveResolutionWidth(System.Int16 iIndex, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_SaveResolutionWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Width counterpart of set_SaveResolutionHeight, with the same Int16 index and float
		// value.
		this.ocx.set_SaveResolutionWidth(iIndex, param0);
	}

    /// <summary>
    /// Reads back the save resolution width for iIndex.
    /// </summary>
    public virtual float get_SaveResolutionWidth(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_SaveResolutionWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_SaveResolutionWidth(iIndex);
	}

    /// <summary>
    /// The array located after the SetLevel method is called can be converted with the FromArray property.
    /// </summary>
    public virtual void set_LevelLUT(int iIndex, uint param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LevelLUT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The index is an int here rather than Int16, and the entry is a raw uint OLE colour.
		this.ocx.set_LevelLUT(iIndex, param0);
	}

    public virtual System.Drawing.Color get_LevelLUT(int iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LevelLUT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Each entry comes back as a Color converted from the control's OLE value, so reading many
		// entries converts each one separately.
		return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.get_LevelLUT(iIndex));
	}

    /// <summary>
    /// Pixel color with logical coordinates x and y.
    /// </summary>
    public virtual void set_Pixel(float x, float y, uint param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_Pixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// x and y are float logical positions and the colour is a raw uint. Setting a pixel to red
		// means passing 0x000000FF, with red in the low byte.
		this.ocx.set_Pixel(x, y, param0);
	}

    public virtual System.Drawing.Color get_Pixel(float x, float y)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Pixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Returns a Color rather than the uint that set_Pixel accepts, so reading back the red
		// written above gives R 255, G 0 and B 0.
		return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.get_Pixel(x, y));
	}

    /// <summary>
    /// Represents a comment array set when using the SetComment method. The array index determines the
    /// comment to set.
    /// </summary>
    public virtual void set_Comment(System.Int16 iIndex, object param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_Comment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The value is typed as object, so any variant the control accepts passes through; its
		// type is not checked in the wrapper.
		this.ocx.set_Comment(iIndex, param0);
	}

    /// <summary>
    /// Returns the stored comment as object, which the caller must cast to the type it expects.
    /// </summary>
    public virtual object get_Comment(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Comment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_Comment(iIndex);
	}

    /// <summary>
    /// Determines the resolution at which the opened image was saved.
    /// </summary>
    public virtual float get_LoadResolutionHeight(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LoadResolutionHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Returns the float the control reports for the Int16 iIndex.
		return this.ocx.get_LoadResolutionHeight(iIndex);
	}

    /// <summary>
    /// Determines the resolution at which the opened image was saved.
    /// </summary>
    public virtual float get_LoadResolutionWidth(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LoadResolutionWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Width counterpart of get_LoadResolutionHeight, returning a float for the same Int16
		// index.
		return this.ocx.get_LoadResolutionWidth(iIndex);
	}

    /// <summary>
    /// Set/get the animation palette colors for modification for the Animated file format.
    /// </summary>
    public virtual void set_AnimationPalette(System.Int16 iIndex, uint param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_AnimationPalette", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Palette entries go in as raw uint OLE colours indexed by Int16.
		this.ocx.set_AnimationPalette(iIndex, param0);
	}

    public virtual System.Drawing.Color get_AnimationPalette(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnimationPalette", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Converts the stored palette colour to System.Drawing.Color, so a written 0x00FF0000
		// reads back as pure blue.
		return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.get_AnimationPalette(iIndex));
	}

    /// <summary>
    /// Represents the Y coordinate of a vertex in an annotation polygon.
    /// </summary>
    public virtual void set_PolygonY(System.Int16 iIndex, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PolygonY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes the Y coordinate of vertex iIndex. Each vertex also needs set_PolygonX with the
		// same index, so a triangle takes six calls.
		this.ocx.set_PolygonY(iIndex, param0);
	}

    /// <summary>
    /// Reads the Y coordinate of vertex iIndex.
    /// </summary>
    public virtual float get_PolygonY(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PolygonY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_PolygonY(iIndex);
	}

    /// <summary>
    /// Represents the X coordinate of a vertex in an annotation polygon.
    /// </summary>
    public virtual void set_PolygonX(System.Int16 iIndex, float param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PolygonX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// X counterpart of set_PolygonY, using the same vertex index.
		this.ocx.set_PolygonX(iIndex, param0);
	}

    /// <summary>
    /// Reads the X coordinate of vertex iIndex.
    /// </summary>
    public virtual float get_PolygonX(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PolygonX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_PolygonX(iIndex);
	}

    /// <summary>
    /// Returns the name of a Twain Source. The source names are retrieved it order they were read from the Twain
    /// Manager. Use Twain_CountSources to determine how many source names are available to be read.
    /// </summary>
    public virtual string get_TwainSourceList(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_TwainSourceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Returns the source name string as the control gives it; listing every source takes one
		// call per index.
		return this.ocx.get_TwainSourceList(iIndex);
	}

    /// <summary>
    /// Determines if a desired resolution for PhotoCD images is available.
    /// </summary>
    public virtual bool get_InfoPCDRes(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_InfoPCDRes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Returns the control's bool for the Int16 iIndex without interpretation.
		return this.ocx.get_InfoPCDRes(iIndex);
	}

    /// <summary>
    /// Returns the number of color planes in the last loaded MRC (Mixed Raster Content) file. If the last file loaded is not
    /// MRC, this property returns a value of -1.
    /// </summary>
    public virtual void set_ColorPlanes(System.Int16 iIndex, int param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColorPlanes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Takes an Int16 index and an int value and forwards both unchanged.
		this.ocx.set_ColorPlanes(iIndex, param0);
	}

    /// <summary>
    /// Returns the int stored at iIndex. A result of -1 is passed back as is, not turned into an
    /// exception.
    /// </summary>
    public virtual int get_ColorPlanes(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColorPlanes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_ColorPlanes(iIndex);
	}

    /// <summary>
    /// Represents the user color palette used to remap an image.
    /// </summary>
    public virtual void set_UserPalette(System.Int16 iIndex, uint param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_UserPalette", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// User palette entries are raw uint OLE colours, written one index per call.
		this.ocx.set_UserPalette(iIndex, param0);
	}

    public virtual System.Drawing.Color get_UserPalette(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_UserPalette", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Returns the entry converted to System.Drawing.Color; writing it back needs
		// (uint)ColorTranslator.ToOle.
		return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.get_UserPalette(iIndex));
	}

    /// <summary>
    /// Array of values that can be set to have new histogram values for the color image.
    /// </summary>
    public virtual void set_HistogramTable(int iIndex, int param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_HistogramTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Index and value are both int, wider than the Int16 tables above.
		this.ocx.set_HistogramTable(iIndex, param0);
	}

    /// <summary>
    /// Read half of the histogram table pair, returning the int at iIndex.
    /// </summary>
    public virtual int get_HistogramTable(int iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_HistogramTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_HistogramTable(iIndex);
	}

    /// <summary>
    /// An array of values that represent red, green, and blue color planes respectively that can be used in the
    /// RemapColorTables method.
    /// </summary>
    public virtual void set_RemapTable(int iIndex, int param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_RemapTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Writes one remap table entry; index and value are both int.
		this.ocx.set_RemapTable(iIndex, param0);
	}

    /// <summary>
    /// Reads one remap table entry back from the control.
    /// </summary>
    public virtual int get_RemapTable(int iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_RemapTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return this.ocx.get_RemapTable(iIndex);
	}

    /// <summary>
    /// User defined color palette for the image, if an image is set with more than two colors..
    /// </summary>
    public virtual void set_BitmapPalette(System.Int16 iIndex, uint param0)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_BitmapPalette", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Bitmap palette entries are raw uint OLE colours indexed by Int16.
		this.ocx.set_BitmapPalette(iIndex, param0);
	}

    public virtual System.Drawing.Color get_BitmapPalette(System.Int16 iIndex)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_BitmapPalette", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// Converts the control's palette entry to a Color. Writing back what is read needs
		// (uint)ColorTranslator.ToOle.
		return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.get_BitmapPalette(iIndex));
	}

    /// <summary>
    /// Allows to scan the image documents for the hole punches and removes them.
    /// </summary>
    public virtual System.Int16 HolePunchRemove(int uFlags, int iMinHoleCount, int iMaxHoleCount, int iMinHoleWidth, int iMinHoleHeight, int iMaxHoleWidth, int iMaxHoleHeight, int iLocation)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HolePunchRemove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The eight arguments share the int type, so their order must follow the signature: flags,
		// minimum and maximum hole count, minimum width and height, maximum width and height, and
		// finally the location.
		return this.ocx.HolePunchRemove(uFlags, iMinHoleCount, iMaxHoleCount, iMinHoleWidth, iMinHoleHeight, iMaxHoleWidth, iMaxHoleHeight, iLocation);
	}

    /// <summary>
    /// Removes dots from the current image. Dots in this context are individual black pixels touching 4 
    /// white pixels. The iMinDotWidth, iMinDotHeight, iMaxDotWidth and iMaxDotHeight are in pixels.
    /// </summary>
    public virtual System.Int16 DotRemove(int uFlags, int iMinDotWidth, int iMinDotHeight, int iMaxDotWidth, int iMaxDotHeight)
    {
		if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DotRemove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		// The five int arguments run flags, minimum width, minimum height, maximum width, maximum
		// height, so both minimums come before both maximums. Because they share a type, a swap
		// still compiles.
		return this.ocx.DotRemove(uFlags, iMinDotWidth, iMinDotHeight, iMaxDotWidth, iMaxDotHeight);
	}
}
}
