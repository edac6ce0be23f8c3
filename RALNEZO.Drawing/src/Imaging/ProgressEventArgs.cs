/*
 * Passes a progress percentage to event handlers and lets them set Canceled to ask for the work to
 * stop.
 */
using System;

namespace RALNEZO.Drawing.Imaging {
	#region ProgressEventHandler

	/// <summary>
	/// ProgressEvents args class.
	/// </summary>
	public class ProgressEventArgs : EventArgs {
		/// <summary>
		/// Constructor.
		/// </summary>
		public ProgressEventArgs() {
			m_percentage = 0;
			m_canceled=false;
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public ProgressEventArgs(int percentage) {
			m_percentage=percentage;
			m_canceled=false;
		}

		/// <summary>
		/// Gets the progress percentage value.
		/// </summary>
		public int Percentage {
			get {
				return m_percentage;
			}
		}

		/// <summary>
		/// Set the percentile progress value.
		/// </summary>
		/// <param name="percentage">percent integer value. ex) 50%</param>
		public void SetPercentage(int percentage) {
			// Neither the constructors nor SetPercentage check the range, so values below 0 or
			// above 100 are stored as given; Canceled starts false in both constructors.
			m_percentage=percentage;
		}

		/// <summary>
		/// Gets or sets as you set true,you can cancel the process.
		/// </summary>
		public bool Canceled {
			get {
				return m_canceled;
			}
			set {
				m_canceled = value;
			}
		}

		private int m_percentage;
		private bool m_canceled;
	}
	#endregion
}
