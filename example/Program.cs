/*
 * Subscribes handlers to the module's events through the event provider, has the stand-in module
 * raise them with the ids from the command line, and removes the handlers again.
 * Usage: dotnet run --project example -- TRANSACTION_ID ITEM_ID STATUS_UPDATE_ID
 */
namespace ixriNor
{
	public static class Program
	{
		/// <summary>
		/// Returns 2 on a wrong argument count and 0 once all handlers are removed; an argument
		/// that is not an int makes int.Parse throw out of Main. With arguments 7 3 2, the first
		/// round prints SendReceiveStarted, TransactionAdded 7, TransactionItemUpdated 7 3 and
		/// StatusUpdateAdded 7 3 2.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length != 3)
			{
				System.Console.Error.WriteLine("usage: example TRANSACTION_ID ITEM_ID STATUS_UPDATE_ID");
				return 2;
			}
			int transactionId = int.Parse(args[0]);
			int itemId = int.Parse(args[1]);
			int statusUpdateId = int.Parse(args[2]);

			ModuleStandIn module = new ModuleStandIn();
			// Events builds the provider on first use and returns that same object afterwards, so
			// every += and -= below goes through one provider.
			_IeTONAModuleInterfaceEvents_Event events = module.Events;

			_IeTONAModuleInterfaceEvents_SendReceiveStartedEventHandler sendReceiveStarted = () => System.Console.WriteLine("SendReceiveStarted");
			_IeTONAModuleInterfaceEvents_TransactionAddedEventHandler transactionAdded = t => System.Console.WriteLine("TransactionAdded " + t);
			_IeTONAModuleInterfaceEvents_TransactionItemUpdatedEventHandler transactionItemUpdated = (t, i) => System.Console.WriteLine("TransactionItemUpdated " + t + " " + i);
			_IeTONAModuleInterfaceEvents_StatusUpdateAddedEventHandler statusUpdateAdded = (t, i, s) => System.Console.WriteLine("StatusUpdateAdded " + t + " " + i + " " + s);

			events.SendReceiveStarted += sendReceiveStarted;
			events.TransactionAdded += transactionAdded;
			events.TransactionItemUpdated += transactionItemUpdated;
			events.StatusUpdateAdded += statusUpdateAdded;
			// Each subscription advises a sink of its own, so this prints 4.
			System.Console.WriteLine("subscribed, sinks: " + module.SinkCount);
			RaiseAll(module, transactionId, itemId, statusUpdateId);

			events.TransactionAdded -= transactionAdded;
			// Only that handler's sink is unadvised, so the count drops to 3 and the next round
			// prints the same lines without TransactionAdded.
			System.Console.WriteLine("removed TransactionAdded, sinks: " + module.SinkCount);
			RaiseAll(module, transactionId, itemId, statusUpdateId);

			events.SendReceiveStarted -= sendReceiveStarted;
			events.TransactionItemUpdated -= transactionItemUpdated;
			// Only the StatusUpdateAdded sink is left, so this prints 1.
			System.Console.WriteLine("removed SendReceiveStarted and TransactionItemUpdated, sinks: " + module.SinkCount);
			try
			{
				// The last remove releases the connection point, which needs Windows COM.
				events.StatusUpdateAdded -= statusUpdateAdded;
				System.Console.WriteLine("removed StatusUpdateAdded, sinks: " + module.SinkCount);
			}
			catch (System.PlatformNotSupportedException e)
			{
				// The sink is unadvised before the release throws, so this still prints 0.
				System.Console.WriteLine("removed StatusUpdateAdded, sinks: " + module.SinkCount + "; releasing the connection point: " + e.Message);
			}
			return 0;
		}

		private static void RaiseAll(ModuleStandIn module, int transactionId, int itemId, int statusUpdateId)
		{
			module.Raise(sink => sink.SendReceiveStarted());
			module.Raise(sink => sink.TransactionAdded(transactionId));
			module.Raise(sink => sink.TransactionItemUpdated(transactionId, itemId));
			module.Raise(sink => sink.StatusUpdateAdded(transactionId, itemId, statusUpdateId));
		}
	}
}
