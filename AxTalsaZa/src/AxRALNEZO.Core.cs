/*
 * The wrapper's state and start: the typed control interface that every forwarder calls, the
 * event multicaster and the cookie of its connection, the constructor that names the control's
 * CLSID (the family's order: coclass 00130000, _DRalnezo 00130001, _DRalnezoEvents 00130002), the
 * events that AxRALNEZO.Events.cs does not declare, and the AnnUserMode property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxTalsaZa
{
    [AxHost.Clsid("{00130000-B1BA-11CE-ABC6-F5B2E79D9E3F}")]
    public partial class AxRALNEZO : AxHost
    {
        /// <summary>
        /// The control's typed interface, which every property forwarder calls through; while it is
        /// null each accessor throws InvalidActiveXStateException instead of reaching the control.
        /// </summary>
        private TalsaZa._DRalnezo ocx;
        /// <summary>
        /// Receives the control's event callbacks and passes each one on to this wrapper, with the
        /// wrapper as sender.
        /// </summary>
        private AxRALNEZOEventMulticaster eventMulticaster;
        /// <summary>
        /// Cookie that identifies the connection between the control's event source and the
        /// multicaster.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each of these events gets an argument object that the multicaster builds from the
        /// control's parameters.
        /// </summary>
        public event _DRalnezoEvents_BorderRemoveEventHandler BorderRemoveEvent;

        public event _DRalnezoEvents_InvertedTextEventHandler InvertedTextEvent;

        public event _DRalnezoEvents_DotRemoveEventHandler DotRemoveEvent;

        public event _DRalnezoEvents_HolePunchRemoveEventHandler HolePunchRemoveEvent;

        public event _DRalnezoEvents_MagGlassEventHandler MagGlass;

        public event _DRalnezoEvents_TwainFileFormatEventHandler TwainFileFormat;

        public event _DRalnezoEvents_TwainFileEventHandler TwainFile;

        public event _DRalnezoEvents_AnnUserMenuEventHandler AnnUserMenu;

        public event _DRalnezoEvents_MagGlassExtEventHandler MagGlassExt;

        public event _DRalnezoEvents_CustomCompressedDataEventHandler CustomCompressedData;

        public event _DRalnezoEvents_CustomUnCompressedDataEventHandler CustomUnCompressedData;

        public event _DRalnezoEvents_TransformMarkerEventHandler TransformMarker;

        public event _DRalnezoEvents_SaveBufferEventHandler SaveBufferEvent;

        /// <summary>
        /// These three carry no data, so they use plain EventHandler, and the multicaster passes
        /// EventArgs.Empty for them.
        /// </summary>
        public event EventHandler MagGlassCursor;

        public event EventHandler FilePageLoaded;

        public event EventHandler BitmapDataPathClosed;

        public event _DRalnezoEvents_AnimationFrameEventHandler AnimationFrame;

        /// <summary>
        /// Passes the CLSID from the Clsid attribute, in lowercase, so AxHost creates that control;
        /// the body adds nothing.
        /// </summary>
        public AxRALNEZO() : base("00130000-b1ba-11ce-abc6-f5b2e79d9e3f")
        {
        }

        /// <summary>
        /// Hidden keeps the designer from writing AnnUserMode into form code, so it can only be set
        /// at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AnnUserMode
        {
            get
            {
                // Both accessors check first, with PropertyGet or PropertySet as the invoke kind,
                // so a read or write made before the interface is set fails instead of returning
                // or dropping a value.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnUserMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AnnUserMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnUserMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AnnUserMode = value;
            }
        }
    }
}
