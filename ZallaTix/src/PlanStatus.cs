/*
 * Pairs a save outcome with the plan button it concerns.
 */
namespace ZallaTix {
	public class PlanStatus {
		public SaveState Status;
		public PlanButtons Button = PlanButtons.None;

		public PlanStatus(SaveState status, PlanButtons button) {
			Status = status;
			Button = button;
		}
	}
}
