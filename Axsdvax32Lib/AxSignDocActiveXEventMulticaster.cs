/*
 * Receives the control's event callbacks through the ISignDocActiveXEvents interface and forwards
 * each one to the owning AxSignDocActiveX wrapper by calling its matching Raise method, passing
 * the wrapper itself as sender. Callbacks that carry arguments wrap them in the event classes
 * below, and callbacks without arguments pass a new plain EventArgs.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace Axsdvax32Lib
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
	/// only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSignDocActiveXEventMulticaster : sdvax32Lib.ISignDocActiveXEvents
	{
		/// <summary>
		/// This is the wrapper that every callback reports to, and it is set only in the
		/// constructor.
		/// </summary>
		private AxSignDocActiveX parent;
		public AxSignDocActiveXEventMulticaster(AxSignDocActiveX parent)
		{
			this.parent = parent;
		}
		public virtual void destroyed_1()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOndestroyed_1(parent, e);
		}
		public virtual void customContextMenuRequested(sdvax32Lib.QPoint p_pos)
		{
			ISignDocActiveXEvents_customContextMenuRequestedEvent e = new ISignDocActiveXEvents_customContextMenuRequestedEvent(p_pos);
			parent.RaiseOncustomContextMenuRequested(parent, e);
		}
		public virtual void currentChanged(System.Int32 p0)
		{
			ISignDocActiveXEvents_currentChangedEvent e = new ISignDocActiveXEvents_currentChangedEvent(p0);
			parent.RaiseOncurrentChanged(parent, e);
		}
		public virtual void widgetRemoved(System.Int32 p_index)
		{
			ISignDocActiveXEvents_widgetRemovedEvent e = new ISignDocActiveXEvents_widgetRemovedEvent(p_index);
			parent.RaiseOnwidgetRemoved(parent, e);
		}
		public virtual void contextMenuRequested()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOncontextMenuRequested(parent, e);
		}
	}
}
