/*
 * Maps each of the five events of ISignDocActiveXEvents_Event onto this provider's matching add_
 * and remove_ methods. Finalizing the provider detaches the sinks it still lists from the
 * control's connection point and then lets go of that point.
 */
namespace sdvax32Lib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class ISignDocActiveXEvents_EventProvider
    {
        // The interface events forward to the add_/remove_ methods, which advise or unadvise one
        // sink per handler.
        event ISignDocActiveXEvents_destroyed_1EventHandler ISignDocActiveXEvents_Event.destroyed_1
        {
            add
            {
                this.add_destroyed_1(value);
            }
            remove
            {
                this.remove_destroyed_1(value);
            }
        }
        
        event ISignDocActiveXEvents_customContextMenuRequestedEventHandler ISignDocActiveXEvents_Event.customContextMenuRequested
        {
            add
            {
                this.add_customContextMenuRequested(value);
            }
            remove
            {
                this.remove_customContextMenuRequested(value);
            }
        }
        
        event ISignDocActiveXEvents_currentChangedEventHandler ISignDocActiveXEvents_Event.currentChanged
        {
            add
            {
                this.add_currentChanged(value);
            }
            remove
            {
                this.remove_currentChanged(value);
            }
        }
        
        event ISignDocActiveXEvents_widgetRemovedEventHandler ISignDocActiveXEvents_Event.widgetRemoved
        {
            add
            {
                this.add_widgetRemoved(value);
            }
            remove
            {
                this.remove_widgetRemoved(value);
            }
        }
        
        event ISignDocActiveXEvents_contextMenuRequestedEventHandler ISignDocActiveXEvents_Event.contextMenuRequested
        {
            add
            {
                this.add_contextMenuRequested(value);
            }
            remove
            {
                this.remove_contextMenuRequested(value);
            }
        }
        
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. A provider
        /// with nothing attached has no connection point and nothing to undo.
        /// </summary>
        ~ISignDocActiveXEvents_EventProvider()
        {
            // Enter comes before try, so finally calls Exit only when the lock was really taken.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    // The count is read once. The loop does not shorten the list as it unadvises,
                    // so each index up to nCount stays valid.
                    int nCount = this.m_aEventSinkHelpers.Count;
                    int nIndex = 0;
                    // A do loop runs its body at least once, so this guard is needed: with nCount
                    // 0 the body would read index 0 of an empty list and throw.
                    if ((0 < nCount))
                    {
                        do 
                        {
                            ISignDocActiveXEvents_SinkHelper aSink = ((ISignDocActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                            // Each sink is detached by the cookie it kept from its own Advise.
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            nIndex = (nIndex + 1);
                        }
                        while ((nIndex < nCount));
                    }
                    // Drops this provider's runtime callable wrapper reference to the connection
                    // point once every listed sink has been unadvised.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
                // A finalizer must not throw; a control that is already gone has nothing left to
                // unadvise.
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
