/*
 * Runs a fixed behaviour tree for one agent, one step per Tick call, by walking a chain of private
 * TickN methods that each keep their progress in their own fields between calls. The root runs two
 * branches in order: first a walk animation and then a target seek, and after that a branch that
 * stops, plays one of two attack animations chosen by agent priority, attacks and waits. Each leaf
 * hands a fixed action ID and parameters to the sender's TickAgent. TickAgent runs a bound
 * delegate if one is set, otherwise the matching method of a BABehaviourLibrary_BehaviourImpl
 * agent, otherwise the agent's generic Tick. A Reset requested during a tick is held back until
 * the tick has unwound, and each ResetN only does work if its node was ticked since its last
 * reset.
 */
using System;
using Behave.Runtime;
using static BLBehaviourLibrary;

public class BTBehaviourLibraryT32 : Tree
{
	/* Parameters */
	private float activeFloatParameter;
	/// <summary>
	/// Set at the start of Tick and Reset and cleared to null when they return, so ActiveAgent and
	/// ActiveData are only non-null while one of those calls runs.
	/// </summary>
	private IAgent activeAgent;
	private System.Object activeData;
	private Tree activeReferenceTree;
	/// <summary>
	/// Taken from Resources.Time at the start of each Tick, before any node runs.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Holds whichever ID was written most recently through the LastTickedAction or
	/// LastTickedDecorator setters.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// True only while Tick is walking the nodes; Reset checks it to decide whether to defer
	/// itself.
	/// </summary>
	private bool tickActive;
	/// <summary>
	/// Raised by a Reset call that arrives during a tick; Tick performs that reset once the
	/// traversal has finished.
	/// </summary>
	private bool resetRequest;
	/// <summary>
	/// Copy of the init flag passed to the latest TickAgent call, exposed through TickInit.
	/// </summary>
	private bool init;

	/// <summary>
	/// -1 and Unknown mark that nothing is active; TickAgent puts activeID, the string parameter
	/// and the float parameter back to these values before returning.
	/// </summary>
	private int activeComponent = -1;
	private int activeID = -1;
	private string activeStringParameter = string.Empty;
	private ContextType activeContext = ContextType.Unknown;
	private ActionType lastTickedAction = ActionType.Unknown;
	private DecoratorType lastTickedDecorator = DecoratorType.Unknown;

	/* Agent forwards */
	private TickForward AIFStop;
	private TickForward ATFStop;
	private ResetForward ARFStop;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	private TickForward AIFStartAnimation;
	private TickForward ATFStartAnimation;
	private ResetForward ARFStartAnimation;
	private TickForward AIFSeekTarget;
	private TickForward ATFSeekTarget;
	private ResetForward ARFSeekTarget;
	private TickForward AIFAttack;
	private TickForward ATFAttack;
	private ResetForward ARFAttack;

	/// <summary>
	/// Runs Core.Init, binds the agent through base.Init and, when reflectAgent is true, lets
	/// ReflectForwards look up delegates for the five actions on the agent object.
	/// </summary>
	internal BTBehaviourLibraryT32(IAgent agent, bool reflectAgent) :
		base()
	{
		// Init
		Core.Init();

		// Reset
		if (resetRequest) { }

		// Framework
		base.Init(agent);

		if (reflectAgent) ReflectForwards(agent);
	}

	internal BTBehaviourLibraryT32(IAgent agent) :
	this(agent, true) { }

	/// <summary>
	/// Skips reflection for a BABehaviourLibrary_BehaviourImpl agent: with no forwards bound,
	/// TickAgent and ResetAgent still reach its InitX, TickX and ResetX methods through their type
	/// checks.
	/// </summary>
	internal BTBehaviourLibraryT32(BABehaviourLibrary_BehaviourImpl agent) :
	this(agent, false) { }

	/// <summary>
	/// Only runs Core.Init; no agent is bound and no forwards are looked up.
	/// </summary>
	internal BTBehaviourLibraryT32() :
	base()
	{
		// Init
		Core.Init();
	}

