/*
 * Ticks trees from all three libraries that run other trees, steering their branches through a
 * RecordingAgent's per-name answers and its Choice index. The recorded calls show that the sender
 * is always the root tree, while ActiveReferenceTree identifies the sub-tree whose node reached
 * the agent. A tree with no ids of its own is recorded under its tree name.
 */
using System.Linq;
using Behave.Runtime;
using Xunit;

/// <summary>
/// Trees that run other trees: decorators, priority selectors and sub-trees, present or
/// stand-in, all reach the agent through the root tree.
/// </summary>
public class SubTreeTests
{
	[Fact]
	public void SpiderBehaviourWandersWhileAliveAsTheAgentChoosesAndThenDies()
	{
		RecordingAgent jumping = new RecordingAgent();
		// Choice is 0 here, so SelectTopPriority returns the first id offered, which leads to the
		// jump animation.
		Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.MOB_SpiderBehaviour, jumping);
		tree.Tick(jumping, tree, null);
		AgentCall jump = jumping.Calls.First(call => call.Name == "StartAnimation");
		Assert.Equal("jump", jump.Text);
		// The sender is the root even though the call comes from inside the wander sub-tree, which
		// only the reference tree reveals.
		Assert.Same(tree, jump.Sender);
		Assert.Equal(BLBehaviourLibrary.TreeType.MOB_SpiderWander, BLBehaviourLibrary.Type(jump.Reference));

		// Choice 2 returns the third id offered, a branch that starts the walk animation instead.
		RecordingAgent walking = new RecordingAgent { Choice = 2 };
		tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.MOB_SpiderBehaviour, walking);
		tree.Tick(walking, tree, null);
		Assert.Equal("walk", walking.Calls.First(call => call.Name == "StartAnimation").Text);

		RecordingAgent dying = new RecordingAgent();
		// WhileAlive failing on the first tick ends the wander branch, so the second tick starts
		// the death sub-tree at Stop.
		dying.Answers["WhileAlive"] = BehaveResult.Failure;
		tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.MOB_SpiderBehaviour, dying);
		tree.Tick(dying, tree, null);
		tree.Tick(dying, tree, null);
		Assert.Equal(new[] { "WhileAlive", "Stop" }, dying.Ticks());
		Assert.Equal(BLBehaviourLibrary.TreeType.MOB_SpiderDeath, BLBehaviourLibrary.Type(dying.Calls.Last().Reference));
	}

	[Fact]
	public void AStandInTreeHandsItsTickToTheAgentAsRootAndAsSubTree()
	{
		RecordingAgent agent = new RecordingAgent();
		// WizardWander has no ids, so its single tick is recorded under the tree name and the
		// answer set for that name becomes the root's result.
		agent.Answers["NPC/WizardWander"] = BehaveResult.Running;
		Tree root = BLBehaviourLibraryNPC.InstantiateTree(BLBehaviourLibraryNPC.TreeType.NPC_WizardWander, agent);
		Assert.Equal(BehaveResult.Running, root.Tick(agent, root, null));
		Assert.Same(root, Assert.Single(agent.Calls).Sender);

		RecordingAgent goblin = new RecordingAgent();
		// The failed range check sends the second tick into GoblinChase, recorded under that
		// tree's name with the root as sender.
		goblin.Answers["WhileTargetNotInRange"] = BehaveResult.Failure;
		Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.MOB_GoblinAgressive, goblin);
		tree.Tick(goblin, tree, null);
		tree.Tick(goblin, tree, null);
		AgentCall chase = goblin.Calls.Last(call => call.Kind == "Tick");
		Assert.Equal("MOB/GoblinChase", chase.Name);
		Assert.Same(tree, chase.Sender);
		Assert.Equal(BLBehaviourLibrary.TreeType.MOB_GoblinChase, BLBehaviourLibrary.Type(chase.Reference));
	}

	[Fact]
	public void MatiTeleportsToThePlayerWithItsOwnTree()
	{
		RecordingAgent agent = new RecordingAgent();
		// After three ticks with the player out of range, the last recorded tick belongs to the
		// TeleportToplayer tree.
		agent.Answers["WhilePlayerInRange"] = BehaveResult.Failure;
		Tree tree = BLBehaviourLibraryPets.InstantiateTree(BLBehaviourLibraryPets.TreeType.MATI_MatiBehaviour, agent);
		tree.Tick(agent, tree, null);
		tree.Tick(agent, tree, null);
		tree.Tick(agent, tree, null);

		AgentCall teleport = agent.Calls.Last(call => call.Kind == "Tick");
		Assert.Equal(BLBehaviourLibraryPets.TreeType.MATI_TeleportToplayer, BLBehaviourLibraryPets.Type(teleport.Reference));
	}

	[Theory]
	[InlineData(BLBehaviourLibrary.TreeType.MOB_SpiderWander)]
	[InlineData(BLBehaviourLibrary.TreeType.MOB_WormWander)]
	public void AnInitFailureFailsTheActionWithoutTickingIt(BLBehaviourLibrary.TreeType type)
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBehaviourLibrary.InstantiateTree(type, agent);
		// With StartAnimation's init forced to fail, the action fails without ever calling the
		// agent's Tick, and the whole tree fails on that first tick.
		tree.SetInitForward((int)BLBehaviourLibrary.ActionType.StartAnimation, sender => BehaveResult.Failure);

		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		Assert.Empty(agent.Ticks());
	}
}
