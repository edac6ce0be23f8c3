using System;

namespace ZallaTix
{
    public delegate void IUnknownObtainedEventHandler(object sender, IUnknownObtainedEventArgs args);

	// This class stands twice: the fuller copy in MsgBox.cs is built, this one stays out of the build.
#if IUNKNOWN_DUPLICATE
    public class IUnknownObtainedEventArgs : System.EventArgs 
	{
		public object IUnknownComponent = null;

        public IUnknownObtainedEventArgs(object unkComponent)
		{
			IUnknownComponent = unkComponent;
		}
	}
#endif
}
