namespace ixriNor
{
	using Xunit;

	public class EventTests
	{
		private readonly ModuleStandIn module = new ModuleStandIn();

		private readonly System.Collections.Generic.List<string> log = new System.Collections.Generic.List<string>();

		/// <summary>
		/// Releasing the connection point needs Windows COM; elsewhere it throws after the sinks
		/// have been unadvised.
		/// </summary>
		private static void AssertRelease(System.Exception e)
		{
			// Callers pass what Record.Exception caught, which is null when nothing was thrown,
			// and then check that SinkCount is 0 to show the sinks were unadvised either way.
			if (System.OperatingSystem.IsWindows())
			{
				Assert.Null(e);
			}
			else
			{
				Assert.IsType<System.PlatformNotSupportedException>(e);
			}
		}

		[Fact]
		public void EachEventReachesOnlyItsOwnHandler()
		{
			_IeTONAModuleInterfaceEvents_Event events = module.Events;
			events.SendReceiveStarted += () => log.Add("SendReceiveStarted");
			events.SendReceiveEnded += () => log.Add("SendReceiveEnded");
			events.UpdateAccountsFromWebServiceStarted += () => log.Add("UpdateAccountsFromWebServiceStarted");
			events.UpdateAccountsFromWebServiceFinished += () => log.Add("UpdateAccountsFromWebServiceFinished");
			events.TransactionAdded += t => log.Add("TransactionAdded " + t);
			events.TransactionUpdated += t => log.Add("TransactionUpdated " + t);
			events.TransactionRemoved += t => log.Add("TransactionRemoved " + t);
			events.TransactionItemAdded += (t, i) => log.Add("TransactionItemAdded " + t + " " + i);
			events.TransactionItemUpdated += (t, i) => log.Add("TransactionItemUpdated " + t + " " + i);
			events.TransactionItemRemoved += (t, i) => log.Add("TransactionItemRemoved " + t + " " + i);
			events.StatusUpdateAdded += (t, i, s) => log.Add("StatusUpdateAdded " + t + " " + i + " " + s);
			events.StatusUpdateUpdated += (t, i, s) => log.Add("StatusUpdateUpdated " + t + " " + i + " " + s);
			// The stand-in hands out its connection point only for the events interface id.
			Assert.Equal(12, module.SinkCount);

			// Raise calls each method on all twelve sinks, so expecting exactly one log line per
			// event, in raise order, shows that a sink forwards only its own event.
			System.Action<_IeTONAModuleInterfaceEvents>[] raise =
			{
				s => s.SendReceiveStarted(), s => s.SendReceiveEnded(),
				s => s.UpdateAccountsFromWebServiceStarted(), s => s.UpdateAccountsFromWebServiceFinished(),
				s => s.TransactionAdded(7), s => s.TransactionUpdated(7), s => s.TransactionRemoved(7),
				s => s.TransactionItemAdded(7, 3), s => s.TransactionItemUpdated(7, 3), s => s.TransactionItemRemoved(7, 3),
				s => s.StatusUpdateAdded(7, 3, 2), s => s.StatusUpdateUpdated(7, 3, 2),
			};
			foreach (System.Action<_IeTONAModuleInterfaceEvents> r in raise)
			{
				module.Raise(r);
			}
			Assert.Equal(new[]
			{
				"SendReceiveStarted", "SendReceiveEnded",
				"UpdateAccountsFromWebServiceStarted", "UpdateAccountsFromWebServiceFinished",
				"TransactionAdded 7", "TransactionUpdated 7", "TransactionRemoved 7",
				"TransactionItemAdded 7 3", "TransactionItemUpdated 7 3", "TransactionItemRemoved 7 3",
				"StatusUpdateAdded 7 3 2", "StatusUpdateUpdated 7 3 2",
			}, log);
		}

		[Fact]
		public void RemovingSecondHandlerLeavesFirst()
		{
			_IeTONAModuleInterfaceEvents_TransactionAddedEventHandler a = t => log.Add("A " + t);
			_IeTONAModuleInterfaceEvents_TransactionAddedEventHandler b = t => log.Add("B " + t);
			module.Events.TransactionAdded += a;
			module.Events.TransactionAdded += b;
			// Removing b unadvises only b's sink, so a stays subscribed and logs A 5 alone.
			module.Events.TransactionAdded -= b;
			Assert.Equal(1, module.SinkCount);
			module.Raise(s => s.TransactionAdded(5));
			Assert.Equal(new[] { "A 5" }, log);
		}

		[Fact]
		public void HandlerAddedTwiceFiresTwiceUntilOneRemove()
		{
			_IeTONAModuleInterfaceEvents_SendReceiveEndedEventHandler h = () => log.Add("H");
			module.Events.SendReceiveEnded += h;
			// The same delegate added twice gets two sinks, so one raise logs H twice; one remove
			// drops one sink, and the next raise logs once more, for 3 in all.
			module.Events.SendReceiveEnded += h;
			module.Raise(s => s.SendReceiveEnded());
			Assert.Equal(2, log.Count);
			module.Events.SendReceiveEnded -= h;
			module.Raise(s => s.SendReceiveEnded());
			Assert.Equal(3, log.Count);
		}

		/// <summary>
		/// Used as a method group; each use makes a new but equal delegate, so a remove can match
		/// the one that was added.
		/// </summary>
		private void OnTransaction(int transactionId)
		{
			log.Add("transaction " + transactionId);
		}

		[Fact]
		public void RemovingHandlerNeverAddedOrOfAnotherEventChangesNothing()
		{
			// Removing before any add, removing a lambda never added, and removing the method from
			// another event all leave the one TransactionAdded sink in place.
			module.Events.TransactionAdded -= OnTransaction;
			module.Events.TransactionAdded += OnTransaction;
			module.Events.TransactionAdded -= t => log.Add("other " + t);
			module.Events.TransactionRemoved -= OnTransaction;
			Assert.Equal(1, module.SinkCount);
			module.Raise(s => s.TransactionAdded(4));
			Assert.Equal(new[] { "transaction 4" }, log);
		}

		[Fact]
		public void LastRemoveUnadvisesLastSink()
		{
			_IeTONAModuleInterfaceEvents_StatusUpdateUpdatedEventHandler h = (t, i, s) => log.Add("H");
			module.Events.StatusUpdateUpdated += h;
			// Record.Exception keeps a release failure from ending the test before the count and
			// log checks.
			AssertRelease(Record.Exception(() => module.Events.StatusUpdateUpdated -= h));
			Assert.Equal(0, module.SinkCount);
			module.Raise(s => s.StatusUpdateUpdated(1, 2, 3));
			Assert.Empty(log);
		}

		[Fact]
		public void DisposeUnadvisesEverySink()
		{
			module.Events.SendReceiveStarted += () => log.Add("SendReceiveStarted");
			module.Events.TransactionItemRemoved += (t, i) => log.Add("TransactionItemRemoved");
			// Two handlers on one event give two sinks; Dispose unadvises all four before
			// releasing the connection point.
			module.Events.TransactionItemRemoved += (t, i) => log.Add("TransactionItemRemoved");
			module.Events.StatusUpdateAdded += (t, i, s) => log.Add("StatusUpdateAdded");
			AssertRelease(Record.Exception(() => ((System.IDisposable)module.Events).Dispose()));
			Assert.Equal(0, module.SinkCount);
			module.Raise(s => s.TransactionItemRemoved(1, 2));
			Assert.Empty(log);
		}
	}
}
