using System;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class SmoothProcessFilter : Filter
    {
		#region Fields

		private SmoothDelegate m_callback			= null;
		#endregion

		#region Constructors

		public SmoothProcessFilter(object owner, ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion

		#region Methods

		// Private //

		private int SmoothCallback(int uBumpOrNick, int iStartRow, int iStartCol, int iLength, int uHorV, IntPtr pUserData)
		{
			int ret;

			if(m_callback != null)
			{
				SmoothEventArgs eventArgs = new SmoothEventArgs((SmoothEventArgs.BumpOrNickConstants) uBumpOrNick, iStartRow, iStartCol, iLength, (SmoothEventArgs.ElementConstants) uHorV);
				m_callback(Owner, eventArgs);

				switch(eventArgs.Status)
				{
					case DocCleanStatus.Continue:
						ret = Ltkrn.SUCCESS;
						break;
					case DocCleanStatus.Ignore:
						ret = 2;
						break;
					case DocCleanStatus.Cancel:
					default:
						ret = -100;
						break;
				}
			}
			else
			{
				ret = Ltkrn.SUCCESS;
			}
			return ret;
		}
		#endregion
	}
}
