namespace sdvax32Lib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///SignDocActiveXClass 的包裹類別。
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("sdvax32Lib.ISignDocActiveXEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("6E795DE9-872D-43CF-A831-496EF9D86C68")]
    public class SignDocActiveXClass : ISignDocActiveX, SignDocActiveX, ISignDocActiveXEvents_Event {
        
        /// <summary>
        ///ISignDocActiveX::setEnabled 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void setEnabled([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        ///ISignDocActiveX::setDisabled 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void setDisabled([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        ///ISignDocActiveX::setWindowModified 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void setWindowModified([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        ///ISignDocActiveX::setWindowTitle 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void setWindowTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);
        
        /// <summary>
        ///ISignDocActiveX::setStyleSheet 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void setStyleSheet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet);
        
        /// <summary>
        ///ISignDocActiveX::setFocus 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void setFocus();
        
        /// <summary>
        ///ISignDocActiveX::setVisible 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void setVisible([System.Runtime.InteropServices.InAttribute()] bool p_visible);
        
        /// <summary>
        ///ISignDocActiveX::show 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void show();
        
        /// <summary>
        ///ISignDocActiveX::hide 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void hide();
        
        /// <summary>
        ///ISignDocActiveX::close 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern bool close();
        
        /// <summary>
        ///ISignDocActiveX::raise 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void raise();
        
        /// <summary>
        ///ISignDocActiveX::lower 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void lower();
        
        /// <summary>
        ///ISignDocActiveX::setCurrentIndex 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void setCurrentIndex([System.Runtime.InteropServices.InAttribute()] int p_index);
        
        /// <summary>
        ///ISignDocActiveX::openDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern string openDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFilename);
        
        /// <summary>
        ///ISignDocActiveX::getActiveDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern string getActiveDocument();
        
        /// <summary>
        ///ISignDocActiveX::setSignatureCaptureTopmost 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern void setSignatureCaptureTopmost([System.Runtime.InteropServices.InAttribute()] int p_iSetting);
        
        /// <summary>
        ///ISignDocActiveX::saveDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern int saveDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::closeDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern int closeDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::abortDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern int abortDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::saveDocumentCopy 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern int saveDocumentCopy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFilename);
        
        /// <summary>
        ///ISignDocActiveX::setSigneeName 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void setSigneeName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_signeeName);
        
        /// <summary>
        ///ISignDocActiveX::setTabletBackgroundImage 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void setTabletBackgroundImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_tabletBackground);
        
        /// <summary>
        ///ISignDocActiveX::setTitle 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern int setTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strTitle);
        
        /// <summary>
        ///ISignDocActiveX::setZoom 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern int setZoom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strZoomFactor);
        
        /// <summary>
        ///ISignDocActiveX::getZoom 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern string getZoom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::printDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern int printDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::signDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern int signDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFieldName);
        
        /// <summary>
        ///ISignDocActiveX::removeSignature 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern int removeSignature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFieldName);
        
        /// <summary>
        ///ISignDocActiveX::getNumberSignatureFields 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern int getNumberSignatureFields([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::getNumberOfSignedSignatureFields 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern int getNumberOfSignedSignatureFields([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::getFieldNameByIndex 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern string getFieldNameByIndex([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] int p_iFieldIndex);
        
        /// <summary>
        ///ISignDocActiveX::getFieldIndexByName 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern int getFieldIndexByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFieldName);
        
        /// <summary>
        ///ISignDocActiveX::isSignatureFieldIndexSigned 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern int isSignatureFieldIndexSigned([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] int p_iFieldIndex);
        
        /// <summary>
        ///ISignDocActiveX::isSignatureFieldNameSigned 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern int isSignatureFieldNameSigned([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFieldName);
        
        /// <summary>
        ///ISignDocActiveX::getSelectedFieldName 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern string getSelectedFieldName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::setSelectedFieldName 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern int setSelectedFieldName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFieldName);
        
        /// <summary>
        ///ISignDocActiveX::getErrorMessage 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern string getErrorMessage();
        
        /// <summary>
        ///ISignDocActiveX::showVersionInfo 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern void showVersionInfo();
        
        /// <summary>
        ///ISignDocActiveX::getVersionInfo 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern string getVersionInfo();
        
        /// <summary>
        ///ISignDocActiveX::showLicenseInfo 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern void showLicenseInfo();
        
        /// <summary>
        ///ISignDocActiveX::setActiveDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern int setActiveDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::areAllMandantorySignatureFieldsSigned 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern int areAllMandantorySignatureFieldsSigned([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::quickPrintDocument 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern int quickPrintDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocUniqueID);
        
        /// <summary>
        ///ISignDocActiveX::registerForSignDocAction 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern int registerForSignDocAction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strDocId, [System.Runtime.InteropServices.InAttribute()] int p_action, [System.Runtime.InteropServices.InAttribute()] bool p_disconnect);
        
        /// <summary>
        ///ISignDocActiveX::getContextData 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern int getContextData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p_strDocId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p_strName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p_xScreen, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p_yScreen);
        
        /// <summary>
        ///ISignDocActiveX::setSigningDialogModal 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern void setSigningDialogModal([System.Runtime.InteropServices.InAttribute()] bool p_bModal);
        
        /// <summary>
        ///ISignDocActiveX::saveDocumentAs 的包裹方法。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern int saveDocumentAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_uniqueID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strReason);
        
        /// <summary>
        ///The events of ISignDocActiveXEvents_Event, supplied by the control like its methods.
        ///</summary>
        public virtual extern event ISignDocActiveXEvents_destroyed_1EventHandler destroyed_1;
        
        /// <summary>
        /// Like destroyed_1, these events are extern and have no backing field or accessor body.
        /// Handlers attach through ISignDocActiveXEvents_Event, which the class implements together
        /// with the method interfaces.
        /// </summary>
        public virtual extern event ISignDocActiveXEvents_customContextMenuRequestedEventHandler customContextMenuRequested;
        
        public virtual extern event ISignDocActiveXEvents_currentChangedEventHandler currentChanged;
        
        public virtual extern event ISignDocActiveXEvents_widgetRemovedEventHandler widgetRemoved;
        
        /// <summary>
        /// The ComSourceInterfaces string lists interface names separated by NUL and ends with two
        /// NULs. So ISignDocActiveXEvents is the only source interface these events come from.
        /// </summary>
        public virtual extern event ISignDocActiveXEvents_contextMenuRequestedEventHandler contextMenuRequested;
    }
}
