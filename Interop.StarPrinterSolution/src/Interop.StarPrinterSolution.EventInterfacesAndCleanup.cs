namespace Interop.StarPrinterSolution
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The control's source (event) interface, whose IID the event provider looks up on the
    /// control's connection points. It declares no events: the sink helper implements none.
    /// </summary>
    [ComImport()]
    [Guid("5594410F-B4D4-47A1-AF00-92EA904D0D6B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __StarControl
    {
    }

    /// <summary>
    /// The .NET side of __StarControl: the runtime creates __StarControl_EventProvider over the
    /// control when a client attaches to these events.
    /// </summary>
    [ComEventInterface(typeof(__StarControl), typeof(__StarControl_EventProvider))]
    [ComVisible(false)]
    public interface __StarControl_Event
    {
    }

    [ComImport()]
    [Guid("B6E4232A-C9F5-4C7B-BF71-D3F0CBFBDFB3")]
    [CoClass(typeof(StarPrinterClass))]
    public interface StarPrinter : _StarPrinter
    {
    }

    internal sealed partial class __StarControl_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie and lets the connection point go.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    return;
                foreach (__StarControl_SinkHelper sink in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                this.m_aEventSinkHelpers.Clear();
                if (Marshal.IsComObject(this.m_ConnectionPoint))
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
            }
        }
    }
}
