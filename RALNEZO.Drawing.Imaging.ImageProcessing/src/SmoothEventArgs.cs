/*
 * Carries one bump or nick segment found by the native smoothing pass to a SmoothDelegate handler,
 * and carries the handler's answer back. Position, length and orientation are read-only. Status is
 * the one settable member, and SmoothProcessFilter reads it after the handler returns.
 */
using System;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	public class SmoothEventArgs : EventArgs
    {
		#region Nested types

		/// <summary>
		/// The values must match the native codes, because SmoothProcessFilter casts the raw
		/// callback int straight to this enum.
		/// </summary>
		public enum BumpOrNickConstants
		{
			Bump							= 0x00000000,

			Nick							= 0x00000001,

			None							= 0x00000002,
		}

		public enum ElementConstants
		{
			Horizontal						= 0x00000000,

			Vertical						= 0x00000001,
		}
		#endregion

		#region Fields

		private BumpOrNickConstants	m_bumpOrNick		= BumpOrNickConstants.None;
		private int					m_startRow			= 0;
		private int					m_startCol			= 0;
		private int					m_length			= 0;
		private ElementConstants	m_element			= ElementConstants.Horizontal;
		/// <summary>
		/// Starts as Continue, so a handler that leaves Status alone lets smoothing go on.
		/// </summary>
		private DocCleanStatus		m_status			= DocCleanStatus.Continue;
		#endregion

		#region Constructors

		public SmoothEventArgs() {}

		internal SmoothEventArgs(BumpOrNickConstants bumpOrNick, int startRow, int startCol, int length, ElementConstants element)
		{
			m_bumpOrNick = bumpOrNick;
			m_startRow = startRow;
			m_startCol = startCol;
			m_length = length;
			m_element = element;
		}
		#endregion

		#region Properties

		public BumpOrNickConstants BumpOrNick
		{
			get { return m_bumpOrNick; }
		}

		public int StartRow
		{
			get { return m_startRow; }
		}

		public int StartCol
		{
			get { return m_startCol; }
		}

		public int Length
		{
			get { return m_length; }
		}

		public ElementConstants Element
		{
			get { return m_element; }
		}

		public DocCleanStatus Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		#endregion
	}
}
