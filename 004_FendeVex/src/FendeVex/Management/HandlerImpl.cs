/*
 * Answers management requests by offering a named-pipe channel and echoing pings. The pipe name
 * given at construction is offered only to a client that FileDownloads.IsSameMachine reports as
 * local, and only if the name is non-empty. Ping calls are counted, timed and return their input
 * unchanged.
 */
namespace FendeVex.Management
{
	/// <summary>
	/// Handles server management requests
	/// </summary>
	public class HandlerImpl : MineVan.Management.Management.IAsync
	{
		private string NamedPipeName;

		/// <summary>
		/// Ctor
		/// </summary>
		public HandlerImpl(string pipename)
		{
			NamedPipeName = pipename;
		}


		/// <inheritdoc cref="MineVan.Management.Management.IAsync.CanSwitchToNamedPipesAsync(string, System.Threading.CancellationToken)"/>
		System.Threading.Tasks.Task<MineVan.Management.NamedPipesConfig> MineVan.Management.Management.IAsync.CanSwitchToNamedPipesAsync(string clientMachine, System.Threading.CancellationToken cancellationToken)
		{
			// An empty PipeName is the reply for a remote client or when no pipe is configured.
			var ret = new MineVan.Management.NamedPipesConfig() { PipeName = string.Empty };

			// Named pipes? Only if all on same machine.
			if (FileDownloads.IsSameMachine(clientMachine))
			{
				if (!string.IsNullOrEmpty(NamedPipeName))
					ret.PipeName = NamedPipeName;
			}

			return System.Threading.Tasks.Task.FromResult(ret);
		}


		/// <inheritdoc cref="MineVan.Management.Management.IAsync.PingAsync(double, System.Threading.CancellationToken)"/>
		public System.Threading.Tasks.Task<double> PingAsync(double input, System.Threading.CancellationToken cancel)
		{
			try
			{
				// The counter goes up before timing starts, so each ping call is counted.
				ServerVars.IncrementCounter(ServerVars.Counter.ManagementCalls);

				using (new Ralvotix.Utils.StopwatchEx(this, nameof(PingAsync)))
				{
					return System.Threading.Tasks.Task.FromResult(input);
				}
			}
			catch (System.Exception ex)
			{
				// Any failure is rethrown as the exception built by Tools.RepackageException from
				// this handler and the method name.
				throw Tools.RepackageException(ex, this, nameof(PingAsync));
			}
		}
	}
}
