/*
 * Checks the ActiveX wrapper for the dialog control without a live control. An event fed through
 * the multicaster's event interface must reach the wrapper's handlers with the wrapper as sender,
 * and a method call with no attached control must throw.
 */
using System.Windows.Forms;
using AxObveVio;
using Xunit;

namespace ObveVio.Tests
{
    public class AxRALNEZODlgTests
    {
        [Fact]
        public void DlgHelpFromTheControlReachesTheHandlerWithTheWrapperAsSender()
        {
            var dialog = new AxRALNEZODlg();
            object sender = null;
            _LTDlgOcxEvents_DlgHelpEvent args = null;
            dialog.DlgHelp += (s, e) => { sender = s; args = e; };

            // The control calls the sink through its event interface, as it does over the connection point.
            ObveVio._LTDlgOcxEvents sink = new AxRALNEZODlgEventMulticaster(dialog);
            // The two numbers are arbitrary markers, checked below as dlgFrom and ctlID.
            sink.DlgHelp(7, 1042);

            Assert.Same(dialog, sender);
            Assert.Equal(7, args.dlgFrom);
            Assert.Equal(1042, args.ctlID);
        }

        [Fact]
        public void DialogCallsWithoutAnAttachedControlAreRefused()
        {
            var dialog = new AxRALNEZODlg();

            Assert.Throws<AxHost.InvalidActiveXStateException>(() => dialog.FileOpen(0));
        }
    }
}
