/*
 * Turns help-button callbacks from the dialog component's event interface into a .NET event: the
 * multicaster receives each call, packs both integers into an argument object and hands it to its
 * owning control to raise.
 */
#pragma warning disable 1591

namespace AxObveVio {
    /// <summary>
    ///Arguments of the DlgHelp event
    ///</summary>
    public class _LTDlgOcxEvents_DlgHelpEvent {
        public int dlgFrom;

        public int ctlID;

        public _LTDlgOcxEvents_DlgHelpEvent(int dlgFrom, int ctlID) {
            this.dlgFrom = dlgFrom;
            this.ctlID = ctlID;
        }
    }

    /// <summary>
    ///_LTDlgOcxEvents implementation
    ///</summary>
    public class AxRALNEZODlgEventMulticaster : ObveVio._LTDlgOcxEvents {
        private AxRALNEZODlg parent;

        public AxRALNEZODlgEventMulticaster(AxRALNEZODlg parent) { 
            this.parent = parent;
        }

        public virtual void DlgHelp(int dlgFrom, int ctlID) {
            _LTDlgOcxEvents_DlgHelpEvent e = new _LTDlgOcxEvents_DlgHelpEvent(dlgFrom, ctlID);
            // The owning control, not this multicaster, is passed as sender, so handlers see the
            // hosting control.
            parent.RaiseOnDlgHelp(parent, e);
        }
    }

    /// <summary>
    ///LTDlgOcxEvents_DlgHelpEventHandler delegate
    ///</summary>
    public delegate void _LTDlgOcxEvents_DlgHelpEventHandler(object sender, _LTDlgOcxEvents_DlgHelpEvent e);
}
#pragma warning restore 1591
