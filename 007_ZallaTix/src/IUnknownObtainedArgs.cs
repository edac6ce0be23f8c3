using System;

namespace ZallaTix
{
    public delegate void IUnknownObtainedEventHandler(object sender, IUnknownObtainedEventArgs args);

    public class IUnknownObtainedEventArgs : System.EventArgs 
	{
		public object IUnknownComponent = null;

        public IUnknownObtainedEventArgs(object unkComponent)
		{
			IUnknownComponent = unkComponent;
		}
	}
}
