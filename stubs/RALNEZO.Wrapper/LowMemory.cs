// Stand-in for the native imaging engine: its memory. The toolkit keeps native addresses in
// 32-bit ints, so every block the stand-in hands out (bitmap data, palettes, tables, Alloc and
// GlobalAlloc blocks) comes from arenas mapped below 2^31 with mmap at a low hint address, carved
// up by a first-fit allocator whose bookkeeping lives on the managed side.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	internal static class LowMemory
	{
		private const int ArenaSize = 64 << 20;
		private const int Align = 16;
		private static readonly object s_lock = new object();
		// free ranges, ordered by address: start -> length
		private static readonly SortedList<long, long> s_free = new SortedList<long, long>();
		private static readonly Dictionary<long, long> s_used = new Dictionary<long, long>();
		private static long s_nextHint = 0x10000000;

		[DllImport("libc", SetLastError = true)]
		private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);
		[DllImport("libc")]
		private static extern int munmap(IntPtr addr, UIntPtr length);

		private static bool AddArena(long minSize)
		{
			long size = Math.Max(ArenaSize, (minSize + ArenaSize - 1) / ArenaSize * ArenaSize);
			while (s_nextHint + size < int.MaxValue)
			{
				long hint = s_nextHint;
				s_nextHint += size;
				// PROT_READ|PROT_WRITE, MAP_PRIVATE|MAP_ANONYMOUS|MAP_NORESERVE
				IntPtr p = mmap(new IntPtr(hint), new UIntPtr((ulong)size), 3, 0x22 | 0x4000, -1, IntPtr.Zero);
				long addr = p.ToInt64();
				if (addr == -1 || addr == 0)
					continue;
				if (addr + size >= int.MaxValue)
				{
					munmap(p, new UIntPtr((ulong)size));
					continue;
				}
				AddFree(addr, size);
				return true;
			}
			return false;
		}

		private static void AddFree(long start, long length)
		{
			s_free.Add(start, length);
			int i = s_free.IndexOfKey(start);
			// merge with the following range
			if (i + 1 < s_free.Count && s_free.Keys[i + 1] == start + s_free.Values[i])
			{
				long next = s_free.Keys[i + 1];
				s_free[start] = s_free.Values[i] + s_free.Values[i + 1];
				s_free.Remove(next);
			}
			// merge with the preceding range
			if (i > 0 && s_free.Keys[i - 1] + s_free.Values[i - 1] == start)
			{
				long prev = s_free.Keys[i - 1];
				s_free[prev] = s_free.Values[i - 1] + s_free[start];
				s_free.Remove(start);
			}
		}

		/// <summary>Allocates a zeroed block below 2^31; returns its address, or 0.</summary>
		public static int Alloc(int size)
		{
			if (size < 0)
				return 0;
			long length = Math.Max(Align, ((long)size + Align - 1) / Align * Align);
			lock (s_lock)
			{
				for (int pass = 0; pass < 2; pass++)
				{
					for (int i = 0; i < s_free.Count; i++)
					{
						if (s_free.Values[i] >= length)
						{
							long start = s_free.Keys[i];
							long rest = s_free.Values[i] - length;
							s_free.RemoveAt(i);
							if (rest > 0)
								s_free.Add(start + length, rest);
							s_used[start] = length;
							Zero((int)start, (int)length);
							return (int)start;
						}
					}
					if (!AddArena(length))
						return 0;
				}
			}
			return 0;
		}

		public static bool Free(int address)
		{
			lock (s_lock)
			{
				long length;
				if (address == 0 || !s_used.TryGetValue(address, out length))
					return false;
				s_used.Remove(address);
				AddFree(address, length);
				return true;
			}
		}

		public static bool IsBlock(int address)
		{
			lock (s_lock)
				return s_used.ContainsKey(address);
		}

		public static unsafe void Zero(int address, int length)
		{
			byte* p = (byte*)address;
			int i = 0;
			for (; i + 8 <= length; i += 8)
				*(long*)(p + i) = 0;
			for (; i < length; i++)
				p[i] = 0;
		}

		public static unsafe void Copy(IntPtr source, IntPtr destination, int length)
		{
			Buffer.MemoryCopy(source.ToPointer(), destination.ToPointer(), length, length);
		}
	}
}
