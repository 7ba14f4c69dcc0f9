/*
 * Wraps a COM printer component and its event source so managed code can call it. StarPrinterClass
 * creates the registered COM object, and the runtime forwards each extern method to it through the
 * _StarPrinter interface. On the event side, __StarControl_EventProvider holds the source's
 * IConnectionPointContainer. Init must run before the connection point or the sink list is used,
 * because the constructor stores only the container. __StarControl_SinkHelper carries the cookie
 * that identifies one sink's connection.
 */
#pragma warning disable CS1591

namespace Interop.StarPrinterSolution
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Sink object handed to the event source. FHidden keeps it out of type library browsers.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees
    /// only the __StarControl interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __StarControl_SinkHelper : __StarControl
    {
        
        /// <summary>
        /// Holds the cookie that IConnectionPoint.Advise returns and that Unadvise needs to drop
        /// this sink. It is zero from construction until something assigns it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only this assembly can create sink helpers.
        /// </summary>
        internal __StarControl_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class __StarControl_EventProvider : __StarControl_Event, IDisposable
    {
        
        /// <summary>
        /// The COM event source, cast in the constructor. A source that does not implement
        /// IConnectionPointContainer throws InvalidCastException there rather than later.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers created for this provider. It stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface named by the GUID
        /// below, then creates the empty sink list. FindConnectionPoint reports a failing HRESULT
        /// as an exception, which leaves both the connection point and the list unset.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Identifies the outgoing event interface. It is passed by ref because
            // FindConnectionPoint takes the GUID by reference.
            Guid tmp = new Guid(new byte[] { 0x0f, 0x41, 0x94, 0x55, 0xd4, 0xb4, 0xa1, 0x47, 0xaf, 0x00, 0x92, 0xea, 0x90, 0x4d, 0x0d, 0x6b });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Stores the source only, without connecting anything, so the lookup cost is deferred to
        /// Init.
        /// </summary>
        public __StarControl_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(source));
        }
        
        /// <summary>
        /// Runs the finalization logic directly, then suppresses the finalizer so the same cleanup
        /// does not run a second time from the GC.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Coclass wrapper: ComImport with this CLSID makes "new StarPrinterClass()" create the
    /// registered COM object. Each extern InternalCall method has no managed body, so the runtime
    /// routes the call to that object by its DispId or interface slot.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4D5BA8E2-3F36-4A93-AED8-32613E9EB927")]
    public class StarPrinterClass : _StarPrinter, StarPrinter
    {
        
        // Methods
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetFontSize([In, Out] ref short size);
        
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object OpenCashDrawer();
        
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EpsonOpenCashDrawer();
        
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Cut();
        
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EpsonCut();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020005)]
        public virtual extern object PartialCut();
        
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object EpsonPartialCut();
        
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object PrintDefaultPrinter();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020008)]
        public virtual extern object PrintLPT();
        
        /// <summary>
        /// The text is marshaled as a BSTR.
        /// </summary>
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AddBuffer([MarshalAs(UnmanagedType.BStr), In] string str);
        
        [DispId(0x6002000A)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object BoldOn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000B)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object BoldOff();
    }

    /// <summary>
    /// Dual, dispatchable interface of the component, callable through its vtable or through
    /// IDispatch. In a ComImport interface, member order fixes the vtable slots, so reordering or
    /// inserting members breaks calls. The DispIds must match the ones on StarPrinterClass.
    /// </summary>
    [Guid("B6E4232A-C9F5-4C7B-BF71-D3F0CBFBDFB3")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _StarPrinter
    {
        /// <summary>
        /// Slot order starts here. DispIds run consecutively from 0x60020000 in declaration order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        object SetFontSize([In, Out] ref short size);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object OpenCashDrawer();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020002)]
        object EpsonOpenCashDrawer();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020003)]
        object Cut();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object EpsonCut();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020005)]
        object PartialCut();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EpsonPartialCut();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        object PrintDefaultPrinter();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        object PrintLPT();
        
        /// <summary>
        /// BSTR input. The returned VARIANT is whatever the component produces.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020009)]
        object AddBuffer([In, MarshalAs(UnmanagedType.BStr)] string str);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000A)]
        object BoldOn();
        
        /// <summary>
        /// Last slot, with DispId 0x6002000B. New members belong after it so existing slots keep
        /// their positions.
        /// </summary>
        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BoldOff();
    }
}
