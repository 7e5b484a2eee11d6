using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace ANIMATEDGIFLib {
internal sealed partial class _DAnimatedGifEvents_EventProvider : _DAnimatedGifEvents_Event, System.IDisposable
{
	// Connection point container object for the connectable object
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;
	// ArrayList holding each EventSink - connection point pair
	private ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null means no sink is advised; every add checks it to decide whether Init must run, and the
	/// last remove sets it back to null.
	/// </summary>
	private UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Callers run this only while holding the lock and only when m_ConnectionPoint is null, so
	/// each cycle gets a fresh list.
	/// </summary>
	private void Init()
	{
		// Find connection point for the Dispatch Interface for this EventClass class
		UCOMIConnectionPoint pConnectionPoint = null ;
		Guid pIID = typeof(_DAnimatedGifEvents).GUID;
		
		// A failure from FindConnectionPoint surfaces as an exception before m_ConnectionPoint is
		// assigned, so the field stays null and the next add runs Init again.
		m_ConnectionPointContainer.FindConnectionPoint(ref pIID, out pConnectionPoint);
		m_ConnectionPoint = pConnectionPoint ;

		// Create ArrayList to hold each EventSink - connection point pair
		m_aEventSinkHelpers = new ArrayList();
	}

	public _DAnimatedGifEvents_EventProvider(System.Object container)
	{
		// The cast fails at construction if the object is not a connection point container; no
		// connection point is looked up until the first handler is added.
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
	}


	public void add_IE4Restore (_DAnimatedGifEvents_IE4RestoreEventHandler eventHandler)
	{
		_DAnimatedGifEvents_SinkHelper objEventSinkHelper;

		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		// All add and remove methods lock on this instance, because the sinks for every event
		// share one list and one connection point.
		try
		{
			// Init connection point only for first connection
			if (m_ConnectionPoint == null) 
				Init(); 

			// Create the sink
			objEventSinkHelper = new _DAnimatedGifEvents_SinkHelper();

			// Attach the connection point		
			int nCookie = 0;
			// The sink is advised before it goes into the list, so if Advise throws, the list
			// never holds a sink without a valid cookie.
			m_ConnectionPoint.Advise(objEventSinkHelper, out nCookie );

			// Save utility information
			objEventSinkHelper.m_dwCookie = nCookie;
			objEventSinkHelper.m_IE4RestoreDelegate = eventHandler ;

			// Add to ArrayList
			m_aEventSinkHelpers.Add(objEventSinkHelper);
		}
		finally
		{
			// Releasing the lock in finally keeps an exception from Init or Advise from leaving
			// the provider locked.
			System.Threading.Monitor.Exit(this);
			}
	}
	
	
	public void remove_IE4Restore(_DAnimatedGifEvents_IE4RestoreEventHandler eventHandler)
	{
		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			
			// Search for sink associated with the passed in delegate
			// and remove it from the ArrayList
			int nEventSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			// nEventSinks is read before RemoveAt and is not updated; the loop stays in range only
			// because it breaks right after the first removal.
			for (int i = 0; i < nEventSinks; i++)
			{
				_DAnimatedGifEvents_SinkHelper EventSinkHelper;
				EventSinkHelper = (_DAnimatedGifEvents_SinkHelper) m_aEventSinkHelpers[i];
				// Each sink holds a delegate for a single event, so the null check skips sinks of
				// other events. Equals matches the same target and method. Only the first match is
				// removed, so a handler added twice must be removed twice.
				if ((EventSinkHelper.m_IE4RestoreDelegate != null) && EventSinkHelper.m_IE4RestoreDelegate.Equals(eventHandler))
				{
					// Remove from ArrayList
					m_aEventSinkHelpers.RemoveAt(i);
					// Detach the connection point and remove the sink
					m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					// Release on last connection point
					if (nEventSinks == 1) 
					{
						// Release connection point to match QI in Init()
						System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
						// Set to null for next create/release cycle
						m_ConnectionPoint = null;
						// Both fields are cleared together so that the next add sees a null
						// connection point and rebuilds the list in Init.
						m_aEventSinkHelpers = null;
					}
					// The list has shifted and nEventSinks is now stale, so the loop must not
					// continue.
					break;
				}
			}
		} 
		finally 
		{
			System.Threading.Monitor.Exit(this);
		}
	}
	

	
	/// <summary>
	/// This works like add_IE4Restore, but the handler is stored in m_LeftMouseDownDelegate.
	/// </summary>
	public void add_LeftMouseDown(_DAnimatedGifEvents_LeftMouseDownEventHandler eventHandler)
	{
		_DAnimatedGifEvents_SinkHelper objEventSinkHelper;

		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			// Init connection point only for first connection
			if (m_ConnectionPoint == null) 
				Init(); 

			// Create the sink
			objEventSinkHelper = new _DAnimatedGifEvents_SinkHelper();

			// Attach the connection point		
			int nCookie = 0;
			m_ConnectionPoint.Advise(objEventSinkHelper, out nCookie );

			// Save utility information
			objEventSinkHelper.m_dwCookie = nCookie;
			objEventSinkHelper.m_LeftMouseDownDelegate = eventHandler ;

			// Add to ArrayList
			m_aEventSinkHelpers.Add(objEventSinkHelper);
		}
		finally
		{
			System.Threading.Monitor.Exit(this);
			}
	}
	
	
	/// <summary>
	/// This works like remove_IE4Restore, but it matches on m_LeftMouseDownDelegate.
	/// </summary>
	public void remove_LeftMouseDown(_DAnimatedGifEvents_LeftMouseDownEventHandler eventHandler)
	{
		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			
			// Search for sink associated with the passed in delegate
			// and remove it from the ArrayList
			int nEventSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			for (int i = 0; i < nEventSinks; i++)
			{
				_DAnimatedGifEvents_SinkHelper EventSinkHelper;
				EventSinkHelper = (_DAnimatedGifEvents_SinkHelper) m_aEventSinkHelpers[i];
				if ((EventSinkHelper.m_LeftMouseDownDelegate != null) && EventSinkHelper.m_LeftMouseDownDelegate.Equals(eventHandler))
				{
					// Remove from ArrayList
					m_aEventSinkHelpers.RemoveAt(i);
					// Detach the connection point and remove the sink
					m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					// Release on last connection point
					if (nEventSinks == 1) 
					{
						// Release connection point to match QI in Init()
						System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
						// Set to null for next create/release cycle
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		} 
		finally 
		{
			System.Threading.Monitor.Exit(this);
		}
	}
	

	
	/// <summary>
	/// This works like add_IE4Restore, but the handler is stored in m_RightMouseDownDelegate.
	/// </summary>
	public void add_RightMouseDown(_DAnimatedGifEvents_RightMouseDownEventHandler eventHandler)
	{
		_DAnimatedGifEvents_SinkHelper objEventSinkHelper;

		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			// Init connection point only for first connection
			if (m_ConnectionPoint == null) 
				Init(); 

			// Create the sink
			objEventSinkHelper = new _DAnimatedGifEvents_SinkHelper();

			// Attach the connection point		
			int nCookie = 0;
			m_ConnectionPoint.Advise(objEventSinkHelper, out nCookie );

			// Save utility information
			objEventSinkHelper.m_dwCookie = nCookie;
			objEventSinkHelper.m_RightMouseDownDelegate = eventHandler ;

			// Add to ArrayList
			m_aEventSinkHelpers.Add(objEventSinkHelper);
		}
		finally
		{
			System.Threading.Monitor.Exit(this);
			}
	}
	
	
	/// <summary>
	/// This works like remove_IE4Restore, but it matches on m_RightMouseDownDelegate.
	/// </summary>
	public void remove_RightMouseDown(_DAnimatedGifEvents_RightMouseDownEventHandler eventHandler)
	{
		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			
			// Search for sink associated with the passed in delegate
			// and remove it from the ArrayList
			int nEventSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			for (int i = 0; i < nEventSinks; i++)
			{
				_DAnimatedGifEvents_SinkHelper EventSinkHelper;
				EventSinkHelper = (_DAnimatedGifEvents_SinkHelper) m_aEventSinkHelpers[i];
				if ((EventSinkHelper.m_RightMouseDownDelegate != null) && EventSinkHelper.m_RightMouseDownDelegate.Equals(eventHandler))
				{
					// Remove from ArrayList
					m_aEventSinkHelpers.RemoveAt(i);
					// Detach the connection point and remove the sink
					m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					// Release on last connection point
					if (nEventSinks == 1) 
					{
						// Release connection point to match QI in Init()
						System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
						// Set to null for next create/release cycle
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		} 
		finally 
		{
			System.Threading.Monitor.Exit(this);
		}
	}
	

	
	/// <summary>
	/// This works like add_IE4Restore, but the handler is stored in m_LeftMouseUpDelegate.
	/// </summary>
	public void add_LeftMouseUp(_DAnimatedGifEvents_LeftMouseUpEventHandler eventHandler)
	{
		_DAnimatedGifEvents_SinkHelper objEventSinkHelper;

		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			// Init connection point only for first connection
			if (m_ConnectionPoint == null) 
				Init(); 

			// Create the sink
			objEventSinkHelper = new _DAnimatedGifEvents_SinkHelper();

			// Attach the connection point		
			int nCookie = 0;
			m_ConnectionPoint.Advise(objEventSinkHelper, out nCookie );

			// Save utility information
			objEventSinkHelper.m_dwCookie = nCookie;
			objEventSinkHelper.m_LeftMouseUpDelegate = eventHandler ;

			// Add to ArrayList
			m_aEventSinkHelpers.Add(objEventSinkHelper);
		}
		finally
		{
			System.Threading.Monitor.Exit(this);
			}
	}
	
	
	/// <summary>
	/// This works like remove_IE4Restore, but it matches on m_LeftMouseUpDelegate.
	/// </summary>
	public void remove_LeftMouseUp(_DAnimatedGifEvents_LeftMouseUpEventHandler eventHandler)
	{
		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			
			// Search for sink associated with the passed in delegate
			// and remove it from the ArrayList
			int nEventSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			for (int i = 0; i < nEventSinks; i++)
			{
				_DAnimatedGifEvents_SinkHelper EventSinkHelper;
				EventSinkHelper = (_DAnimatedGifEvents_SinkHelper) m_aEventSinkHelpers[i];
				if ((EventSinkHelper.m_LeftMouseUpDelegate != null) && EventSinkHelper.m_LeftMouseUpDelegate.Equals(eventHandler))
				{
					// Remove from ArrayList
					m_aEventSinkHelpers.RemoveAt(i);
					// Detach the connection point and remove the sink
					m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					// Release on last connection point
					if (nEventSinks == 1) 
					{
						// Release connection point to match QI in Init()
						System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
						// Set to null for next create/release cycle
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		} 
		finally 
		{
			System.Threading.Monitor.Exit(this);
		}
	}
	

	
	/// <summary>
	/// This works like add_IE4Restore, but the handler is stored in m_RightMouseUpDelegate.
	/// </summary>
	public void add_RightMouseUp(_DAnimatedGifEvents_RightMouseUpEventHandler eventHandler)
	{
		_DAnimatedGifEvents_SinkHelper objEventSinkHelper;

		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			// Init connection point only for first connection
			if (m_ConnectionPoint == null) 
				Init(); 

			// Create the sink
			objEventSinkHelper = new _DAnimatedGifEvents_SinkHelper();

			// Attach the connection point		
			int nCookie = 0;
			m_ConnectionPoint.Advise(objEventSinkHelper, out nCookie );

			// Save utility information
			objEventSinkHelper.m_dwCookie = nCookie;
			objEventSinkHelper.m_RightMouseUpDelegate = eventHandler ;

			// Add to ArrayList
			m_aEventSinkHelpers.Add(objEventSinkHelper);
		}
		finally
		{
			System.Threading.Monitor.Exit(this);
			}
	}
	
	
	/// <summary>
	/// This works like remove_IE4Restore, but it matches on m_RightMouseUpDelegate.
	/// </summary>
	public void remove_RightMouseUp(_DAnimatedGifEvents_RightMouseUpEventHandler eventHandler)
	{
		// Lock just this block for thread safety
		System.Threading.Monitor.Enter(this);
		try
		{
			
			// Search for sink associated with the passed in delegate
			// and remove it from the ArrayList
			int nEventSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			for (int i = 0; i < nEventSinks; i++)
			{
				_DAnimatedGifEvents_SinkHelper EventSinkHelper;
				EventSinkHelper = (_DAnimatedGifEvents_SinkHelper) m_aEventSinkHelpers[i];
				if ((EventSinkHelper.m_RightMouseUpDelegate != null) && EventSinkHelper.m_RightMouseUpDelegate.Equals(eventHandler))
				{
					// Remove from ArrayList
					m_aEventSinkHelpers.RemoveAt(i);
					// Detach the connection point and remove the sink
					m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
					// Release on last connection point
					if (nEventSinks == 1) 
					{
						// Release connection point to match QI in Init()
						System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
						// Set to null for next create/release cycle
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		} 
		finally 
		{
			System.Threading.Monitor.Exit(this);
		}
	}
	


	public void Dispose()
	{
		Finalize();
		// The cleanup has already run, so the finalizer is suppressed to keep it from running a
		// second time for this object.
		System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Ends every connection that is still advised, then releases the connection point as the last
	/// removal does.
	/// </summary>
	public void Finalize()
	{
		System.Threading.Monitor.Enter(this);
		try
		{
			// Null means no sink is advised and there is nothing to end
			if (m_ConnectionPoint != null)
			{
				foreach (_DAnimatedGifEvents_SinkHelper EventSinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
				System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
		finally
		{
			System.Threading.Monitor.Exit(this);
		}
	}

	event _DAnimatedGifEvents_IE4RestoreEventHandler _DAnimatedGifEvents_Event.IE4Restore
	{
		add { add_IE4Restore(value); }
		remove { remove_IE4Restore(value); }
	}

	event _DAnimatedGifEvents_LeftMouseDownEventHandler _DAnimatedGifEvents_Event.LeftMouseDown
	{
		add { add_LeftMouseDown(value); }
		remove { remove_LeftMouseDown(value); }
	}

	event _DAnimatedGifEvents_LeftMouseUpEventHandler _DAnimatedGifEvents_Event.LeftMouseUp
	{
		add { add_LeftMouseUp(value); }
		remove { remove_LeftMouseUp(value); }
	}

	event _DAnimatedGifEvents_RightMouseDownEventHandler _DAnimatedGifEvents_Event.RightMouseDown
	{
		add { add_RightMouseDown(value); }
		remove { remove_RightMouseDown(value); }
	}

	event _DAnimatedGifEvents_RightMouseUpEventHandler _DAnimatedGifEvents_Event.RightMouseUp
	{
		add { add_RightMouseUp(value); }
		remove { remove_RightMouseUp(value); }
	}


}

}
