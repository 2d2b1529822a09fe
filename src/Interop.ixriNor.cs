/*
 * Connects .NET event handlers to a COM object's connection-point events and declares two
 * COM-creatable address classes. The event provider keeps the source object's
 * IConnectionPointContainer and looks up one connection point when the first handler is added.
 * Each added handler gets its own sink object, advised separately. The sink keeps the returned
 * cookie and stores the handler in the one field for its event, so it forwards only that event.
 * Removing a handler unadvises the first sink holding it, and removing the last sink releases the
 * connection point so the next add looks it up again.
 */
namespace ixriNor
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// COM calls these methods on every advised sink for every event, but each sink has only one
	/// delegate field set, so the null checks make the other methods no-ops. FHidden keeps the type
	/// out of type-library browsing, and ClassInterfaceType.None exposes it only through the events
	/// interface it implements.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IeTONAModuleInterfaceEvents_SinkHelper : _IeTONAModuleInterfaceEvents
	{
		/// <summary>
		/// These delegate fields are public so the event provider can assign them directly after
		/// Advise. An add method fills exactly one of them per sink, which keeps each sink tied to
		/// a single event and a single handler.
		/// </summary>
		public _IeTONAModuleInterfaceEvents_SendReceiveStartedEventHandler m_SendReceiveStartedDelegate;

		public _IeTONAModuleInterfaceEvents_SendReceiveEndedEventHandler m_SendReceiveEndedDelegate;

		public _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceStartedEventHandler m_UpdateAccountsFromWebServiceStartedDelegate;

		public _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceFinishedEventHandler m_UpdateAccountsFromWebServiceFinishedDelegate;

		public _IeTONAModuleInterfaceEvents_TransactionAddedEventHandler m_TransactionAddedDelegate;

		public _IeTONAModuleInterfaceEvents_TransactionUpdatedEventHandler m_TransactionUpdatedDelegate;

		public _IeTONAModuleInterfaceEvents_TransactionRemovedEventHandler m_TransactionRemovedDelegate;

		public _IeTONAModuleInterfaceEvents_TransactionItemAddedEventHandler m_TransactionItemAddedDelegate;

		public _IeTONAModuleInterfaceEvents_TransactionItemUpdatedEventHandler m_TransactionItemUpdatedDelegate;

		public _IeTONAModuleInterfaceEvents_TransactionItemRemovedEventHandler m_TransactionItemRemovedDelegate;

		public _IeTONAModuleInterfaceEvents_StatusUpdateAddedEventHandler m_StatusUpdateAddedDelegate;

		public _IeTONAModuleInterfaceEvents_StatusUpdateUpdatedEventHandler m_StatusUpdateUpdatedDelegate;

		/// <summary>
		/// Token returned by IConnectionPoint.Advise for this sink; Unadvise needs the same value
		/// to detach it, so it must be stored before the sink can be removed.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Forwards the notification to the stored handler; with no handler for this event on this
		/// sink, it returns without doing anything.
		/// </summary>
		public void SendReceiveStarted()
		{
			if (null != m_SendReceiveStartedDelegate)
			{
				m_SendReceiveStartedDelegate();
			}
		}

		public void SendReceiveEnded()
		{
			if (null != m_SendReceiveEndedDelegate)
			{
				m_SendReceiveEndedDelegate();
			}
		}

		public void UpdateAccountsFromWebServiceStarted()
		{
			if (null != m_UpdateAccountsFromWebServiceStartedDelegate)
			{
				m_UpdateAccountsFromWebServiceStartedDelegate();
			}
		}

		public void UpdateAccountsFromWebServiceFinished()
		{
			if (null != m_UpdateAccountsFromWebServiceFinishedDelegate)
			{
				m_UpdateAccountsFromWebServiceFinishedDelegate();
			}
		}

		/// <summary>
		/// The transaction id from COM is passed through unchanged; no range or existence check is
		/// made here.
		/// </summary>
		public void TransactionAdded(int transactionId)
		{
			if (null != m_TransactionAddedDelegate)
			{
				m_TransactionAddedDelegate(transactionId);
			}
		}

		public void TransactionUpdated(int transactionId)
		{
			if (null != m_TransactionUpdatedDelegate)
			{
				m_TransactionUpdatedDelegate(transactionId);
			}
		}

		public void TransactionRemoved(int transactionId)
		{
			if (null != m_TransactionRemovedDelegate)
			{
				m_TransactionRemovedDelegate(transactionId);
			}
		}

		/// <summary>
		/// Passes both ids in the same order COM sends them: transaction first, then item.
		/// </summary>
		public void TransactionItemAdded(int transactionId, int itemId)
		{
			if (null != m_TransactionItemAddedDelegate)
			{
				m_TransactionItemAddedDelegate(transactionId, itemId);
			}
		}

		public void TransactionItemUpdated(int transactionId, int itemId)
		{
			if (null != m_TransactionItemUpdatedDelegate)
			{
				m_TransactionItemUpdatedDelegate(transactionId, itemId);
			}
		}

		public void TransactionItemRemoved(int transactionId, int itemId)
		{
			if (null != m_TransactionItemRemovedDelegate)
			{
				m_TransactionItemRemovedDelegate(transactionId, itemId);
			}
		}

		/// <summary>
		/// Passes three ids in the order transaction, item, status update, matching the handler's
		/// parameter order.
		/// </summary>
		public void StatusUpdateAdded(int transactionId, int itemId, int statusUpdateId)
		{
			if (null != m_StatusUpdateAddedDelegate)
			{
				m_StatusUpdateAddedDelegate(transactionId, itemId, statusUpdateId);
			}
		}

		public void StatusUpdateUpdated(int transactionId, int itemId, int statusUpdateId)
		{
			if (null != m_StatusUpdateUpdatedDelegate)
			{
				m_StatusUpdateUpdatedDelegate(transactionId, itemId, statusUpdateId);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the event provider, can create sinks.
		/// Every field starts null and the cookie starts at zero until Advise supplies a real one.
		/// </summary>
		internal _IeTONAModuleInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SendReceiveStartedDelegate = null;
			m_SendReceiveEndedDelegate = null;
			m_UpdateAccountsFromWebServiceStartedDelegate = null;
			m_UpdateAccountsFromWebServiceFinishedDelegate = null;
			m_TransactionAddedDelegate = null;
			m_TransactionUpdatedDelegate = null;
			m_TransactionRemovedDelegate = null;
			m_TransactionItemAddedDelegate = null;
			m_TransactionItemUpdatedDelegate = null;
			m_TransactionItemRemovedDelegate = null;
			m_StatusUpdateAddedDelegate = null;
			m_StatusUpdateUpdatedDelegate = null;
		}
	}

	internal sealed partial class _IeTONAModuleInterfaceEvents_EventProvider : _IeTONAModuleInterfaceEvents_Event, System.IDisposable
	{
		/// <summary>
		/// COM source object cast in the constructor; it is kept for the provider's lifetime so
		/// Init can be called again after the connection point has been released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds every live sink for all twelve events together, so its Count covers all events and
		/// not only the one being removed. It is null before the first add and after the last
		/// remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first add and again after the last sink is removed. Add methods test it
		/// to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only when no connection point is held. It looks one up by the events interface id
		/// and starts a fresh, empty sink list, which replaces any earlier list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid interfaceId;
			// The 16 bytes form the interface id the connection point is looked up by; they are
			// passed to the Guid constructor as they stand.
			byte[] interfaceIdBytes = new byte[16];
			interfaceIdBytes[0] = 29;
			interfaceIdBytes[1] = 211;
			interfaceIdBytes[2] = 217;
			interfaceIdBytes[3] = 189;
			interfaceIdBytes[4] = 159;
			interfaceIdBytes[5] = 13;
			interfaceIdBytes[6] = 113;
			interfaceIdBytes[7] = 72;
			interfaceIdBytes[8] = 143;
			interfaceIdBytes[9] = 79;
			interfaceIdBytes[10] = 34;
			interfaceIdBytes[11] = 8;
			interfaceIdBytes[12] = 175;
			interfaceIdBytes[13] = 177;
			interfaceIdBytes[14] = 108;
			interfaceIdBytes[15] = 71;
			interfaceId = new System.Guid(interfaceIdBytes);
			// Asks the container for the connection point matching that interface id; the result
			// comes back through the out parameter and is stored in the field.
			m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a new sink, even when the same handler is added again. Adding handler
		/// H twice gives two sinks with two cookies, so H runs twice per event and needs two
		/// removes.
		/// </summary>
		public void add_SendReceiveStarted(_IeTONAModuleInterfaceEvents_SendReceiveStartedEventHandler handler)
		{
			// Locks on the provider itself so the lazy Init, the Advise call and the list update
			// happen as one step relative to other add and remove calls.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				// Advise comes before the handler and the list are touched. If it throws, no sink
				// is added to the list and no handler is stored.
				m_ConnectionPoint.Advise(sink, out cookie);
				// The cookie is saved on the sink so the matching remove can pass it to Unadvise
				// later.
				sink.m_dwCookie = cookie;
				sink.m_SendReceiveStartedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Scans the shared sink list for the first sink whose SendReceiveStarted field equals the
		/// handler. Delegate equality compares target and method. A handler that was never added,
		/// or one added to a different event, matches nothing and the call does nothing.
		/// </summary>
		public void remove_SendReceiveStarted(_IeTONAModuleInterfaceEvents_SendReceiveStartedEventHandler handler)
		{
			lock (this)
			{
				// The list is null before any add and after the last remove, so removing in those
				// states is a no-op.
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before the loop. The break right after RemoveAt keeps the loop
					// from reading past the shortened list.
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_SendReceiveStartedDelegate &&
							    helper.m_SendReceiveStartedDelegate.Equals(handler))
							{
								// The sink is dropped from the list first and then detached from
								// COM using its stored cookie.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// The count was taken before the removal, so a value of 1 means
								// the list is now empty. Example: handlers A then B give [sA, sB];
								// removing B sees 2 and keeps the connection point; removing A
								// then sees 1 and releases it.
								if (count <= 1)
								{
									// Releasing and nulling the connection point and the list
									// makes the next add call Init again for a fresh lookup.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Only the first match is removed, so a handler added twice stays
								// subscribed once after a single remove.
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as the other add methods, but the handler goes into the SendReceiveEnded
		/// field. That sink forwards only SendReceiveEnded calls.
		/// </summary>
		public void add_SendReceiveEnded(_IeTONAModuleInterfaceEvents_SendReceiveEndedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_SendReceiveEndedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Matches only on the SendReceiveEnded field. A sink for another event that holds the same
		/// delegate is skipped.
		/// </summary>
		public void remove_SendReceiveEnded(_IeTONAModuleInterfaceEvents_SendReceiveEndedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_SendReceiveEndedDelegate &&
							    helper.m_SendReceiveEndedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// The count includes sinks of every event. With one
								// SendReceiveStarted sink and one SendReceiveEnded sink, removing
								// either sees 2 and keeps the connection point.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Each subscription costs one Advise on the shared connection point; the COM object then
		/// calls every advised sink for each event it raises.
		/// </summary>
		public void add_UpdateAccountsFromWebServiceStarted(_IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_UpdateAccountsFromWebServiceStartedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Removing leaves other events' sinks and cookies untouched; only the matched sink is
		/// unadvised.
		/// </summary>
		public void remove_UpdateAccountsFromWebServiceStarted(_IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_UpdateAccountsFromWebServiceStartedDelegate &&
							    helper.m_UpdateAccountsFromWebServiceStartedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// If the connection point was released by an earlier last remove, the null check here
		/// looks it up again through Init before advising.
		/// </summary>
		public void add_UpdateAccountsFromWebServiceFinished(_IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_UpdateAccountsFromWebServiceFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// An empty or null list, or no equal delegate, leaves the method without any COM call.
		/// </summary>
		public void remove_UpdateAccountsFromWebServiceFinished(_IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_UpdateAccountsFromWebServiceFinishedDelegate &&
							    helper.m_UpdateAccountsFromWebServiceFinishedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The stored handler later receives the transaction id from the COM object through the
		/// sink's TransactionAdded method.
		/// </summary>
		public void add_TransactionAdded(_IeTONAModuleInterfaceEvents_TransactionAddedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_TransactionAddedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// The loop bound is fixed at the starting count; this holds because the loop stops at the
		/// first removal.
		/// </summary>
		public void remove_TransactionAdded(_IeTONAModuleInterfaceEvents_TransactionAddedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_TransactionAddedDelegate &&
							    helper.m_TransactionAddedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Handlers for TransactionUpdated are kept in separate sinks from TransactionAdded ones,
		/// even when they share a delegate.
		/// </summary>
		public void add_TransactionUpdated(_IeTONAModuleInterfaceEvents_TransactionUpdatedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_TransactionUpdatedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Example: a list of [TransactionAdded sink, TransactionUpdated sink] where both hold the
		/// delegate D. Removing D here skips index 0 because its TransactionUpdated field is null,
		/// and removes index 1.
		/// </summary>
		public void remove_TransactionUpdated(_IeTONAModuleInterfaceEvents_TransactionUpdatedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_TransactionUpdatedDelegate &&
							    helper.m_TransactionUpdatedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Creating the sink and advising it happen under the lock, so the cookie stored on the
		/// sink is the one this call received.
		/// </summary>
		public void add_TransactionRemoved(_IeTONAModuleInterfaceEvents_TransactionRemovedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_TransactionRemovedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Unadvise uses the cookie saved on the sink when it was added; each sink's cookie is
		/// separate even for equal handlers.
		/// </summary>
		public void remove_TransactionRemoved(_IeTONAModuleInterfaceEvents_TransactionRemovedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_TransactionRemovedDelegate &&
							    helper.m_TransactionRemovedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The sink's TransactionItemAdded method later passes the transaction id and item id to
		/// this handler.
		/// </summary>
		public void add_TransactionItemAdded(_IeTONAModuleInterfaceEvents_TransactionItemAddedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_TransactionItemAddedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Because the whole list is released once the count reaches 1, the last remove also
		/// discards the list itself.
		/// </summary>
		public void remove_TransactionItemAdded(_IeTONAModuleInterfaceEvents_TransactionItemAddedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_TransactionItemAddedDelegate &&
							    helper.m_TransactionItemAddedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same lazy setup: the connection point lookup runs only when none is held.
		/// </summary>
		public void add_TransactionItemUpdated(_IeTONAModuleInterfaceEvents_TransactionItemUpdatedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_TransactionItemUpdatedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// A handler removed here no longer receives TransactionItemUpdated calls once Unadvise
		/// returns, since its sink is detached from the connection point.
		/// </summary>
		public void remove_TransactionItemUpdated(_IeTONAModuleInterfaceEvents_TransactionItemUpdatedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_TransactionItemUpdatedDelegate &&
							    helper.m_TransactionItemUpdatedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The handler receives the transaction id and item id of the removed item, in that order.
		/// </summary>
		public void add_TransactionItemRemoved(_IeTONAModuleInterfaceEvents_TransactionItemRemovedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_TransactionItemRemovedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Matches on the TransactionItemRemoved field only; null fields are skipped before Equals
		/// is called.
		/// </summary>
		public void remove_TransactionItemRemoved(_IeTONAModuleInterfaceEvents_TransactionItemRemovedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_TransactionItemRemovedDelegate &&
							    helper.m_TransactionItemRemovedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The handler later receives three ids: transaction, item and status update.
		/// </summary>
		public void add_StatusUpdateAdded(_IeTONAModuleInterfaceEvents_StatusUpdateAddedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_StatusUpdateAddedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Removing the final sink of any event releases the shared connection point, whichever
		/// event it belonged to.
		/// </summary>
		public void remove_StatusUpdateAdded(_IeTONAModuleInterfaceEvents_StatusUpdateAddedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_StatusUpdateAddedDelegate &&
							    helper.m_StatusUpdateAddedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Last of the add methods; like the others, it advises one new sink per call and records
		/// it in the shared list.
		/// </summary>
		public void add_StatusUpdateUpdated(_IeTONAModuleInterfaceEvents_StatusUpdateUpdatedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IeTONAModuleInterfaceEvents_SinkHelper sink = new _IeTONAModuleInterfaceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sink, out cookie);
				sink.m_dwCookie = cookie;
				sink.m_StatusUpdateUpdatedDelegate = handler;
				m_aEventSinkHelpers.Add(sink);
			}
		}

		/// <summary>
		/// Same scan and release rules as the other remove methods, applied to the
		/// StatusUpdateUpdated field.
		/// </summary>
		public void remove_StatusUpdateUpdated(_IeTONAModuleInterfaceEvents_StatusUpdateUpdatedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					{
						for (int i = 0; i < count; i++)
						{
							_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (null != helper.m_StatusUpdateUpdatedDelegate &&
							    helper.m_StatusUpdateUpdatedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The constructor only casts the source object to IConnectionPointContainer. A cast
		/// failure throws here, and no connection point is looked up until a handler is added.
		/// </summary>
		public _IeTONAModuleInterfaceEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		/// <summary>
		/// Runs Finalize directly and then suppresses the finalizer, so the garbage collector does
		/// not run the same cleanup a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// A creatable COM class imported by GUID. Its members are implemented by the COM object, not
	/// in .NET.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("6D9E3907-7AC4-4045-94E9-04671F503758")]
	public class AddressClass : IAddress, Address
	{
		/// <summary>
		/// InternalCall with extern sends the call to the COM object at DispId 21. The value is
		/// marshaled as a VARIANT, so any object that converts to a VARIANT can be passed in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(21)]
		public virtual extern void PutContents([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
		
	}

	/// <summary>
	/// A COM collection class imported by GUID that implements IEnumerable, so foreach over it goes
	/// through the enumerator below.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("F583A953-25B8-4CBF-9AAC-EE3B32067897")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class AddressesClass : IAddresses, Addresses, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the returned
		/// IEnumVARIANT as a .NET IEnumerator, which lets foreach walk the collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		
	}
}
