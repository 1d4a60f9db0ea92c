/*
 * Handler signature for customContextMenuRequested, taking the sending wrapper and the position
 * object.
 */
using System.Windows.Forms;

namespace Axsdvax32Lib
{
	public delegate void ISignDocActiveXEvents_customContextMenuRequestedEventHandler(object sender, ISignDocActiveXEvents_customContextMenuRequestedEvent e);
}
