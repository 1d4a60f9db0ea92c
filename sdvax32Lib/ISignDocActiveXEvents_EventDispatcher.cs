/*
 * Bridges a COM object's outgoing ISignDocActiveXEvents notifications to .NET delegates through a
 * connection point. The provider wraps an object that must implement IConnectionPointContainer,
 * and its first add_ call looks up the connection point for the event interface. Each add_ call
 * creates its own sink helper, sets the one delegate field for its event, advises the sink on the
 * connection point and keeps it with its cookie in a list. The COM side then calls every advised
 * sink, and each sink forwards only the event whose delegate it holds. Each remove_ call unadvises
 * the first matching sink, and once the last sink is gone it releases the connection point so a
 * later add_ starts over. Every add and remove call holds a lock on the provider instance.
 */
namespace sdvax32Lib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Sink object handed to the COM connection point: the COM side calls its interface methods,
    /// and each method invokes the matching delegate field when it is set and otherwise does
    /// nothing. A sink created by the provider's add_ methods has one delegate field set and the
    /// other four left null, so it reacts to a single event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISignDocActiveXEvents_SinkHelper : ISignDocActiveXEvents
    {
        
        /// <summary>
        /// Handler for destroyed_1; when it is null, the destroyed_1 callback is a no-op for this
        /// sink.
        /// </summary>
        public ISignDocActiveXEvents_destroyed_1EventHandler m_destroyed_1Delegate;
        
        public ISignDocActiveXEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;
        
        public ISignDocActiveXEvents_currentChangedEventHandler m_currentChangedDelegate;
        
        public ISignDocActiveXEvents_widgetRemovedEventHandler m_widgetRemovedDelegate;
        
        public ISignDocActiveXEvents_contextMenuRequestedEventHandler m_contextMenuRequestedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; the provider passes it back to
        /// Unadvise on removal, so it must not change while the sink is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called on every advised sink, including sinks registered for other events, which skip it
        /// through the null check.
        /// </summary>
        public void destroyed_1()
        {
            if ((this.m_destroyed_1Delegate != null))
            {
                this.m_destroyed_1Delegate();
            }
        }
        
        /// <summary>
        /// The point received from the COM side goes to the handler as it is.
        /// </summary>
        public void customContextMenuRequested(QPoint point)
        {
            if ((this.m_customContextMenuRequestedDelegate != null))
            {
                this.m_customContextMenuRequestedDelegate(point);
            }
        }
        
        /// <summary>
        /// The index argument is forwarded unchanged to the currentChanged handler.
        /// </summary>
        public void currentChanged(int index)
        {
            if ((this.m_currentChangedDelegate != null))
            {
                this.m_currentChangedDelegate(index);
            }
        }
        
        public void widgetRemoved(int index)
        {
            if ((this.m_widgetRemovedDelegate != null))
            {
                this.m_widgetRemovedDelegate(index);
            }
        }
        
        public void contextMenuRequested()
        {
            if ((this.m_contextMenuRequestedDelegate != null))
            {
                this.m_contextMenuRequestedDelegate();
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and no handlers; being internal, it can only be created inside
        /// this assembly, as the provider's add_ methods do.
        /// </summary>
        internal ISignDocActiveXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_destroyed_1Delegate = null;
            this.m_customContextMenuRequestedDelegate = null;
            this.m_currentChangedDelegate = null;
            this.m_widgetRemovedDelegate = null;
            this.m_contextMenuRequestedDelegate = null;
        }
    }
    
    internal sealed partial class ISignDocActiveXEvents_EventProvider : ISignDocActiveXEvents_Event, IDisposable
    {
        
        // variable for IConnectionPointContainer object
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        // list for event sinks
        private ArrayList m_aEventSinkHelpers;
        
        // COM IConnectionPoint for coclass interface ISignDocActiveXEvents
        private IConnectionPoint m_ConnectionPoint;
        
        // method to init coclass interface
        private void Init()
        {
            // Runs from an add_ call whenever m_ConnectionPoint is null, which holds before the
            // first add_ and again after the last sink was removed.
            IConnectionPoint pCP = null;
            System.Guid aGuid = default(System.Guid);
            // These sixteen bytes form the interface identifier passed to FindConnectionPoint; the
            // Guid(byte[]) constructor needs exactly 16 bytes and reads them in its own field
            // order, so neither the length nor the order may change.
            byte[] aGuidBytes = new byte[16];
            aGuidBytes[0] = 190;
            aGuidBytes[1] = 255;
            aGuidBytes[2] = 182;
            aGuidBytes[3] = 253;
            aGuidBytes[4] = 163;
            aGuidBytes[5] = 86;
            aGuidBytes[6] = 144;
            aGuidBytes[7] = 78;
            aGuidBytes[8] = 143;
            aGuidBytes[9] = 77;
            aGuidBytes[10] = 25;
            aGuidBytes[11] = 132;
            aGuidBytes[12] = 136;
            aGuidBytes[13] = 65;
            aGuidBytes[14] = 139;
            aGuidBytes[15] = 58;
            aGuid = new System.Guid(aGuidBytes);
            // Asks the wrapped object for the connection point of that interface; the result is
            // the single shared point every sink is advised on.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref aGuid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A new empty list replaces any earlier one, so the sink list and the connection point
            // are created together and cleared together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // implementation of deleagate of ISignDocActiveXEvents::destroyed_1 event which fires connection point
        public void add_destroyed_1(ISignDocActiveXEvents_destroyed_1EventHandler handler)
        {
            // Locks on the provider itself so that concurrent add and remove calls cannot
            // interleave Init, Advise and list updates; the finally block releases the lock even
            // when a call throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // initiate COM interface pointer with connection point
                if ((this.m_ConnectionPoint == null))
                {
                    // The connection point and sink list are set up only when no point is held
                    // yet.
                    this.Init();
                }
                // create event sink
                ISignDocActiveXEvents_SinkHelper aSink = new ISignDocActiveXEvents_SinkHelper();
                int nNewCookie = 0;
                // Registers the sink with the COM object; if Advise throws, the sink is never
                // added to the list, so the list holds only advised sinks.
                this.m_ConnectionPoint.Advise(aSink, out nNewCookie);
                aSink.m_dwCookie = nNewCookie;
                // Only the destroyed_1 field is set, so this sink forwards that event and ignores
                // the other four callbacks.
                aSink.m_destroyed_1Delegate = handler;
                // The list keeps a managed reference to the sink and its cookie so that the
                // matching remove_ call can find and unadvise it.
                this.m_aEventSinkHelpers.Add(aSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises and drops the first sink whose destroyed_1 delegate equals the handler.
        /// Delegate equality compares target and method, so a new delegate for the same method on
        /// the same object still matches. A handler added twice has two sinks and needs two
        /// removes. With no match, or before any add_, nothing changes.
        /// </summary>
        public void remove_destroyed_1(ISignDocActiveXEvents_destroyed_1EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add_ and after the last sink was released, and
                // in both cases the call does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    //    loop through all ConnectionPoint EventSink helpers
                    int nCount = this.m_aEventSinkHelpers.Count;
                    int nIndex = 0;
                    // nCount is read once; every path that removes a sink breaks at once, so the
                    // shortened list is never indexed past its end.
                    if ((0 < nCount))
                    {
                        do 
                        {
                            // Sinks registered for other events have a null destroyed_1 field and
                            // are skipped by the check below.
                            ISignDocActiveXEvents_SinkHelper aSink = ((ISignDocActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                            // select delegate to remove
                            if (((aSink.m_destroyed_1Delegate != null) 
                                        && aSink.m_destroyed_1Delegate.Equals(handler)))
                            {
                                //    remove the EventSink from list
                                this.m_aEventSinkHelpers.RemoveAt(nIndex);
                                //    Unadvise from ConnectionPoint
                                this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                                // if it was only EventSink then release the COM object
                                if ((nCount > 1))
                                {
                                    // nCount is the size before removal, so a value above 1 means
                                    // other sinks stay advised. Example: with three sinks nCount
                                    // is 3, one is removed and two stay on the same connection
                                    // point.
                                    break;
                                }
                                // Reached only when nCount was 1, so the list is now empty: the
                                // runtime wrapper of the connection point is released and both
                                // fields are cleared, which makes the next add_ call run Init
                                // again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            //    increase the index
                            nIndex = (nIndex + 1);
                        }
                        while ((nIndex < nCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // implementation of deleagate of ISignDocActiveXEvents::customContextMenuRequested event which fires connection point
        public void add_customContextMenuRequested(ISignDocActiveXEvents_customContextMenuRequestedEventHandler handler)
        {
            // Same locking, lazy Init and Advise sequence as add_destroyed_1.
            System.Threading.Monitor.Enter(this);
            try
            {
                // initiate COM interface pointer with connection point
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // create event sink
                ISignDocActiveXEvents_SinkHelper aSink = new ISignDocActiveXEvents_SinkHelper();
                int nNewCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out nNewCookie);
                aSink.m_dwCookie = nNewCookie;
                // Only the customContextMenuRequested field is set; this sink passes the point
                // argument on and ignores the other callbacks.
                aSink.m_customContextMenuRequestedDelegate = handler;
                this.m_aEventSinkHelpers.Add(aSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search-and-unadvise steps as remove_destroyed_1, matching on the
        /// customContextMenuRequested field; only the first equal handler is removed per call.
        /// </summary>
        public void remove_customContextMenuRequested(ISignDocActiveXEvents_customContextMenuRequestedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    //    loop through all ConnectionPoint EventSink helpers
                    int nCount = this.m_aEventSinkHelpers.Count;
                    int nIndex = 0;
                    if ((0 < nCount))
                    {
                        do 
                        {
                            // A sink added for another event has a null customContextMenuRequested
                            // field and never matches here.
                            ISignDocActiveXEvents_SinkHelper aSink = ((ISignDocActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                            // select delegate to remove
                            if (((aSink.m_customContextMenuRequestedDelegate != null) 
                                        && aSink.m_customContextMenuRequestedDelegate.Equals(handler)))
                            {
                                //    remove the EventSink from list
                                this.m_aEventSinkHelpers.RemoveAt(nIndex);
                                //    Unadvise from ConnectionPoint
                                this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                                // if it was only EventSink then release the COM object
                                if ((nCount > 1))
                                {
                                    // Other sinks remain, so the shared connection point must stay
                                    // alive for them.
                                    break;
                                }
                                // Releasing happens only when this was the single remaining sink.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            //    increase the index
                            nIndex = (nIndex + 1);
                        }
                        while ((nIndex < nCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // implementation of deleagate of ISignDocActiveXEvents::currentChanged event which fires connection point
        public void add_currentChanged(ISignDocActiveXEvents_currentChangedEventHandler handler)
        {
            // Same add sequence; the lock is released in finally even if Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // initiate COM interface pointer with connection point
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // create event sink
                ISignDocActiveXEvents_SinkHelper aSink = new ISignDocActiveXEvents_SinkHelper();
                int nNewCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out nNewCookie);
                aSink.m_dwCookie = nNewCookie;
                // This sink forwards the index argument of currentChanged to the handler.
                aSink.m_currentChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(aSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the currentChanged field only; the same method registered for another event
        /// sits in a different sink and is not touched here.
        /// </summary>
        public void remove_currentChanged(ISignDocActiveXEvents_currentChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    //    loop through all ConnectionPoint EventSink helpers
                    int nCount = this.m_aEventSinkHelpers.Count;
                    int nIndex = 0;
                    if ((0 < nCount))
                    {
                        do 
                        {
                            ISignDocActiveXEvents_SinkHelper aSink = ((ISignDocActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                            // select delegate to remove
                            if (((aSink.m_currentChangedDelegate != null) 
                                        && aSink.m_currentChangedDelegate.Equals(handler)))
                            {
                                //    remove the EventSink from list
                                this.m_aEventSinkHelpers.RemoveAt(nIndex);
                                //    Unadvise from ConnectionPoint
                                this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                                // if it was only EventSink then release the COM object
                                if ((nCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing the list makes later remove_ calls return at once until
                                // an add_ rebuilds it through Init.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            //    increase the index
                            nIndex = (nIndex + 1);
                        }
                        while ((nIndex < nCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // implementation of deleagate of ISignDocActiveXEvents::widgetRemoved event which fires connection point
        public void add_widgetRemoved(ISignDocActiveXEvents_widgetRemovedEventHandler handler)
        {
            // Each call advises a separate sink, so adding the same handler twice makes it run
            // twice per widgetRemoved event.
            System.Threading.Monitor.Enter(this);
            try
            {
                // initiate COM interface pointer with connection point
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // create event sink
                ISignDocActiveXEvents_SinkHelper aSink = new ISignDocActiveXEvents_SinkHelper();
                int nNewCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out nNewCookie);
                aSink.m_dwCookie = nNewCookie;
                // Only the widgetRemoved field is set; the index argument reaches this handler
                // unchanged.
                aSink.m_widgetRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(aSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The sink is taken out of the list before Unadvise, so it is dropped from the list even
        /// if Unadvise throws.
        /// </summary>
        public void remove_widgetRemoved(ISignDocActiveXEvents_widgetRemovedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    //    loop through all ConnectionPoint EventSink helpers
                    int nCount = this.m_aEventSinkHelpers.Count;
                    int nIndex = 0;
                    if ((0 < nCount))
                    {
                        do 
                        {
                            ISignDocActiveXEvents_SinkHelper aSink = ((ISignDocActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                            // select delegate to remove
                            if (((aSink.m_widgetRemovedDelegate != null) 
                                        && aSink.m_widgetRemovedDelegate.Equals(handler)))
                            {
                                //    remove the EventSink from list
                                this.m_aEventSinkHelpers.RemoveAt(nIndex);
                                //    Unadvise from ConnectionPoint
                                this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                                // if it was only EventSink then release the COM object
                                if ((nCount > 1))
                                {
                                    break;
                                }
                                // Last sink removed: the connection point is released and both
                                // fields reset, so the next add_ looks it up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            //    increase the index
                            nIndex = (nIndex + 1);
                        }
                        while ((nIndex < nCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // implementation of deleagate of ISignDocActiveXEvents::contextMenuRequested event which fires connection point
        public void add_contextMenuRequested(ISignDocActiveXEvents_contextMenuRequestedEventHandler handler)
        {
            // Same add sequence as the other events, for the argument-less contextMenuRequested
            // callback.
            System.Threading.Monitor.Enter(this);
            try
            {
                // initiate COM interface pointer with connection point
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // create event sink
                ISignDocActiveXEvents_SinkHelper aSink = new ISignDocActiveXEvents_SinkHelper();
                int nNewCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out nNewCookie);
                aSink.m_dwCookie = nNewCookie;
                // Only the contextMenuRequested field is set, so this sink ignores every other
                // callback.
                aSink.m_contextMenuRequestedDelegate = handler;
                this.m_aEventSinkHelpers.Add(aSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink holding an equal contextMenuRequested delegate; a null handler
        /// never matches because Equals is only called on stored non-null delegates.
        /// </summary>
        public void remove_contextMenuRequested(ISignDocActiveXEvents_contextMenuRequestedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    //    loop through all ConnectionPoint EventSink helpers
                    int nCount = this.m_aEventSinkHelpers.Count;
                    int nIndex = 0;
                    if ((0 < nCount))
                    {
                        do 
                        {
                            ISignDocActiveXEvents_SinkHelper aSink = ((ISignDocActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                            // select delegate to remove
                            if (((aSink.m_contextMenuRequestedDelegate != null) 
                                        && aSink.m_contextMenuRequestedDelegate.Equals(handler)))
                            {
                                //    remove the EventSink from list
                                this.m_aEventSinkHelpers.RemoveAt(nIndex);
                                //    Unadvise from ConnectionPoint
                                this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                                // if it was only EventSink then release the COM object
                                if ((nCount > 1))
                                {
                                    break;
                                }
                                // nCount was 1, so no sink of any event type remains on this
                                // connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            //    increase the index
                            nIndex = (nIndex + 1);
                        }
                        while ((nIndex < nCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the cast container; the cast throws InvalidCastException when the object
        /// does not implement IConnectionPointContainer, and no connection point is looked up until
        /// the first add_ call.
        /// </summary>
        public ISignDocActiveXEvents_EventProvider(object objectWithConnectionPoint)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithConnectionPoint));
        }
        
        /// <summary>
        /// Looks up the instance's non-public Finalize method through reflection and invokes it
        /// directly, then GC.SuppressFinalize keeps the garbage collector from calling the
        /// finalizer again later.
        /// </summary>
        public void Dispose()
        {
            typeof(ISignDocActiveXEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
