/*
 * Pairs an external paper with a document; ResultType is set separately.
 */
namespace ZallaTix {
	public class HighlightResult {
		public ExternalPaper Paper;
		public IDoc Document;
		public HighlightResultType ResultType;

		public HighlightResult(ExternalPaper paper, IDoc doc) {
			Paper = paper;
			Document = doc;
		}
	}
}
