using RALNEZO.Wrapper;

namespace RALNEZO
{
	/// <summary>
	///   Provides methods to set and determine feature support
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)] 
	public class Support
	{
		/// <summary>
		///    Unlocks support for a feature.
		/// </summary>
		/// <param name="feature">
		///    Feature flags
		/// </param>
		/// <param name="key">
		///    Unlock key
		/// </param>
		public static void Unlock(FeatureConstants feature, string key)
		{
			Ltkrn.L_UnlockSupport((int)feature, key);
		}

		/// <summary>
		///    Checks whether a feature is locked.
		/// </summary>
		/// <param name="feature">
		///    Feature flags
		/// </param>		
		public static bool IsLocked(FeatureConstants feature)
		{
			return Ltkrn.L_IsSupportLocked((int)feature) != 0;
		}

		public enum FeatureConstants
		{
		    Document = 0,
		    GifLzw,
		    TifLzw,
		    FpxExtensions,
		    Ocr,
		    Multimedia,
		    Medical,
		    Vector,
		    MedicalNet,
		    Barcodes1d,
		    Barcodes2dRead,
		    Barcodes2dWrite,
		    BarcodesPdfRead,
		    BarcodesPdfWrite,
		    Internet,
		    VectorDwg,
		    VectorDxf,
		    VectorMisc,
		    VectorAll,
		    VectorDwf,
		    Mrc,
		    Pdf,
		    VectorView,
		    DigitalPaint,
		    J2k,
		    Cmw,
		    Dicom,
		    ExtGray,
		    Bitonal,
		    MedicalSecurity,
		    PdfSave,
		    OcrPdfOutput,
		    BarcodesDatamatrixRead,
		    BarcodesDatamatrixWrite,
		}

		private Support()
		{
		}
	  
	  }
}
