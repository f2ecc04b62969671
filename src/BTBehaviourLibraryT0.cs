/*
 * Runs a fixed six-step sequence of agent actions: Stop, DieEffect, NotifyDeath, AdjustExperience,
 * Wait and Destroy. Tick stores the agent and data for the duration of the call and hands off to
 * Tick0, which uses idx0 to pick one of Tick1 to Tick6. Each of those calls sender.TickAgent with
 * its action ID. TickAgent then calls a registered forward delegate, or else the typed method on a
 * BABehaviourLibrary_BehaviourImpl agent, or else the agent's own Tick. A successful step advances
 * idx0 and the tree reports Running until the last step succeeds. A Reset requested during a tick
 * is held in resetRequest and carried out once the tick has finished.
 */
using Behave.Runtime;

/// <summary>
/// Basic tree for a Behaviour Library.
/// </summary>
public class BTBehaviourLibraryT0 : Tree
{
	private float activeFloatParameter;
	private IAgent activeAgent;
	private object activeData;
	private Tree activeReferenceTree;
	/// <summary>
	/// Set from Resources.Time at the start of every Tick and exposed as LastTickTime.
	/// </summary>
	private float lastTickTime;
	private int lastTicked;
	/// <summary>
	/// True only while Tick is running Tick0; Reset checks this flag to decide whether it must
	/// defer.
	/// </summary>
	private bool tickActive;
	/// <summary>
	/// Raised by Reset when it is called mid-tick; Tick checks it after clearing tickActive and
	/// performs the reset then.
	/// </summary>
	private bool resetRequest;
	/// <summary>
	/// Holds the init flag passed to the most recent TickAgent call, exposed as TickInit.
	/// </summary>
	private bool init;
	/// <summary>
	/// Three forward delegates per action, set through SetInitForward, SetTickForward and
	/// SetResetForward. When a delegate is non-null, TickAgent or ResetAgent calls it in place of
	/// the agent's typed method.
	/// </summary>
	private TickForward AIFStop;
	private TickForward ATFStop;
	private ResetForward ARFStop;
	private TickForward AIFDieEffect;
	private TickForward ATFDieEffect;
	private ResetForward ARFDieEffect;
	private TickForward AIFNotifyDeath;
	private TickForward ATFNotifyDeath;
	private ResetForward ARFNotifyDeath;
	private TickForward AIFAdjustExperience;
	private TickForward ATFAdjustExperience;
	private ResetForward ARFAdjustExperience;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	private TickForward AIFDestroy;
	private TickForward ATFDestroy;
	private ResetForward ARFDestroy;
	/// <summary>
	/// Position within the sequence, 0 to 5; Tick0 treats any other value as finished.
	/// </summary>
	private int idx0;
	/// <summary>
	/// rst0 to rst6 mark a node as ticked since its last reset. Each Reset method returns early
	/// while its flag is false, so ResetAgent runs only for nodes that were actually entered.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	private bool rst5;
	private bool rst6;

	#region Constructors

	/// <summary>
	/// Index of the node currently being ticked, set by SetActiveComponent; -1 until the first
	/// tick.
	/// </summary>
	private int activeComponent = -1;
	private int activeID = -1;
	private string activeStringParameter = string.Empty;
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;

	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

	/// <summary>
	/// init1 to init6 tell TickAgent whether the next tick of that step is its first. They are
	/// cleared while the step is Running and set again by success, failure or reset.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init5 = true;
	private bool init6 = true;

	/// <summary>
	/// Puts every per-run field into its starting state and initialises the base tree with the
	/// agent. Forward delegates are bound by reflection only when reflectAgent is true.
	/// </summary>
	internal BTBehaviourLibraryT0(IAgent agent, bool reflectAgent)
	{
		activeComponent = -1;
		activeID = -1;
		activeStringParameter = string.Empty;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;

		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

		init1 = true;
		init2 = true;
		init3 = true;
		init4 = true;
		init5 = true;
		init6 = true;
		Core.Init();

		if (resetRequest == true)
		{
		}

		base.Init(agent);
		if (reflectAgent == true)
		{
			// Binds delegates for all six actions by name from the agent object.
			ReflectForwards(agent);
		}
	}

