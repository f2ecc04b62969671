// Stand-in for the behaviour-tree runtime (namespace Behave.Runtime) that the game ships and
// no package registry serves: the runtime's start, which every tree constructor calls.
namespace Behave.Runtime
{
	public static class Core
	{
		/// <summary>
		/// Called by every tree constructor; this stand-in has nothing to set up.
		/// </summary>
		public static void Init()
		{
		}
	}
}
