/*
 * Evaluates the behaviour tree "MOB/GoblinBehaviour" as nested sequences, decorators, actions and
 * reference subtrees, with node state kept in fields. Tick stores the agent and data, runs Tick0,
 * and the TickN methods walk the tree; the state is cursors (idxN), first-tick flags (initN) and
 * needs-reset flags (rstN). Decorator and action leaves call the sender's TickAgent with a numeric
 * id. TickAgent uses a registered forward delegate first, then a typed method on
 * BABehaviourLibrary_BehaviourImpl, then the agent's generic Tick. Reset clears the nodes through
 * the ResetN methods and ResetAgent, and is deferred when it arrives during a Tick.
 */
using System;
using UnityEngine;
using Behave.Runtime;

/// <summary>
/// A Behave tree whose nodes are fixed as numbered fields and TickN/ResetN method pairs. Node
/// numbers 0 to 15 are the values passed to SetActiveComponent. The ids passed to TickAgent and
/// ResetAgent are a separate set of action and decorator ids, listed in the switch statements
/// below.
/// </summary>
public class BTBehaviourLibraryT9 : Behave.Runtime.Tree
{
	/// <summary>Active float parameter of the evaluated node</summary>
	private float activeFloatParameter;
	/// <summary>Active agent for current evaluation</summary>
	private Behave.Runtime.IAgent activeAgent;
	/// <summary>Active data that was passed to the agent</summary>
	private object activeData;
	/// <summary>Active tree for evaluation if the action is a reference tree</summary>
	private Behave.Runtime.Tree activeReferenceTree;

	/// <summary>Last tick time</summary>
	private float lastTickTime;
	/// <summary>Last ticked action or decorator</summary>
	private int lastTicked;
	/// <summary>Indicator if the tree is ticking</summary>
	private bool tickActive;
	/// <summary>Request for reset</summary>
	private bool resetRequest;
	/// <summary>Indicator if its first tick</summary>
	private bool init;

	#region Forwards
	/// <summary>
	/// Each action and decorator has three optional delegates: an init forward (AIF/DIF) used on a
	/// node's first tick, a tick forward (ATF/DTF) used on every tick, and a reset forward
	/// (ARF/DRF). When a field is null, TickAgent and ResetAgent fall back to the typed
	/// BABehaviourLibrary_BehaviourImpl methods if the agent is that type. Otherwise the tick and
	/// reset steps fall back to the agent's generic Tick or Reset.
	/// </summary>
	private Behave.Runtime.TickForward AIFStop;
	private Behave.Runtime.TickForward ATFStop;
	private Behave.Runtime.ResetForward ARFStop;
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	private Behave.Runtime.TickForward AIFStartAnimation;
	private Behave.Runtime.TickForward ATFStartAnimation;
	private Behave.Runtime.ResetForward ARFStartAnimation;
	private Behave.Runtime.TickForward AIFWalkRandomDir;
	private Behave.Runtime.TickForward ATFWalkRandomDir;
	private Behave.Runtime.ResetForward ARFWalkRandomDir;
	private Behave.Runtime.TickForward AIFDieEffect;
	private Behave.Runtime.TickForward ATFDieEffect;
	private Behave.Runtime.ResetForward ARFDieEffect;
	private Behave.Runtime.TickForward AIFNotifyDeath;
	private Behave.Runtime.TickForward ATFNotifyDeath;
	private Behave.Runtime.ResetForward ARFNotifyDeath;
	private Behave.Runtime.TickForward AIFAdjustExperience;
	private Behave.Runtime.TickForward ATFAdjustExperience;
	private Behave.Runtime.ResetForward ARFAdjustExperience;
	private Behave.Runtime.TickForward AIFDestroy;
	private Behave.Runtime.TickForward ATFDestroy;
	private Behave.Runtime.ResetForward ARFDestroy;
	private Behave.Runtime.TickForward AIFStartAnimationOnce;
	private Behave.Runtime.TickForward ATFStartAnimationOnce;
	private Behave.Runtime.ResetForward ARFStartAnimationOnce;
	private Behave.Runtime.TickForward AIFSeekTarget;
	private Behave.Runtime.TickForward ATFSeekTarget;
	private Behave.Runtime.ResetForward ARFSeekTarget;
	private Behave.Runtime.TickForward AIFAttack;
	private Behave.Runtime.TickForward ATFAttack;
	private Behave.Runtime.ResetForward ARFAttack;
	private Behave.Runtime.TickForward AIFEvadeTarget;
	private Behave.Runtime.TickForward ATFEvadeTarget;
	private Behave.Runtime.ResetForward ARFEvadeTarget;
	private Behave.Runtime.TickForward AIFSendMessage;
	private Behave.Runtime.TickForward ATFSendMessage;
	private Behave.Runtime.ResetForward ARFSendMessage;
	/// <summary>
	/// Decorator forwards use the same three-delegate layout as the action forwards above.
	/// TickAgent treats a decorator's result exactly like an action's result. The TickN node that
	/// made the call decides what Running, Success or Failure means.
	/// </summary>
	private Behave.Runtime.TickForward DIFDuration;
	private Behave.Runtime.TickForward DTFDuration;
	private Behave.Runtime.ResetForward DRFDuration;
	private Behave.Runtime.TickForward DIFWhileTargetNotInRange;
	private Behave.Runtime.TickForward DTFWhileTargetNotInRange;
	private Behave.Runtime.ResetForward DRFWhileTargetNotInRange;
	private Behave.Runtime.TickForward DIFWhileTargetInRange;
	private Behave.Runtime.TickForward DTFWhileTargetInRange;
	private Behave.Runtime.ResetForward DRFWhileTargetInRange;
	private Behave.Runtime.TickForward DIFWhileHealth;
	private Behave.Runtime.TickForward DTFWhileHealth;
	private Behave.Runtime.ResetForward DRFWhileHealth;
	private Behave.Runtime.TickForward DIFWhileNotHealth;
	private Behave.Runtime.TickForward DTFWhileNotHealth;
	private Behave.Runtime.ResetForward DRFWhileNotHealth;
	private Behave.Runtime.TickForward DIFWhileAlive;
	private Behave.Runtime.TickForward DTFWhileAlive;
	private Behave.Runtime.ResetForward DRFWhileAlive;
	private Behave.Runtime.TickForward DIFWhileNotCreative;
	private Behave.Runtime.TickForward DTFWhileNotCreative;
	private Behave.Runtime.ResetForward DRFWhileNotCreative;
	private Behave.Runtime.TickForward DIFWhileTargetIsPlayer;
	private Behave.Runtime.TickForward DTFWhileTargetIsPlayer;
	private Behave.Runtime.ResetForward DRFWhileTargetIsPlayer;
	private Behave.Runtime.TickForward DIFWhileNotAngry;
	private Behave.Runtime.TickForward DTFWhileNotAngry;
	private Behave.Runtime.ResetForward DRFWhileNotAngry;
	private Behave.Runtime.TickForward DIFWhileTargetIsMob;
	private Behave.Runtime.TickForward DTFWhileTargetIsMob;
	private Behave.Runtime.ResetForward DRFWhileTargetIsMob;
	private Behave.Runtime.TickForward DIFWhileAngry;
	private Behave.Runtime.TickForward DTFWhileAngry;
	private Behave.Runtime.ResetForward DRFWhileAngry;
	#endregion Forwards

