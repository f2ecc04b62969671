// Stand-in for the behaviour-tree runtime (namespace Behave.Runtime) that the game ships and
// no package registry serves: the clock, the error log and the hook clean-up the trees use.
using System;
using System.Diagnostics;

namespace Behave.Runtime
{
	public static class Resources
	{
		private static readonly Stopwatch clock = Stopwatch.StartNew();

		/// <summary>
		/// Seconds since the runtime started.
		/// </summary>
		public static float Time
		{
			get { return (float)clock.Elapsed.TotalSeconds; }
		}

		/// <summary>
		/// Writes a message, formatted with args, to standard error.
		/// </summary>
		public static void LogError(string message, params object[] args)
		{
			Console.Error.WriteLine(message, args);
		}

		/// <summary>
		/// Removes from forward every entry whose Target is target; forward is null when none
		/// remain.
		/// </summary>
		public static void ClearDelegate<T>(ref T forward, object target) where T : class
		{
			Delegate remaining = forward as Delegate;
			if (remaining == null)
			{
				return;
			}
			foreach (Delegate entry in remaining.GetInvocationList())
			{
				if (entry.Target == target)
				{
					remaining = Delegate.Remove(remaining, entry);
				}
			}
			forward = remaining as T;
		}
	}
}
