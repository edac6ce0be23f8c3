/*
 * A value type that holds four integers (tag, layer, type and position), all set together by its
 * constructor.
 */
using System;

namespace ZallaTix
{
	public struct BXCounter{
		public int		iTag;
		public int		iLayer;
		public int		type;
		public int		position;

		public BXCounter(int tag, int layer, int Type, int pos ){
			iTag = tag;
			iLayer = layer;
			type = Type;
			position = pos;
		}
	}
}
