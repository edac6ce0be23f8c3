/*
 * Gives subclasses a typed view of the Internal payload of the wrapped unknown, which is cast to
 * DdUnknownObject and read as an Array or an IList. When no unknown is set, both getters return
 * null and the array setter does nothing.
 */
using System;
using System.Collections;

namespace ZallaTix
{
	public partial class BinaryCompatible
	{
		public BinaryCompatible()
		{
					
		}

		public IUnknown BinaryCompatibleUnknown
		{
			get
			{
				return unknown;
			}
			set
			{
				unknown = value;
			}
		}

		protected Array BinaryCompatibleInternalArray
		{
			get
			{
				Array arr = null;
                if (unknown != null) {
					// The cast throws InvalidCastException if the unknown is a different type.
					DdUnknownObject unk = (DdUnknownObject) unknown;
					if (unk != null)
						arr = (Array)unk.Internal;
				}
				return arr;
			}
			set
			{
                if (unknown != null) {
					DdUnknownObject unk = (DdUnknownObject) unknown;
					if (unk != null)
						unk.Internal = value;
				}
			}
		}

		protected IList BinaryCompatibleInternalList
		{
			get
			{
				IList list = null;
                if (unknown != null) {
					DdUnknownObject unk = (DdUnknownObject) unknown;
					if (unk != null)
						list = (IList)unk.Internal;
				}
				return list;
			}
		}
	}
}
