/*
 * Handler signature for widgetRemoved, taking the sending wrapper and the index object.
 */
using System.Windows.Forms;

namespace Axsdvax32Lib
{
	public delegate void ISignDocActiveXEvents_widgetRemovedEventHandler(object sender, ISignDocActiveXEvents_widgetRemovedEvent e);
}