	/* Properties */
	public override Type LibraryActions { get { return typeof(ActionType); } }
	public override bool TickActive { get { return tickActive; } }
	/// <summary>
	/// Stored as ContextType and exposed as int; Reset sets it back to Unknown.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } set { activeContext = (ContextType)value; } }
	public override float Frequency { get { return 1; } }
	public override int ActiveID { get { return activeID; } }
	public override string ActiveStringParameter { get { return activeStringParameter; } }
	public override float ActiveFloatParameter { get { return activeFloatParameter; } }
	public override IAgent ActiveAgent { get { return activeAgent; } }
	public override System.Object ActiveData { get { return activeData; } }
	public override int LastTicked { get { return lastTicked; } }
	/// <summary>
	/// Writing either this setter or LastTickedDecorator also overwrites lastTicked, so LastTicked
	/// follows the most recent write of either one. Every leaf node writes LastTickedAction on the
	/// sender after its TickAgent call.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (ActionType)value; lastTicked = (int)lastTickedAction; } }
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	public override float LastTickTime { get { return lastTickTime; } }
	public override string Name { get { return "MOB/SpiderChase"; } }
	public override string ToString() { return Name; }

	public override int ActiveComponent { get { return activeComponent; } }
	public override bool TickInit { get { return init; } }
	public override Tree ActiveReferenceTree { get { return activeReferenceTree; } }
	public override int DataSize { get { return 81; } }
	public override bool DebugAvailable { get { return false; } }
	public override byte[] AssetData { get { return null; } }
	/// <summary>
	/// Always reports true; the setter discards the value it is given.
	/// </summary>
	public override bool Plugged { get { return true; } set { } }

	/* Component state management */
	private void SetActiveComponent(int id)
	{
		activeComponent = id;

		// The switch has only a default case, so every component ID clears activeReferenceTree.
		switch(id)
		{
		default:
			activeReferenceTree = null;
		break;
		}
	}

	/* Tick */
	public override BehaveResult Tick(IAgent agent, Tree sender, System.Object data)
	{
		// The flag is raised before Tick0 so that a Reset called from inside the traversal is
		// deferred instead of clearing node state partway through the walk.
		tickActive = true;
		activeAgent = agent;
		activeData = data;

		lastTickTime = Resources.Time;

		BehaveResult result = Tick0(sender);

		activeData = null;
		activeAgent = null;

		tickActive = false;

		// The deferred reset runs after agent and data are cleared; Reset sets them again from the
		// arguments for its own run.
		if (resetRequest)
		Reset(agent, sender, data);

		return result;
	}

	/* Reset */
	public override void Reset(IAgent agent, Tree sender, System.Object data)
	{
		// While a tick is in progress, only the request is recorded; node state is left untouched
		// until Tick finishes.
		if (tickActive)
		{
			resetRequest = true;
			return;
		}

		resetRequest = false;

		activeAgent = agent;
		activeData = data;

		Reset0(sender);

		activeData = null;
		activeAgent = null;
		// The last-ticked records and the context are cleared after the nodes reset, so they read
		// Unknown until the next leaf runs.
		lastTickedAction = ActionType.Unknown;
		lastTickedDecorator = DecoratorType.Unknown;
		activeContext = ContextType.Unknown;
	}

	/* Agent tick */
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success. The init-failure paths and the unknown-ID path set Failure; every
		// other path takes the result of the tick call.
		BehaveResult result = BehaveResult.Success;
		// The ID and parameters stay readable through ActiveID, TickInit, ActiveStringParameter
		// and ActiveFloatParameter while the delegate or agent method runs.
		activeID = id;
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;

