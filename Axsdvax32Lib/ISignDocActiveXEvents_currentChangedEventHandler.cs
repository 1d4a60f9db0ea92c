/*
 * Handler signature for currentChanged, taking the sending wrapper and the argument object.
 */
using System.Windows.Forms;

namespace Axsdvax32Lib
{
	public delegate void ISignDocActiveXEvents_currentChangedEventHandler(object sender, ISignDocActiveXEvents_currentChangedEvent e);
}