	#region Global properties
	/// <summary>
	/// Holds the node number of the TickN method entered most recently, and stays -1 until the
	/// first tick. It is not restored when a child returns, so after a pass it holds the last node
	/// visited, not the node whose result was returned.
	/// </summary>
	private int       activeComponent       = -1;
	/// <summary>
	/// Holds the action or decorator id currently inside TickAgent or ResetAgent. TickAgent puts it
	/// back to -1 on its way out, and ResetAgent sets it to -1 on each of its exits, so ActiveID
	/// reads -1 between calls.
	/// </summary>
	private int       activeID              = -1;
	/// <summary>
	/// Holds the string parameter of the node being dispatched, for example "ChangeNameColor" while
	/// node 9 runs id 23. TickAgent empties it again before returning.
	/// </summary>
	private string    activeStringParameter = string.Empty;
	/// <summary>
	/// ActiveContext exposes this value as an int cast in both directions. Any int written there is
	/// stored unchanged, even one that matches no named context. Reset puts it back to Unknown.
	/// </summary>
	BLBehaviourLibrary.ContextType activeContext             = BLBehaviourLibrary.ContextType.Unknown;
	/// <summary>
	/// The LastTickedAction and LastTickedDecorator setters also copy their value into lastTicked,
	/// so lastTicked holds whichever was set last. The action ids here (1 to 32) and the decorator
	/// ids (34 to 55) do not overlap, so the number alone tells which kind of node it was.
	/// </summary>
	BLBehaviourLibrary.ActionType lastTickedAction          = BLBehaviourLibrary.ActionType.Unknown;
	BLBehaviourLibrary.DecoratorType lastTickedDecorator       = BLBehaviourLibrary.DecoratorType.Unknown;
	#endregion Global properties

	#region Nodes

	/// <summary>
	/// Cursor of root sequence node 0: the index (0 or 1) of the child to tick next. It survives
	/// between Tick calls, so a Running child is resumed instead of the earlier children being
	/// repeated. Reset0 puts it back to 0.
	/// </summary>
	private int idx0;
	/// <summary>
	/// Tick0 sets this flag on entry and Reset0 clears it. Each ResetN returns at once while its
	/// flag is false. A subtree that has not been ticked since its last reset is therefore skipped,
	/// and its ResetAgent calls are not repeated.
	/// </summary>
	private bool rst0;

	private bool rst1;
	/// <summary>
	/// Stays true until decorator node 1 has been left Running once, and is passed to TickAgent as
	/// the init argument. As a result, the WhileAlive init forward or InitWhileAliveDecorator runs
	/// only on the first tick after each reset.
	/// </summary>
	private bool init1 = true;
	
	private int idx2;
	private bool rst2;

	private bool rst3;
	private bool init3 = true;
	
	private int idx4;
	private bool rst4;

	private bool rst5;
	private bool init5 = true;
	
	private int idx6;
	private bool rst6;

	private bool rst7;
	private bool init7 = true;
	
	private bool rst8;
	/// <summary>
	/// Each reference node owns its own tree instance. ref8 and ref13 are both
	/// BTBehaviourLibraryT13, but each keeps its own cursors and flags, so resetting one leaves the
	/// other untouched.
	/// </summary>
	BTBehaviourLibraryT13 ref8 = new BTBehaviourLibraryT13();
	
	private bool rst9;
	private bool init9 = true;
	
	private bool rst10;
	/// <summary>
	/// ref10 (under WhileAngry node 15) and ref12 (under WhileTargetIsMob node 11) are separate
	/// BTBehaviourLibraryT8 instances, kept apart for the same reason.
	/// </summary>
	BTBehaviourLibraryT8 ref10 = new BTBehaviourLibraryT8();
	
	private bool rst11;
	private bool init11 = true;
	
	private bool rst12;
	BTBehaviourLibraryT8 ref12 = new BTBehaviourLibraryT8();
	
	private bool rst13;
	BTBehaviourLibraryT13 ref13 = new BTBehaviourLibraryT13();
	
	private bool rst14;
	/// <summary>
	/// This is the second child of the root sequence. It is reached once node 1 reports Success,
	/// which also happens when the WhileAlive decorator itself fails.
	/// </summary>
	BTBehaviourLibraryT11 ref14 = new BTBehaviourLibraryT11();
	
	private bool rst15;
	private bool init15 = true;
	
	#endregion Nodes

	#region Default constructor
	/// <summary>
	/// Default constructor
	/// </summary>
	internal BTBehaviourLibraryT9() 
	{
		// This constructor takes no agent, so base.Init is not called and no forwards are
		// reflected. Every forward field stays null until it is set through the Set...Forward
		// methods or ReflectForwards.
		Behave.Runtime.Core.Init();
	}
	#endregion

	#region Init constructor
	/// <summary>
	/// Init constructor for agent
	/// </summary>
	internal BTBehaviourLibraryT9(Behave.Runtime.IAgent agent, bool reflectAgent) 
	{
		Behave.Runtime.Core.Init();
		// Binds the agent through the base tree before any forwards are reflected from it.
		base.Init(agent);

		// The IAgent constructor passes true, so delegates are looked up on the agent. The
		// BABehaviourLibrary_BehaviourImpl constructor passes false, because TickAgent and
		// ResetAgent already call that type's InitX, TickX and ResetX methods directly when no
		// forward is set.
		if(reflectAgent == true)
			ReflectForwards(agent);
	}
	/// <summary>
	/// Init constructor
	/// </summary>
	internal BTBehaviourLibraryT9(Behave.Runtime.IAgent agent) : this (agent, true) { }

	/// <summary>
	/// Init constructor
	/// </summary>
	internal BTBehaviourLibraryT9(BABehaviourLibrary_BehaviourImpl agent) : this (agent, false) { }
	#endregion

	#region Properties
	/// <summary>
	/// Get BL actions
	/// </summary>
	public override System.Type LibraryActions { get { return typeof(BLBehaviourLibrary.ActionType); } }

	/// <summary>
	/// Is the tree currently ticking
	/// </summary>
	public override bool TickActive { get { return tickActive; }}

