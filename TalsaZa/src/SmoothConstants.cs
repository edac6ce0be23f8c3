namespace TalsaZa
{
	// Summary:
	//     A SmoothConstants enumerated constant that is used to determine the convolution
	//     matrix direction.
	public enum SmoothConstants
	{
		SMOOTH_HORIZONTAL_ELEMENT,
		SMOOTH_VERTICAL_ELEMENT
	}
}