		switch (id)
		{
			/* SeekTargetAction */
			case 22:
			// On a node's first step, the init delegate or typed Init method runs first. If it
			// returns Failure, the break leaves the switch and the tick step is skipped; any other
			// init result goes on to the tick step in the same call.
			if (init)
			{
				if (AIFSeekTarget != null) { if (AIFSeekTarget(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) { if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitSeekTargetAction(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
			}

			// The tick step prefers the ATF delegate, then the typed agent method, then the
			// agent's generic Tick. The other four cases repeat this order with their own
			// delegates and methods.
			if (ATFSeekTarget != null) result = ATFSeekTarget(sender); else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickSeekTargetAction(sender); else result = sender.ActiveAgent.Tick(sender);
			break;

			/* StopAction */
			case 27:
			if (init)
			{
				if (AIFStop != null) { if (AIFStop(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) { if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
			}

			if (ATFStop != null) result = ATFStop(sender); else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender); else result = sender.ActiveAgent.Tick(sender);
			break;

			/* WaitAction */
			case 31:
			if (init)
			{
				if (AIFWait != null) { if (AIFWait(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) { if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
			}

			if (ATFWait != null) result = ATFWait(sender); else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender); else result = sender.ActiveAgent.Tick(sender);
			break;

			/* StartAnimationAction */
			case 25:
			if (init)
			{
				if (AIFStartAnimation != null) { if (AIFStartAnimation(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) { if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
			}

			if (ATFStartAnimation != null) result = ATFStartAnimation(sender); else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender); else result = sender.ActiveAgent.Tick(sender);
			break;

			/* AttackAction */
			case 3:
			if (init)
			{
				if (AIFAttack != null) { if (AIFAttack(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) { if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAttackAction(sender) == BehaveResult.Failure) { result = BehaveResult.Failure; break; } }
			}

			if (ATFAttack != null) result = ATFAttack(sender); else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAttackAction(sender); else result = sender.ActiveAgent.Tick(sender);
			break;

			// Any ID other than 22, 27, 31, 25 and 3 is logged and fails.
			default:
			Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}

		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0;

		return result;
	}

	/* Agent reset */
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;

		switch (id)
		{
			/* SeekTargetAction */
			case 22:
			// A bound ARF delegate replaces the rest of the method: it returns right after
			// clearing activeID, so neither the agent's generic Reset nor the clearing of the
			// string and float parameters runs.
			if (ARFSeekTarget != null) { ARFSeekTarget(sender); activeID = -1; return; }
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetSeekTargetAction(sender);
			break;

			/* StopAction */
			case 27:
			if (ARFStop != null) { ARFStop(sender); activeID = -1; return; }
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
			break;

			/* WaitAction */
			case 31:
			if (ARFWait != null) { ARFWait(sender); activeID = -1; return; }
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
			break;

			/* StartAnimationAction */
			case 25:
			if (ARFStartAnimation != null) { ARFStartAnimation(sender); activeID = -1; return; }
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender);
			break;

			/* AttackAction */
			case 3:
			if (ARFAttack != null) { ARFAttack(sender); activeID = -1; return; }
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAttackAction(sender);
			break;
		}

		// Reached when no reset delegate is bound, including for unknown IDs. A typed agent
		// therefore gets both its ResetX call and this generic Reset.
		sender.ActiveAgent.Reset(sender);

		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0;
	}

	/* Forwards managment */
	public override bool SetInitForward(int id, TickForward init)
	{
		// Returns true when id is one of the five action IDs and stores the delegate, which may be
		// null to remove a binding; any other id returns false and changes nothing.
		switch(id)
		{
			/* SeekTargetAction */
			case 22:
			AIFSeekTarget = init;
			break;

			/* StopAction */
			case 27:
			AIFStop = init;
			break;

			/* WaitAction */
			case 31:
			AIFWait = init;
			break;

			/* StartAnimationAction */
			case 25:
			AIFStartAnimation = init;
			break;

			/* AttackAction */
			case 3:
			AIFAttack = init;
			break;

			default:
			return false;
		}

		return true;
	}

	/// <summary>
	/// Uses the same ID mapping as SetInitForward, for the per-step tick delegates.
	/// </summary>
	public override bool SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			/* SeekTargetAction */
			case 22:
			ATFSeekTarget = tick;
			break;

			/* StopAction */
			case 27:
			ATFStop = tick;
			break;

			/* WaitAction */
			case 31:
			ATFWait = tick;
			break;

			/* StartAnimationAction */
			case 25:
			ATFStartAnimation = tick;
			break;

			/* AttackAction */
			case 3:
			ATFAttack = tick;
			break;

			default:
			return false;
		}

		return true;
	}

	/// <summary>
	/// Uses the same ID mapping as SetInitForward, for the reset delegates used by ResetAgent.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			/* SeekTargetAction */
			case 22:
			ARFSeekTarget = reset;
			break;

			/* StopAction */
			case 27:
			ARFStop = reset;
			break;

			/* WaitAction */
			case 31:
			ARFWait = reset;
			break;

			/* StartAnimationAction */
			case 25:
			ARFStartAnimation = reset;
			break;

			/* AttackAction */
			case 3:
			ARFAttack = reset;
			break;

			default:
			return false;
		}

		return true;
	}

	/* Forwards managment */
	public override void ReflectForwards(System.Object target)
	{
		// A null target is ignored; otherwise base.ReflectForwards is called once per action with
		// its ID and action name.
		if (target == null)
		return;

		base.ReflectForwards(target, 27, "StopAction");
		base.ReflectForwards(target, 31, "WaitAction");
		base.ReflectForwards(target, 25, "StartAnimationAction");
		base.ReflectForwards(target, 22, "SeekTargetAction");
		base.ReflectForwards(target, 3, "AttackAction");
	}

	public override void ResetForwards(System.Object target)
	{
		// Passes each of the fifteen forward fields by reference to Resources.ClearDelegate,
		// together with target.
		Resources.ClearDelegate(ref AIFStop, target);
		Resources.ClearDelegate(ref ATFStop, target);
		Resources.ClearDelegate(ref ARFStop, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
		Resources.ClearDelegate(ref AIFStartAnimation, target);
		Resources.ClearDelegate(ref ATFStartAnimation, target);
		Resources.ClearDelegate(ref ARFStartAnimation, target);
		Resources.ClearDelegate(ref AIFSeekTarget, target);
		Resources.ClearDelegate(ref ATFSeekTarget, target);
		Resources.ClearDelegate(ref ARFSeekTarget, target);
		Resources.ClearDelegate(ref AIFAttack, target);
		Resources.ClearDelegate(ref ATFAttack, target);
		Resources.ClearDelegate(ref ARFAttack, target);
	}

	/* Selector_0 */

	private int idx0;
	/// <summary>
	/// rst0 is raised whenever the node ticks and lowered by Reset0. A reset therefore reaches the
	/// children once per activation and does nothing for a node that has not run since its last
	/// reset.
	/// </summary>
	private bool rst0;

	/// <summary>
	/// Runs the children in order and resumes at idx0 on each call. If Tick1 succeeds, idx0 becomes
	/// 1 and Running is returned; on a later call Tick4 runs, and its Success makes idx0 2, which
	/// resets the node and returns Success. Any child Failure resets the node and returns Failure,
	/// and Running passes through with idx0 unchanged.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);

		BehaveResult status;
		switch(idx0)
		{
			case 0 : status = Tick1(sender); break;
			case 1 : status = Tick4(sender); break;
			// An index outside 0..1 resets the node and reports Success.
			default:
			Reset0(sender);
			return BehaveResult.Success;
		}

		switch (status)
		{
			case BehaveResult.Success:
			idx0++;
			if (idx0 >= 2)
			{
				Reset0(sender);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;

			case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset0(Tree sender)
	{
		if (!rst0)
		return;
		idx0 = 0;
		Reset1(sender);
		Reset4(sender);
		rst0 = false;
	}

	/* Sequence_1 */

	private int idx1;
	private bool rst1;

	/// <summary>
	/// Steps like Tick0, over Tick2 (the walk animation) and Tick3 (the target seek). Both must
	/// succeed, on successive calls, for this node to succeed.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);

		BehaveResult status;
		switch(idx1)
		{
			case 0 : status = Tick2(sender); break;
			case 1 : status = Tick3(sender); break;
			default:
			Reset1(sender);
			return BehaveResult.Success;
		}

		switch (status)
		{
			case BehaveResult.Success:
			idx1++;
			if (idx1 >= 2)
			{
				Reset1(sender);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;

			case BehaveResult.Failure:
			Reset1(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset1(Tree sender)
	{
		if (!rst1)
		return;
		idx1 = 0;
		Reset2(sender);
		Reset3(sender);
		rst1 = false;
	}

	/* StartAnimationAction_2 */
	private bool init2 = true;
	private bool rst2;
	/// <summary>
	/// Every leaf has this shape: it calls the sender's TickAgent with a fixed action ID, string
	/// and float, then records that action ID as the sender's LastTickedAction.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);

		BehaveResult status = sender.TickAgent(25, init2, sender, "walk", 0f);

		sender.LastTickedAction = 25;
		// init2 is true on the first call and after any finish, and false while the action keeps
		// returning Running, so the init step runs once per execution. For example, Running,
		// Running, Success passes init values true, false, false.
		init2 = status == BehaveResult.Running ? false : true;

		if (status == BehaveResult.Success)
		{
			// Finishing either way calls Reset2, which sets init2 back to true and asks the agent
			// to reset the action with the same parameters.
			Reset2(sender);
			return BehaveResult.Success;
		}

		if (status == BehaveResult.Failure)
		{
			Reset2(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset2(Tree sender)
	{
		if (!rst2)
		return;
		init2 = true;
		sender.ResetAgent(25, sender, "walk", 0f);
		rst2 = false;
	}

	/* SeekTargetAction_3 */
	private bool init3 = true;
	private bool rst3;
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);

		BehaveResult status = sender.TickAgent(22, init3, sender, string.Empty, 3f);

		sender.LastTickedAction = 22;
		init3 = status == BehaveResult.Running ? false : true;

		if (status == BehaveResult.Success)
		{
			Reset3(sender);
			return BehaveResult.Success;
		}

		if (status == BehaveResult.Failure)
		{
			Reset3(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset3(Tree sender)
	{
		if (!rst3)
		return;
		init3 = true;
		sender.ResetAgent(22, sender, string.Empty, 3f);
		rst3 = false;
	}

	/* Selector_4 */

	private int idx4;
	private bool rst4;

	/// <summary>
	/// Runs the stop, the priority-chosen attack animation, the attack and the wait. When idx4
	/// reaches 1 or 3, the recursive call starts the next child in the same call: a successful stop
	/// runs Tick6 at once, and a successful attack runs the wait at once. A successful Tick6
	/// returns Running and leaves the attack for the next call, and four successes reset the node
	/// and return Success.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);

		BehaveResult status;
		switch(idx4)
		{
			case 0 : status = Tick5(sender); break;
			case 1 : status = Tick6(sender); break;
			case 2 : status = Tick9(sender); break;
			case 3 : status = Tick10(sender); break;
			default:
			Reset4(sender);
			return BehaveResult.Success;
		}

		switch (status)
		{
			case BehaveResult.Success:
			idx4++;
			if (idx4 >= 4)
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			// The recursion is bounded because idx4 only grows: each nested call runs a later
			// child or returns.
			if (idx4 == 1) return Tick4(sender);
			if (idx4 == 3) return Tick4(sender);
			return BehaveResult.Running;

			case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset4(Tree sender)
	{
		if (!rst4)
		return;
		idx4 = 0;
		Reset5(sender);
		Reset6(sender);
		Reset9(sender);
		Reset10(sender);
		rst4 = false;
	}

	/* StopAction_5 */
	private bool init5 = true;
	private bool rst5;
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);

		BehaveResult status = sender.TickAgent(27, init5, sender, string.Empty, 0f);

		sender.LastTickedAction = 27;
		init5 = status == BehaveResult.Running ? false : true;

		if (status == BehaveResult.Success)
		{
			Reset5(sender);
			return BehaveResult.Success;
		}

		if (status == BehaveResult.Failure)
		{
			Reset5(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset5(Tree sender)
	{
		if (!rst5)
		return;
		init5 = true;
		sender.ResetAgent(27, sender, string.Empty, 0f);
		rst5 = false;
	}

	/* Selector_6 */
	private bool init6 = true;
	/* Subcomponent indices for services solving */
	private int idx6;
	private bool rst6;

	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);

		// The priority choice is made only on the node's first step; while the chosen child keeps
		// running, init6 stays false and idx6 keeps the choice.
		if (init6)
		{
			/* Selecting priority */
			switch((PriorityType)sender.ActiveAgent.SelectTopPriority(sender, new int[4] { 0, 1, 0, 1 }))
			{
				case PriorityType.PriorityOutput1:
				idx6 = 7;
				break;

				case PriorityType.PriorityOutput2:
				idx6 = 8;
				break;

				// Unknown or any other value fails without calling Reset6, so init6 stays true and
				// the choice is made again the next time the node is entered.
				case PriorityType.Unknown:
				return BehaveResult.Failure;

				default:
				return BehaveResult.Failure;
			}
		}
		// Starts as Failure, so an idx6 other than 7 or 8 reports Failure.
		BehaveResult result = BehaveResult.Failure;

		switch (idx6)
		{
			case 7: 
			result = Tick7(sender);
			break;

			case 8: 
			result = Tick8(sender);
			break;

		}

		switch (result)
		{
			case BehaveResult.Success:
			Reset6(sender);
			return BehaveResult.Success;

			case BehaveResult.Failure:
			Reset6(sender);
			return BehaveResult.Failure;

			case BehaveResult.Running:
			init6 = false;
			return BehaveResult.Running;
		}

		return BehaveResult.Failure;
	}

	private void Reset6(Tree sender)
	{
		if (!rst6)
		return;
		init6 = true;
		// idx6 goes back to 0, which matches no child until the next priority choice sets it.
		idx6 = 0;
		Reset7(sender);
		Reset8(sender);
		rst6 = false;
	}

	/* StartAnimationAction_7 */
	private bool init7 = true;
	private bool rst7;
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);

		// Same leaf shape as Tick2, with the attack1 animation string; Tick8 uses attack2.
		BehaveResult status = sender.TickAgent(25, init7, sender, "attack1", 0f);

		sender.LastTickedAction = 25;
		init7 = status == BehaveResult.Running ? false : true;

		if (status == BehaveResult.Success)
		{
			Reset7(sender);
			return BehaveResult.Success;
		}

		if (status == BehaveResult.Failure)
		{
			Reset7(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset7(Tree sender)
	{
		if (!rst7)
		return;
		init7 = true;
		sender.ResetAgent(25, sender, "attack1", 0f);
		rst7 = false;
	}

	/* StartAnimationAction_8 */
	private bool init8 = true;
	private bool rst8;
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);

		BehaveResult status = sender.TickAgent(25, init8, sender, "attack2", 0f);

		sender.LastTickedAction = 25;
		init8 = status == BehaveResult.Running ? false : true;

		if (status == BehaveResult.Success)
		{
			Reset8(sender);
			return BehaveResult.Success;
		}

		if (status == BehaveResult.Failure)
		{
			Reset8(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset8(Tree sender)
	{
		if (!rst8)
		return;
		init8 = true;
		sender.ResetAgent(25, sender, "attack2", 0f);
		rst8 = false;
	}

	/* AttackAction_9 */
	private bool init9 = true;
	private bool rst9;
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);

		// The attack action is sent with an empty string and a float of 0.
		BehaveResult status = sender.TickAgent(3, init9, sender, string.Empty, 0f);

		sender.LastTickedAction = 3;
		init9 = status == BehaveResult.Running ? false : true;

		if (status == BehaveResult.Success)
		{
			Reset9(sender);
			return BehaveResult.Success;
		}

		if (status == BehaveResult.Failure)
		{
			Reset9(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset9(Tree sender)
	{
		if (!rst9)
		return;
		init9 = true;
		sender.ResetAgent(3, sender, string.Empty, 0f);
		rst9 = false;
	}

	/* WaitAction_10 */
	private bool init10 = true;
	private bool rst10;
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);

		// The wait action is sent with a float of 0.1, the same value that Reset10 passes to
		// ResetAgent.
		BehaveResult status = sender.TickAgent(31, init10, sender, string.Empty, 0.1f);

		sender.LastTickedAction = 31;
		init10 = status == BehaveResult.Running ? false : true;

		if (status == BehaveResult.Success)
		{
			Reset10(sender);
			return BehaveResult.Success;
		}

		if (status == BehaveResult.Failure)
		{
			Reset10(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset10(Tree sender)
	{
		if (!rst10)
		return;
		init10 = true;
		sender.ResetAgent(31, sender, string.Empty, 0.1f);
		rst10 = false;
	}

}
