/*
 * Holds the QPoint position passed to the customContextMenuRequested callback in the public field
 * p_pos.
 */
using System.Windows.Forms;

namespace Axsdvax32Lib
{
	public class ISignDocActiveXEvents_customContextMenuRequestedEvent
	{
		
		public sdvax32Lib.QPoint p_pos;

		
		public ISignDocActiveXEvents_customContextMenuRequestedEvent(sdvax32Lib.QPoint p_pos)
		{
			this.p_pos = p_pos;
		}
	}
}
