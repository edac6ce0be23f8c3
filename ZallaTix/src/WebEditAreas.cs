/*
 * Typed view of the inherited internal object as web edit areas.
 */
namespace ZallaTix {
	public class WebEditAreas : BinaryCompatible {
		#region Properties

		public WebEditArea[] Member => (WebEditArea[])BinaryCompatibleInternalArray;

		public WebEditArea this[int index] => (WebEditArea)BinaryCompatibleInternalArray.GetValue(index);

		#endregion

		#region Methods

		/// <summary>
		/// Appends through the IList view, which is null when no unknown is set.
		/// </summary>
		public void Add(WebEditArea area) {
			BinaryCompatibleInternalList.Add(area);
		}

		#endregion
	}
}
