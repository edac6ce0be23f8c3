namespace TalsaZa
{
	// Summary:
	//     A ProgressivePassesConstants enumerated constant specifying the load behavior
	//     regarding progressive passes for certain image types.
	public enum ProgressivePassesConstants
	{
		PROGRESSIVEPASSES_WHEN_MEANINGFUL = -1,
		PROGRESSIVEPASSES_ALWAYS = -2,
		PROGRESSIVEPASSES_ONCE = 0
	}
}
