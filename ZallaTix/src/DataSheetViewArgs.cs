/*
 * Event data naming a page to show, with on-top and centering flags.
 */
using System;

namespace ZallaTix {
	public class DataSheetViewArgs : EventArgs {
		public bool AlwaysOnTop;
		public int PageNumber;
		public bool CenterView;

		public DataSheetViewArgs(int pageNumber) {
			PageNumber = pageNumber;
		}
	}
}
