namespace TalsaZa
{
	// Summary:
	//     A ReadyStateConstants enumerated constant used when retrieving or setting
	//     the value of the ReadyState property.
	public enum ReadyStateConstants
	{
		READYSTATE_UNINITIALIZED,
		READYSTATE_LOADING,
		READYSTATE_LOADED,
		READYSTATE_INTERACTIVE,
		READYSTATE_COMPLETE
	}
}
