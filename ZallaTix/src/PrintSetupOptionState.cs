/*
 * Exposes the print options and two untyped slots, UserInfo and OptionsHost, as plain get/set
 * properties over backing fields.
 */
using System;

namespace ZallaTix
{
	public partial class PrintSetupOptionState
	{
		#region Properties

        public PrintSetupOptions Options
		{
			get
			{
				return options;
			}
			set
			{
				options = value;
			}
		}

        /// <summary>
        /// Holds any object the caller sets, including null.
        /// </summary>
        public Object UserInfo {
            get {
                return mUserInfo;
            }
            set {
                mUserInfo = value;
            }
        }

        public object OptionsHost {
            get {
                return mOptionsHost;
            }
            set {
                mOptionsHost = value;
            }
        }

		#endregion
	}
}
