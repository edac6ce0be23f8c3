/*
 * Reads a file's information through the engine, and names the saving options (multi-page
 * operation and quality factor) that the save dialogs hand on.
 */
using System;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.Codecs {
	public class Codecs {
		[Flags]
		public enum GetInfoFlagsConstants {
			INFOFLAG_DATA_SIZE_DISK	= 1,
		}

		// Same order as the engine's multi-page save operations.
		public enum SaveModifyConstants {
			Overwrite,
			Append,
			Replace,
			Insert,
		}

		public enum QFactorConstants {
			// The quality factor is given as a value from 2 to 255.
			QFactorVariable = -10,
		}

		private int m_infoSizeDisk = 0;

		public Codecs() {
		}

		public int InfoSizeDisk {
			get { return m_infoSizeDisk; }
		}

		public void GetInfo(string file, int page, GetInfoFlagsConstants flags) {
			Ltfil.FILEINFO info = new Ltfil.FILEINFO(0);
			int ret = Ltfil.L_FileInfo(file, ref info, (int)flags, page);
			if(ret != (int)Ltwrpr2.CodeConstants.SUCCESS) {
				throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)ret);
			}
			m_infoSizeDisk = info.SizeDisk;
		}
	}
}
