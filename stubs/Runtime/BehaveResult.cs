// Stand-in for the behaviour-tree runtime (namespace Behave.Runtime) that the game ships and
// no package registry serves: the result of a tick, and the hooks a tree calls for an action
// or decorator id.
namespace Behave.Runtime
{
	/// <summary>
	/// Result of ticking a tree, a node or an agent.
	/// </summary>
	public enum BehaveResult
	{
		Running,
		Success,
		Failure
	}

	/// <summary>
	/// Init or tick hook for one action or decorator id.
	/// </summary>
	public delegate BehaveResult TickForward(Tree sender);

	/// <summary>
	/// Reset hook for one action or decorator id.
	/// </summary>
	public delegate void ResetForward(Tree sender);
}
