/*
 * Lets a Windows Forms form use the sdvax32 control for its document, field and signing calls and
 * for its events. The control reference ocx gets its value on one of two paths. On Windows, AxHost
 * creates the control through COM and AttachInterfaces casts it. On other platforms, CreateHandle
 * makes an instance of the class in the sdvax32 assembly with the same CLSID and sets ocx itself.
 * CreateSink then advises an AxSignDocActiveXEventMulticaster, made with this wrapper, on the
 * control's connection point, and the internal RaiseOn methods fire the public events.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
namespace Axsdvax32Lib
{
	/// <summary>
	/// Hosts the sdvax32 ActiveX control. Every method forwards to the control and throws
	/// InvalidActiveXStateException until the control has been created.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{6e795de9-872d-43cf-a831-496ef9d86c68}")]
	public class AxSignDocActiveX : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces or the non-Windows branch of CreateHandle fills it; it stays
		/// null if the control does not implement ISignDocActiveX. Nothing in this class sets it
		/// back to null once it is filled.
		/// </summary>
		private sdvax32Lib.ISignDocActiveX ocx;
		/// <summary>
		/// Made in CreateSink and advised on the control; keeping it in a field keeps the advised
		/// sink reachable from this wrapper.
		/// </summary>
		private AxSignDocActiveXEventMulticaster eventMulticaster;
		/// <summary>
		/// The cookie returned by Advise for the multicaster on the control's connection point.
		/// </summary>
		private int cookie;
		/// <summary>
		/// This CLSID matches the one in the class attribute and the Guid built in CreateHandle;
		/// the non-Windows path finds its class by that Guid, so the three must stay equal.
		/// </summary>
		public AxSignDocActiveX() : base("6e795de9-872d-43cf-a831-496ef9d86c68")
		{
		}
		/// <summary>
		/// destroyed_1 and contextMenuRequested carry plain EventArgs, and the other three carry
		/// event objects with the control's arguments. Each one is fired only from its RaiseOn
		/// method below.
		/// </summary>
		public event System.EventHandler destroyed_1;
		public event ISignDocActiveXEvents_customContextMenuRequestedEventHandler customContextMenuRequested;
		public event ISignDocActiveXEvents_currentChangedEventHandler currentChanged;
		public event ISignDocActiveXEvents_widgetRemovedEventHandler widgetRemoved;
		public event System.EventHandler contextMenuRequested;
		/// <summary>
		/// The control's enabled state, named apart from Control.Enabled; it can only be set.
		/// </summary>
		public virtual bool Ctlenabled
		{
			// Goes to the control's setEnabled rather than to Control.Enabled, so the wrapper's
			// own enabled state is left as it was.
			set
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlenabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.setEnabled(value);
			}
		}
		public virtual string openDocument(string p_strFilename)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("openDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.openDocument(p_strFilename);
		}
		public virtual string getActiveDocument()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getActiveDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getActiveDocument();
		}
		/// <summary>
		/// The int result is the control's own status code, returned as is; this wrapper turns no
		/// code into an exception.
		/// </summary>
		public virtual int saveDocument(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("saveDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.saveDocument(p_strDocUniqueID);
		}
		public virtual int saveDocumentCopy(string p_strDocUniqueID, string p_strFilename)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("saveDocumentCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.saveDocumentCopy(p_strDocUniqueID, p_strFilename);
		}
		public virtual int saveDocumentAs(string p_uniqueID, string p_strFilename, string p_strReason)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("saveDocumentAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.saveDocumentAs(p_uniqueID, p_strFilename, p_strReason);
		}
		public virtual int closeDocument(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("closeDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.closeDocument(p_strDocUniqueID);
		}
		public virtual int setTitle(string p_strDocUniqueID, string p_strTitle)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.setTitle(p_strDocUniqueID, p_strTitle);
		}
		public virtual int setZoom(string p_strDocUniqueID, string p_strZoomFactor)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.setZoom(p_strDocUniqueID, p_strZoomFactor);
		}
		public virtual string getZoom(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getZoom(p_strDocUniqueID);
		}
		public virtual int printDocument(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("printDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.printDocument(p_strDocUniqueID);
		}
		public virtual int quickPrintDocument(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("quickPrintDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.quickPrintDocument(p_strDocUniqueID);
		}
		public virtual int getNumberSignatureFields(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getNumberSignatureFields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getNumberSignatureFields(p_strDocUniqueID);
		}
		public virtual int getNumberOfSignedSignatureFields(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getNumberOfSignedSignatureFields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getNumberOfSignedSignatureFields(p_strDocUniqueID);
		}
		/// <summary>
		/// p_iFieldIndex goes to the control unchecked; any range check on it is the control's.
		/// </summary>
		public virtual string getFieldNameByIndex(string p_strDocUniqueID, int p_iFieldIndex)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getFieldNameByIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getFieldNameByIndex(p_strDocUniqueID, p_iFieldIndex);
		}
		public virtual int getFieldIndexByName(string p_strDocUniqueID, string p_strFieldName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getFieldIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getFieldIndexByName(p_strDocUniqueID, p_strFieldName);
		}
		public virtual int isSignatureFieldIndexSigned(string p_strDocUniqueID, int p_iFieldIndex)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("isSignatureFieldIndexSigned", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.isSignatureFieldIndexSigned(p_strDocUniqueID, p_iFieldIndex);
		}
		public virtual int isSignatureFieldNameSigned(string p_strDocUniqueID, string p_strFieldName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("isSignatureFieldNameSigned", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.isSignatureFieldNameSigned(p_strDocUniqueID, p_strFieldName);
		}
		public virtual string getSelectedFieldName(string p_strDocUniqueID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getSelectedFieldName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getSelectedFieldName(p_strDocUniqueID);
		}
		public virtual int setSelectedFieldName(string p_strDocUniqueID, string p_strFieldName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setSelectedFieldName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.setSelectedFieldName(p_strDocUniqueID, p_strFieldName);
		}
		/// <summary>
		/// Like setTabletBackgroundImage, this returns nothing, so the caller gets no status back
		/// from the control.
		/// </summary>
		public virtual void setSigneeName(string p_signeeName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setSigneeName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.setSigneeName(p_signeeName);
		}
		public virtual int signDocument(string p_strDocUniqueID, string p_strFieldName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("signDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.signDocument(p_strDocUniqueID, p_strFieldName);
		}
		public virtual int removeSignature(string p_strDocUniqueID, string p_strFieldName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("removeSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.removeSignature(p_strDocUniqueID, p_strFieldName);
		}
		public virtual void setTabletBackgroundImage(string p_tabletBackground)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setTabletBackgroundImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.setTabletBackgroundImage(p_tabletBackground);
		}
		/// <summary>
		/// p_action is a plain int here and is not checked against any set of actions before it
		/// reaches the control.
		/// </summary>
		public virtual int registerForSignDocAction(string p_strDocId, int p_action, bool p_disconnect)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("registerForSignDocAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.registerForSignDocAction(p_strDocId, p_action, p_disconnect);
		}
		/// <summary>
		/// The four ref arguments go straight to the control, so whatever it writes into them lands
		/// in the caller's variables. The int result is passed through as well.
		/// </summary>
		public virtual int getContextData(ref string p_strDocId, ref string p_strName, ref int p_xScreen, ref int p_yScreen)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getContextData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getContextData(ref p_strDocId, ref p_strName, ref p_xScreen, ref p_yScreen);
		}
		public virtual void showVersionInfo()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("showVersionInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.showVersionInfo();
		}
		public virtual string getVersionInfo()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getVersionInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.getVersionInfo();
		}
		/// <summary>
		/// Returns the control's bool unchanged. ocx is not cleared afterwards, so later calls
		/// still reach the same control object.
		/// </summary>
		public virtual bool close()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.close();
		}
		/// <summary>
		/// On Windows AxHost creates the control through COM. Elsewhere there is no COM and AxHost
		/// makes no window, so the assembly sdvax32 plays the registry's part: its public class
		/// with the control's CLSID is created once, and its own view takes the wrapper's place,
		/// in front of the wrapper.
		/// </summary>
		protected override void CreateHandle()
		{
			// Only Win32NT takes the COM path; every other PlatformID value, Unix and MacOSX among
			// them, takes the branch below.
			if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
			{
				// AxHost creates the control and its window here, and in doing so calls
				// AttachInterfaces and CreateSink below.
				base.CreateHandle();
			}
			else if ((this.ocx == null))
			{
				System.Guid clsid = new System.Guid("6e795de9-872d-43cf-a831-496ef9d86c68");
				// Matches on each exported type's GUID. If sdvax32 cannot be loaded, Assembly.Load
				// throws. If no public type has this GUID, Array.Find gives null and
				// CreateInstance throws ArgumentNullException.
				System.Type controlType = System.Array.Find(System.Reflection.Assembly.Load("sdvax32").GetExportedTypes(), type => type.GUID == clsid);
				// This cast throws InvalidCastException unless the class derives from Control, and
				// the next one throws unless it implements ISignDocActiveX; nothing here catches
				// either.
				Control view = ((Control)(System.Activator.CreateInstance(controlType)));
				this.ocx = ((sdvax32Lib.ISignDocActiveX)(view));
				// Must follow the assignment, because CreateSink casts ocx to
				// IConnectionPointContainer; called earlier, it would fail on null inside its
				// catch and no events would arrive.
				this.CreateSink();
				// Bounds and Anchor are copied only here. Later changes to the wrapper's own
				// Bounds do not reach the view, though the copied Anchor keeps it following the
				// parent's resizes.
				view.Bounds = this.Bounds;
				view.Anchor = this.Anchor;
				// Parent must already be set when the handle is made; with no parent this line
				// throws NullReferenceException.
				this.Parent.Controls.Add(view);
				// In a Controls collection a lower index is nearer the front, so giving the view
				// the wrapper's index pushes the wrapper back one place. Example: the wrapper is
				// at 2 and the view is added at the end, then set to 2, so the wrapper moves to 3.
				this.Parent.Controls.SetChildIndex(view, this.Parent.Controls.GetChildIndex(this));
			}
		}
		/// <summary>
		/// The multicaster is advised on the control's connection point for ISignDocActiveXEvents
		/// directly, because AxHost.ConnectionPointCookie is not available everywhere. A control
		/// without that connection point raises no events.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// Made before the lookup, so it stays in the field even when advising fails below.
				this.eventMulticaster = new AxSignDocActiveXEventMulticaster(this);
				IConnectionPoint connectionPoint;
				// The cast on the next line throws InvalidCastException when ocx is not a
				// connection point container, and a null ocx throws NullReferenceException there;
				// the catch swallows both.
				System.Guid eventsGuid = typeof(sdvax32Lib.ISignDocActiveXEvents).GUID;
				((IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref eventsGuid, out connectionPoint);
				// A connection point that refuses the multicaster throws here, which also ends in
				// the catch, with events left silent.
				connectionPoint.Advise(this.eventMulticaster, out this.cookie);
			}
			catch (System.Exception)
			{
			}
		}
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx gives the object AxHost created. If it does not implement
				// ISignDocActiveX, the cast throws, the catch swallows it, and ocx stays null, so
				// each member throws InvalidActiveXStateException.
				this.ocx = ((sdvax32Lib.ISignDocActiveX)(this.GetOcx()));
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Each RaiseOn method hands sender and e to the handlers attached at that moment; with
		/// none attached, the null check makes it do nothing. Handlers run on the calling thread
		/// before it returns.
		/// </summary>
		internal void RaiseOndestroyed_1(object sender, System.EventArgs e)
		{
			if ((this.destroyed_1 != null))
			{
				this.destroyed_1(sender, e);
			}
		}
		/// <summary>
		/// e is passed on as received, so handlers see the control's own event object with its
		/// arguments.
		/// </summary>
		internal void RaiseOncustomContextMenuRequested(object sender, ISignDocActiveXEvents_customContextMenuRequestedEvent e)
		{
			if ((this.customContextMenuRequested != null))
			{
				this.customContextMenuRequested(sender, e);
			}
		}
		internal void RaiseOncurrentChanged(object sender, ISignDocActiveXEvents_currentChangedEvent e)
		{
			if ((this.currentChanged != null))
			{
				this.currentChanged(sender, e);
			}
		}
		internal void RaiseOnwidgetRemoved(object sender, ISignDocActiveXEvents_widgetRemovedEvent e)
		{
			if ((this.widgetRemoved != null))
			{
				this.widgetRemoved(sender, e);
			}
		}
		internal void RaiseOncontextMenuRequested(object sender, System.EventArgs e)
		{
			if ((this.contextMenuRequested != null))
			{
				this.contextMenuRequested(sender, e);
			}
		}
	}
}
