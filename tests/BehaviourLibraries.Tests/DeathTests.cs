/*
 * Builds the DECORATION_Death tree through BLBehaviourLibrary.InstantiateTree and ticks it with
 * the tree as its own sender, so every result reaches the test through the agent. Most tests use a
 * RecordingAgent, whose recorded calls and per-name answers show which action ran and what it
 * returned. One uses an NSubstitute BABehaviourLibrary_BehaviourImpl, and one a HookAgent with a
 * method named after an action. Each test builds its own agent and tree, so no state carries
 * between tests.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Behave.Runtime;
using NSubstitute;
using Xunit;

/// <summary>
/// DECORATION_Death, a present tree, driven as the game drives it: built by type, ticked as
/// its own sender.
/// </summary>
public class DeathTests
{
	/// <summary>
	/// Action names in the order the tree reaches them; the Select below also uses them as a count,
	/// so six ticks are made.
	/// </summary>
	private static readonly string[] Steps = { "Stop", "DieEffect", "NotifyDeath", "AdjustExperience", "Wait", "Destroy" };

	[Fact]
	public void DeathRunsOneActionPerTickAndSucceedsWithTheSixth()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.DECORATION_Death, agent);

		// ToList forces all six ticks now and in order, because Select is deferred and would
		// otherwise tick nothing.
		List<BehaveResult> results = Steps.Select(step => tree.Tick(agent, tree, null)).ToList();

		// With every answer Success, one action finishes per tick: ticks one to five leave later
		// actions pending, and the sixth finishes Destroy.
		Assert.Equal(new[] { BehaveResult.Running, BehaveResult.Running, BehaveResult.Running, BehaveResult.Running, BehaveResult.Running, BehaveResult.Success }, results);
		Assert.Equal(Steps, agent.Ticks());
		// Wait is the one action here read with a float parameter, recorded as 0.5 when it ticked.
		Assert.Equal(0.5f, agent.Calls.Single(call => call.Kind == "Tick" && call.Name == "Wait").Number);
	}

	[Fact]
	public void AFailurePartWayFailsDeathAndTheNextTickStartsAgainAtStop()
	{
		RecordingAgent agent = new RecordingAgent();
		// NotifyDeath is the third step, so the third tick is the one that fails.
		agent.Answers["NotifyDeath"] = BehaveResult.Failure;
		Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.DECORATION_Death, agent);

		tree.Tick(agent, tree, null);
		tree.Tick(agent, tree, null);
		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		// The fourth tick shows the failure put the sequence back at Stop.
		tree.Tick(agent, tree, null);

		Assert.Equal(new[] { "Stop", "DieEffect", "NotifyDeath", "Stop" }, agent.Ticks());
	}

	[Fact]
	public void TheBlueprintOverloadCallsTheTypedMethodsAndNeverTheGenericTick()
	{
		BABehaviourLibrary_BehaviourImpl agent = Substitute.For<BABehaviourLibrary_BehaviourImpl>();
		// Stop answers Success, so the second tick moves on to DieEffect.
		agent.TickStopAction(Arg.Any<Tree>()).Returns(BehaveResult.Success);
		Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.DECORATION_Death, agent);

		tree.Tick(agent, tree, null);
		tree.Tick(agent, tree, null);

		// Stop's Reset comes after its Tick and before DieEffect's Init, so a finished action is
		// reset before the next one starts.
		Received.InOrder(() =>
		{
			agent.InitStopAction(tree);
			agent.TickStopAction(tree);
			agent.ResetStopAction(tree);
			agent.InitDieEffectAction(tree);
			agent.TickDieEffectAction(tree);
		});
		agent.DidNotReceive().Tick(Arg.Any<Tree>());
	}

	[Fact]
	public void AnAgentMethodNamedAfterAnActionIsBoundAsItsHookUntilResetForwards()
	{
		HookAgent agent = new HookAgent();
		Tree bound = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.DECORATION_Death, agent);
		// An object other than the agent leaves the hook bound, so Stop reaches
		// HookAgent.TickStopAction and no generic Tick is recorded.
		bound.ResetForwards(new object());
		bound.Tick(agent, bound, null);
		Assert.Equal(1, agent.StopHookCalls);
		Assert.Empty(agent.Ticks());

		Tree unbound = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.DECORATION_Death, agent);
		// Passing the agent itself drops the binding, and Stop falls back to the recorded generic
		// Tick.
		unbound.ResetForwards(agent);
		unbound.Tick(agent, unbound, null);
		Assert.Equal(1, agent.StopHookCalls);
		Assert.Equal(new[] { "Stop" }, agent.Ticks());

		// Death has no Attack action, so setting a forward for it reports false.
		Assert.False(bound.SetTickForward((int)BLBehaviourLibrary.ActionType.Attack, sender => BehaveResult.Success));
	}

	[Fact]
	public void AnIdTheTreeLacksIsLoggedAndFails()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.DECORATION_Death, agent);
		StringWriter log = new StringWriter();
		TextWriter error = System.Console.Error;
		// Standard error is swapped for a StringWriter to capture the log, and the finally block
		// puts it back even if TickAgent throws.
		System.Console.SetError(log);
		BehaveResult result;
		try
		{
			result = tree.TickAgent((int)BLBehaviourLibrary.ActionType.Attack, true, tree, string.Empty, 0.0f);
		}
		finally
		{
			System.Console.SetError(error);
		}

		Assert.Equal(BehaveResult.Failure, result);
		// The log shows the raw int passed in, the value of ActionType.Attack.
		Assert.Equal("Tree evaluation error: Invalid ID: 3", log.ToString().Trim());
	}

	[Fact]
	public void AResetAskedForDuringATickRunsAfterTheTick()
	{
		RecordingAgent agent = new RecordingAgent();
		// Stop answers Running so the tree is still inside its tick when DuringTick asks for the
		// reset.
		agent.Answers["Stop"] = BehaveResult.Running;
		Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.DECORATION_Death, agent);
		agent.DuringTick = sender => tree.Reset(agent, tree, null);

		tree.Tick(agent, tree, null);

		AgentCall reset = Assert.Single(agent.Calls, call => call.Kind == "Reset");
		Assert.Equal("Stop", reset.Name);
		// TickActive is false when the reset is recorded, so it ran once the tick had ended, not
		// nested inside it.
		Assert.False(reset.TickActive);
	}

	/// <summary>
	/// A plain agent with one public method named after an action.
	/// </summary>
	public class HookAgent : RecordingAgent
	{
		public int StopHookCalls;

		public BehaveResult TickStopAction(Tree sender)
		{
			StopHookCalls++;
			return BehaveResult.Success;
		}
	}
}
