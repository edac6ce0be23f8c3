/*
 * Declares the managed view of a COM dialog control: the dual interface IRalnezoDlg with its
 * properties and methods, the creatable class RALNEZODlgClass that implements it, and the wiring
 * for its single outgoing event, DlgHelp. Callers create the control through RALNEZODlg or
 * RALNEZODlgClass, then read and set properties, which the runtime forwards to the native object
 * by vtable slot; every method taking an hWnd hands back a short from the control. When code
 * subscribes to DlgHelp, the runtime builds _LTDlgOcxEvents_EventProvider, which finds the
 * control's connection point, registers one _LTDlgOcxEvents_SinkHelper per handler, and routes
 * each incoming DlgHelp call to that handler's delegate. The enums at the end are plain numeric
 * constants with no type-level link to any property, so values are cast to int or short by hand.
 */
namespace ObveVio
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives DlgHelp calls from the control's connection point and passes them to one managed
    /// delegate. With ClassInterfaceType.None the runtime generates no class interface, so COM sees
    /// this object only through _LTDlgOcxEvents, whose single method it implements. The constructor
    /// is internal, so code outside the assembly cannot create a sink; in the code shown, the
    /// provider's add accessor creates one sink for each subscribed handler.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _LTDlgOcxEvents_SinkHelper : _LTDlgOcxEvents
    {
        
        /// <summary>
        /// The handler this sink forwards to. The provider stores it after Advise succeeds, and on
        /// removal compares it with Equals to find which sink to disconnect.
        /// </summary>
        public _LTDlgOcxEvents_DlgHelpEventHandler m_DlgHelpDelegate;
        
        /// <summary>
        /// Cookie from IConnectionPoint.Advise for this sink. The provider passes it back to
        /// Unadvise to break exactly this one connection. It stays 0 until Advise has returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the control with the two ints of the event. A DlgHelp call that reaches the
        /// sink before the provider has stored the delegate finds null and is skipped instead of
        /// throwing a NullReferenceException.
        /// </summary>
        public void DlgHelp(int a, int b)
        {
            if ((this.m_DlgHelpDelegate != null))
            {
                // Invokes the whole stored delegate, so if a multicast delegate was subscribed,
                // each of its targets runs in order within this one call.
                this.m_DlgHelpDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Starts with no cookie and no handler. The provider's add accessor fills in the cookie
        /// first and then the handler, once Advise has succeeded.
        /// </summary>
        internal _LTDlgOcxEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DlgHelpDelegate = null;
        }
    }
    
    /// <summary>
    /// The main interface of the control. A ComImport interface without an InterfaceTypeAttribute
    /// is treated as dual, so the runtime calls members through the vtable in declaration order,
    /// with each property taking its getter slot and then its setter slot. Inserting, removing or
    /// reordering members shifts every later slot and sends calls to the wrong native function. No
    /// member uses PreserveSig, so a failing HRESULT from the control surfaces as an exception, and
    /// each declared return type is the native retval.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("00130061-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IRalnezoDlg
    {
        
        /// <summary>
        /// The only negative DispId in this interface; every other member uses a positive number.
        /// It matters to late-bound IDispatch callers, while vtable calls ignore DispIds but still
        /// rely on this member's position as the first slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        stdole.IFontDisp Font
        {
            // The font comes back as an interface pointer, which the runtime wraps in a
            // runtime-callable wrapper for the control's own font object rather than building a
            // managed font.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigning passes an IFontDisp interface pointer to the control; assigning null sends
            // a null pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A 32-bit int in both directions with no conversion and no range check on the managed
        /// side, so 0 and negative values reach the control as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Angle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Passes a window handle as a 32-bit int. Code holding an IntPtr converts it with
        /// ToInt32(), which throws OverflowException in a 64-bit process when the handle value does
        /// not fit in 32 bits. The short result is the native retval, returned unchanged, while a
        /// failure reported through the HRESULT throws instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetAngle(int hWnd);
        
        /// <summary>
        /// In a COM interface, bool marshals as VARIANT_BOOL by default: setting true sends -1 and
        /// false sends 0, and on reading any nonzero value becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool AngleFlag
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An int passed through without any check of its bits or range, so whatever combination
        /// the caller builds is what the control receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int UIFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispIds 4 and 6 are unused around this member, so the numbering has gaps. Code that
        /// looks members up by DispId cannot count on consecutive values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool ShowHelpButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short holds -32768 to 32767. An int assigned here needs an explicit cast, and an
        /// unchecked cast keeps only the low 16 bits: (short)40000 becomes 40000 - 65536 = -25536,
        /// which is what the control then receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        short NewWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same 16-bit range as the property above. An int result such as a scaled size above 32767
        /// wraps in the same way when it is cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        short NewHeight
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same handle-as-int rule as GetAngle. The short retval comes back only when the call
        /// succeeds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetSize(int hWnd);
        
        /// <summary>
        /// Declared as a plain int, so whatever 32-bit value is set or returned crosses unchanged.
        /// The declaration expresses no handle type and no transfer of ownership.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Bitmap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A 16-bit value that the runtime forwards without comparing it against any enum constant
        /// in this namespace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        short BitsPerPixel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short property, while several flag enums later in this namespace use values far above
        /// its range. For example, unchecked (short)8388608 is 0: 8388608 is 2^23, so all of its
        /// low 16 bits are zero, and such values cannot survive a cast into this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        short PaletteFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Also a short. Any bits from 16 upward in an int are lost when it is cast: unchecked
        /// (short)65536 is 0, and (short)98304 keeps only 0x8000, which gives -32768.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        short DitherFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The short retval is handed back exactly as the control produced it; nothing on the
        /// managed side maps it to a constant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetColorRes(int hWnd);
        
        /// <summary>
        /// A 32-bit int, wide enough for flag words that use bits above 15, unlike the short
        /// properties around it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int FileDlgFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Strings cross as BSTRs. Setting copies the managed string into a newly allocated BSTR
        /// for the duration of the call, and a null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string DialogTitle
        {
            // The marshaller copies the returned BSTR into a managed string and frees the BSTR, so
            // the caller owns no native memory afterward. A null BSTR comes back as null.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same BSTR marshalling as DialogTitle. The managed side sets no length limit, so any
        /// limit is applied by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string FileName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string FileTitle
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Marshalled as an opaque BSTR. Separator characters inside the text pass through
        /// unchanged, because the marshaller does not parse the string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        string Filter
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// An int sent as given; 0, negative or out-of-range indexes are not caught on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int FilterIndex
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The path text is passed literally. A relative or empty string is not resolved against
        /// any managed current directory before it reaches the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        string InitialDir
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// An int read and written directly; no managed code ties it to the length of any string
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int MaxFileSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int PageNumber
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An int, unlike the short SavePasses property further down. Copying a value between the
        /// two needs a cast, and that cast truncates values above 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int LoadPasses
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Like the other bool members, this crosses as VARIANT_BOOL. It and the next property have
        /// their own DispIds (26 and 27) and are set in separate calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        bool LoadCompressed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool LoadRotated
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A synchronous COM call: the calling thread stays inside it until the control returns,
        /// and only then is the short result available. Called from a UI thread, that thread does
        /// no other work until the call ends.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FileOpen(int hWnd);
        
        /// <summary>
        /// An int passed through; nothing links it in code to the lengths of FileName or FileTitle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        int MaxFileTitleSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A raw 32-bit int like Bitmap, with no conversion in either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        int Thumbnail
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A 16-bit setting. A depth such as 24 or 32 fits easily, but an int computed elsewhere
        /// still needs an explicit cast before assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        short SaveBitsPerPixel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A 16-bit property, while tagDlgFileSaveFormatConstants at the end of this namespace is
        /// int-based. Sending one of its members here takes a cast, such as
        /// (short)tagDlgFileSaveFormatConstants.DLG_FS_PNG24, which sends 11. All of that enum's
        /// values, 0 to 159, fit in a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        short SaveFormat
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short passed without clamping, so the control sees out-of-range values exactly as they
        /// were set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        short SaveQFactor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        short SaveMulti
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL setting, independent in code of SavePasses and SaveInterlaced, which are
        /// separate members with separate slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        bool SaveProgressive
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        short SavePasses
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool that sits next to the three short SaveStamp members (DispIds 38 to 40); each of
        /// the four is sent in its own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        bool SaveWithStamp
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short, so bit counts and the width and height below share the -32768 to 32767 range;
        /// nothing here rejects 0 or negative sizes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        short SaveStampBits
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        short SaveStampWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        short SaveStampHeight
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        bool SaveInterlaced
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same synchronous behaviour as FileOpen: the short result arrives when the control's call
        /// has finished, and failure HRESULTs throw.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FileSave(int hWnd);
        
        /// <summary>
        /// DispId 43 is skipped between FileSave (42) and this property (44).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        short Direction
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        short Depth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// One of several methods that take only a window handle. In this interface every method
        /// with an hWnd parameter returns a short retval and reports HRESULT failures as
        /// exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetEmboss(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        short Range
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        short Channel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispId 49; the next method, GetGamma, uses 51, so 50 is unused.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetNoise(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetGamma(int hWnd);
        
        /// <summary>
        /// Low and High are independent short properties. Nothing in the declaration checks one
        /// against the other, so each assignment reaches the control alone, in the order the caller
        /// makes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        short Low
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        short High
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetRange(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        short Change
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Process is an int, unlike the short properties around it, so values above 32767 pass
        /// without truncation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        int Process
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetChange(int hWnd);
        
        /// <summary>
        /// SpatialFilterType, BinaryFilterType and FilterType are three separate shorts with their
        /// own slots. Setting one changes nothing about the others on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        short SpatialFilterType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        short BinaryFilterType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetFilter(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        short FilterType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        bool PreviewEnabled
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        bool EnableMethodErrors
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// LowBit and HighBit are shorts, while LowLevel and HighLevel below are ints. Moving a
        /// value from the int pair to the short pair needs a cast that drops bits above 15.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        short LowBit
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        short HighBit
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        int LowLevel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        int HighLevel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR values are 32-bit and laid out as 0x00BBGGRR, with red in the low byte.
        /// ColorTranslator.ToOle(Color.Red) gives 255 and Color.Blue gives 16711680 (0xFF0000);
        /// ToOle returns int, so the result is cast to uint before it is assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        uint StartColor
        {
            // ComAliasNameAttribute only records the OLE_COLOR name from the type library; the
            // value still marshals as a plain uint.
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Same layout as StartColor. The two colors are separate properties, set one call at a
        /// time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        uint EndColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Takes a handle and returns a short like the other dialog methods. The ints LowLevel and
        /// HighLevel are not passed as arguments; the call only reads what the control already
        /// holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetWindowLevel(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        short Effect
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        short Grain
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short, so the largest value it can carry is 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        short Delay
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        short MaxPass
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        bool Transparent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Its bool partner Transparent is a separate member (DispId 75), so the flag and the color
        /// travel in separate calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        uint TransparentColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        short WandWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Another OLE_COLOR uint. Casting a negative int from ColorTranslator.ToOle, such as a
        /// system color value, keeps the same 32 bits in the uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        uint WandColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetEffect(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        short GradientStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short count with no lower bound enforced here; 0 and negative numbers reach the
        /// control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        short GradientSteps
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetGradient(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        short Transition
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Handle-taking method with the same short retval and exception rules as the other dialog
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetTransition(int hWnd);
        
        /// <summary>
        /// The Shape members from DispId 85 to 98 are shorts or OLE_COLOR uints, each reached
        /// through its own getter and setter slot, so changing several of them takes one call per
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        short Shape
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        short ShapeBackStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        short ShapeFillStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        uint ShapeBorderColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        short ShapeBorderStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        short ShapeBorderWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        short ShapeInnerStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        short ShapeInnerWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        uint ShapeInnerHiliteColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        uint ShapeInnerShadowColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        short ShapeOuterStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        short ShapeOuterWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        uint ShapeOuterHiliteColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        uint ShapeOuterShadowColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Signed shorts, so negative values can be sent; the runtime does not reject them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        short ShadowXDepth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        short ShadowYDepth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        uint ShadowColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// The member name starts with a digit after Get, which C# allows because the identifier
        /// begins with a letter. The name has no effect on dispatch, which uses the slot or DispId
        /// 102.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short Get3dShape(int hWnd);
        
        /// <summary>
        /// A raw int like Bitmap; the declaration moves it as a 32-bit number in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        int ShapeBackgroundBitmap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BSTR marshalling as with the other strings. Text longer than the control can show is
        /// passed whole, because the managed side does not trim it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        string SampleText
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Two short settings (DispIds 105 and 106) sent separately; values outside whatever set
        /// the control accepts are caught, if at all, by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        short TextStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        short TextAlign
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        bool TextWordWrap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR uints again. The alias attribute does not stop a caller from assigning any
        /// 32-bit number, including values whose high byte is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        uint TextColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        uint TextHiliteColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL flag. TextForegroundBitmap, the int member two slots later, is a separate
        /// value that this flag does not set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        bool TextUseForegroundImage
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same window-handle convention and short retval as Get3dShape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short Get3dText(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        int TextForegroundBitmap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ForeColor (113) and BackColor (114) are ordinary OLE_COLOR uint properties with positive
        /// DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        uint ForeColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        uint BackColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// A void method with no PreserveSig, so the only feedback is an exception when the control
        /// returns a failure HRESULT. The string argument goes as a BSTR and the short as a 16-bit
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockSupport(short iType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszKey);
        
        /// <summary>
        /// The bool result is the native retval and is marshalled from VARIANT_BOOL, so any nonzero
        /// value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSupportLocked(short iType);
        
        /// <summary>
        /// A BSTR property declared after the other string members; its slot position, not its
        /// name, decides which native function a vtable call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        string Directory
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// InAttribute on a by-value int changes nothing, since value types passed by value already
        /// travel in one direction only. The handle rule is the same as for the other dialog
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetDirectory([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        /// <summary>
        /// Returns a BSTR that the marshaller turns into a managed string and frees. The int index
        /// is passed unchecked, so an unknown index is handled by the control, through a returned
        /// value or a failure HRESULT that becomes an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDlgString([System.Runtime.InteropServices.InAttribute()] int nString);
        
        /// <summary>
        /// Sends the string as a BSTR with the same index. The short result is returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short SetDlgString([System.Runtime.InteropServices.InAttribute()] int nString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszString);
        
        /// <summary>
        /// An indexed property getter written as a method, because C# cannot declare a named
        /// indexed property. SpecialNameAttribute marks it as an accessor, and callers invoke it as
        /// get_SaveFormats(index), receiving the struct by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        RALNEZOSaveType get_SaveFormats(int lIndex);
        
        /// <summary>
        /// An int with both getter and setter. It shares the int type with the lIndex argument of
        /// get_SaveFormats, so no cast is needed when one is used to bound the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        int SaveFormatCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A second font property, with positive DispId 123 unlike Font's -512. It marshals the
        /// same way, as an IFontDisp interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        stdole.IFontDisp DlgFont
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetContourFilter(int hWnd);
        
        /// <summary>
        /// The contour settings from DispIds 125 to 128 are shorts, while ContourOptionFlags at 129
        /// is an int, so a flag word built from int constants fits the flags property without a
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        short ContourThreshold
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        short ContourDeltaDirection
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        short ContourMaximumError
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        short ContourOption
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An int, wide enough for the bit values in tagCountourFilterDlgOptionFlags. Those values
        /// are int enum members, so they are cast to int before assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        int ContourOptionFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        short SubTypeIndex
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An int flag word passed through without checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        int ResizeFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL like the other flags. Its value does not change how the string properties
        /// are marshalled, which always use BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        bool EnableLongFilenames
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ResolutionX and ResolutionY are separate shorts, each limited to 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        short ResolutionX
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        short ResolutionY
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An int flag word. With tagColorResFlags, palette bits and a dithering number can share
        /// one value: CRF_OPTIMIZEDPALETTE | CRF_FLOYDSTEINDITHERING is 2 | 65536 = 65538, cast to
        /// int before assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        int ColorResFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An indexed getter like get_SaveFormats, taking a short index and returning an OLE_COLOR
        /// uint. The index is not checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
        uint get_ColorResPalette(short iIndex);
        
        /// <summary>
        /// Three short channel values (DispIds 137 to 139), each set in its own call. A shared
        /// value has to be written three times.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        short GammaRedChannel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        short GammaGreenChannel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        short GammaBlueChannel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL independent, in code, of the three channel shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        bool GammaEnableAllChannels
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A dialog method whose name lacks the Get prefix but which follows the same pattern: a
        /// window handle in, a short out, failures as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short Halftone(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        short HalftoneAngle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// HalftoneType is an int while HalftoneAngle is a short, so the two members have different
        /// ranges.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        int HalftoneType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        short ResizeMethod
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The only member of this interface with a getter and no setter. It is a short, like the
        /// index of get_ColorResPalette, so a loop over the count keeps the index within short
        /// without casts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        short ColorResPaletteCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The type the control is usually referred to by in C#. With ComImport and CoClassAttribute,
    /// new RALNEZODlg() compiles to the creation of RALNEZODlgClass, and the result exposes both
    /// the IRalnezoDlg members and the DlgHelp event. It carries the same GUID as IRalnezoDlg, so
    /// casting to it asks the COM object for the same interface.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RALNEZODlgClass))]
    [System.Runtime.InteropServices.GuidAttribute("00130061-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ComImport()]
    public interface RALNEZODlg : IRalnezoDlg, _LTDlgOcxEvents_Event
    {
    }
    
    /// <summary>
    /// A creatable COM class. Constructing it makes the runtime create the COM object registered
    /// under this class GUID and wrap it; if no such class is registered, construction throws a
    /// COMException. No member has a managed body; each extern member is bound by the runtime to
    /// the matching interface member of the object. ComSourceInterfacesAttribute names
    /// _LTDlgOcxEvents as its event source.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_LTDlgOcxEvents))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("00130060-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class RALNEZODlgClass : IRalnezoDlg, RALNEZODlg, _LTDlgOcxEvents_Event
    {
        
        /// <summary>
        /// Declared extern. Subscribing goes through _LTDlgOcxEvents_Event, whose provider looks up
        /// the connection point only on the first +=.
        /// </summary>
        public virtual extern event _LTDlgOcxEvents_DlgHelpEventHandler DlgHelp;
        
        /// <summary>
        /// The class repeats every IRalnezoDlg member with the same DispId and marshalling
        /// attributes. A change to one declaration must be made in both places, or the class and
        /// interface members disagree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern stdole.IFontDisp Font
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// virtual extern with InternalCall: the runtime supplies the body, and a call here reaches
        /// the same native property as IRalnezoDlg.Angle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Angle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The same window-handle-as-int rule as the interface method; the class adds no checks of
        /// its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetAngle(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool AngleFlag
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int UIFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool ShowHelpButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern short NewWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern short NewHeight
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetSize(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int Bitmap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern short BitsPerPixel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern short PaletteFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern short DitherFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetColorRes(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int FileDlgFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// String members keep their BSTR attributes here as well, so text marshals identically
        /// whether the call goes through the class or the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern string DialogTitle
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern string FileName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern string FileTitle
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern string Filter
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int FilterIndex
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern string InitialDir
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int MaxFileSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int PageNumber
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int LoadPasses
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern bool LoadCompressed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern bool LoadRotated
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Calling through the class or through the interface gives the same short result from the
        /// control and the same exception on failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short FileOpen(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int MaxFileTitleSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int Thumbnail
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern short SaveBitsPerPixel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern short SaveFormat
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern short SaveQFactor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern short SaveMulti
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern bool SaveProgressive
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern short SavePasses
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern bool SaveWithStamp
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern short SaveStampBits
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern short SaveStampWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern short SaveStampHeight
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern bool SaveInterlaced
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short FileSave(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern short Direction
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern short Depth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetEmboss(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern short Range
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern short Channel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetNoise(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetGamma(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern short Low
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern short High
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetRange(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern short Change
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern int Process
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetChange(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern short SpatialFilterType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern short BinaryFilterType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetFilter(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern short FilterType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern bool PreviewEnabled
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern bool EnableMethodErrors
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern short LowBit
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern short HighBit
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern int LowLevel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern int HighLevel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The OLE_COLOR alias stays on the class accessors too, and again it has no effect on the
        /// uint that is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern uint StartColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern uint EndColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetWindowLevel(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern short Effect
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern short Grain
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern short Delay
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern short MaxPass
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern bool Transparent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern uint TransparentColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern short WandWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern uint WandColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetEffect(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern short GradientStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern short GradientSteps
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetGradient(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern short Transition
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetTransition(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern short Shape
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern short ShapeBackStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern short ShapeFillStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern uint ShapeBorderColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern short ShapeBorderStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern short ShapeBorderWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern short ShapeInnerStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern short ShapeInnerWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern uint ShapeInnerHiliteColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern uint ShapeInnerShadowColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern short ShapeOuterStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern short ShapeOuterWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern uint ShapeOuterHiliteColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern uint ShapeOuterShadowColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern short ShadowXDepth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern short ShadowYDepth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern uint ShadowColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Get3dShape(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern int ShapeBackgroundBitmap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern string SampleText
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern short TextStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern short TextAlign
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern bool TextWordWrap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern uint TextColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern uint TextHiliteColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern bool TextUseForegroundImage
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Get3dText(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern int TextForegroundBitmap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern uint ForeColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern uint BackColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// void with no PreserveSig, as on the interface: a failure HRESULT from the control
        /// becomes an exception here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockSupport(short iType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportLocked(short iType);
        
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern string Directory
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetDirectory([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDlgString([System.Runtime.InteropServices.InAttribute()] int nString);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short SetDlgString([System.Runtime.InteropServices.InAttribute()] int nString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszString);
        
        /// <summary>
        /// As on the interface, the indexed getter is a plain method marked SpecialName and is
        /// called as get_SaveFormats(index).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern RALNEZOSaveType get_SaveFormats(int lIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern int SaveFormatCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern stdole.IFontDisp DlgFont
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetContourFilter(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern short ContourThreshold
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern short ContourDeltaDirection
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern short ContourMaximumError
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern short ContourOption
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual extern int ContourOptionFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual extern short SubTypeIndex
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual extern int ResizeFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        public virtual extern bool EnableLongFilenames
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        public virtual extern short ResolutionX
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        public virtual extern short ResolutionY
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual extern int ColorResFlags
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ObveVio.OLE_COLOR")]
        public virtual extern uint get_ColorResPalette(short iIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        public virtual extern short GammaRedChannel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        public virtual extern short GammaGreenChannel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        public virtual extern short GammaBlueChannel
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        public virtual extern bool GammaEnableAllChannels
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Halftone(int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        public virtual extern short HalftoneAngle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        public virtual extern int HalftoneType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        public virtual extern short ResizeMethod
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Getter only, matching the interface, so assigning to it does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        public virtual extern short ColorResPaletteCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The signature shared by the DlgHelp event and the delegate each sink stores: two ints that
    /// the control supplies with every event. ComVisibleAttribute(false) keeps this delegate type
    /// out of what the assembly exposes to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _LTDlgOcxEvents_DlgHelpEventHandler([System.Runtime.InteropServices.InAttribute()] int DlgFrom, [System.Runtime.InteropServices.InAttribute()] int CtlID);
    
    /// <summary>
    /// The outgoing interface the control calls on its subscribers. InterfaceIsIDispatch means the
    /// control reaches DlgHelp through IDispatch::Invoke with DispId 1, not through a vtable slot,
    /// so the DispId is what has to match.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("00130062-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _LTDlgOcxEvents
    {
        
        /// <summary>
        /// PreserveSig keeps the native signature exactly as declared, with no HRESULT-to-exception
        /// rewriting for this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void DlgHelp([System.Runtime.InteropServices.InAttribute()] int DlgFrom, [System.Runtime.InteropServices.InAttribute()] int CtlID);
    }
    
    /// <summary>
    /// The event-style face of _LTDlgOcxEvents. ComEventInterfaceAttribute names the source
    /// interface and the provider class, and the runtime constructs _LTDlgOcxEvents_EventProvider
    /// with the COM object when code first subscribes to DlgHelp on the control.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_LTDlgOcxEvents), typeof(_LTDlgOcxEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _LTDlgOcxEvents_Event
    {
        
        /// <summary>
        /// += and -= on this event run the provider's add and remove accessors.
        /// </summary>
        event _LTDlgOcxEvents_DlgHelpEventHandler DlgHelp;
    }
    
    // Connects each DlgHelp handler to the control's connection point through its own sink helper,
    // and disconnects it again when the handler is removed.
    internal sealed class _LTDlgOcxEvents_EventProvider : _LTDlgOcxEvents_Event
    {
        
        /// <summary>
        /// Set once by the constructor; every later lookup of the connection point goes through it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until the first handler is added, and null again after the last one is removed. The
        /// add accessor tests it to decide whether Init has to run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Sinks in the order their handlers were added. It is null in the same periods as
        /// m_ConnectionPoint, and the remove accessor returns early then, so removing a handler
        /// that was never added does nothing.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Only casts and stores the container; no connection is made until a handler is attached.
        /// A pointContainer that does not implement IConnectionPointContainer throws
        /// InvalidCastException at this cast.
        /// </summary>
        public _LTDlgOcxEvents_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }
        
        /// <summary>
        /// Finds the connection point for the event interface by its IID, taken from the
        /// GuidAttribute through typeof(...).GUID, and starts an empty sink list. Called only under
        /// the lock in the add accessor.
        /// </summary>
        private void Init()
        {
            System.Guid iid = typeof(_LTDlgOcxEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            // The list is created here rather than in the constructor, so a fresh list comes with
            // every new lookup after the last handler has gone.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _LTDlgOcxEvents_DlgHelpEventHandler DlgHelp
        {
            add
            {
                // lock(this) serializes add and remove, so the null test, Init and the list update
                // happen as one step even when several threads subscribe at once.
                lock (this)
                {
                    // True on the first subscription and again on the first one after all handlers
                    // were removed.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new sink for each handler, so each handler gets its own cookie and can be
                    // disconnected alone. Example: adding A and then B makes two Advise calls,
                    // returning say cookies 1 and 2, and leaves the list [A, B].
                    _LTDlgOcxEvents_SinkHelper sink = new _LTDlgOcxEvents_SinkHelper();
                    int cookie;
                    // Advise gives the control a reference to the sink and returns the cookie. If
                    // it throws, the sink is never stored, the exception leaves the accessor, and
                    // the lock is released.
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The delegate is stored after Advise returns, so a DlgHelp raised in between
                    // reaches the sink's null check and is skipped.
                    sink.m_DlgHelpDelegate = value;
                    // Adding the same delegate twice creates two sinks with two cookies, so the
                    // handler then runs twice per event and has to be removed twice.
                    this.m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    // Nothing is connected, either because no handler was ever added or because
                    // the last one has been removed.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // A linear scan from the front. The first sink whose delegate equals value is
                    // removed, so with duplicates the earliest goes first. A value that matches no
                    // sink leaves the list and the connection untouched.
                    for (int i = 0; (i < this.m_aEventSinkHelpers.Count); i++)
                    {
                        _LTDlgOcxEvents_SinkHelper sink = ((_LTDlgOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same instance method matches the one that was added.
                        if (((sink.m_DlgHelpDelegate != null) && sink.m_DlgHelpDelegate.Equals(value)))
                        {
                            // The entry leaves the list first; then its cookie is handed to
                            // Unadvise so the control stops calling this sink.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // When the last sink goes, the connection point is released and both
                            // fields are reset to null, returning the provider to its starting
                            // state. Continuing the example: removing A unadvises cookie 1 and
                            // leaves [B]; removing B unadvises cookie 2, empties the list and
                            // reaches this branch, so a later add runs Init again.
                            if ((this.m_aEventSinkHelpers.Count == 0))
                            {
                                // ReleaseComObject drops the runtime's reference to the connection
                                // point at once instead of waiting for garbage collection. The
                                // field is cleared next so the released wrapper is not used again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Removes one sink per call, matching one add.
                            break;
                        }
                    }
                }
            }
        }
    }
    
    // One entry of the control's list of save formats (IRalnezoDlg.get_SaveFormats); the project reads
    // none of its fields, so none are declared.
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct RALNEZOSaveType
    {
    }
    
    /// <summary>
    /// Single-bit values, one per color depth, so several can be OR'ed into one int. A member's
    /// value is not its bit count: DLG_CR_3BIT is 4 and DLG_CR_24BIT is 1024. Allowing 8 and 24
    /// bits gives 128 | 1024 = 1152.
    /// </summary>
    public enum tagColorResDlgBitConstants
    {
        
        DLG_CR_1BIT = 1,
        
        DLG_CR_2BIT = 2,
        
        DLG_CR_3BIT = 4,
        
        DLG_CR_4BIT = 8,
        
        DLG_CR_5BIT = 16,
        
        DLG_CR_6BIT = 32,
        
        DLG_CR_7BIT = 64,
        
        DLG_CR_8BIT = 128,
        
        /// <summary>
        /// From here the names skip depths (12, 16, 24 and so on) while the values keep doubling,
        /// so the bit position, not the name, gives a member's place in a mask.
        /// </summary>
        DLG_CR_12BIT = 256,
        
        DLG_CR_16BIT = 512,
        
        DLG_CR_24BIT = 1024,
        
        DLG_CR_32BIT = 2048,
        
        DLG_CR_48BIT = 4096,
        
        DLG_CR_64BIT = 8192,
        
        /// <summary>
        /// All fourteen values above OR'ed together: 2^14 - 1 = 16383, occupying bits 0 to 13 and
        /// nothing else.
        /// </summary>
        DLG_CR_BITALL = 16383,
    }
    
    /// <summary>
    /// Powers of two from 1 to 32, so options combine with |, as in 1 | 2 = 3. Without a
    /// FlagsAttribute, Enum.ToString on such a combination prints "3" rather than member names.
    /// </summary>
    public enum tagColorResDlgConstants
    {
        
        DLG_CR_SHOWPREVIEW = 1,
        
        DLG_CR_AUTOPROCESS = 2,
        
        DLG_CR_95CONTEXTHELP = 4,
        
        DLG_CR_OPENPALFILEBTN = 8,
        
        DLG_CR_TOOL = 16,
        
        DLG_CR_ORDER = 32,
    }
    
    /// <summary>
    /// The dither values start at bit 14 (16384), just above the 14 bits of
    /// tagColorResDlgBitConstants, so a depth mask and a dither mask can share one int without
    /// overlap.
    /// </summary>
    public enum tagColorResDlgDitherConstants
    {
        
        DLG_CR_DITHER_NONE = 16384,
        
        DLG_CR_DITHER_FLOYD = 32768,
        
        DLG_CR_DITHER_STUCKI = 65536,
        
        DLG_CR_DITHER_BURKES = 131072,
        
        DLG_CR_DITHER_SIERRA = 262144,
        
        DLG_CR_DITHER_STEVENSON = 524288,
        
        DLG_CR_DITHER_JARVIS = 1048576,
        
        DLG_CR_DITHER_CLUSTER = 2097152,
        
        DLG_CR_DITHER_ORDERED = 4194304,
        
        /// <summary>
        /// The sum of the nine dither bits: 16384 × (2^9 - 1) = 16384 × 511 = 8372224, covering
        /// bits 14 to 22.
        /// </summary>
        DLG_CR_DITHER_ALL = 8372224,
    }
    
    /// <summary>
    /// The palette bits continue at bit 23 (8388608) up to bit 29. Together the three dialog enums
    /// fit in one 32-bit int as separate fields: bits 0–13, 14–22 and 23–29.
    /// </summary>
    public enum tagColorResDlgPaletteConstants
    {
        
        DLG_CR_PAL_FIXED = 8388608,
        
        DLG_CR_PAL_OPTIMIZED = 16777216,
        
        DLG_CR_PAL_IDENTITY = 33554432,
        
        DLG_CR_PAL_NETSCAPE = 67108864,
        
        DLG_CR_PAL_SVGA = 134217728,
        
        DLG_CR_PAL_UNIFORM = 268435456,
        
        DLG_CR_PAL_MSIE = 536870912,
        
        /// <summary>
        /// The sum of the seven palette bits: 8388608 × (2^7 - 1) = 8388608 × 127 = 1065353216,
        /// bits 23 to 29. It is below int.MaxValue, so the value stays positive.
        /// </summary>
        DLG_CR_PAL_ALL = 1065353216,
    }
    
    /// <summary>
    /// Mixes single-bit palette options in the low bits with a multi-bit dithering field in bits 16
    /// to 23. Palette bits are tested with &amp;, but the dithering values are numbers inside that
    /// field and are compared after masking. Members are not declared in numeric order.
    /// </summary>
    public enum tagColorResFlags
    {
        
        CRF_FIXEDPALETTE = 1,
        
        CRF_OPTIMIZEDPALETTE = 2,
        
        CRF_IDENTITYPALETTE = 8,
        
        CRF_FASTMATCHPALETTE = 32,
        
        CRF_NETSCAPEPALETTE = 64,
        
        CRF_BYTEORDERBGR = 4,
        
        /// <summary>
        /// A zero value cannot be detected with &amp;, because flags &amp; 0 is always 0. Two
        /// members of this enum equal 0, so Enum.ToString of 0 returns one of the two names, and
        /// which one is not guaranteed.
        /// </summary>
        CRF_BYTEORDERRGB = 0,
        
        CRF_BYTEORDERGRAY = 128,
        
        /// <summary>
        /// A mask of bits 0 to 9 (2^10 - 1 = 1023). It includes the bits 4 and 128 as well as
        /// USERPALETTE (256) and SLOWMATCH (512), but not FAVORPURECOLORS (1024), so flags &amp;
        /// 1023 keeps all of the former together and drops the latter.
        /// </summary>
        CRF_PALETTEOPTIONS = 1023,
        
        CRF_USERPALETTE = 256,
        
        CRF_SLOWMATCH = 512,
        
        CRF_FAVORPURECOLORS = 1024,
        
        /// <summary>
        /// The second zero member. Masking a flag word with CRF_DITHERINGOPTIONS and getting 0
        /// equals this value.
        /// </summary>
        CRF_NODITHERING = 0,
        
        CRF_FLOYDSTEINDITHERING = 65536,
        
        CRF_STUCKIDITHERING = 131072,
        
        /// <summary>
        /// The dithering members are multiples of 65536, from 1 to 8 times, not single bits. BURKES
        /// is 3 × 65536 = 196608, which shares bits with FLOYDSTEIN (65536) and STUCKI (131072), so
        /// (flags &amp; CRF_FLOYDSTEINDITHERING) != 0 is also true for BURKES. Comparing (flags
        /// &amp; CRF_DITHERINGOPTIONS) == value tells them apart.
        /// </summary>
        CRF_BURKESDITHERING = 196608,
        
        CRF_SIERRADITHERING = 262144,
        
        CRF_STEVENSONARCEDITHERING = 327680,
        
        CRF_JARVISDITHERING = 393216,
        
        CRF_ORDEREDDITHERING = 458752,
        
        /// <summary>
        /// The largest dithering value, 8 × 65536 = 524288, still lies inside the 0xFF0000 field,
        /// which could hold up to 255 such steps.
        /// </summary>
        CRF_CLUSTEREDDITHERING = 524288,
        
        /// <summary>
        /// 0xFF0000, bits 16 to 23. Example: flags = 196608 | 2 = 196610; then 196610 &amp;
        /// 16711680 = 196608, which equals CRF_BURKESDITHERING, while 196610 &amp; 1023 = 2 keeps
        /// the palette option.
        /// </summary>
        CRF_DITHERINGOPTIONS = 16711680,
    }
    
    /// <summary>
    /// Powers of two from 1 to 128, so all eight fit in the low byte and combine with |. For
    /// example, 1 | 8 | 32 = 41 sets SHOWPREVIEW, THRESHOLD and MAXIMUMERROR.
    /// </summary>
    public enum tagCountourFilterDlgConstants
    {
        
        DLG_CONTOUR_SHOWPREVIEW = 1,
        
        DLG_CONTOUR_AUTOPROCESS = 2,
        
        DLG_CONTOUR_OPTION = 4,
        
        DLG_CONTOUR_THRESHOLD = 8,
        
        DLG_CONTOUR_DELTADIRECTION = 16,
        
        DLG_CONTOUR_MAXIMUMERROR = 32,
        
        DLG_CONTOUR_95CONTEXTHELP = 64,
        
        DLG_CONTOUR_TOOL = 128,
    }
    
    /// <summary>
    /// The bit form of the values in tagCountourFilterDlgOptions: each flag equals 1 shifted left
    /// by the matching option number. CONTOUR_LINK_GRAY is 2, and DLG_CONTOUR_OPTION_LINK_GRAY is 1
    /// &lt;&lt; 2 = 4.
    /// </summary>
    public enum tagCountourFilterDlgOptionFlags
    {
        
        DLG_CONTOUR_OPTION_THIN = 1,
        
        DLG_CONTOUR_OPTION_LINK_BW = 2,
        
        DLG_CONTOUR_OPTION_LINK_GRAY = 4,
        
        DLG_CONTOUR_OPTION_LINK_COLOR = 8,
        
        DLG_CONTOUR_OPTION_APPROX_COLOR = 16,
    }
    
    /// <summary>
    /// Sequential numbers 0 to 4, meant as one value at a time rather than combinable bits.
    /// Converting to the flag form is 1 &lt;&lt; value, as traced in the flag enum above.
    /// </summary>
    public enum tagCountourFilterDlgOptions
    {
        
        CONTOUR_THIN = 0,
        
        CONTOUR_LINK_BLACKWHITE = 1,
        
        CONTOUR_LINK_GRAY = 2,
        
        CONTOUR_LINK_COLOR = 3,
        
        CONTOUR_APPROX_COLOR = 4,
    }
    
    /// <summary>
    /// Sequential values 0 to 158, with DLG_FS_MAX after them. Members of one family are not always
    /// adjacent: TIFF1 to TIFF32 are 59 to 70, but TIFF48 and TIFF64 are 120 and 121, so a range
    /// test such as value &gt;= 59 &amp;&amp; value &lt;= 70 misses some TIFF entries.
    /// </summary>
    public enum tagDlgFileSaveFormatConstants
    {
        
        /// <summary>
        /// Zero, so default(tagDlgFileSaveFormatConstants), and any field of this type left unset,
        /// equals this member.
        /// </summary>
        DLG_FS_RALNEZO24 = 0,
        
        DLG_FS_RALNEZO8 = 1,
        
        DLG_FS_RALNEZO1BIT = 2,
        
        DLG_FS_JFIF24 = 3,
        
        DLG_FS_JFIF16 = 4,
        
        DLG_FS_JFIF12 = 5,
        
        DLG_FS_JFIF8 = 6,
        
        DLG_FS_CALS = 7,
        
        DLG_FS_PNG1 = 8,
        
        DLG_FS_PNG4 = 9,
        
        DLG_FS_PNG8 = 10,
        
        DLG_FS_PNG24 = 11,
        
        DLG_FS_PNG32 = 12,
        
        DLG_FS_DICOM8 = 13,
        
        DLG_FS_DICOM16 = 14,
        
        DLG_FS_DICOM24 = 15,
        
        DLG_FS_FAX = 16,
        
        DLG_FS_EPS = 17,
        
        DLG_FS_EXIF = 18,
        
        DLG_FS_FPX24 = 19,
        
        DLG_FS_FPX8 = 20,
        
        DLG_FS_IMG = 21,
        
        DLG_FS_GIF1 = 22,
        
        DLG_FS_GIF2 = 23,
        
        DLG_FS_GIF3 = 24,
        
        DLG_FS_GIF4 = 25,
        
        DLG_FS_GIF5 = 26,
        
        DLG_FS_GIF6 = 27,
        
        DLG_FS_GIF7 = 28,
        
        DLG_FS_GIF8 = 29,
        
        DLG_FS_IOCA = 30,
        
        DLG_FS_MODCA = 31,
        
        DLG_FS_PCT1 = 32,
        
        DLG_FS_PCT4 = 33,
        
        DLG_FS_PCT8 = 34,
        
        DLG_FS_PCT24 = 35,
        
        DLG_FS_MAC = 36,
        
        DLG_FS_AWD = 37,
        
        DLG_FS_MSP = 38,
        
        DLG_FS_OS2BMP1 = 39,
        
        DLG_FS_OS2BMP4 = 40,
        
        DLG_FS_OS2BMP8 = 41,
        
        DLG_FS_OS2BMP24 = 42,
        
        DLG_FS_PCX1 = 43,
        
        DLG_FS_PCX4 = 44,
        
        DLG_FS_PCX8 = 45,
        
        DLG_FS_PCX24 = 46,
        
        DLG_FS_PSD1 = 47,
        
        DLG_FS_PSD8 = 48,
        
        DLG_FS_PSD24 = 49,
        
        DLG_FS_RAS1 = 50,
        
        DLG_FS_RAS4 = 51,
        
        DLG_FS_RAS8 = 52,
        
        DLG_FS_RAS24 = 53,
        
        DLG_FS_RAS32 = 54,
        
        DLG_FS_TGA8 = 55,
        
        DLG_FS_TGA16 = 56,
        
        DLG_FS_TGA24 = 57,
        
        DLG_FS_TGA32 = 58,
        
        /// <summary>
        /// TIFF1 to TIFF8 run through every depth from 1 to 8 as 59 to 66, then 12, 16, 24 and 32
        /// follow as 67 to 70, so a value's offset from TIFF1 equals the depth minus one only up to
        /// 8.
        /// </summary>
        DLG_FS_TIFF1 = 59,
        
        DLG_FS_TIFF2 = 60,
        
        DLG_FS_TIFF3 = 61,
        
        DLG_FS_TIFF4 = 62,
        
        DLG_FS_TIFF5 = 63,
        
        DLG_FS_TIFF6 = 64,
        
        DLG_FS_TIFF7 = 65,
        
        DLG_FS_TIFF8 = 66,
        
        DLG_FS_TIFF12 = 67,
        
        DLG_FS_TIFF16 = 68,
        
        DLG_FS_TIFF24 = 69,
        
        DLG_FS_TIFF32 = 70,
        
        DLG_FS_BMP1 = 71,
        
        DLG_FS_BMP4 = 72,
        
        DLG_FS_BMP8 = 73,
        
        DLG_FS_BMP16 = 74,
        
        DLG_FS_BMP24 = 75,
        
        DLG_FS_BMP32 = 76,
        
        DLG_FS_WFX = 77,
        
        DLG_FS_WMF8 = 78,
        
        DLG_FS_WMF24 = 79,
        
        DLG_FS_EMF8 = 80,
        
        DLG_FS_EMF24 = 81,
        
        DLG_FS_WPG1 = 82,
        
        DLG_FS_WPG4 = 83,
        
        DLG_FS_WPG8 = 84,
        
        DLG_FS_ICO1 = 85,
        
        DLG_FS_ICO4 = 86,
        
        DLG_FS_ICO8 = 87,
        
        DLG_FS_ICO24 = 88,
        
        DLG_FS_CUR1 = 89,
        
        DLG_FS_CUR4 = 90,
        
        DLG_FS_CUR8 = 91,
        
        DLG_FS_CUR24 = 92,
        
        DLG_FS_JBIG1 = 93,
        
        DLG_FS_JBIG2 = 94,
        
        DLG_FS_JBIG3 = 95,
        
        DLG_FS_JBIG4 = 96,
        
        DLG_FS_JBIG5 = 97,
        
        DLG_FS_JBIG6 = 98,
        
        DLG_FS_JBIG7 = 99,
        
        DLG_FS_JBIG8 = 100,
        
        DLG_FS_CUT = 101,
        
        DLG_FS_PPM = 102,
        
        DLG_FS_PGM = 103,
        
        DLG_FS_PBM = 104,
        
        DLG_FS_IFF1 = 105,
        
        DLG_FS_IFF2 = 106,
        
        DLG_FS_IFF3 = 107,
        
        DLG_FS_IFF4 = 108,
        
        DLG_FS_IFF5 = 109,
        
        DLG_FS_IFF6 = 110,
        
        DLG_FS_IFF7 = 111,
        
        DLG_FS_IFF8 = 112,
        
        DLG_FS_IFF24 = 113,
        
        DLG_FS_XBM = 114,
        
        DLG_FS_XPM8 = 115,
        
        DLG_FS_XPM16 = 116,
        
        DLG_FS_XPM24 = 117,
        
        DLG_FS_XPM32 = 118,
        
        DLG_FS_ITG = 119,
        
        /// <summary>
        /// Sits after ITG (119) rather than beside TIFF32 (70), so family membership cannot be
        /// derived from numeric position.
        /// </summary>
        DLG_FS_TIFF48 = 120,
        
        DLG_FS_TIFF64 = 121,
        
        DLG_FS_FLC8 = 122,
        
        DLG_FS_ANI1 = 123,
        
        DLG_FS_ANI4 = 124,
        
        DLG_FS_ANI8 = 125,
        
        DLG_FS_ANI24 = 126,
        
        DLG_FS_XWD10_1 = 127,
        
        DLG_FS_XWD10_4 = 128,
        
        DLG_FS_XWD10_8 = 129,
        
        DLG_FS_XWD11_1 = 130,
        
        DLG_FS_XWD11_4 = 131,
        
        DLG_FS_XWD11_8 = 132,
        
        DLG_FS_XWD11_16 = 133,
        
        DLG_FS_XWD11_24 = 134,
        
        DLG_FS_XWD11_32 = 135,
        
        DLG_FS_SGI8 = 136,
        
        DLG_FS_SGI24 = 137,
        
        DLG_FS_SGI32 = 138,
        
        DLG_FS_CLP1 = 139,
        
        DLG_FS_CLP4 = 140,
        
        DLG_FS_CLP8 = 141,
        
        DLG_FS_CLP24 = 142,
        
        DLG_FS_RAW = 143,
        
        DLG_FS_PDF1 = 144,
        
        DLG_FS_PDF2 = 145,
        
        DLG_FS_PDF4 = 146,
        
        DLG_FS_PDF8 = 147,
        
        DLG_FS_PDF24 = 148,
        
        DLG_FS_J2K8 = 149,
        
        DLG_FS_J2K24 = 150,
        
        DLG_FS_CMW8 = 151,
        
        DLG_FS_CMW24 = 152,
        
        /// <summary>
        /// J2K12 and J2K16 (153, 154) come after CMW24, apart from J2K8 and J2K24 at 149 and 150;
        /// CMW12 and CMW16 at 155 and 156 are split from their family in the same way.
        /// </summary>
        DLG_FS_J2K12 = 153,
        
        DLG_FS_J2K16 = 154,
        
        DLG_FS_CMW12 = 155,
        
        DLG_FS_CMW16 = 156,
        
        DLG_FS_WBMP = 157,
        
        DLG_FS_SCT24 = 158,
        
        /// <summary>
        /// Equals the number of members before it, 159, so it can serve as an exclusive upper
        /// bound, as in 0 &lt;= value &amp;&amp; value &lt; DLG_FS_MAX, and as the length of an
        /// array indexed by these values. It still fits a short property, since 159 is below 32767.
        /// </summary>
        DLG_FS_MAX = 159,
    }
}
