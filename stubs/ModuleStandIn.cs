/*
 * Stand-in for the module's COM object, which is a Windows server these machines lack. It is the
 * connection-point container and its one connection point for _IeTONAModuleInterfaceEvents, keeps
 * the advised sinks by cookie, raises events on them, and does the runtime's part of handing out
 * the event provider named by _IeTONAModuleInterfaceEvents_Event's ComEventInterface attribute.
 */
namespace ixriNor
{
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	public sealed class ModuleStandIn : IConnectionPointContainer, IConnectionPoint
	{
		/// <summary>
		/// CONNECT_E_NOCONNECTION: no connection point for that id, or no sink for that cookie.
		/// </summary>
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		private readonly System.Collections.Generic.SortedDictionary<int, _IeTONAModuleInterfaceEvents> m_Sinks = new System.Collections.Generic.SortedDictionary<int, _IeTONAModuleInterfaceEvents>();

		private int m_LastCookie;

		private _IeTONAModuleInterfaceEvents_Event m_Events;

		/// <summary>
		/// What the runtime does when a module object is cast to the event interface: the provider
		/// class comes from the interface's ComEventInterface attribute and gets this object as
		/// its container. One provider serves the object, as the runtime keeps one per object.
		/// </summary>
		public _IeTONAModuleInterfaceEvents_Event Events
		{
			get
			{
				if (m_Events == null)
				{
					ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)System.Attribute.GetCustomAttribute(typeof(_IeTONAModuleInterfaceEvents_Event), typeof(ComEventInterfaceAttribute));
					m_Events = (_IeTONAModuleInterfaceEvents_Event)System.Activator.CreateInstance(attribute.EventProvider, this);
				}
				return m_Events;
			}
		}

		/// <summary>
		/// The number of sinks advised and not yet unadvised.
		/// </summary>
		public int SinkCount
		{
			get { return m_Sinks.Count; }
		}

		/// <summary>
		/// Raises one event: calls the given source-interface method on every advised sink, in the
		/// order they were advised.
		/// </summary>
		public void Raise(System.Action<_IeTONAModuleInterfaceEvents> raise)
		{
			foreach (_IeTONAModuleInterfaceEvents sink in new System.Collections.Generic.List<_IeTONAModuleInterfaceEvents>(m_Sinks.Values))
			{
				raise(sink);
			}
		}

		public void FindConnectionPoint(ref System.Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(_IeTONAModuleInterfaceEvents).GUID)
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++m_LastCookie;
			m_Sinks.Add(pdwCookie, (_IeTONAModuleInterfaceEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!m_Sinks.Remove(dwCookie))
			{
				throw new COMException("No sink for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
			}
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new System.NotSupportedException();
		}

		public void GetConnectionInterface(out System.Guid pIID)
		{
			throw new System.NotSupportedException();
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			throw new System.NotSupportedException();
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new System.NotSupportedException();
		}
	}
}
