/*
 * The declarations that Interop.ixriNor.cs names: the events interface the sinks implement, the
 * twelve handler delegates, the event interface the provider serves, the provider's event
 * accessors and cleanup, and the interfaces of the two address classes.
 */
namespace ixriNor
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The COM module's source interface. Its Guid is the interface id that the event provider's
	/// Init looks the connection point up by; the module calls these methods on every advised sink
	/// by DispId.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("BDD9D31D-0D9F-4871-8F4F-2208AFB16C47")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IeTONAModuleInterfaceEvents
	{
		[System.Runtime.InteropServices.DispId(1)]
		void SendReceiveStarted();

		[System.Runtime.InteropServices.DispId(2)]
		void SendReceiveEnded();

		[System.Runtime.InteropServices.DispId(3)]
		void UpdateAccountsFromWebServiceStarted();

		[System.Runtime.InteropServices.DispId(4)]
		void UpdateAccountsFromWebServiceFinished();

		[System.Runtime.InteropServices.DispId(5)]
		void TransactionAdded(int transactionId);

		[System.Runtime.InteropServices.DispId(6)]
		void TransactionUpdated(int transactionId);

		[System.Runtime.InteropServices.DispId(7)]
		void TransactionRemoved(int transactionId);

		[System.Runtime.InteropServices.DispId(8)]
		void TransactionItemAdded(int transactionId, int itemId);

		[System.Runtime.InteropServices.DispId(9)]
		void TransactionItemUpdated(int transactionId, int itemId);

		[System.Runtime.InteropServices.DispId(10)]
		void TransactionItemRemoved(int transactionId, int itemId);

		[System.Runtime.InteropServices.DispId(11)]
		void StatusUpdateAdded(int transactionId, int itemId, int statusUpdateId);

		[System.Runtime.InteropServices.DispId(12)]
		void StatusUpdateUpdated(int transactionId, int itemId, int statusUpdateId);
	}

	/// <summary>
	/// One delegate per event, with the parameters of the matching sink method; a sink stores one
	/// of them and calls it when the module raises that event.
	/// </summary>
	public delegate void _IeTONAModuleInterfaceEvents_SendReceiveStartedEventHandler();

	public delegate void _IeTONAModuleInterfaceEvents_SendReceiveEndedEventHandler();

	public delegate void _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceStartedEventHandler();

	public delegate void _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceFinishedEventHandler();

	public delegate void _IeTONAModuleInterfaceEvents_TransactionAddedEventHandler(int transactionId);

	public delegate void _IeTONAModuleInterfaceEvents_TransactionUpdatedEventHandler(int transactionId);

	public delegate void _IeTONAModuleInterfaceEvents_TransactionRemovedEventHandler(int transactionId);

	public delegate void _IeTONAModuleInterfaceEvents_TransactionItemAddedEventHandler(int transactionId, int itemId);

	public delegate void _IeTONAModuleInterfaceEvents_TransactionItemUpdatedEventHandler(int transactionId, int itemId);

	public delegate void _IeTONAModuleInterfaceEvents_TransactionItemRemovedEventHandler(int transactionId, int itemId);

	public delegate void _IeTONAModuleInterfaceEvents_StatusUpdateAddedEventHandler(int transactionId, int itemId, int statusUpdateId);

	public delegate void _IeTONAModuleInterfaceEvents_StatusUpdateUpdatedEventHandler(int transactionId, int itemId, int statusUpdateId);

	/// <summary>
	/// The .NET face of the module's events. ComEventInterface names the source interface and the
	/// provider class that serves these events when a module object is cast to this interface.
	/// </summary>
	[System.Runtime.InteropServices.ComEventInterface(typeof(_IeTONAModuleInterfaceEvents), typeof(_IeTONAModuleInterfaceEvents_EventProvider))]
	public interface _IeTONAModuleInterfaceEvents_Event
	{
		event _IeTONAModuleInterfaceEvents_SendReceiveStartedEventHandler SendReceiveStarted;

		event _IeTONAModuleInterfaceEvents_SendReceiveEndedEventHandler SendReceiveEnded;

		event _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceStartedEventHandler UpdateAccountsFromWebServiceStarted;

		event _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceFinishedEventHandler UpdateAccountsFromWebServiceFinished;

		event _IeTONAModuleInterfaceEvents_TransactionAddedEventHandler TransactionAdded;

		event _IeTONAModuleInterfaceEvents_TransactionUpdatedEventHandler TransactionUpdated;

		event _IeTONAModuleInterfaceEvents_TransactionRemovedEventHandler TransactionRemoved;

		event _IeTONAModuleInterfaceEvents_TransactionItemAddedEventHandler TransactionItemAdded;

		event _IeTONAModuleInterfaceEvents_TransactionItemUpdatedEventHandler TransactionItemUpdated;

		event _IeTONAModuleInterfaceEvents_TransactionItemRemovedEventHandler TransactionItemRemoved;

		event _IeTONAModuleInterfaceEvents_StatusUpdateAddedEventHandler StatusUpdateAdded;

		event _IeTONAModuleInterfaceEvents_StatusUpdateUpdatedEventHandler StatusUpdateUpdated;
	}

	internal sealed partial class _IeTONAModuleInterfaceEvents_EventProvider
	{
		/// <summary>
		/// Each event of the event interface goes through the provider's own add and remove
		/// methods, so every subscription gets its own advised sink.
		/// </summary>
		event _IeTONAModuleInterfaceEvents_SendReceiveStartedEventHandler _IeTONAModuleInterfaceEvents_Event.SendReceiveStarted
		{
			add
			{
				add_SendReceiveStarted(value);
			}
			remove
			{
				remove_SendReceiveStarted(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_SendReceiveEndedEventHandler _IeTONAModuleInterfaceEvents_Event.SendReceiveEnded
		{
			add
			{
				add_SendReceiveEnded(value);
			}
			remove
			{
				remove_SendReceiveEnded(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceStartedEventHandler _IeTONAModuleInterfaceEvents_Event.UpdateAccountsFromWebServiceStarted
		{
			add
			{
				add_UpdateAccountsFromWebServiceStarted(value);
			}
			remove
			{
				remove_UpdateAccountsFromWebServiceStarted(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_UpdateAccountsFromWebServiceFinishedEventHandler _IeTONAModuleInterfaceEvents_Event.UpdateAccountsFromWebServiceFinished
		{
			add
			{
				add_UpdateAccountsFromWebServiceFinished(value);
			}
			remove
			{
				remove_UpdateAccountsFromWebServiceFinished(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_TransactionAddedEventHandler _IeTONAModuleInterfaceEvents_Event.TransactionAdded
		{
			add
			{
				add_TransactionAdded(value);
			}
			remove
			{
				remove_TransactionAdded(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_TransactionUpdatedEventHandler _IeTONAModuleInterfaceEvents_Event.TransactionUpdated
		{
			add
			{
				add_TransactionUpdated(value);
			}
			remove
			{
				remove_TransactionUpdated(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_TransactionRemovedEventHandler _IeTONAModuleInterfaceEvents_Event.TransactionRemoved
		{
			add
			{
				add_TransactionRemoved(value);
			}
			remove
			{
				remove_TransactionRemoved(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_TransactionItemAddedEventHandler _IeTONAModuleInterfaceEvents_Event.TransactionItemAdded
		{
			add
			{
				add_TransactionItemAdded(value);
			}
			remove
			{
				remove_TransactionItemAdded(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_TransactionItemUpdatedEventHandler _IeTONAModuleInterfaceEvents_Event.TransactionItemUpdated
		{
			add
			{
				add_TransactionItemUpdated(value);
			}
			remove
			{
				remove_TransactionItemUpdated(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_TransactionItemRemovedEventHandler _IeTONAModuleInterfaceEvents_Event.TransactionItemRemoved
		{
			add
			{
				add_TransactionItemRemoved(value);
			}
			remove
			{
				remove_TransactionItemRemoved(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_StatusUpdateAddedEventHandler _IeTONAModuleInterfaceEvents_Event.StatusUpdateAdded
		{
			add
			{
				add_StatusUpdateAdded(value);
			}
			remove
			{
				remove_StatusUpdateAdded(value);
			}
		}

		event _IeTONAModuleInterfaceEvents_StatusUpdateUpdatedEventHandler _IeTONAModuleInterfaceEvents_Event.StatusUpdateUpdated
		{
			add
			{
				add_StatusUpdateUpdated(value);
			}
			remove
			{
				remove_StatusUpdateUpdated(value);
			}
		}

		/// <summary>
		/// Called by Dispose. While a connection point is held, every sink in the list is
		/// unadvised by its cookie, then the connection point is released and both it and the
		/// list are set to null, so a later add starts again with Init.
		/// </summary>
		private void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IeTONAModuleInterfaceEvents_SinkHelper helper = (_IeTONAModuleInterfaceEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}

	/// <summary>
	/// The default interface of AddressClass. Its interface id is not in the first file, so this
	/// Guid is a new one; calls go by DispId.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("B7DABD2F-C3BA-4320-BDD8-961AA554892A")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface IAddress
	{
		[System.Runtime.InteropServices.DispId(21)]
		void PutContents([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
	}

	/// <summary>
	/// The coclass interface: new Address() creates an AddressClass COM object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("B7DABD2F-C3BA-4320-BDD8-961AA554892A")]
	[System.Runtime.InteropServices.CoClass(typeof(AddressClass))]
	public interface Address : IAddress
	{
	}

	/// <summary>
	/// The default interface of AddressesClass. Its interface id is not in the first file, so this
	/// Guid is a new one; GetEnumerator goes by the standard new-enumerator DispId.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("862C2735-D777-4614-81EF-C1D485A15EC0")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface IAddresses : System.Collections.IEnumerable
	{
		[System.Runtime.InteropServices.DispId(-4)]
		[return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// The coclass interface: new Addresses() creates an AddressesClass COM object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("862C2735-D777-4614-81EF-C1D485A15EC0")]
	[System.Runtime.InteropServices.CoClass(typeof(AddressesClass))]
	public interface Addresses : IAddresses
	{
	}
}
