/*
 * Holds the integer argument of the currentChanged callback in the public field p0.
 */
using System;
using System.Windows.Forms;

namespace Axsdvax32Lib
{
	public class ISignDocActiveXEvents_currentChangedEvent
	{
		
		public System.Int32 p0;

		
		public ISignDocActiveXEvents_currentChangedEvent(System.Int32 p0)
		{
			this.p0 = p0;
		}
	}
}
