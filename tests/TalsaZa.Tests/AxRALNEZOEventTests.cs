/*
 * Checks the ActiveX wrapper for the viewer control without a live control. Events fed through the
 * multicaster's event interface must reach the wrapper's handlers with the wrapper as sender, and
 * a key code the handler changes must flow back to the by-ref caller. A method call without an
 * attached control must throw.
 */
using System.Windows.Forms;
using AxTalsaZa;
using Xunit;

namespace TalsaZa.Tests
{
    public class AxRALNEZOEventTests
    {
        [Fact]
        public void ProgressStatusReachesTheWrapperHandlerWithItsPercent()
        {
            AxRALNEZO control = new AxRALNEZO();
            object sender = null;
            short percent = -1;
            control.ProgressStatus += (s, e) => { sender = s; percent = e.iPercent; };

            _DRalnezoEvents sink = new AxRALNEZOEventMulticaster(control);
            sink.ProgressStatus(42);

            Assert.Same(control, sender);
            Assert.Equal(42, percent);
        }

        [Fact]
        public void KeyDownHandsTheHandlersKeyCodeBackToTheControl()
        {
            AxRALNEZO control = new AxRALNEZO();
            short seen = 0, shiftSeen = 0;
            control.KeyDownEvent += (s, e) => { seen = e.keyCode; shiftSeen = e.shift; e.keyCode = 13; };

            _DRalnezoEvents sink = new AxRALNEZOEventMulticaster(control);
            short keyCode = 65;
            // keyCode is passed by ref, so the 13 the handler writes into e.keyCode must come back
            // in this local in place of 65.
            sink.KeyDown(ref keyCode, 1);

            Assert.Equal(65, seen);
            Assert.Equal(1, shiftSeen);
            Assert.Equal(13, keyCode);
        }

        [Fact]
        public void LoadWithoutAnAttachedControlIsRefused()
        {
            AxRALNEZO control = new AxRALNEZO();

            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Load("page.tif", 0, 0, -1));
        }
    }
}
