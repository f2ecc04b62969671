// Stand-in for the behaviour-tree runtime (namespace Behave.Runtime) that the game ships and
// no package registry serves: the agent that a tree drives.
namespace Behave.Runtime
{
	/// <summary>
	/// What a tree calls on its agent when no hook and no typed method serves an id.
	/// </summary>
	public interface IAgent
	{
		BehaveResult Tick(Tree sender);

		void Reset(Tree sender);

		/// <summary>
		/// Returns the id of the branch that a priority selector runs.
		/// </summary>
		int SelectTopPriority(Tree sender, params int[] IDs);
	}
}