	internal BTBehaviourLibraryT0(IAgent agent) : this(agent, true)
	{
	}

	/// <summary>
	/// Skips reflection: for a BABehaviourLibrary_BehaviourImpl agent, TickAgent and ResetAgent
	/// already fall back to its typed Init, Tick and Reset methods when no delegate is registered.
	/// </summary>
	internal BTBehaviourLibraryT0(BABehaviourLibrary_BehaviourImpl agent)
			: this(agent, false)
	{
	}

	#endregion Constructors

	/// <summary>
	/// Calls Core.Init only; it neither calls base.Init nor binds any forwards.
	/// </summary>
	internal BTBehaviourLibraryT0()
	{
		Core.Init();
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override bool TickActive
	{
		get { return tickActive; }
	}

	public override int ActiveContext
	{
		get { return (int)activeContext; }
		set { activeContext = (BLBehaviourLibrary.ContextType)value; }
	}

	public override float Frequency
	{
		get { return 1.0f; }
	}

	public override int ActiveID
	{
		get { return activeID; }
	}

	public override string ActiveStringParameter
	{
		get { return activeStringParameter; }
	}

	public override float ActiveFloatParameter
	{
		get { return activeFloatParameter; }
	}

	public override IAgent ActiveAgent
	{
		get { return activeAgent; }
	}

	public override object ActiveData
	{
		get { return activeData; }
	}

	public override int LastTicked
	{
		get { return lastTicked; }
	}

	/// <summary>
	/// The setter also writes lastTicked, so LastTicked holds whichever action or decorator value
	/// was assigned most recently.
	/// </summary>
	public override int LastTickedAction
	{
		get { return (int)lastTickedAction; }
		set
		{
			lastTickedAction = (BLBehaviourLibrary.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}

	/// <summary>
	/// Shares lastTicked with LastTickedAction. For example, setting action 27 and then decorator 3
	/// leaves LastTicked at 3.
	/// </summary>
	public override int LastTickedDecorator
	{
		get { return (int)lastTickedDecorator; }
		set
		{
			lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		}
	}

	public override float LastTickTime
	{
		get { return lastTickTime; }
	}

	public override string Name
	{
		get { return "DECORATION/Death"; }
	}

	public override string ToString()
	{
		return Name;
	}

	public override int ActiveComponent
	{
		get { return activeComponent; }
	}

	public override bool TickInit
	{
		get { return init; }
	}

	public override Tree ActiveReferenceTree
	{
		get { return activeReferenceTree; }
	}

	public override int DataSize
	{
		get { return 66; }
	}

	public override bool DebugAvailable
	{
		get
		{
			return false;
		}
	}

	public override byte[] AssetData
	{
		get { return null; }
	}

	public override bool Plugged
	{
		get { return true; }
		set { }
	}

	/// <summary>
	/// No case exists besides default, so every component index clears activeReferenceTree; no node
	/// here refers to another tree.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		switch (id)
		{
		default:
			activeReferenceTree = null;
			break;
		}
	}

	public override BehaveResult Tick(
		IAgent agent,
		Tree sender,
		object data)
	{
		// Agent and data are exposed through ActiveAgent and ActiveData only while Tick0 runs, and
		// are cleared again before returning.
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Resources.Time;

		// One call advances the sequence by at most one step.
		BehaveResult result = Tick0(sender);

		activeData = null;
		activeAgent = null;
		tickActive = false;

		// Performs a reset that was requested during Tick0. tickActive is already false here, so
		// Reset goes ahead instead of deferring again.
		if (resetRequest == true)
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	public override void Reset(
		IAgent agent,
		Tree sender,
		object data)
	{
		// Resetting mid-tick would rewrite idx0 and the step flags while a step is still
		// executing, so the request is only recorded here.
		if (tickActive == true)
		{
			// Cannot reset now.
			resetRequest = true;
			return;
		}
		else
		{
			resetRequest = false;
		}
		activeAgent = agent;
		activeData = data;
		// Does nothing if the sequence has not been ticked since its last reset, because rst0 is
		// then false.
		Reset0(sender);
		activeData = null;
		activeAgent = null;

		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

		// Recorded actions, decorator and context all revert to Unknown after a reset.
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}

	/// <summary>
	/// Tick the specified agent.
	/// </summary>
	public override BehaveResult TickAgent(
		int id,
		bool init,
		Tree sender,
		string stringParameter,
		float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;
		// The ID and both parameters stay readable through ActiveID, ActiveStringParameter and
		// ActiveFloatParameter while the action runs, and are cleared after the switch.
		activeID = id;
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch (id)
		{
		// Every case follows the same pattern. On init, a Failure from the init delegate or typed
		// Init method breaks out at once with Failure and skips the tick. Otherwise the tick
		// delegate or typed Tick method supplies the result. An agent of another type gets no init
		// call when no delegate is set.
		case 8:
			if (init == true)
			{
				if (AIFDieEffect != null)
				{
					if (AIFDieEffect(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure;
						break;
					}
				}
				else
				{
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDieEffectAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFDieEffect != null)
			{
				result = ATFDieEffect(sender);
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDieEffectAction(sender);
				}
				else
				{
					// Agents of any other type receive a generic Tick, with no indication of which
					// action was requested.
					result = sender.ActiveAgent.Tick(sender);
				}
			}
			break;
		case 7:
			if (init == true)
			{
				if (AIFDestroy != null)
				{
					if (AIFDestroy(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure;
						break;
					}
				}
				else
				{
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDestroyAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFDestroy != null)
			{
				result = ATFDestroy(sender);
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDestroyAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
			break;
		case 27:
			if (init == true)
			{
				if (AIFStop != null)
				{
					if (AIFStop(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure;
						break;
					}
				}
				else
				{
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFStop != null)
			{
				result = ATFStop(sender);
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
			break;
		case 17:
			if (init == true)
			{
				if (AIFNotifyDeath != null)
				{
					if (AIFNotifyDeath(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure;
						break;
					}
				}
				else
				{
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitNotifyDeathAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFNotifyDeath != null)
			{
				result = ATFNotifyDeath(sender);
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickNotifyDeathAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
			break;
		case 1:
			if (init == true)
			{
				if (AIFAdjustExperience != null)
				{
					if (AIFAdjustExperience(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure;
						break;
					}
				}
				else
				{
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAdjustExperienceAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFAdjustExperience != null)
			{
				result = ATFAdjustExperience(sender);
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAdjustExperienceAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
			break;
		case 31:
			if (init == true)
			{
				if (AIFWait != null)
				{
					if (AIFWait(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure;
						break;
					}
				}
				else
				{
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFWait != null)
			{
				result = ATFWait(sender);
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
			break;
		// IDs outside the six used by this tree are logged and fail the step; in Tick0's sequence
		// a Failure restarts it from step 0.
		default:
			Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;
		return result;
	}

	/// <summary>
	/// Reset the specified agent.
	/// </summary>
	public override void ResetAgent(
		int id,
		Tree sender,
		string stringParameter,
		float floatParameter)
	{
		// Mirrors TickAgent for resets: the reset delegate takes priority, with the typed Reset
		// method as the fallback.
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch (id)
		{
		case 8:
			if(ARFDieEffect != null)
			{
				// A registered reset delegate replaces both the typed reset and the general
				// sender.ActiveAgent.Reset call below. On this path only activeID is cleared
				// before returning.
				ARFDieEffect(sender);
				activeID = -1;
				return;
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDieEffectAction(sender);
				}
			}
			break;
		case 7:
			if(ARFDestroy != null)
			{
				ARFDestroy(sender);
				activeID = -1;
				return;
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDestroyAction(sender);
				}
			}
			break;
		case 27:
			if(ARFStop != null)
			{
				ARFStop(sender);
				activeID = -1;
				return;
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
				}
			}
			break;
		case 17:
			if(ARFNotifyDeath != null)
			{
				ARFNotifyDeath(sender);
				activeID = -1;
				return;
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetNotifyDeathAction(sender);
				}
			}
			break;
		case 1:
			if(ARFAdjustExperience != null)
			{
				ARFAdjustExperience(sender);
				activeID = -1;
				return;
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAdjustExperienceAction(sender);
				}
			}
			break;
		case 31:
			if(ARFWait != null)
			{
				ARFWait(sender);
				activeID = -1;
				return;
			}
			else
			{
				if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
				}
			}
			break;
		}
		// Reached when no delegate was set, and also for unknown IDs. A
		// BABehaviourLibrary_BehaviourImpl agent therefore receives its typed reset followed by
		// this general Reset.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;
	}

	/// <summary>
	/// Returns false and stores nothing for IDs this tree does not use; passing null clears that
	/// action's init delegate.
	/// </summary>
	public override bool SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
		case 8:
			AIFDieEffect = init;
			break;
		case 7:
			AIFDestroy = init;
			break;
		case 27:
			AIFStop = init;
			break;
		case 17:
			AIFNotifyDeath = init;
			break;
		case 1:
			AIFAdjustExperience = init;
			break;
		case 31:
			AIFWait = init;
			break;
		default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// Same ID mapping as SetInitForward, applied to the tick delegates.
	/// </summary>
	public override bool SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
		case 8:
			ATFDieEffect = tick;
			break;
		case 7:
			ATFDestroy = tick;
			break;
		case 27:
			ATFStop = tick;
			break;
		case 17:
			ATFNotifyDeath = tick;
			break;
		case 1:
			ATFAdjustExperience = tick;
			break;
		case 31:
			ATFWait = tick;
			break;
		default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// Same ID mapping again, applied to the reset delegates that ResetAgent uses.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
		case 8:
			ARFDieEffect = reset;
			break;
		case 7:
			ARFDestroy = reset;
			break;
		case 27:
			ARFStop = reset;
			break;
		case 17:
			ARFNotifyDeath = reset;
			break;
		case 1:
			ARFAdjustExperience = reset;
			break;
		case 31:
			ARFWait = reset;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Each call pairs an action ID with a name string; a null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			ReflectForwards(target, 27, "StopAction");
			ReflectForwards(target, 8, "DieEffectAction");
			ReflectForwards(target, 17, "NotifyDeathAction");
			ReflectForwards(target, 1, "AdjustExperienceAction");
			ReflectForwards(target, 31, "WaitAction");
			ReflectForwards(target, 7, "DestroyAction");
		}
	}

	/// <summary>
	/// Passes every forward field by ref together with target to Resources.ClearDelegate, so each
	/// of the eighteen fields can be changed in place.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFStop, target);
		Resources.ClearDelegate<TickForward>(ref ATFStop, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStop, target);
		Resources.ClearDelegate<TickForward>(ref AIFDieEffect, target);
		Resources.ClearDelegate<TickForward>(ref ATFDieEffect, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDieEffect, target);
		Resources.ClearDelegate<TickForward>(ref AIFNotifyDeath, target);
		Resources.ClearDelegate<TickForward>(ref ATFNotifyDeath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFNotifyDeath, target);
		Resources.ClearDelegate<TickForward>(ref AIFAdjustExperience, target);
		Resources.ClearDelegate<TickForward>(ref ATFAdjustExperience, target);
		Resources.ClearDelegate<ResetForward>(ref ARFAdjustExperience, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFDestroy, target);
		Resources.ClearDelegate<TickForward>(ref ATFDestroy, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDestroy, target);
	}

	#region Node implementations
	/// <summary>
	/// Tick the index 0 component: Sequence
	/// </summary>
	private BehaveResult Tick0(
		Tree sender)
	{
		// Marks the sequence as dirty so that a later Reset0 actually resets it.
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result;
		switch (idx0)
		{
		case 0:
			result = Tick1(sender);
			break;
		case 1:
			result = Tick2(sender);
			break;
		case 2:
			result = Tick3(sender);
			break;
		case 3:
			result = Tick4(sender);
			break;
		case 4:
			result = Tick5(sender);
			break;
		case 5:
			result = Tick6(sender);
			break;
		// An idx0 outside 0 to 5 resets the sequence and reports Success without ticking any step.
		default:
			Reset0(sender);
			result = BehaveResult.Success;
			return result;
		}
		switch (result)
		{
		// Success moves to the next step while the tree itself reports Running. For example, when
		// Stop succeeds, idx0 becomes 1 and the next Tick runs DieEffect. When Destroy succeeds,
		// idx0 reaches 6, the sequence resets and Success is returned, so a full pass takes at
		// least six ticks.
		case (BehaveResult.Success):
			idx0++;
			if (idx0 >= 6)
			{
				Reset0(sender);
				return BehaveResult.Success;
			}
			result = BehaveResult.Running;
			break;
		case (BehaveResult.Failure):
			// A Failure at any step resets every entered step and sets idx0 back to 0, so the next
			// tick starts again at Stop.
			Reset0(sender);
			return BehaveResult.Failure;
		}
		// Running passes through with idx0 unchanged, so the same step is ticked again next time.
		return result;
	}

	/// <summary>
	/// Reset the index 0 component: Sequence.
	/// </summary>
	private void Reset0(
		Tree sender)
	{
		if (rst0 == false)
		{
			return;
		}
		// idx0 returns to 0 before the child resets. Each child reset is guarded by its own rst
		// flag, so only children entered since the last reset call ResetAgent.
		idx0 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset6(sender);
		rst0 = false;
	}

	/// <summary>
	/// Tick the index 1 component: Action ID 27 "Stop".
	/// </summary>
	private BehaveResult Tick1(
		Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);

		// Goes through sender.TickAgent, so the sender's forward delegates and agent dispatch
		// decide how Stop runs.
		BehaveResult result = sender.TickAgent(27, init1, sender, string.Empty, 0.0f);
		// Recorded after the call, which also overwrites sender's LastTicked.
		sender.LastTickedAction = 27;
		// Example: while Stop reports Running, init1 becomes false and the next tick skips the
		// init call; after Success or Failure it is true again.
		init1 = !(BehaveResult.Running == result);

		if (result == BehaveResult.Success)
		{
			// A finished step is reset straight away, which also clears rst1. The Reset0 that
			// follows the sequence's end or failure then skips ResetAgent for this step.
			Reset1(sender);
			return BehaveResult.Success;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset1(sender);
			return BehaveResult.Failure;
		}
		return result;
	}

	/// <summary>
	/// Reset the index 1 component: Action ID 27 "Stop".
	/// </summary>
	private void Reset1(
		Tree sender)
	{
		if (rst1 == false)
		{
			return;
		}
		init1 = true;
		// Reset uses the same ID and parameters as the tick, and clears rst1 only after the agent
		// reset returns.
		sender.ResetAgent(27, sender, string.Empty, 0.0f);

		rst1 = false;
	}

	/// <summary>
	/// Tick the index 2 component: Action ID 8 "DieEffect".
	/// </summary>
	private BehaveResult Tick2(
		Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);

		// Same pattern as Tick1, with the DieEffect action ID 8.
		BehaveResult result = sender.TickAgent(8, init2, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 8;
		init2 = !(BehaveResult.Running == result);

		if (result == BehaveResult.Success)
		{
			Reset2(sender);
			return BehaveResult.Success;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset2(sender);
			return BehaveResult.Failure;
		}
		return result;
	}

	/// <summary>
	/// Reset the index 2 component: Action ID 8 "DieEffect".
	/// </summary>
	private void Reset2(
		Tree sender)
	{
		if (rst2 == false)
		{
			return;
		}
		init2 = true;
		// Lets DieEffect clean up through its reset delegate or typed reset method.
		sender.ResetAgent(8, sender, string.Empty, 0.0f);
		rst2 = false;
	}

	/// <summary>
	/// Tick the index 3 component: Action ID 17 "NotifyDeath".
	/// </summary>
	private BehaveResult Tick3(
		Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);

		// Same pattern, with the NotifyDeath action ID 17.
		BehaveResult result = sender.TickAgent(17, init3, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 17;
		init3 = !(BehaveResult.Running == result);

		if (result == BehaveResult.Success)
		{
			Reset3(sender);
			return BehaveResult.Success;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset3(sender);
			return BehaveResult.Failure;
		}
		return result;
	}

	/// <summary>
	/// Reset the index 3 component: Action ID 17 "NotifyDeath".
	/// </summary>
	private void Reset3(
		Tree sender)
	{
		if (rst3 == false)
		{
			return;
		}
		init3 = true;
		sender.ResetAgent(17, sender, string.Empty, 0.0f);
		rst3 = false;
	}

	/// <summary>
	/// Tick the index 4 component: Action ID 1 "AdjustExperience".
	/// </summary>
	private BehaveResult Tick4(
		Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);

		// Same pattern, with the AdjustExperience action ID 1.
		BehaveResult result = sender.TickAgent(1, init4, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 1;
		init4 = !(BehaveResult.Running == result);

		if (result == BehaveResult.Success)
		{
			Reset4(sender);
			return BehaveResult.Success;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset4(sender);
			return BehaveResult.Failure;
		}
		return result;
	}

	/// <summary>
	/// Reset the index 4 component: Action ID 1 "AdjustExperience".
	/// </summary>
	private void Reset4(
		Tree sender)
	{
		if (rst4 == false)
		{
			return;
		}
		init4 = true;
		sender.ResetAgent(1, sender, string.Empty, 0.0f);
		rst4 = false;
	}

	/// <summary>
	/// Tick the index 5 component: Action ID 31 "Wait".
	/// </summary>
	private BehaveResult Tick5(
		Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);

		// Wait is the only step given a non-zero float parameter, 0.5, which the action can read
		// through ActiveFloatParameter while TickAgent runs.
		BehaveResult result = sender.TickAgent(31, init5, sender, string.Empty, 0.5f);
		sender.LastTickedAction = 31;
		init5 = !(BehaveResult.Running == result);

		if (result == BehaveResult.Success)
		{
			Reset5(sender);
			return BehaveResult.Success;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset5(sender);
			return BehaveResult.Failure;
		}
		return result;
	}

	/// <summary>
	/// Reset the index 5 component: Action ID 31 "Wait".
	/// </summary>
	private void Reset5(
		Tree sender)
	{
		if (rst5 == false)
		{
			return;
		}
		init5 = true;
		// The reset passes the same 0.5, so the action sees matching parameters on tick and reset.
		sender.ResetAgent(31, sender, string.Empty, 0.5f);
		rst5 = false;
	}

	/// <summary>
	/// Tick the index 6 component: Action ID 7 "Destroy".
	/// </summary>
	private BehaveResult Tick6(
		Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);

		// Destroy is the last step; its Success is what makes Tick0 return Success for the whole
		// sequence.
		BehaveResult result = sender.TickAgent(7, init6, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 7;
		init6 = !(BehaveResult.Running == result);

		if (result == BehaveResult.Success)
		{
			Reset6(sender);
			return BehaveResult.Success;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset6(sender);
			return BehaveResult.Failure;
		}
		return result;
	}

	/// <summary>
	/// Reset the index 6 component: Action ID 7 "Destroy".
	/// </summary>
	private void Reset6(
		Tree sender)
	{
		if (rst6 == false)
		{
			return;
		}
		init6 = true;
		// Reset0 reaches this only if Destroy was ticked and has not already reset itself after
		// finishing.
		sender.ResetAgent(7, sender, string.Empty, 0.0f);
		rst6 = false;
	}

	#endregion Node implementations
}
