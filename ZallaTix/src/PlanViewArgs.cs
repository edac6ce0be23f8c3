/*
 * Event data naming a plan to show: centered by default, not on top, other papers left visible.
 */
using System;

namespace ZallaTix {
	public class PlanViewArgs : EventArgs {
		public bool AlwaysOnTop = false;
		public bool HideOtherPapers = false;
		public bool CenterView = true;
		public ExternalPaper Plan;

		public PlanViewArgs(ExternalPaper plan) {
			Plan = plan;
		}
	}
}
