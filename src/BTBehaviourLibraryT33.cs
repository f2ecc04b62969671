/*
 * Runs a fixed seven-step death sequence as a behaviour tree named "MOB/SpiderDeath" and sends
 * each leaf action to an agent. Tick runs the root sequence (Tick0). Each leaf calls TickAgent on
 * the sender tree. TickAgent, for the seven actions this class knows, prefers a registered forward
 * delegate, then the typed BABehaviourLibrary_BehaviourImpl methods, then the agent's generic
 * Tick. Progress is kept between ticks in idx0, idx2, the init flags and the rst flags, so a
 * Running step resumes on the next Tick. A Reset that arrives during a Tick is deferred until that
 * Tick finishes.
 */
using Behave.Runtime;
using System;

/// <summary>
/// One instance holds the progress of one pass through the sequence, so the per-node flags below
/// must not be shared between concurrent runs.
/// </summary>
public class BTBehaviourLibraryT33 : Behave.Runtime.Tree
{
	/// <summary>
	/// Together with activeID and activeStringParameter, this holds the parameters of the action
	/// being dispatched, only for the length of one TickAgent or ResetAgent call; both methods zero
	/// it afterwards.
	/// </summary>
	private float activeFloatParameter;

	/// <summary>
	/// Non-null only while Tick or Reset is running; both clear it before returning.
	/// </summary>
	private IAgent activeAgent;

	private object activeData;

	private Tree activeReferenceTree;

	/// <summary>
	/// Taken from Resources.Time at the start of every Tick, before any node runs.
	/// </summary>
	private float lastTickTime;

	/// <summary>
	/// Mirrors whichever of LastTickedAction or LastTickedDecorator was assigned most recently.
	/// </summary>
	private int lastTicked;

	/// <summary>
	/// True only inside Tick; Reset checks it to decide whether to defer.
	/// </summary>
	private bool tickActive;

	/// <summary>
	/// Set by a Reset call made during a Tick; Tick performs that reset once the root has returned.
	/// </summary>
	private bool resetRequest;

	/// <summary>
	/// The init argument of the latest TickAgent call, exposed through TickInit.
	/// </summary>
	private bool init;

	/// <summary>
	/// Each action has three optional delegates: the AIF field runs before the first tick, the ATF
	/// field runs each tick and the ARF field runs on reset; a null field makes TickAgent and
	/// ResetAgent fall back to the agent.
	/// </summary>
	private Behave.Runtime.TickForward AIFStop;

	private Behave.Runtime.TickForward ATFStop;

	private Behave.Runtime.ResetForward ARFStop;

	private Behave.Runtime.TickForward AIFDieEffect;

	private Behave.Runtime.TickForward ATFDieEffect;

	private Behave.Runtime.ResetForward ARFDieEffect;

	private Behave.Runtime.TickForward AIFNotifyDeath;

	private Behave.Runtime.TickForward ATFNotifyDeath;

	private Behave.Runtime.ResetForward ARFNotifyDeath;

	private Behave.Runtime.TickForward AIFAdjustExperience;

	private Behave.Runtime.TickForward ATFAdjustExperience;

	private Behave.Runtime.ResetForward ARFAdjustExperience;

	private Behave.Runtime.TickForward AIFWait;

	private Behave.Runtime.TickForward ATFWait;

	private Behave.Runtime.ResetForward ARFWait;

	private Behave.Runtime.TickForward AIFDestroy;

	private Behave.Runtime.TickForward ATFDestroy;

	private Behave.Runtime.ResetForward ARFDestroy;

	private Behave.Runtime.TickForward AIFStartAnimation;

	private Behave.Runtime.TickForward ATFStartAnimation;

	private Behave.Runtime.ResetForward ARFStartAnimation;

	/// <summary>
	/// Position in the root sequence, 0 to 6; reaching 7 means every step has succeeded.
	/// </summary>
	private int idx0;