	/// <summary>
	/// Active context of the evaluation
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } set { activeContext = (BLBehaviourLibrary.ContextType)value; }}

	/// <summary>
	/// Tick frequency of the behaviour
	/// </summary>
	public override float Frequency { get { return 3f; }}

	/// <summary>
	/// Active BL action or decorator while evaluation (used for debug)
	/// </summary>
	public override int ActiveID { get { return activeID; } }

	/// <summary>
	/// Active BL action or decorator string parameter while evaluation (used for debug)
	/// </summary>
	public override string ActiveStringParameter { get { return activeStringParameter; }}

	/// <summary>
	/// Active BL action or decorator parameter while evaluation (used for debug)
	/// </summary>
	public override float ActiveFloatParameter { get { return activeFloatParameter; }}

	/// <summary>
	/// Active agent for current evaluation
	/// </summary>
	public override Behave.Runtime.IAgent ActiveAgent { get { return activeAgent; }}
	
	/// <summary>
	/// Active data that was passed to the agent
	/// </summary>
	public override object ActiveData { get { return activeData; }}

	/// <summary>
	/// Last ticked
	/// </summary>
	public override int LastTicked { get { return lastTicked; } }

	/// <summary>
	/// Last ticked action
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibrary.ActionType)value; lastTicked = (int)lastTickedAction; }}

	/// <summary>
	/// Last ticked decorator
	/// </summary>
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }}

	/// <summary>
	/// Last tick time
	/// </summary>
	public override float LastTickTime { get { return lastTickTime; }}

	/// <summary>
	/// Name of the behaviour
	/// </summary>
	public override string Name { get { return "MOB/GoblinBehaviour"; }}

	/// <summary>
	/// String representation of the tree
	/// </summary>
	public override string ToString() { return Name; }
	#endregion

	#region Debug

	/// <summary>
	/// Active component id
	/// </summary>
	public override int ActiveComponent { get { return activeComponent; }}
	
	/// <summary>
	/// Was the tick the first tick of the node
	/// </summary>
	public override bool TickInit { get { return init; }}
	
	/// <summary>
	/// Active reference tree
	/// </summary>
	public override Behave.Runtime.Tree ActiveReferenceTree { get { return activeReferenceTree; }}

	#region Editor Debug Info
	/// <summary>
	/// Size of the behaviour in bytes
	/// </summary>
	public override int DataSize { get { return 934; } }

	/// <summary>
	/// Indicator if debug in editor is available
	/// </summary>
	public override bool DebugAvailable { get { return false; } }

	/// <summary>
	/// Module data asset
	/// </summary>
	public override byte[] AssetData { get { return null; } }
	#endregion
	#endregion
	#region Plugin Interface

	/// <summary>
	/// Is behaviour plugged in
	/// </summary>
	public override bool Plugged { get { return true; } set{ } }
	#endregion
	#region Node evaluation
	#region Debug

	/// <summary>
	/// Debug bookkeeping, called at the start of every TickN with that node's number. Nodes 8, 10,
	/// 12, 13 and 14 are reference nodes, so their owned tree instance is exposed through
	/// ActiveReferenceTree while they are the active component.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		switch(id)
		{
			case 8:  activeReferenceTree = ref8; break;
			case 10:  activeReferenceTree = ref10; break;
			case 12:  activeReferenceTree = ref12; break;
			case 13:  activeReferenceTree = ref13; break;
			case 14:  activeReferenceTree = ref14; break;
			// Nodes 0 to 7, 9, 11 and 15 are sequences, decorators or an action, so the
			// reference-tree pointer is cleared. This keeps a previously visited subtree from
			// still showing.
			default: activeReferenceTree = null; break;
		}
	}

	#endregion
	#region Main methods
	/// <summary>
	/// Evaluate behaviour tree
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Marks the tree busy before evaluation starts. Any Reset call made while Tick0 runs, for
		// example from a forward delegate, then only sets resetRequest instead of clearing node
		// state in the middle of the pass.
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		// Read once from Resources.Time before evaluation, so LastTickTime reports when this pass
		// started.
		lastTickTime = Behave.Runtime.Resources.Time;

		// Runs one pass from the root. Each node resumes from its stored cursor and init flag, so
		// a Running result means the next Tick continues where this one stopped.
		Behave.Runtime.BehaveResult result = Tick0(sender);

		// The agent and data are held only for the length of the pass, so ActiveAgent and
		// ActiveData read null between ticks.
		activeData = null;
		activeAgent = null;

		tickActive = false;

		// The deferred reset runs only after tickActive is false, so Reset now does its work
		// instead of deferring again. The result computed before the reset is still the one
		// returned.
		if(resetRequest == true)
			Reset(agent, sender, data);

		return result;
	}

	/// <summary>
	/// Reset behaviour tree
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Example: a forward calls Reset during Tick0. This branch only sets resetRequest. Tick
		// then finishes the pass and calls Reset with the agent, sender and data of that Tick
		// call, not those given to this deferred call.
		if(tickActive == true)
		{
			// reset needs to be called later
			resetRequest = true;
			return;
		}

		// do the reset
		resetRequest = false;

		// Sets agent and data because the reference-tree resets read sender.ActiveAgent and
		// sender.ActiveData. When this instance is the sender, those reads return these values.
		activeAgent = agent;
		activeData = data;

		// Reset0 cascades down through every node whose rst flag is set. It restores cursors and
		// init flags and calls ResetAgent for each decorator and action that ran.
		Reset0(sender);

		activeData = null;
		activeAgent = null;
		// Only the typed last-ticked values and the context return to Unknown here; the plain
		// lastTicked field keeps its value.
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}

	/// <summary>
	/// Tick the action or decorator with the given id
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		Behave.Runtime.BehaveResult state = Behave.Runtime.BehaveResult.Success;
	
		// While the chosen forward or agent method runs, these values can be read through
		// ActiveID, TickInit, ActiveStringParameter and ActiveFloatParameter.
		activeID = id;
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;

		// Every case follows one order. When init is true, it calls the init forward if
		// registered, otherwise the typed InitX method when the agent is
		// BABehaviourLibrary_BehaviourImpl; an init Failure ends the case with Failure and no
		// tick. Then it calls the tick forward, otherwise the typed TickX, otherwise the agent's
		// generic Tick. The switch covers 24 ids, not only the seven this tree's own nodes pass
		// (39, 45, 54, 44, 23, 53 and 40).
		switch(id)
		{
			// When init is true, no init forward is set and the agent is not
			// BABehaviourLibrary_BehaviourImpl, no init call is made at all and the tick step
			// still runs.
			case 22  : // SeekTargetAction
				if(init == true)
				{
					// A registered init forward replaces the typed InitSeekTargetAction call.
					// Because of the else-if, the two never run on the same call.
					if (AIFSeekTarget != null)
					{
						if (AIFSeekTarget(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							// A failed init skips the tick step below, so the action is not ticked
							// on this call. The calling node receives Failure and resets itself.
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitSeekTargetAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				// The tick step runs on every call, including the first call right after an init
				// that did not fail. A registered forward takes priority over the typed method.
				if (ATFSeekTarget != null)
				{
					state = ATFSeekTarget(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickSeekTargetAction(sender);
					break;
				}
				// This is the last fallback, used for agents that are not
				// BABehaviourLibrary_BehaviourImpl and have no tick forward. The agent's Tick gets
				// only the sender, while activeID and the parameters are still set.
				state = sender.ActiveAgent.Tick(sender);
				break;
			// This tree's TickN methods never pass StopAction (27) or the other action ids up to
			// EvadeTargetAction. These cases still dispatch in the same order for any tree that
			// calls TickAgent on this instance.
			case 27  : // StopAction
				if(init == true)
				{
					if (AIFStop != null)
					{
						if (AIFStop(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFStop != null)
				{
					state = ATFStop(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 31  : // WaitAction
				if(init == true)
				{
					if (AIFWait != null)
					{
						if (AIFWait(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFWait != null)
				{
					state = ATFWait(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 25  : // StartAnimationAction
				if(init == true)
				{
					if (AIFStartAnimation != null)
					{
						if (AIFStartAnimation(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFStartAnimation != null)
				{
					state = ATFStartAnimation(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 32  : // WalkRandomDirAction
				if(init == true)
				{
					if (AIFWalkRandomDir != null)
					{
						if (AIFWalkRandomDir(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWalkRandomDirAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFWalkRandomDir != null)
				{
					state = ATFWalkRandomDir(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWalkRandomDirAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 8  : // DieEffectAction
				if(init == true)
				{
					if (AIFDieEffect != null)
					{
						if (AIFDieEffect(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDieEffectAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFDieEffect != null)
				{
					state = ATFDieEffect(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDieEffectAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 17  : // NotifyDeathAction
				if(init == true)
				{
					if (AIFNotifyDeath != null)
					{
						if (AIFNotifyDeath(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitNotifyDeathAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFNotifyDeath != null)
				{
					state = ATFNotifyDeath(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickNotifyDeathAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 1  : // AdjustExperienceAction
				if(init == true)
				{
					if (AIFAdjustExperience != null)
					{
						if (AIFAdjustExperience(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAdjustExperienceAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFAdjustExperience != null)
				{
					state = ATFAdjustExperience(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAdjustExperienceAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 7  : // DestroyAction
				if(init == true)
				{
					if (AIFDestroy != null)
					{
						if (AIFDestroy(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDestroyAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFDestroy != null)
				{
					state = ATFDestroy(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDestroyAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 26  : // StartAnimationOnceAction
				if(init == true)
				{
					if (AIFStartAnimationOnce != null)
					{
						if (AIFStartAnimationOnce(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationOnceAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFStartAnimationOnce != null)
				{
					state = ATFStartAnimationOnce(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationOnceAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 3  : // AttackAction
				if(init == true)
				{
					if (AIFAttack != null)
					{
						if (AIFAttack(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAttackAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFAttack != null)
				{
					state = ATFAttack(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAttackAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 11  : // EvadeTargetAction
				if(init == true)
				{
					if (AIFEvadeTarget != null)
					{
						if (AIFEvadeTarget(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitEvadeTargetAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFEvadeTarget != null)
				{
					state = ATFEvadeTarget(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickEvadeTargetAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Called from node 9 with stringParameter "ChangeNameColor". If the result is Running,
			// node 9 clears init9, so its next call skips the init step.
			case 23  : // SendMessageAction
				if(init == true)
				{
					if (AIFSendMessage != null)
					{
						if (AIFSendMessage(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitSendMessageAction(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFSendMessage != null)
				{
					state = ATFSendMessage(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickSendMessageAction(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Decorator ids begin here. DurationDecorator (34), like ids 55, 50, 43 and 46, is not
			// passed by this tree's nodes but is dispatched the same way.
			case 34  : // DurationDecorator
				if(init == true)
				{
					if (DIFDuration != null)
					{
						if (DIFDuration(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDurationDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFDuration != null)
				{
					state = DTFDuration(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDurationDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 55  : // WhileTargetNotInRangeDecorator
				if(init == true)
				{
					if (DIFWhileTargetNotInRange != null)
					{
						if (DIFWhileTargetNotInRange(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetNotInRangeDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileTargetNotInRange != null)
				{
					state = DTFWhileTargetNotInRange(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetNotInRangeDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 50  : // WhileTargetInRangeDecorator
				if(init == true)
				{
					if (DIFWhileTargetInRange != null)
					{
						if (DIFWhileTargetInRange(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetInRangeDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileTargetInRange != null)
				{
					state = DTFWhileTargetInRange(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetInRangeDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 43  : // WhileHealthDecorator
				if(init == true)
				{
					if (DIFWhileHealth != null)
					{
						if (DIFWhileHealth(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileHealthDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileHealth != null)
				{
					state = DTFWhileHealth(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileHealthDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			case 46  : // WhileNotHealthDecorator
				if(init == true)
				{
					if (DIFWhileNotHealth != null)
					{
						if (DIFWhileNotHealth(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotHealthDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileNotHealth != null)
				{
					state = DTFWhileNotHealth(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotHealthDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Called by decorator node 1 at the root. Success ticks node 2 and passes its result
			// up. Failure makes node 1 report Success without ticking anything. Running keeps node
			// 2 repeating.
			case 39  : // WhileAliveDecorator
				if(init == true)
				{
					if (DIFWhileAlive != null)
					{
						if (DIFWhileAlive(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileAliveDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileAlive != null)
				{
					state = DTFWhileAlive(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileAliveDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Called by node 3 around sequence node 4. Its result is read the same way as
			// WhileAlive's result in node 1.
			case 45  : // WhileNotCreativeDecorator
				if(init == true)
				{
					if (DIFWhileNotCreative != null)
					{
						if (DIFWhileNotCreative(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotCreativeDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileNotCreative != null)
				{
					state = DTFWhileNotCreative(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotCreativeDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Called by node 5 around the three-step sequence node 6. Failure here lets sequence
			// node 4 go straight on to node 11 in the same pass.
			case 54  : // WhileTargetIsPlayerDecorator
				if(init == true)
				{
					if (DIFWhileTargetIsPlayer != null)
					{
						if (DIFWhileTargetIsPlayer(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetIsPlayerDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileTargetIsPlayer != null)
				{
					state = DTFWhileTargetIsPlayer(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetIsPlayerDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Called by node 7 around reference node 8, the first step of sequence node 6.
			case 44  : // WhileNotAngryDecorator
				if(init == true)
				{
					if (DIFWhileNotAngry != null)
					{
						if (DIFWhileNotAngry(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotAngryDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileNotAngry != null)
				{
					state = DTFWhileNotAngry(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotAngryDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Called by node 11 around reference node 12, the second child of sequence node 4.
			case 53  : // WhileTargetIsMobDecorator
				if(init == true)
				{
					if (DIFWhileTargetIsMob != null)
					{
						if (DIFWhileTargetIsMob(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetIsMobDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileTargetIsMob != null)
				{
					state = DTFWhileTargetIsMob(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetIsMobDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Called by node 15 around reference node 10, the last step of sequence node 6.
			case 40  : // WhileAngryDecorator
				if(init == true)
				{
					if (DIFWhileAngry != null)
					{
						if (DIFWhileAngry(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileAngryDecorator(sender) == Behave.Runtime.BehaveResult.Failure)
						{
							state = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFWhileAngry != null)
				{
					state = DTFWhileAngry(sender);
					break;
				}
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					state = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileAngryDecorator(sender);
					break;
				}
				state = sender.ActiveAgent.Tick(sender);
				break;
			// Any id outside the 24 cases logs an error and returns Failure. The calling node then
			// treats it as a failed action or decorator and resets.
			default :
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				state = Behave.Runtime.BehaveResult.Failure;
				break;
		}

		// Every case ends with break rather than return, so these values are cleared on each path
		// out of the switch. A nested TickAgent call made from inside a forward clears them for
		// the outer call as well.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
		return state;
	}

	/// <summary>
	/// Reset agent on current run
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Unlike TickAgent, this method does not change the init flag. The reset-forward branches
		// return early and skip the generic agent Reset at the end of the method.
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		// For each id, a registered reset forward runs alone and returns. Otherwise the typed
		// ResetX runs when the agent is BABehaviourLibrary_BehaviourImpl, and the generic
		// sender.ActiveAgent.Reset is called afterwards in every non-forward case.
		switch(id)
		{
			case 22  : // SeekTargetAction
				if (ARFSeekTarget != null)
				{
					ARFSeekTarget(sender);
					activeID = -1;
					// Returning here means sender.ActiveAgent.Reset is not called for a node that
					// a reset forward handled.
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetSeekTargetAction(sender);
				}
				break;
			case 27  : // StopAction
				if (ARFStop != null)
				{
					ARFStop(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
				}
				break;
			case 31  : // WaitAction
				if (ARFWait != null)
				{
					ARFWait(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
				}
				break;
			case 25  : // StartAnimationAction
				if (ARFStartAnimation != null)
				{
					ARFStartAnimation(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender);
				}
				break;
			case 32  : // WalkRandomDirAction
				if (ARFWalkRandomDir != null)
				{
					ARFWalkRandomDir(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWalkRandomDirAction(sender);
				}
				break;
			case 8  : // DieEffectAction
				if (ARFDieEffect != null)
				{
					ARFDieEffect(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDieEffectAction(sender);
				}
				break;
			case 17  : // NotifyDeathAction
				if (ARFNotifyDeath != null)
				{
					ARFNotifyDeath(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetNotifyDeathAction(sender);
				}
				break;
			case 1  : // AdjustExperienceAction
				if (ARFAdjustExperience != null)
				{
					ARFAdjustExperience(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAdjustExperienceAction(sender);
				}
				break;
			case 7  : // DestroyAction
				if (ARFDestroy != null)
				{
					ARFDestroy(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDestroyAction(sender);
				}
				break;
			case 26  : // StartAnimationOnceAction
				if (ARFStartAnimationOnce != null)
				{
					ARFStartAnimationOnce(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationOnceAction(sender);
				}
				break;
			case 3  : // AttackAction
				if (ARFAttack != null)
				{
					ARFAttack(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAttackAction(sender);
				}
				break;
			case 11  : // EvadeTargetAction
				if (ARFEvadeTarget != null)
				{
					ARFEvadeTarget(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetEvadeTargetAction(sender);
				}
				break;
			case 23  : // SendMessageAction
				if (ARFSendMessage != null)
				{
					ARFSendMessage(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetSendMessageAction(sender);
				}
				break;
			case 34  : // DurationDecorator
				if (DRFDuration != null)
				{
					DRFDuration(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDurationDecorator(sender);
				}
				break;
			case 55  : // WhileTargetNotInRangeDecorator
				if (DRFWhileTargetNotInRange != null)
				{
					DRFWhileTargetNotInRange(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetNotInRangeDecorator(sender);
				}
				break;
			case 50  : // WhileTargetInRangeDecorator
				if (DRFWhileTargetInRange != null)
				{
					DRFWhileTargetInRange(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetInRangeDecorator(sender);
				}
				break;
			case 43  : // WhileHealthDecorator
				if (DRFWhileHealth != null)
				{
					DRFWhileHealth(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileHealthDecorator(sender);
				}
				break;
			case 46  : // WhileNotHealthDecorator
				if (DRFWhileNotHealth != null)
				{
					DRFWhileNotHealth(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileNotHealthDecorator(sender);
				}
				break;
			case 39  : // WhileAliveDecorator
				if (DRFWhileAlive != null)
				{
					DRFWhileAlive(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileAliveDecorator(sender);
				}
				break;
			case 45  : // WhileNotCreativeDecorator
				if (DRFWhileNotCreative != null)
				{
					DRFWhileNotCreative(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileNotCreativeDecorator(sender);
				}
				break;
			case 54  : // WhileTargetIsPlayerDecorator
				if (DRFWhileTargetIsPlayer != null)
				{
					DRFWhileTargetIsPlayer(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetIsPlayerDecorator(sender);
				}
				break;
			case 44  : // WhileNotAngryDecorator
				if (DRFWhileNotAngry != null)
				{
					DRFWhileNotAngry(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileNotAngryDecorator(sender);
				}
				break;
			case 53  : // WhileTargetIsMobDecorator
				if (DRFWhileTargetIsMob != null)
				{
					DRFWhileTargetIsMob(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetIsMobDecorator(sender);
				}
				break;
			case 40  : // WhileAngryDecorator
				if (DRFWhileAngry != null)
				{
					DRFWhileAngry(sender);
					activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileAngryDecorator(sender);
				}
				break;
		}

		// Reached for every id without a reset forward. Because the switch has no default case,
		// this includes ids matching no case, so an unknown id still gets the agent's generic
		// Reset. BABehaviourLibrary_BehaviourImpl agents receive both their typed ResetX call and
		// this one.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
	}
	#endregion Main methods
	#endregion Node evaluation
	#region Forwards methods

	/// <summary>
	/// Set init forward method
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward init)
	{
		// Stores or replaces the init delegate for one id. Passing null clears it, so TickAgent
		// falls back to the typed Init method. An id not in the table returns false and leaves
		// every field unchanged.
		switch(id)
		{
			case 22  : // SeekTargetAction
				AIFSeekTarget = init;
				break;
			case 27  : // StopAction
				AIFStop = init;
				break;
			case 31  : // WaitAction
				AIFWait = init;
				break;
			case 25  : // StartAnimationAction
				AIFStartAnimation = init;
				break;
			case 32  : // WalkRandomDirAction
				AIFWalkRandomDir = init;
				break;
			case 8  : // DieEffectAction
				AIFDieEffect = init;
				break;
			case 17  : // NotifyDeathAction
				AIFNotifyDeath = init;
				break;
			case 1  : // AdjustExperienceAction
				AIFAdjustExperience = init;
				break;
			case 7  : // DestroyAction
				AIFDestroy = init;
				break;
			case 26  : // StartAnimationOnceAction
				AIFStartAnimationOnce = init;
				break;
			case 3  : // AttackAction
				AIFAttack = init;
				break;
			case 11  : // EvadeTargetAction
				AIFEvadeTarget = init;
				break;
			case 23  : // SendMessageAction
				AIFSendMessage = init;
				break;
			case 34  : // DurationDecorator
				DIFDuration = init;
				break;
			case 55  : // WhileTargetNotInRangeDecorator
				DIFWhileTargetNotInRange = init;
				break;
			case 50  : // WhileTargetInRangeDecorator
				DIFWhileTargetInRange = init;
				break;
			case 43  : // WhileHealthDecorator
				DIFWhileHealth = init;
				break;
			case 46  : // WhileNotHealthDecorator
				DIFWhileNotHealth = init;
				break;
			case 39  : // WhileAliveDecorator
				DIFWhileAlive = init;
				break;
			case 45  : // WhileNotCreativeDecorator
				DIFWhileNotCreative = init;
				break;
			case 54  : // WhileTargetIsPlayerDecorator
				DIFWhileTargetIsPlayer = init;
				break;
			case 44  : // WhileNotAngryDecorator
				DIFWhileNotAngry = init;
				break;
			case 53  : // WhileTargetIsMobDecorator
				DIFWhileTargetIsMob = init;
				break;
			case 40  : // WhileAngryDecorator
				DIFWhileAngry = init;
				break;
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Set tick forward method
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward tick)
	{
		// Uses the same id table as SetInitForward, but writes the tick delegates that TickAgent
		// prefers over TickX and the generic Tick.
		switch(id)
		{
			case 22  : // SeekTargetAction
				ATFSeekTarget = tick;
				break;
			case 27  : // StopAction
				ATFStop = tick;
				break;
			case 31  : // WaitAction
				ATFWait = tick;
				break;
			case 25  : // StartAnimationAction
				ATFStartAnimation = tick;
				break;
			case 32  : // WalkRandomDirAction
				ATFWalkRandomDir = tick;
				break;
			case 8  : // DieEffectAction
				ATFDieEffect = tick;
				break;
			case 17  : // NotifyDeathAction
				ATFNotifyDeath = tick;
				break;
			case 1  : // AdjustExperienceAction
				ATFAdjustExperience = tick;
				break;
			case 7  : // DestroyAction
				ATFDestroy = tick;
				break;
			case 26  : // StartAnimationOnceAction
				ATFStartAnimationOnce = tick;
				break;
			case 3  : // AttackAction
				ATFAttack = tick;
				break;
			case 11  : // EvadeTargetAction
				ATFEvadeTarget = tick;
				break;
			case 23  : // SendMessageAction
				ATFSendMessage = tick;
				break;
			case 34  : // DurationDecorator
				DTFDuration = tick;
				break;
			case 55  : // WhileTargetNotInRangeDecorator
				DTFWhileTargetNotInRange = tick;
				break;
			case 50  : // WhileTargetInRangeDecorator
				DTFWhileTargetInRange = tick;
				break;
			case 43  : // WhileHealthDecorator
				DTFWhileHealth = tick;
				break;
			case 46  : // WhileNotHealthDecorator
				DTFWhileNotHealth = tick;
				break;
			case 39  : // WhileAliveDecorator
				DTFWhileAlive = tick;
				break;
			case 45  : // WhileNotCreativeDecorator
				DTFWhileNotCreative = tick;
				break;
			case 54  : // WhileTargetIsPlayerDecorator
				DTFWhileTargetIsPlayer = tick;
				break;
			case 44  : // WhileNotAngryDecorator
				DTFWhileNotAngry = tick;
				break;
			case 53  : // WhileTargetIsMobDecorator
				DTFWhileTargetIsMob = tick;
				break;
			case 40  : // WhileAngryDecorator
				DTFWhileAngry = tick;
				break;
			default:
				return false;
		}

		return true;
	}


	/// <summary>
	/// Uses the same id table again, for reset delegates. A non-null delegate here makes ResetAgent
	/// skip both the typed ResetX call and sender.ActiveAgent.Reset for that id.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward reset)
	{
		switch(id)
		{
			case 22  : // SeekTargetAction
				ARFSeekTarget = reset;
				break;
			case 27  : // StopAction
				ARFStop = reset;
				break;
			case 31  : // WaitAction
				ARFWait = reset;
				break;
			case 25  : // StartAnimationAction
				ARFStartAnimation = reset;
				break;
			case 32  : // WalkRandomDirAction
				ARFWalkRandomDir = reset;
				break;
			case 8  : // DieEffectAction
				ARFDieEffect = reset;
				break;
			case 17  : // NotifyDeathAction
				ARFNotifyDeath = reset;
				break;
			case 1  : // AdjustExperienceAction
				ARFAdjustExperience = reset;
				break;
			case 7  : // DestroyAction
				ARFDestroy = reset;
				break;
			case 26  : // StartAnimationOnceAction
				ARFStartAnimationOnce = reset;
				break;
			case 3  : // AttackAction
				ARFAttack = reset;
				break;
			case 11  : // EvadeTargetAction
				ARFEvadeTarget = reset;
				break;
			case 23  : // SendMessageAction
				ARFSendMessage = reset;
				break;
			case 34  : // DurationDecorator
				DRFDuration = reset;
				break;
			case 55  : // WhileTargetNotInRangeDecorator
				DRFWhileTargetNotInRange = reset;
				break;
			case 50  : // WhileTargetInRangeDecorator
				DRFWhileTargetInRange = reset;
				break;
			case 43  : // WhileHealthDecorator
				DRFWhileHealth = reset;
				break;
			case 46  : // WhileNotHealthDecorator
				DRFWhileNotHealth = reset;
				break;
			case 39  : // WhileAliveDecorator
				DRFWhileAlive = reset;
				break;
			case 45  : // WhileNotCreativeDecorator
				DRFWhileNotCreative = reset;
				break;
			case 54  : // WhileTargetIsPlayerDecorator
				DRFWhileTargetIsPlayer = reset;
				break;
			case 44  : // WhileNotAngryDecorator
				DRFWhileNotAngry = reset;
				break;
			case 53  : // WhileTargetIsMobDecorator
				DRFWhileTargetIsMob = reset;
				break;
			case 40  : // WhileAngryDecorator
				DRFWhileAngry = reset;
				break;
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Reflect forward methods
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target does nothing. Otherwise each of the 13 actions and 11 decorators is passed
		// to the base ReflectForwards with its id and name, and the base class looks up the
		// methods on the target.
		if(target != null)
		{
			// The ids and names pair up exactly as in the case comments of TickAgent and the
			// Set...Forward methods, for example 27 with StopAction.
			base.ReflectForwards(target, 27, "StopAction");
			
			base.ReflectForwards(target, 31, "WaitAction");
			
			base.ReflectForwards(target, 25, "StartAnimationAction");
			
			base.ReflectForwards(target, 32, "WalkRandomDirAction");
			
			base.ReflectForwards(target, 8, "DieEffectAction");
			
			base.ReflectForwards(target, 17, "NotifyDeathAction");
			
			base.ReflectForwards(target, 1, "AdjustExperienceAction");
			
			base.ReflectForwards(target, 7, "DestroyAction");
			
			base.ReflectForwards(target, 26, "StartAnimationOnceAction");
			
			base.ReflectForwards(target, 22, "SeekTargetAction");
			
			base.ReflectForwards(target, 3, "AttackAction");
			
			base.ReflectForwards(target, 11, "EvadeTargetAction");
			
			base.ReflectForwards(target, 23, "SendMessageAction");
			
			base.ReflectForwards(target, 34, "DurationDecorator");
			
			base.ReflectForwards(target, 55, "WhileTargetNotInRangeDecorator");
			
			base.ReflectForwards(target, 50, "WhileTargetInRangeDecorator");
			
			base.ReflectForwards(target, 43, "WhileHealthDecorator");
			
			base.ReflectForwards(target, 46, "WhileNotHealthDecorator");
			
			base.ReflectForwards(target, 39, "WhileAliveDecorator");
			
			base.ReflectForwards(target, 45, "WhileNotCreativeDecorator");
			
			base.ReflectForwards(target, 54, "WhileTargetIsPlayerDecorator");
			
			base.ReflectForwards(target, 44, "WhileNotAngryDecorator");
			
			base.ReflectForwards(target, 53, "WhileTargetIsMobDecorator");
			
			base.ReflectForwards(target, 40, "WhileAngryDecorator");
		}
	}

	/// <summary>
	/// Reset forward methods that are connected to provided target.
	/// </summary>
	public override void ResetForwards(object target)
	{
		
		// Each of the 72 forward fields is passed by reference to Resources.ClearDelegate along
		// with the target. The helper can therefore rewrite the field itself, not a copy of it.
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFStop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFStop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStop, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartAnimation, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWalkRandomDir, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFDieEffect, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFDieEffect, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDieEffect, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFNotifyDeath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFNotifyDeath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNotifyDeath, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFAdjustExperience, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFAdjustExperience, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAdjustExperience, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFDestroy, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFDestroy, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDestroy, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFStartAnimationOnce, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFStartAnimationOnce, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartAnimationOnce, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSeekTarget, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAttack, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEvadeTarget, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref AIFSendMessage, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref ATFSendMessage, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSendMessage, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFDuration, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFDuration, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFDuration, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetNotInRange, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetInRange, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileHealth, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileNotHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileNotHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileNotHealth, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileAlive, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileAlive, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileAlive, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileNotCreative, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileNotCreative, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileNotCreative, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileTargetIsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileTargetIsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetIsPlayer, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileNotAngry, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileNotAngry, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileNotAngry, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileTargetIsMob, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileTargetIsMob, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetIsMob, target);
		
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DIFWhileAngry, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward >(ref DTFWhileAngry, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileAngry, target);
	}

	#endregion Forwards methods
	#region Private methods

	/// <summary>
	/// Root sequence: child 0 is WhileAlive decorator node 1 and child 1 is reference node 14. A
	/// Running child returns Running at once. A Failure resets the whole sequence and fails. A
	/// Success advances idx0, and the second Success resets the sequence and returns Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// idx0 selects where to resume. Only Reset0 clears it, so a Running child is re-entered on
		// the next Tick instead of the earlier children running again.
		switch (idx0)
		{
			case 0 : {
				Behave.Runtime.BehaveResult state = Tick1(sender);
				switch (state)
				{
				// With idx0 still 0, the next Tick re-enters node 1 and its decorator.
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset0(sender);return Behave.Runtime.BehaveResult.Failure;
				// Trace: child 0 succeeds while idx0 is 0, so idx0 becomes 1. The check compares
				// idx0 - 1 = 0 with 1 and fails, so this pass returns Running. Node 14 is first
				// ticked on the next Tick call.
				default: idx0++;if(idx0 >= 2) { Reset0(sender); return Behave.Runtime.BehaveResult.Success; } else { if(idx0 - 1 == 1) return Tick0(sender); }; break;
				}
				break;
			}
			case 1 : {
				Behave.Runtime.BehaveResult state = Tick14(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset0(sender);return Behave.Runtime.BehaveResult.Failure;
				default: idx0++;if(idx0 >= 2) { Reset0(sender); return Behave.Runtime.BehaveResult.Success; }; break;
				}
				break;
			}
			// Reached only when idx0 is outside 0 to 1; the sequence resets and reports Success.
			default:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets both children whether or not the second one ran. A child that was never ticked does
	/// nothing, because its own rst flag is false.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		// When rst0 is false the subtree is already reset, so calling Reset twice in a row does
		// the work once.
		if(rst0 == false)return;
		idx0 = 0;
		Reset1(sender);
		Reset14(sender);
		rst0 = false;
	}


	/// <summary>
	/// Decorator node 1 (WhileAlive, id 39) wraps sequence node 2. The decorator is asked first on
	/// every tick, and its answer decides whether node 2's result is passed up, ignored, or not
	/// needed.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// The call goes through sender.TickAgent rather than this instance, so the sender's
		// forwards and agent decide the result. init1 is true only on the first tick after a
		// reset.
		Behave.Runtime.BehaveResult result = sender.TickAgent(39, init1, sender, string.Empty, 0f); // WhileAliveDecorator
		// Recorded on the sender after the call, so the sender's LastTicked reads 39 even when the
		// decorator failed.
		sender.LastTickedDecorator = 39;
		switch (result)
		{
			// On decorator Success, node 2's Success or Failure is returned after resetting node
			// 1. If node 2 is Running, node 1 stays Running.
			case Behave.Runtime.BehaveResult.Success : { // tick execute
					Behave.Runtime.BehaveResult state = Tick2(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset1(sender);return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure : Reset1(sender);return Behave.Runtime.BehaveResult.Failure;
					}
					// Cleared only while node 2 keeps running, so the next pass calls TickAgent
					// with init false. Reset1 sets it back to true.
					init1 = false;
					break;
				}
			// Decorator Failure skips node 2 entirely, resets node 1 and everything below it, and
			// reports Success. The root sequence then moves on to node 14.
			case Behave.Runtime.BehaveResult.Failure : Reset1(sender); return Behave.Runtime.BehaveResult.Success; // tick no children but success
			// Any other decorator result keeps node 2 ticking on each pass. When node 2 finishes,
			// it is reset so it starts again next pass, and node 1 still reports Running.
			default :
				{ // tick child while running and ignore its result
					Behave.Runtime.BehaveResult state = Tick2(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset2(sender);break;
						// Failure jumps to the Success label, so both outcomes are handled alike:
						// node 2 is reset and its result is ignored.
						case Behave.Runtime.BehaveResult.Failure : goto case Behave.Runtime.BehaveResult.Success;
					}
					init1 = false;
					break;
				}
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Restores init1 so the next tick runs the decorator's init again. It then asks the sender to
	/// reset id 39 and resets node 2 below it.
	/// </summary>
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if(rst1 == false)return;
		init1 = true;
		// Goes through the sender's ResetAgent, so the reset forward or the typed and generic
		// agent resets for id 39 run even if the decorator was ticked only once.
		sender.ResetAgent(39, sender, string.Empty, 0f); // WhileAliveDecorator
		Reset2(sender);
		rst1 = false;
	}


	/// <summary>
	/// Sequence node 2 runs WhileNotCreative node 3, then reference node 13. After node 3 succeeds
	/// the method returns Running, so node 13 starts on the following tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch (idx2)
		{
			case 0 : {
				Behave.Runtime.BehaveResult state = Tick3(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset2(sender);return Behave.Runtime.BehaveResult.Failure;
				// Trace: node 3 succeeds, idx2 goes from 0 to 1, and because 1 < 2 the code leaves
				// the switch and returns Running.
				default: idx2++;if(idx2 >= 2) { Reset2(sender); return Behave.Runtime.BehaveResult.Success; }; break;
				}
				break;
			}
			case 1 : {
				Behave.Runtime.BehaveResult state = Tick13(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset2(sender);return Behave.Runtime.BehaveResult.Failure;
				default: idx2++;if(idx2 >= 2) { Reset2(sender); return Behave.Runtime.BehaveResult.Success; }; break;
				}
				break;
			}
			default:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Puts the cursor back to 0 and resets node 3 and node 13. Each of them acts only if it was
	/// ticked since its last reset.
	/// </summary>
	private void Reset2(Behave.Runtime.Tree sender)
	{
		if(rst2 == false)return;
		idx2 = 0;
		Reset3(sender);
		Reset13(sender);
		rst2 = false;
	}


	/// <summary>
	/// Decorator node 3 (id 45) wraps sequence node 4, and handles results the same way as node 1.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		Behave.Runtime.BehaveResult result = sender.TickAgent(45, init3, sender, string.Empty, 0f); // WhileNotCreativeDecorator
		sender.LastTickedDecorator = 45;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success : { // tick execute
					Behave.Runtime.BehaveResult state = Tick4(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset3(sender);return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure : Reset3(sender);return Behave.Runtime.BehaveResult.Failure;
					}
					init3 = false;
					break;
				}
			// When id 45 fails, node 3 returns Success, so node 2 advances to reference node 13
			// without ticking node 4.
			case Behave.Runtime.BehaveResult.Failure : Reset3(sender); return Behave.Runtime.BehaveResult.Success; // tick no children but success
			default :
				{ // tick child while running and ignore its result
					Behave.Runtime.BehaveResult state = Tick4(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset4(sender);break;
						case Behave.Runtime.BehaveResult.Failure : goto case Behave.Runtime.BehaveResult.Success;
					}
					init3 = false;
					break;
				}
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Restores init3, asks the sender to reset id 45, then resets sequence node 4.
	/// </summary>
	private void Reset3(Behave.Runtime.Tree sender)
	{
		if(rst3 == false)return;
		init3 = true;
		sender.ResetAgent(45, sender, string.Empty, 0f); // WhileNotCreativeDecorator
		Reset4(sender);
		rst3 = false;
	}


	/// <summary>
	/// Sequence node 4 runs WhileTargetIsPlayer node 5, then WhileTargetIsMob node 11. Unlike the
	/// other sequences, it moves on to the second child within the same pass.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		switch (idx4)
		{
			case 0 : {
				Behave.Runtime.BehaveResult state = Tick5(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset4(sender);return Behave.Runtime.BehaveResult.Failure;
				// Trace: node 5 succeeds while idx4 is 0, so idx4 becomes 1. Since idx4 - 1 equals
				// 0, Tick4 is re-entered and runs case 1, ticking node 11 at once, and that result
				// becomes this call's result.
				default: idx4++;if(idx4 >= 2) { Reset4(sender); return Behave.Runtime.BehaveResult.Success; }else{if(idx4 - 1== 0) return Tick4(sender); else if(idx4 - 1== 1) return Tick4(sender); } break;
				}
				break;
			}
			case 1 : {
				Behave.Runtime.BehaveResult state = Tick11(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset4(sender);return Behave.Runtime.BehaveResult.Failure;
				default: idx4++;if(idx4 >= 2) { Reset4(sender); return Behave.Runtime.BehaveResult.Success; }; break;
				}
				break;
			}
			default:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets node 5 and node 11 and returns the cursor to node 5.
	/// </summary>
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if(rst4 == false)return;
		idx4 = 0;
		Reset5(sender);
		Reset11(sender);
		rst4 = false;
	}


	/// <summary>
	/// Decorator node 5 (id 54) wraps sequence node 6. If id 54 fails, node 5 succeeds at once and
	/// node 4 continues to node 11 in the same pass.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		Behave.Runtime.BehaveResult result = sender.TickAgent(54, init5, sender, string.Empty, 0f); // WhileTargetIsPlayerDecorator
		sender.LastTickedDecorator = 54;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success : { // tick execute
					Behave.Runtime.BehaveResult state = Tick6(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset5(sender);return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure : Reset5(sender);return Behave.Runtime.BehaveResult.Failure;
					}
					init5 = false;
					break;
				}
			case Behave.Runtime.BehaveResult.Failure : Reset5(sender); return Behave.Runtime.BehaveResult.Success; // tick no children but success
			default :
				{ // tick child while running and ignore its result
					Behave.Runtime.BehaveResult state = Tick6(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset6(sender);break;
						case Behave.Runtime.BehaveResult.Failure : goto case Behave.Runtime.BehaveResult.Success;
					}
					init5 = false;
					break;
				}
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Restores init5, asks the sender to reset id 54, then resets sequence node 6.
	/// </summary>
	private void Reset5(Behave.Runtime.Tree sender)
	{
		if(rst5 == false)return;
		init5 = true;
		sender.ResetAgent(54, sender, string.Empty, 0f); // WhileTargetIsPlayerDecorator
		Reset6(sender);
		rst5 = false;
	}


	/// <summary>
	/// Three-step sequence: WhileNotAngry node 7, SendMessage node 9, then WhileAngry node 15. Each
	/// Success advances idx6 and returns Running, so a full run takes at least three ticks. The
	/// third Success resets the sequence and returns Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		switch (idx6)
		{
			case 0 : {
				Behave.Runtime.BehaveResult state = Tick7(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset6(sender);return Behave.Runtime.BehaveResult.Failure;
				// Example: tick A finishes node 7 (idx6 becomes 1, Running), tick B finishes node
				// 9 (idx6 becomes 2, Running), and tick C finishes node 15 (idx6 reaches 3, so
				// Reset6 runs and Success is returned).
				default: idx6++;if(idx6 >= 3) { Reset6(sender); return Behave.Runtime.BehaveResult.Success; }; break;
				}
				break;
			}
			case 1 : {
				Behave.Runtime.BehaveResult state = Tick9(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset6(sender);return Behave.Runtime.BehaveResult.Failure;
				default: idx6++;if(idx6 >= 3) { Reset6(sender); return Behave.Runtime.BehaveResult.Success; }; break;
				}
				break;
			}
			case 2 : {
				Behave.Runtime.BehaveResult state = Tick15(sender);
				switch (state)
				{
				case Behave.Runtime.BehaveResult.Running : return Behave.Runtime.BehaveResult.Running; // tick no children but will return
				case Behave.Runtime.BehaveResult.Failure : Reset6(sender);return Behave.Runtime.BehaveResult.Failure;
				// If node 15 fails, the whole sequence resets, so the next run of node 6 starts
				// again from node 7.
				default: idx6++;if(idx6 >= 3) { Reset6(sender); return Behave.Runtime.BehaveResult.Success; }; break;
				}
				break;
			}
			default:
				Reset6(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets all three children in order; only those whose rst flag is set do any work.
	/// </summary>
	private void Reset6(Behave.Runtime.Tree sender)
	{
		if(rst6 == false)return;
		idx6 = 0;
		Reset7(sender);
		Reset9(sender);
		Reset15(sender);
		rst6 = false;
	}


	/// <summary>
	/// Decorator node 7 (id 44) wraps reference node 8. If id 44 fails, node 7 succeeds and node 6
	/// moves on to the SendMessage step.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		Behave.Runtime.BehaveResult result = sender.TickAgent(44, init7, sender, string.Empty, 0f); // WhileNotAngryDecorator
		sender.LastTickedDecorator = 44;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success : { // tick execute
					Behave.Runtime.BehaveResult state = Tick8(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset7(sender);return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure : Reset7(sender);return Behave.Runtime.BehaveResult.Failure;
					}
					init7 = false;
					break;
				}
			case Behave.Runtime.BehaveResult.Failure : Reset7(sender); return Behave.Runtime.BehaveResult.Success; // tick no children but success
			default :
				{ // tick child while running and ignore its result
					Behave.Runtime.BehaveResult state = Tick8(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset8(sender);break;
						case Behave.Runtime.BehaveResult.Failure : goto case Behave.Runtime.BehaveResult.Success;
					}
					init7 = false;
					break;
				}
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Restores init7, asks the sender to reset id 44, then resets the nested tree in node 8.
	/// </summary>
	private void Reset7(Behave.Runtime.Tree sender)
	{
		if(rst7 == false)return;
		init7 = true;
		sender.ResetAgent(44, sender, string.Empty, 0f); // WhileNotAngryDecorator
		Reset8(sender);
		rst7 = false;
	}


	/// <summary>
	/// Ticks the owned BTBehaviourLibraryT13 instance using the sender's agent and data, not this
	/// tree's fields, and passes the same sender along unchanged.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		// Success and Failure reset the nested tree before returning; any other value is reported
		// as Running.
		Behave.Runtime.BehaveResult state = ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (state)
		{
			case Behave.Runtime.BehaveResult.Success : Reset8(sender);return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure : Reset8(sender);return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets the nested tree only when it has been ticked since its last reset, using the sender's
	/// current agent and data.
	/// </summary>
	private void Reset8(Behave.Runtime.Tree sender)
	{
		if(rst8 == false)return;
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}


	/// <summary>
	/// Action node 9 asks id 23 with the string parameter "ChangeNameColor" and passes the result
	/// straight up.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		Behave.Runtime.BehaveResult result = sender.TickAgent(23, init9, sender, "ChangeNameColor", 0f); // SendMessageAction
		sender.LastTickedAction = 23;
		// init9 becomes false only after a Running result, so the next call continues without
		// init. After Success or Failure it is true, and Reset9 sets it to true as well.
		init9 = result == Behave.Runtime.BehaveResult.Running ? false : true;
		if (result == Behave.Runtime.BehaveResult.Success) {Reset9(sender);return Behave.Runtime.BehaveResult.Success;}
		if (result == Behave.Runtime.BehaveResult.Failure) {Reset9(sender);return Behave.Runtime.BehaveResult.Failure;}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset9(Behave.Runtime.Tree sender)
	{
		if(rst9 == false)return;
		init9 = true;
		// The reset passes the same string parameter as the tick, so ResetAgent also exposes it
		// through ActiveStringParameter.
		sender.ResetAgent(23, sender, "ChangeNameColor", 0f); // SendMessageAction
		rst9 = false;
	}


	/// <summary>
	/// Reference node 10 ticks its BTBehaviourLibraryT8 instance and is the only child of
	/// WhileAngry node 15.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		Behave.Runtime.BehaveResult state = ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (state)
		{
			case Behave.Runtime.BehaveResult.Success : Reset10(sender);return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure : Reset10(sender);return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Called on two paths: from Reset15 when the decorator resets, and directly from Tick15 to
	/// restart node 10 while the decorator keeps running.
	/// </summary>
	private void Reset10(Behave.Runtime.Tree sender)
	{
		if(rst10 == false)return;
		ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst10 = false;
	}


	/// <summary>
	/// Decorator node 11 (id 53) wraps reference node 12. As the second child of node 4, its result
	/// becomes node 4's result.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		Behave.Runtime.BehaveResult result = sender.TickAgent(53, init11, sender, string.Empty, 0f); // WhileTargetIsMobDecorator
		sender.LastTickedDecorator = 53;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success : { // tick execute
					Behave.Runtime.BehaveResult state = Tick12(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset11(sender);return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure : Reset11(sender);return Behave.Runtime.BehaveResult.Failure;
					}
					init11 = false;
					break;
				}
			case Behave.Runtime.BehaveResult.Failure : Reset11(sender); return Behave.Runtime.BehaveResult.Success; // tick no children but success
			default :
				{ // tick child while running and ignore its result
					Behave.Runtime.BehaveResult state = Tick12(sender);
					switch (state)
					{
						// Restarts node 12 while id 53 still reports Running, so the nested tree
						// runs again from the start on the next pass.
						case Behave.Runtime.BehaveResult.Success : Reset12(sender);break;
						case Behave.Runtime.BehaveResult.Failure : goto case Behave.Runtime.BehaveResult.Success;
					}
					init11 = false;
					break;
				}
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Restores init11, asks the sender to reset id 53, then resets the nested tree in node 12.
	/// </summary>
	private void Reset11(Behave.Runtime.Tree sender)
	{
		if(rst11 == false)return;
		init11 = true;
		sender.ResetAgent(53, sender, string.Empty, 0f); // WhileTargetIsMobDecorator
		Reset12(sender);
		rst11 = false;
	}


	/// <summary>
	/// Reference node 12 ticks a BTBehaviourLibraryT8 instance that is separate from the one in
	/// node 10.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		Behave.Runtime.BehaveResult state = ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (state)
		{
			case Behave.Runtime.BehaveResult.Success : Reset12(sender);return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure : Reset12(sender);return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset12(Behave.Runtime.Tree sender)
	{
		if(rst12 == false)return;
		ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst12 = false;
	}


	/// <summary>
	/// Reference node 13 is the second child of node 2. Its Success completes node 2 and is
	/// returned through node 1.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		Behave.Runtime.BehaveResult state = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (state)
		{
			case Behave.Runtime.BehaveResult.Success : Reset13(sender);return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure : Reset13(sender);return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset13(Behave.Runtime.Tree sender)
	{
		if(rst13 == false)return;
		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}


	/// <summary>
	/// Reference node 14 is the second child of the root. Its Success or Failure ends the root
	/// sequence and resets everything below node 0.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		Behave.Runtime.BehaveResult state = ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (state)
		{
			case Behave.Runtime.BehaveResult.Success : Reset14(sender);return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure : Reset14(sender);return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset14(Behave.Runtime.Tree sender)
	{
		if(rst14 == false)return;
		ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst14 = false;
	}


	/// <summary>
	/// Decorator node 15 (id 40) wraps reference node 10. If id 40 fails, node 15 succeeds, which
	/// completes the three-step sequence in node 6.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		Behave.Runtime.BehaveResult result = sender.TickAgent(40, init15, sender, string.Empty, 0f); // WhileAngryDecorator
		sender.LastTickedDecorator = 40;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success : { // tick execute
					Behave.Runtime.BehaveResult state = Tick10(sender);
					switch (state)
					{
						case Behave.Runtime.BehaveResult.Success : Reset15(sender);return Behave.Runtime.BehaveResult.Success;
						case Behave.Runtime.BehaveResult.Failure : Reset15(sender);return Behave.Runtime.BehaveResult.Failure;
					}
					init15 = false;
					break;
				}
			case Behave.Runtime.BehaveResult.Failure : Reset15(sender); return Behave.Runtime.BehaveResult.Success; // tick no children but success
			default :
				{ // tick child while running and ignore its result
					Behave.Runtime.BehaveResult state = Tick10(sender);
					switch (state)
					{
						// While the decorator runs, a Failure from node 10 is handled like
						// Success: node 10 is reset and starts over on the next pass.
						case Behave.Runtime.BehaveResult.Success : Reset10(sender);break;
						case Behave.Runtime.BehaveResult.Failure : goto case Behave.Runtime.BehaveResult.Success;
					}
					init15 = false;
					break;
				}
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Restores init15, asks the sender to reset id 40, then resets the nested tree in node 10.
	/// </summary>
	private void Reset15(Behave.Runtime.Tree sender)
	{
		if(rst15 == false)return;
		init15 = true;
		sender.ResetAgent(40, sender, string.Empty, 0f); // WhileAngryDecorator
		Reset10(sender);
		rst15 = false;
	}
	#endregion
}
