/*
 * Declares the dispatch interface the component calls to deliver five notifications, at DispIds 2
 * to 6, along with one managed delegate type per notification. Each delegate has the same
 * parameter list as the interface method of the same name, so a handler written against a delegate
 * receives exactly the arguments the component sends. The delegates are marked ComVisible(false),
 * which keeps them out of COM registration and type library export, while the interface stays
 * visible to COM.
 */
namespace sdvax32Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void ISignDocActiveXEvents_contextMenuRequestedEventHandler();

    [ComVisible(false)]
    public delegate void ISignDocActiveXEvents_currentChangedEventHandler([In] int p0);

    [ComVisible(false)]
    public delegate void ISignDocActiveXEvents_customContextMenuRequestedEventHandler([In] QPoint p_pos);

    [ComVisible(false)]
    public delegate void ISignDocActiveXEvents_destroyed_1EventHandler();

    [ComVisible(false)]
    public delegate void ISignDocActiveXEvents_widgetRemovedEventHandler([In] int p_index);

    [ComImport, Guid("FDB6FFBE-56A3-4E90-8F4D-198488418B3A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISignDocActiveXEvents
    {
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void destroyed_1();
        /// <summary>
        /// QPoint is passed by value as two 4-byte ints, x first and then y.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void customContextMenuRequested([In] QPoint p_pos);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void currentChanged([In] int p0);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void widgetRemoved([In] int p_index);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void contextMenuRequested();
    }
}
