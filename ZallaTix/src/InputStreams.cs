/*
 * Read-only typed view of the inherited internal array as input stream objects.
 */
namespace ZallaTix
{
	public class InputStreams : BinaryCompatible
	{
		public InputStreamObject[] Member
		{
			get
			{
				return (InputStreamObject[]) BinaryCompatibleInternalArray;
			}
		}

        public InputStreamObject this[int index]
		{
			get
			{
                // With no unknown set, the array is null and this throws.
                return (InputStreamObject)BinaryCompatibleInternalArray.GetValue(index);
			}
		}
	}
}