	/// <summary>
	/// Each rst flag is set when its node ticks; its Reset method returns at once while the flag is
	/// false, so nodes that never ran do not call ResetAgent.
	/// </summary>
	private bool rst0;

	private bool rst1;

	/// <summary>
	/// Chosen child of the priority node: 3 for Tick3, 4 for Tick4, 0 when no choice has been made.
	/// </summary>
	private int idx2;

	private bool rst2;

	private bool rst3;

	private bool rst4;

	private bool rst5;

	private bool rst6;

	private bool rst7;

	private bool rst8;

	private bool rst9;

	/// <summary>
	/// The body repeats the field initialisers. Init(agent) then binds the agent, and forwards are
	/// looked up by reflection only when reflectAgent is true.
	/// </summary>
	internal BTBehaviourLibraryT33 (Behave.Runtime.IAgent agent, bool reflectAgent)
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
		init7 = true;
		init8 = true;
		init9 = true;
		Behave.Runtime.Core.Init();
		Init(agent);
		if (reflectAgent) {
			ReflectForwards(agent);
		}
	}
	internal BTBehaviourLibraryT33 (Behave.Runtime.IAgent agent) : this(agent, true) {}
	/// <summary>
	/// Skips reflection, because TickAgent and ResetAgent reach a BABehaviourLibrary_BehaviourImpl
	/// agent through its typed Init/Tick/Reset methods whenever no forward is set.
	/// </summary>
	internal BTBehaviourLibraryT33 (BABehaviourLibrary_BehaviourImpl agent) : this(agent, false) {}

	/// <summary>
	/// These initialisers are the only setup the parameterless constructor gets.
	/// </summary>
	private int activeComponent = -1;
	private int activeID = -1;
	private string activeStringParameter = string.Empty;
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private bool init9 = true;

	/// <summary>
	/// Binds no agent and reflects no forwards; forwards can still be set with the Set…Forward
	/// methods.
	/// </summary>
	internal BTBehaviourLibraryT33 () {
		Behave.Runtime.Core.Init();
	}
	public override System.Type LibraryActions { get {
		return typeof(BLBehaviourLibrary.ActionType);
	}
	}
	public override bool TickActive { get {
		return tickActive;
	}
	}
	/// <summary>
	/// Stored as the library's ContextType enum; any int is cast without a range check.
	/// </summary>
	public override int ActiveContext { get {
		return (int)activeContext;
	}
	set {
		activeContext = (BLBehaviourLibrary.ContextType)value;
	}
	}
	public override float Frequency { get {
		return 1f;
	}
	}
	public override int ActiveID { get {
		return activeID;
	}
	}
	public override string ActiveStringParameter { get {
		return activeStringParameter;
	}
	}
	public override float ActiveFloatParameter { get {
		return activeFloatParameter;
	}
	}
	public override IAgent ActiveAgent { get {
		return activeAgent;
	}
	}
	public override object ActiveData { get {
		return activeData;
	}
	}
	public override int LastTicked { get {
		return lastTicked;
	}
	}
	public override int LastTickedAction {
		get {
			return (int)lastTickedAction;
		}
		// Also updates lastTicked. For example, setting a decorator and then an action leaves
		// LastTicked holding the action's value.
		set {
			lastTickedAction = (BLBehaviourLibrary.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}

	public override int LastTickedDecorator {
	get {
		return (int)lastTickedDecorator;
	}
	set {
		lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value;
		lastTicked = (int)lastTickedDecorator;
	}
	}

	public override float LastTickTime {
		get {
			return lastTickTime;
		}
	}
	public override string Name {
		get {
			return "MOB/SpiderDeath";
		}
	}
	public override string ToString()
	{
		return Name;
	}

	public override int ActiveComponent {
		get {
			return activeComponent;
		}
	}
	public override bool TickInit {
		get {
			return init;
		}
	}
	public override Behave.Runtime.Tree ActiveReferenceTree {
	get {
		return activeReferenceTree;
	}
	}
	public override int DataSize { get {
		return 79;
	}
	}
	public override bool DebugAvailable {
	get {
		return false;
	}
	}
	public override byte[] AssetData {
	get {
		return null;
	}
	}
	/// <summary>
	/// Always reports true, and assignments are ignored.
	/// </summary>
	public override bool Plugged {
	get {
		return true;
	}
	set {
	}
	}
	/// <summary>
	/// No component in this tree refers to a subtree, so every id ends with activeReferenceTree
	/// cleared.
	/// </summary>
	private void SetActiveComponent (int id) {
		activeComponent = id;
		switch (id) {
		default:
			activeReferenceTree = null;
			break;
		}
	}
	/// <summary>
	/// Agent and data are exposed only while the root runs. The deferred reset follows so that
	/// Reset0 never zeroes idx0 in the middle of Tick0. If it did, Tick0's later idx0++ would turn
	/// 0 into 1 and skip a step.
	/// </summary>
	public override BehaveResult Tick (IAgent agent, Tree sender, object data) {
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Resources.Time;

		BehaveResult execRes = Tick0(sender);

		activeData = null;
		activeAgent = null;
		tickActive = false;

		// Reset is called here with tickActive already false, so it runs instead of deferring
		// again.
		if (resetRequest) {
			Reset(agent, sender, data);
		}
		return execRes;
	}
	/// <summary>
	/// Called during a Tick, this only records the request. Otherwise it resets the whole tree and
	/// clears the last-ticked action, decorator and context.
	/// </summary>
	public override void Reset (IAgent agent, Tree sender, object data) {
		if (tickActive) {
			resetRequest = true;
			return;
		}
		resetRequest = false;

		activeAgent = agent;
		activeData = data;
		Reset0(sender);

		activeData = null;
		activeAgent = null;
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}

	/// <summary>
	/// For a known action the order is: optional init (only when init is true), then tick. An init
	/// that returns Failure ends the call with Failure and no tick. A forward delegate always wins
	/// over the typed agent method. An agent that is neither forwarded nor typed gets no init call
	/// and is ticked through its generic Tick.
	/// </summary>
	public override BehaveResult TickAgent (int id, bool init, Tree sender, string stringParameter, float floatParameter) {
		BehaveResult result = BehaveResult.Failure;
		activeID = id;
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		// Each break inside the nested ifs leaves the switch, so exactly one of the init/tick
		// paths produces result.
		switch (id) {
		case BLBehaviourLibrary.StartAnimationAction : {
			if (init) {
				if (AIFStartAnimation != null) {
					if (AIFStartAnimation(sender) == BehaveResult.Failure) {
						result = BehaveResult.Failure;
						break;
					}
				} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure) {
					result = BehaveResult.Failure;
					break;
				}
			}
			if (ATFStartAnimation != null) {
				result = ATFStartAnimation(sender);
				break;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
		}
		break;
		case BLBehaviourLibrary.StopAction : {
			if (init) {
				if (AIFStop != null) {
					if (AIFStop(sender) == BehaveResult.Failure) {
						result = BehaveResult.Failure;
						break;
					}
				} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure) {
					result = BehaveResult.Failure;
					break;
				}
			}
			if (ATFStop != null) {
				result = ATFStop(sender);
				break;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
		}
		break;
		case BLBehaviourLibrary.DieEffectAction : {
			if (init) {
				if (AIFDieEffect != null) {
					if (AIFDieEffect(sender) == BehaveResult.Failure) {
						result = BehaveResult.Failure;
						break;
					}
				} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDieEffectAction(sender) == BehaveResult.Failure) {
					result = BehaveResult.Failure;
					break;
				}
			}
			if (ATFDieEffect != null) {
				result = ATFDieEffect(sender);
				break;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDieEffectAction(sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
		}
		break;
		case BLBehaviourLibrary.NotifyDeathAction : {
			if (init) {
				if (AIFNotifyDeath != null) {
					if (AIFNotifyDeath(sender) == BehaveResult.Failure) {
						result = BehaveResult.Failure;
						break;
					}
				} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitNotifyDeathAction(sender) == BehaveResult.Failure) {
					result = BehaveResult.Failure;
					break;
				}
			}
			if (ATFNotifyDeath != null) {
				result = ATFNotifyDeath(sender);
				break;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickNotifyDeathAction(sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
		}
		break;
		case BLBehaviourLibrary.AdjustExperienceAction : {
			if (init) {
				if (AIFAdjustExperience != null) {
					if (AIFAdjustExperience(sender) == BehaveResult.Failure) {
						result = BehaveResult.Failure;
						break;
					}
				} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAdjustExperienceAction(sender) == BehaveResult.Failure) {
					result = BehaveResult.Failure;
					break;
				}
			}
			if (ATFAdjustExperience != null) {
				result = ATFAdjustExperience(sender);
				break;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAdjustExperienceAction(sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
		}
		break;
		case BLBehaviourLibrary.WaitAction : {
			if (init) {
				if (AIFWait != null) {
					if (AIFWait(sender) == BehaveResult.Failure) {
						result = BehaveResult.Failure;
						break;
					}
				} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure) {
					result = BehaveResult.Failure;
					break;
				}
			}
			if (ATFWait != null) {
				result = ATFWait(sender);
				break;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
		}
		break;
		case BLBehaviourLibrary.DestroyAction : {
			if (init) {
				if (AIFDestroy != null) {
					if (AIFDestroy(sender) == BehaveResult.Failure) {
						result = BehaveResult.Failure;
						break;
					}
				} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDestroyAction(sender) == BehaveResult.Failure) {
					result = BehaveResult.Failure;
					break;
				}
			}
			if (ATFDestroy != null) {
				result = ATFDestroy(sender);
				break;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDestroyAction(sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
		}
		break;
		// An id outside the seven actions logs an error and fails instead of throwing.
		default:
			Resources.LogError("Tree evaluation error: Invalid ID: "+id);
			result = BehaveResult.Failure;
		break;
		}
		// Cleared so ActiveID, ActiveStringParameter and ActiveFloatParameter are only meaningful
		// while a handler is running.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0;

		return result;
	}

	/// <summary>
	/// A forward delegate fully replaces the agent's reset: that branch returns at once and skips
	/// the generic sender.ActiveAgent.Reset. Without a forward, a typed agent gets both its
	/// specific reset and the generic one, and an unknown id gets only the generic one.
	/// </summary>
	public override void ResetAgent (int id, Tree sender, string stringParameter, float floatParameter) {
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch (id) {
		case BLBehaviourLibrary.StartAnimationAction : {
			if (ARFStartAnimation != null) {
				ARFStartAnimation(sender);
				activeID = -1;
				return;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender);
			}
		}
		break;
		case BLBehaviourLibrary.StopAction : {
			if (ARFStop != null) {
				ARFStop(sender);
				activeID = -1;
				return;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
			}
		}
		break;
		case BLBehaviourLibrary.DieEffectAction : {
			if (ARFDieEffect != null) {
				ARFDieEffect(sender);
				activeID = -1;
				return;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDieEffectAction(sender);
			}
		}
		break;
		case BLBehaviourLibrary.NotifyDeathAction : {
			if (ARFNotifyDeath != null) {
				ARFNotifyDeath(sender);
				activeID = -1;
				return;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetNotifyDeathAction(sender);
			}
		}
		break;
		case BLBehaviourLibrary.AdjustExperienceAction : {
			if (ARFAdjustExperience != null) {
				ARFAdjustExperience(sender);
				activeID = -1;
				return;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAdjustExperienceAction(sender);
			}
		}
		break;
		case BLBehaviourLibrary.WaitAction : {
			if (ARFWait != null) {
				ARFWait(sender);
				activeID = -1;
				return;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
			}
		}
		break;
		case BLBehaviourLibrary.DestroyAction : {
			if (ARFDestroy != null) {
				ARFDestroy(sender);
				activeID = -1;
				return;
			} else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDestroyAction(sender);
			}
		}
		break;
		}
		// Reached for every id that has no reset forward, including ids this tree does not list.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0;
	}

	/// <summary>
	/// Returns false for ids outside this tree's actions so the caller can tell the delegate was
	/// not stored; passing null brings back the agent fallback in TickAgent.
	/// </summary>
	public override bool SetInitForward (int id, Behave.Runtime.TickForward init)
	{
		switch (id) {
		case BLBehaviourLibrary.StartAnimationAction : {
			AIFStartAnimation = init;
		}
		break;
		case BLBehaviourLibrary.StopAction : {
			AIFStop = init;
		}
		break;
		case BLBehaviourLibrary.DieEffectAction : {
			AIFDieEffect = init;
		}
		break;
		case BLBehaviourLibrary.NotifyDeathAction : {
			AIFNotifyDeath = init;
		}
		break;
		case BLBehaviourLibrary.AdjustExperienceAction : {
			AIFAdjustExperience = init;
		}
		break;
		case BLBehaviourLibrary.WaitAction : {
			AIFWait = init;
		}
		break;
		case BLBehaviourLibrary.DestroyAction : {
			AIFDestroy = init;
		}
		break;
		default: return false;
		}
		return true;
	}
	/// <summary>
	/// Same contract as SetInitForward, for the per-tick delegates.
	/// </summary>
	public override bool SetTickForward (int id, Behave.Runtime.TickForward tick)
	{
		switch (id) {
		case BLBehaviourLibrary.StartAnimationAction : {
			ATFStartAnimation = tick;
		}
		break;
		case BLBehaviourLibrary.StopAction : {
			ATFStop = tick;
		}
		break;
		case BLBehaviourLibrary.DieEffectAction : {
			ATFDieEffect = tick;
		}
		break;
		case BLBehaviourLibrary.NotifyDeathAction : {
			ATFNotifyDeath = tick;
		}
		break;
		case BLBehaviourLibrary.AdjustExperienceAction : {
			ATFAdjustExperience = tick;
		}
		break;
		case BLBehaviourLibrary.WaitAction : {
			ATFWait = tick;
		}
		break;
		case BLBehaviourLibrary.DestroyAction : {
			ATFDestroy = tick;
		}
		break;
		default: return false;
		}
		return true;
	}

	/// <summary>
	/// Same contract, for the delegates run by ResetAgent.
	/// </summary>
	public override bool SetResetForward (int id, Behave.Runtime.ResetForward reset)
	{
		switch (id) {
		case BLBehaviourLibrary.StartAnimationAction : {
			ARFStartAnimation = reset;
		}
		break;
		case BLBehaviourLibrary.StopAction : {
			ARFStop = reset;
		}
		break;
		case BLBehaviourLibrary.DieEffectAction : {
			ARFDieEffect = reset;
		}
		break;
		case BLBehaviourLibrary.NotifyDeathAction : {
			ARFNotifyDeath = reset;
		}
		break;
		case BLBehaviourLibrary.AdjustExperienceAction : {
			ARFAdjustExperience = reset;
		}
		break;
		case BLBehaviourLibrary.WaitAction : {
			ARFWait = reset;
		}
		break;
		case BLBehaviourLibrary.DestroyAction : {
			ARFDestroy = reset;
		}
		break;
		default: return false;
		}
		return true;
	}

	/// <summary>
	/// Binds each of the seven actions by its name string; a null target binds nothing.
	/// </summary>
	public override void ReflectForwards (object target)
	{
		if (target != null) {
			ReflectForwards(target, BLBehaviourLibrary.StopAction, "StopAction");
			ReflectForwards(target, BLBehaviourLibrary.DieEffectAction, "DieEffectAction");
			ReflectForwards(target, BLBehaviourLibrary.NotifyDeathAction, "NotifyDeathAction");
			ReflectForwards(target, BLBehaviourLibrary.AdjustExperienceAction, "AdjustExperienceAction");
			ReflectForwards(target, BLBehaviourLibrary.WaitAction, "WaitAction");
			ReflectForwards(target, BLBehaviourLibrary.DestroyAction, "DestroyAction");
			ReflectForwards(target, BLBehaviourLibrary.StartAnimationAction, "StartAnimationAction");
		}
	}
	/// <summary>
	/// Passes all 21 delegate fields (three per action) by reference to Resources.ClearDelegate
	/// with the given target.
	/// </summary>
	public override void ResetForwards (object target) {
		Resources.ClearDelegate(ref AIFStop, target);
		Resources.ClearDelegate(ref ATFStop, target);
		Resources.ClearDelegate(ref ARFStop, target);
		Resources.ClearDelegate(ref AIFDieEffect, target);
		Resources.ClearDelegate(ref ATFDieEffect, target);
		Resources.ClearDelegate(ref ARFDieEffect, target);
		Resources.ClearDelegate(ref AIFNotifyDeath, target);
		Resources.ClearDelegate(ref ATFNotifyDeath, target);
		Resources.ClearDelegate(ref ARFNotifyDeath, target);
		Resources.ClearDelegate(ref AIFAdjustExperience, target);
		Resources.ClearDelegate(ref ATFAdjustExperience, target);
		Resources.ClearDelegate(ref ARFAdjustExperience, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
		Resources.ClearDelegate(ref AIFDestroy, target);
		Resources.ClearDelegate(ref ATFDestroy, target);
		Resources.ClearDelegate(ref ARFDestroy, target);
		Resources.ClearDelegate(ref AIFStartAnimation, target);
		Resources.ClearDelegate(ref ATFStartAnimation, target);
		Resources.ClearDelegate(ref ARFStartAnimation, target);
	}

	/// <summary>
	/// A sequence node. idx0 maps 0..6 to Tick1, Tick2, Tick5, Tick6, Tick7, Tick8 and Tick9; Tick3
	/// and Tick4 sit below Tick2. Each child success moves on by one step but returns Running, so
	/// even if every action succeeds at once the sequence needs seven Ticks. For example, with idx0
	/// = 2, a succeeding DieEffect gives idx0 = 3 and Running, and NotifyDeath starts on the next
	/// Tick.
	/// </summary>
	private BehaveResult Tick0 (Tree sender) {
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result;
		switch (idx0) {
		case 0:
			result = Tick1(sender); break;

		case 1:
			result = Tick2(sender); break;

		case 2:
			result = Tick5(sender); break;

		case 3:
			result = Tick6(sender); break;

		case 4:
			result = Tick7(sender); break;

		case 5:
			result = Tick8(sender); break;

		case 6:
			result = Tick9(sender); break;

		// An out-of-range index counts as a finished sequence: the tree resets and reports
		// Success.
		default:
			Reset0(sender);
			return BehaveResult.Success;
		}
		switch (result) {
		// Any failing step resets the whole sequence, so the next Tick starts again at Stop.
		case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			idx0++;
			if (idx0 < 7) {
				return BehaveResult.Running;
			}
			Reset0(sender);
			return BehaveResult.Success;
		}
		// Running passes through unchanged, and idx0 stays put so the same step resumes next Tick.
		return result;
	}

	/// <summary>
	/// Resets every child in turn, but the children's own rst guards keep ResetAgent calls to the
	/// ones that ticked since their last reset.
	/// </summary>
	private void Reset0 (Tree sender) {
		if (!rst0) {
			return;
		}
		idx0 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset5(sender);
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		Reset9(sender);

		rst0 = false;
	}
	/// <summary>
	/// Leaf pattern shared by Tick1 and Tick3 to Tick9. The init flag is true on the first tick, so
	/// TickAgent runs the action's init. It stays false while the action returns Running. On
	/// Success or Failure the node resets, which sets the flag back to true and calls ResetAgent.
	/// </summary>
	private BehaveResult Tick1 (Tree sender) {
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.StopAction, init1, sender, string.Empty, 0);
		// Recorded on the sender after the call, so LastTickedAction (and LastTicked) name the
		// action that has just run.
		sender.LastTickedAction = BLBehaviourLibrary.StopAction;
		init1 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset1(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset1(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	private void Reset1 (Tree sender) {
		if (!rst1) {
			return;
		}
		init1 = true;
		sender.ResetAgent(BLBehaviourLibrary.StopAction, sender, string.Empty, 0);

		rst1 = false;
	}
	/// <summary>
	/// A priority selector, chosen once per activation. While init2 is true, the agent's
	/// SelectTopPriority picks a branch from the given int array. PriorityOutput1 leads to Tick3
	/// ("death1") and PriorityOutput2 to Tick4 ("death2"). Any other result fails straight away and
	/// is cleaned up by the parent's Reset0.
	/// </summary>
	private BehaveResult Tick2 (Tree sender) {
		rst2 = true;
		SetActiveComponent(2);
		if (init2) {
			switch ((BLBehaviourLibrary.PriorityType)sender.ActiveAgent.SelectTopPriority(sender, new int[] {0, 1, 0, 1})) {
			case BLBehaviourLibrary.PriorityType.PriorityOutput1:
				idx2 = 3; break;

			case BLBehaviourLibrary.PriorityType.PriorityOutput2:
				idx2 = 4; break;

			case BLBehaviourLibrary.PriorityType.Unknown:
				return BehaveResult.Failure;
			default: return BehaveResult.Failure;
			}
		}
		// Stays Failure if idx2 names neither branch.
		BehaveResult result =  BehaveResult.Failure;
		switch (idx2) {
		case 3:
			result = Tick3(sender); break;

		case 4:
			result = Tick4(sender); break;

		}
		switch (result) {
		case BehaveResult.Failure:
			Reset2(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset2(sender);
			return BehaveResult.Success;

		// Clearing init2 keeps the branch that was chosen, so later ticks skip SelectTopPriority
		// and resume that same child until it finishes.
		case BehaveResult.Running:
			init2 = false;
			return BehaveResult.Running;
		}
		return BehaveResult.Failure;
	}

	/// <summary>
	/// Clears the choice, so the next activation asks for a priority again.
	/// </summary>
	private void Reset2 (Tree sender) {
		if (!rst2) {
			return;
		}
		init2 = true;
		idx2 = 0;
		Reset3(sender);
		Reset4(sender);

		rst2 = false;
	}
	private BehaveResult Tick3 (Tree sender) {
		rst3 = true;
		SetActiveComponent(3);
		// "death1" reaches the handler as ActiveStringParameter during the call; Reset3 passes the
		// same string so the reset handler sees matching parameters.
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.StartAnimationAction, init3, sender, "death1", 0);
		sender.LastTickedAction = BLBehaviourLibrary.StartAnimationAction;
		init3 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset3(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset3(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	private void Reset3 (Tree sender) {
		if (!rst3) {
			return;
		}
		init3 = true;
		sender.ResetAgent(BLBehaviourLibrary.StartAnimationAction, sender, "death1", 0);

		rst3 = false;
	}
	private BehaveResult Tick4 (Tree sender) {
		rst4 = true;
		SetActiveComponent(4);
		// Same leaf as Tick3 but with "death2"; exactly one of the two runs per activation of the
		// priority node.
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.StartAnimationAction, init4, sender, "death2", 0);
		sender.LastTickedAction = BLBehaviourLibrary.StartAnimationAction;
		init4 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset4(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	private void Reset4 (Tree sender) {
		if (!rst4) {
			return;
		}
		init4 = true;
		sender.ResetAgent(BLBehaviourLibrary.StartAnimationAction, sender, "death2", 0);

		rst4 = false;
	}
	private BehaveResult Tick5 (Tree sender) {
		rst5 = true;
		SetActiveComponent(5);
		// Third step of the root sequence; it runs only after Stop and one of the death animations
		// have succeeded.
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.DieEffectAction, init5, sender, string.Empty, 0);
		sender.LastTickedAction = BLBehaviourLibrary.DieEffectAction;
		init5 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset5(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset5(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	private void Reset5 (Tree sender) {
		if (!rst5) {
			return;
		}
		init5 = true;
		sender.ResetAgent(BLBehaviourLibrary.DieEffectAction, sender, string.Empty, 0);

		rst5 = false;
	}
	private BehaveResult Tick6 (Tree sender) {
		rst6 = true;
		SetActiveComponent(6);
		// Reached only after DieEffect succeeds; a failure here restarts the whole sequence from
		// Stop on the next Tick.
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.NotifyDeathAction, init6, sender, string.Empty, 0);
		sender.LastTickedAction = BLBehaviourLibrary.NotifyDeathAction;
		init6 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset6(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset6(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	private void Reset6 (Tree sender) {
		if (!rst6) {
			return;
		}
		init6 = true;
		sender.ResetAgent(BLBehaviourLibrary.NotifyDeathAction, sender, string.Empty, 0);

		rst6 = false;
	}
	private BehaveResult Tick7 (Tree sender) {
		rst7 = true;
		SetActiveComponent(7);
		// Fifth step; like every leaf, Running keeps init7 false so the init is not repeated.
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.AdjustExperienceAction, init7, sender, string.Empty, 0);
		sender.LastTickedAction = BLBehaviourLibrary.AdjustExperienceAction;
		init7 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset7(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset7(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	private void Reset7 (Tree sender) {
		if (!rst7) {
			return;
		}
		init7 = true;
		sender.ResetAgent(BLBehaviourLibrary.AdjustExperienceAction, sender, string.Empty, 0);

		rst7 = false;
	}
	private BehaveResult Tick8 (Tree sender) {
		rst8 = true;
		SetActiveComponent(8);
		// The 4 is passed as the float parameter and read by the Wait handler through
		// ActiveFloatParameter. Reset8 passes the same value.
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.WaitAction, init8, sender, string.Empty, 4);
		sender.LastTickedAction = BLBehaviourLibrary.WaitAction;
		init8 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset8(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset8(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	private void Reset8 (Tree sender) {
		if (!rst8) {
			return;
		}
		init8 = true;
		sender.ResetAgent(BLBehaviourLibrary.WaitAction, sender, string.Empty, 4);

		rst8 = false;
	}
	private BehaveResult Tick9 (Tree sender) {
		rst9 = true;
		SetActiveComponent(9);
		// Last step. Its success raises idx0 to 7, which makes Tick0 reset the tree and report
		// Success instead of Running.
		BehaveResult result = sender.TickAgent(BLBehaviourLibrary.DestroyAction, init9, sender, string.Empty, 0);
		sender.LastTickedAction = BLBehaviourLibrary.DestroyAction;
		init9 = result != BehaveResult.Running;
		switch (result) {
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;

		case BehaveResult.Success:
			Reset9(sender);
			return BehaveResult.Success;
		}
		return result;
	}

	/// <summary>
	/// Like the other leaf resets, this runs only when Tick9 has ticked since its last reset, and
	/// it clears rst9 so Reset0 does not repeat the ResetAgent call.
	/// </summary>
	private void Reset9 (Tree sender) {
		if (!rst9) {
			return;
		}
		init9 = true;
		sender.ResetAgent(BLBehaviourLibrary.DestroyAction, sender, string.Empty, 0);

		rst9 = false;
	}
}
