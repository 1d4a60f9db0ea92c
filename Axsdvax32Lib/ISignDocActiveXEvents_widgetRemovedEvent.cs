/*
 * Holds the integer index passed to the widgetRemoved callback in the public field p_index.
 */
using System;
using System.Windows.Forms;

namespace Axsdvax32Lib
{
	public class ISignDocActiveXEvents_widgetRemovedEvent
	{
		
		public System.Int32 p_index;

		
		public ISignDocActiveXEvents_widgetRemovedEvent(System.Int32 p_index)
		{
			this.p_index = p_index;
		}
	}
}
