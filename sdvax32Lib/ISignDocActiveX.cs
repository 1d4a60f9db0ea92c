/*
 * Declares the managed signature of a COM dispatch interface whose members, going by their names,
 * cover window control (show, hide, focus, title, style sheet) and work on open documents (saving,
 * printing, signing, zooming, field lookup). No member has a managed body: the runtime packs each
 * call's arguments, with strings as BSTRs, and hands the call to the component. Document calls
 * take a string identifier as their first argument rather than an object handle, so a caller keeps
 * that string and passes it again on each later call for the same document. The int, bool and
 * string results come from the component, and this code gives them no meaning of its own.
 */
namespace sdvax32Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Dispatch-only interface, so every call is late-bound through IDispatch and routed by DispId;
    /// the DispId values, not the member order, must match the component's type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("4FD39DD7-2DE0-43C1-A8C2-27C51A052810"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISignDocActiveX
    {
        /// <summary>
        /// The numbers run from 46 here to 93 at saveDocumentAs, in the same order as the members,
        /// and are written in mixed hex and decimal: 0x3a is 58 at setCurrentIndex, and the next
        /// member, openDocument, is 60, so 59 is not declared. InternalCall with
        /// MethodCodeType.Runtime leaves the method without an IL body, and the runtime's interop
        /// layer performs the call.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setEnabled([In] bool p0);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setDisabled([In] bool p0);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setWindowModified([In] bool p0);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        void setWindowTitle([In, MarshalAs(UnmanagedType.BStr)] string p0);
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setStyleSheet([MarshalAs(UnmanagedType.BStr), In] string p_styleSheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        void setFocus();
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setVisible([In] bool p_visible);
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void show();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        void hide();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        bool close();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        void raise();
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void lower();
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setCurrentIndex([In] int p_index);
        /// <summary>
        /// The [return: MarshalAs] on the next line turns the returned BSTR into a managed string;
        /// openDocument is the only method here that takes a file name without a document
        /// identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string openDocument([In, MarshalAs(UnmanagedType.BStr)] string p_strFilename);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getActiveDocument();
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setSignatureCaptureTopmost([In] int p_iSetting);
        /// <summary>
        /// saveDocument, closeDocument and abortDocument share one signature, one string in and an
        /// int out, so only the DispId tells them apart; a wrong number would run a different one
        /// of the three without any compile-time error.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int saveDocument([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int closeDocument([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        int abortDocument([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID);
        /// <summary>
        /// Both arguments are strings, identifier first and file name second, so swapping them
        /// still compiles; setTitle, setZoom, signDocument and removeSignature have the same
        /// two-string shape.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int saveDocumentCopy([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string p_strFilename);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setSigneeName([MarshalAs(UnmanagedType.BStr), In] string p_signeeName);
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setTabletBackgroundImage([MarshalAs(UnmanagedType.BStr), In] string p_tabletBackground);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)]
        int setTitle([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string p_strTitle);
        /// <summary>
        /// The zoom factor is passed as a string, not a number, and getZoom also returns a string,
        /// so callers format and parse the value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        int setZoom([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string p_strZoomFactor);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getZoom([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)]
        int printDocument([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int signDocument([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string p_strFieldName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        int removeSignature([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID, [MarshalAs(UnmanagedType.BStr), In] string p_strFieldName);
        /// <summary>
        /// Both field counts come back as int, the same type that getFieldNameByIndex and
        /// isSignatureFieldIndexSigned take as an index.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getNumberSignatureFields([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)]
        int getNumberOfSignedSignatureFields([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID);
        /// <summary>
        /// getFieldNameByIndex and getFieldIndexByName look up in opposite directions, int index to
        /// name string and name to int index, and both are scoped by the document identifier.
        /// </summary>
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getFieldNameByIndex([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID, [In] int p_iFieldIndex);
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getFieldIndexByName([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string p_strFieldName);
        /// <summary>
        /// A field's signed state can be queried by index or by name; both forms return int, not
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)]
        int isSignatureFieldIndexSigned([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID, [In] int p_iFieldIndex);
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int isSignatureFieldNameSigned([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID, [MarshalAs(UnmanagedType.BStr), In] string p_strFieldName);
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSelectedFieldName([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID);
        /// <summary>
        /// Pairs with getSelectedFieldName: this setter takes the identifier and a name and returns
        /// int, while the getter returns the name as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        int setSelectedFieldName([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string p_strFieldName);
        /// <summary>
        /// Takes no identifier, so the call is not scoped to a document.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getErrorMessage();
        /// <summary>
        /// showVersionInfo and showLicenseInfo return nothing, while getVersionInfo returns its
        /// text as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        void showVersionInfo();
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getVersionInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x56)]
        void showLicenseInfo();
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int setActiveDocument([In, MarshalAs(UnmanagedType.BStr)] string p_strDocUniqueID);
        /// <summary>
        /// Returns one int for a whole document, where isSignatureFieldIndexSigned and
        /// isSignatureFieldNameSigned each ask about a single field.
        /// </summary>
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int areAllMandantorySignatureFieldsSigned([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID);
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int quickPrintDocument([MarshalAs(UnmanagedType.BStr), In] string p_strDocUniqueID);
        /// <summary>
        /// p_action is a plain int, so an SDActions value needs an explicit cast before it can be
        /// passed; p_disconnect is a separate bool argument.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int registerForSignDocAction([MarshalAs(UnmanagedType.BStr), In] string p_strDocId, [In] int p_action, [In] bool p_disconnect);
        /// <summary>
        /// All four parameters are ref with In and Out, so each value is sent to the component and
        /// may come back changed. C# requires every variable to be assigned before the call, and
        /// the two strings cross as BSTRs in both directions.
        /// </summary>
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getContextData([MarshalAs(UnmanagedType.BStr), In, Out] ref string p_strDocId, [In, MarshalAs(UnmanagedType.BStr), Out] ref string p_strName, [In, Out] ref int p_xScreen, [In, Out] ref int p_yScreen);
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setSigningDialogModal([In] bool p_bModal);
        /// <summary>
        /// Takes three string arguments in a fixed order (identifier, file name, reason), so
        /// swapping any two of them still compiles.
        /// </summary>
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int saveDocumentAs([MarshalAs(UnmanagedType.BStr), In] string p_uniqueID, [In, MarshalAs(UnmanagedType.BStr)] string p_strFilename, [In, MarshalAs(UnmanagedType.BStr)] string p_strReason);
    }
}
