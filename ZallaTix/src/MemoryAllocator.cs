/*
 * Returns the shell's IMalloc allocator, fetched anew through SHGetMalloc on each read.
 */
using System;

namespace ZallaTix
{
	internal class MemoryAllocator
	{
		public static IMalloc Memory
		{
			get
			{
				IMalloc m=null;
				int result = UnsafeNativeMethods.SHGetMalloc(out m);
				return m;
			}
		}
	}
}
