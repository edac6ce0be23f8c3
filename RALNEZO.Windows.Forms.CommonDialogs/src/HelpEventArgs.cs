using System;

namespace RALNEZO.Windows.Forms.CommonDialogs
{
    /// <summary>
    /// Provides data for the <see cref="PreviewCommonDialog.Help"/> event.
    /// </summary>
    public class HelpEventArgs : EventArgs
    {
        private DialogConstants m_dialog = DialogConstants.None;
        private ControlIdConstants m_ctlId = ControlIdConstants.None;

        /// <summary>
        /// Intialize a new instance of the class.
        /// </summary>
        public HelpEventArgs()
        {
            m_dialog = DialogConstants.None;
            m_ctlId = ControlIdConstants.None;
        }

        /// <summary>
        /// Intialize a new instance of the class.
        /// </summary>
        /// <param name="dialog">Dialog instance.</param>
        /// <param name="ctlId">Control identifier.</param>
        internal HelpEventArgs(DialogConstants dialog, ControlIdConstants ctlId)
        {
            m_dialog = dialog;
            m_ctlId = ctlId;
        }

        /// <summary>
        /// Gets dialog property.
        /// </summary>
        public DialogConstants Dialog
        {
            get
            {
                return m_dialog;
            }
        }

        /// <summary>
        /// Gets control id property.
        /// </summary>
        public ControlIdConstants CtlId
        {
            get
            {
                return m_ctlId;
            }
        }
    }
}
