/*
 * Process-wide static state shared by the server code: a stopped flag, a change callback, the
 * service-mode flag and a last-access time guarded by a lock. LimitReached compares the current
 * time with that last access. TerminateServer sets Stopped only once, notifies listeners, then
 * stops and clears Server.ServerEngine.
 */
using System;
using Thrift.Server;

namespace FendeVex {
	class ServerStatus {
		internal static Boolean Stopped { get; private set; }
		internal static Action OnChange { get; set; }
		public static bool RunningAsService { get; internal set; }

		readonly static object monitor = new object();
		static DateTime LastAccess;

		/// <summary>
		/// Starts the idle clock when the type is first used, so LimitReached never compares
		/// against an unset time.
		/// </summary>
		static ServerStatus()
		{
			UpdateLastAccess();
		}

		internal static void UpdateLastAccess()
		{
			lock (monitor) {
				LastAccess = DateTime.UtcNow;
			}
		}

		internal static bool LimitReached(TimeSpan limit)
		{
			lock (monitor) {
				// UTC keeps local clock changes, such as daylight-saving shifts, from moving the
				// idle deadline.
				return DateTime.UtcNow >= LastAccess + limit;
			}
		}

		internal static void NotifyChanged()
		{
			if (OnChange != null)
				OnChange();
		}

		internal static void TerminateServer()
		{
			lock (monitor) {
				// Checking and setting under the lock means only the first caller goes on to stop
				// the engine; later calls return here.
				if (Stopped)
					return;
				Stopped = true;
				// Handlers run while the monitor is held.
				NotifyChanged();
			}

			// The field is cleared before stopping, and any exception from Stop is ignored so
			// termination always completes.
			var engine = Server.ServerEngine;
			Server.ServerEngine = null;
			if (null != engine) {
				try {
					engine.Stop();
				}
				catch (Exception) { }
			}
		}
	}
}
