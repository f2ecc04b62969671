/*
 * Runs one behaviour tree, whose Name is "MOB/HugoBehaviour", as a chain of private TickN/ResetN
 * method pairs that the runtime drives through Tick and Reset. Tick0 is the root. The numbered
 * methods below it are of four kinds: sequences that step through their children with an idx
 * field, decorators that call sender.TickAgent with an id and then tick one child, a message
 * action, and reference nodes that tick nested trees held in the ref fields. Each leaf is
 * dispatched through TickAgent, which runs an injected init or tick delegate for its id if one is
 * set, else the matching method on a BABehaviourLibrary_BehaviourImpl agent, else the agent's
 * generic Tick. The rst flags record which nodes ran since their last reset, so the ResetN methods
 * only touch those nodes. A Reset that arrives while a Tick is running is queued and carried out
 * when that Tick finishes.
 */
using System;
using Behave.Runtime;


/// <summary>
/// Tree subclass whose public overrides report state to the runtime and to leaf code, and whose
/// private TickN and ResetN pairs hold the layout of the tree.
/// </summary>
public class BTBehaviourLibraryT15 : Tree
{
	/// <summary>
	/// Number of the node method currently executing, set by SetActiveComponent. It is -1 until the
	/// first node runs and keeps the last node's number after Tick returns.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Leaf id being dispatched by TickAgent or ResetAgent. It is set on entry and put back to -1
	/// on exit, so it reads -1 between leaf calls.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// String and float arguments of the leaf being dispatched. Both are cleared after TickAgent
	/// and after ResetAgent's generic path, but they keep the passed values when a reset forward
	/// returns early.
	/// </summary>
	private string activeStringParameter = string.Empty;
	private float activeFloatParameter;
	/// <summary>
	/// Agent and data given to Tick or Reset. ActiveAgent and ActiveData expose them only while
	/// that call runs; both are set to null before it returns.
	/// </summary>
	private IAgent activeAgent;
	private object activeData;
	/// <summary>
	/// Context readable and writable as an int through ActiveContext. Reset sets it back to
	/// Unknown.
	/// </summary>
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
	/// <summary>
	/// Nested tree of the reference node now running, chosen by SetActiveComponent. It is null
	/// while any other node runs.
	/// </summary>
	private Tree activeReferenceTree;
	/// <summary>
	/// Resources.Time taken at the start of the latest Tick.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Holds whichever of LastTickedAction or LastTickedDecorator was assigned most recently, as an
	/// int.
	/// </summary>
	private int lastTicked;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	/// <summary>
	/// First-call flags, one per leaf node. True means the next TickAgent for that node passes init
	/// = true, so the leaf's init step runs. Each flag is cleared after a Running result and set
	/// again by the node's Reset method.
	/// </summary>
	private bool init1 = true;
	private bool init3 = true;
	private bool init5 = true;
	private bool init7 = true;
	/// <summary>
	/// Nested trees ticked by reference nodes 8, 10, 12, 13 and 14. Two pairs share a type, but
	/// each node owns its own instance, so each keeps its own progress.
	/// </summary>
	private BTBehaviourLibraryT19 ref8 = new BTBehaviourLibraryT19();
	private bool init9 = true;
	private BTBehaviourLibraryT14 ref10 = new BTBehaviourLibraryT14();
	private bool init11 = true;
	private BTBehaviourLibraryT14 ref12 = new BTBehaviourLibraryT14();
	private BTBehaviourLibraryT19 ref13 = new BTBehaviourLibraryT19();
	private BTBehaviourLibraryT17 ref14 = new BTBehaviourLibraryT17();
	private bool init15 = true;
	/// <summary>
	/// True only while Tick is running Tick0. Reset checks it to decide whether to run now or queue
	/// itself.
	/// </summary>
	private bool tickActive = false;
	/// <summary>
	/// Set by a Reset that arrives during Tick. Tick carries out the queued Reset once the root has
	/// returned.
	/// </summary>
	private bool resetRequest = false;
	/// <summary>
	/// init argument of the latest TickAgent call, exposed as TickInit.
	/// </summary>
	private bool init = false;
	/// <summary>
	/// Optional per-leaf delegates installed by SetInitForward, SetTickForward and SetResetForward.
	/// AIF/DIF fields run a leaf's init step, ATF/DTF its tick, and ARF/DRF its reset. The A fields
	/// serve action ids and the D fields decorator ids. A null field makes TickAgent and ResetAgent
	/// fall back to the agent's own methods.
	/// </summary>
	private TickForward AIFStop;
	private TickForward ATFStop;
	private ResetForward ARFStop;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	private TickForward AIFStartAnimation;
	private TickForward ATFStartAnimation;
	private ResetForward ARFStartAnimation;
	private TickForward AIFWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private TickForward AIFDieEffect;
	private TickForward ATFDieEffect;
	private ResetForward ARFDieEffect;
	private TickForward AIFNotifyDeath;
	private TickForward ATFNotifyDeath;
	private ResetForward ARFNotifyDeath;
	private TickForward AIFAdjustExperience;
	private TickForward ATFAdjustExperience;
	private ResetForward ARFAdjustExperience;
	private TickForward AIFDestroy;
	private TickForward ATFDestroy;
	private ResetForward ARFDestroy;
	private TickForward AIFSeekTarget;
	private TickForward ATFSeekTarget;
	private ResetForward ARFSeekTarget;
	private TickForward AIFAttack;
	private TickForward ATFAttack;
	private ResetForward ARFAttack;
	private TickForward AIFEvadeTarget;
	private TickForward ATFEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private TickForward AIFSendMessage;
	private TickForward ATFSendMessage;
	private ResetForward ARFSendMessage;
	private TickForward DIFDuration;
	private TickForward DTFDuration;
	private ResetForward DRFDuration;
	private TickForward DIFWhileTargetNotInRange;
	private TickForward DTFWhileTargetNotInRange;
	private ResetForward DRFWhileTargetNotInRange;
	private TickForward DIFWhileTargetInRange;
	private TickForward DTFWhileTargetInRange;
	private ResetForward DRFWhileTargetInRange;
	private TickForward DIFWhileHealth;
	private TickForward DTFWhileHealth;
	private ResetForward DRFWhileHealth;
	private TickForward DIFWhileNotHealth;
	private TickForward DTFWhileNotHealth;
	private ResetForward DRFWhileNotHealth;
	private TickForward DIFWhileAlive;
	private TickForward DTFWhileAlive;
	private ResetForward DRFWhileAlive;
	private TickForward DIFWhileNotCreative;
	private TickForward DTFWhileNotCreative;
	private ResetForward DRFWhileNotCreative;
	private TickForward DIFWhileTargetIsPlayer;
	private TickForward DTFWhileTargetIsPlayer;
	private ResetForward DRFWhileTargetIsPlayer;
	private TickForward DIFWhileNotAngry;
	private TickForward DTFWhileNotAngry;
	private ResetForward DRFWhileNotAngry;
	private TickForward DIFWhileTargetIsMob;
	private TickForward DTFWhileTargetIsMob;
	private ResetForward DRFWhileTargetIsMob;
	private TickForward DIFWhileAngry;
	private TickForward DTFWhileAngry;
	private ResetForward DRFWhileAngry;
	/// <summary>
	/// Child index of the sequence in Tick0. idx2, idx4 and idx6 do the same for Tick2, Tick4 and
	/// Tick6, and each is zeroed by its Reset method.
	/// </summary>
	private int idx0 = 0;
	/// <summary>
	/// rstN turns true once TickN has run and false when ResetN completes. While it is false ResetN
	/// returns at once, so resetting a branch skips nodes that were never started.
	/// </summary>
	private bool rst0 = false;
	private bool rst1 = false;
	private int idx2 = 0;
	private bool rst2 = false;
	private bool rst3 = false;
	private int idx4 = 0;
	private bool rst4 = false;
	private bool rst5 = false;
	private int idx6 = 0;
	private bool rst6 = false;
	private bool rst7 = false;
	private bool rst8 = false;
	private bool rst9 = false;
	private bool rst10 = false;
	private bool rst11 = false;
	private bool rst12 = false;
	private bool rst13 = false;
	private bool rst14 = false;
	private bool rst15 = false;

	/// <summary>
	/// Builds a tree bound to agent. The field values are assigned again here, matching their
	/// declarations; reflectAgent decides whether forwards are looked up on the agent.
	/// </summary>
	internal BTBehaviourLibraryT15(IAgent agent, bool reflectAgent)
	{
		activeComponent = -1;
		activeID = -1;
		activeStringParameter = string.Empty;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		init1 = true;
		init3 = true;
		init5 = true;
		init7 = true;
		ref8 = new BTBehaviourLibraryT19();
		init9 = true;
		ref10 = new BTBehaviourLibraryT14();
		init11 = true;
		ref12 = new BTBehaviourLibraryT14();
		ref13 = new BTBehaviourLibraryT19();
		ref14 = new BTBehaviourLibraryT17();
		init15 = true;
		// Core.Init is called on every constructor path, including the parameterless one.
		Core.Init();

		base.Init(agent);
		// ReflectForwards(agent) hands each leaf id and its name to the base ReflectForwards
		// overload.
		if ( reflectAgent )
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Plain IAgent path: forwards are reflected from the agent.
	/// </summary>
	internal BTBehaviourLibraryT15(IAgent agent)
		: this(agent, true)
	{
	}

	/// <summary>
	/// Overload resolution picks this constructor for a BABehaviourLibrary_BehaviourImpl argument,
	/// and it skips reflection. When no forward is set, TickAgent and ResetAgent still reach that
	/// agent's per-id Init, Tick and Reset methods through a type test.
	/// </summary>
	internal BTBehaviourLibraryT15(BABehaviourLibrary_BehaviourImpl agent)
		: this(agent, false)
	{
	}

	/// <summary>
	/// Calls Core.Init only. base.Init is not called, so no agent is bound on this path.
	/// </summary>
	internal BTBehaviourLibraryT15()
	{
		Core.Init();
	}

	public override Type LibraryActions
	{
		get
		{
			return typeof(BLBehaviourLibrary.ActionType);
		}
	}

	/// <summary>
	/// True only while Tick is executing the root.
	/// </summary>
	public override bool TickActive
	{
		get
		{
			return tickActive;
		}
	}

	/// <summary>
	/// Stored as ContextType; any int is cast in without a range check.
	/// </summary>
	public override int ActiveContext
	{
		get
		{
			return (int) activeContext;
		}
		set
		{
			activeContext = (BLBehaviourLibrary.ContextType) value;
		}
	}

	public override float Frequency
	{
		get
		{
			return 3f;
		}
	}

	public override int ActiveID
	{
		get
		{
			return activeID;
		}
	}

	public override string ActiveStringParameter
	{
		get
		{
			return activeStringParameter;
		}
	}

	public override float ActiveFloatParameter
	{
		get
		{
			return activeFloatParameter;
		}
	}

	public override IAgent ActiveAgent
	{
		get
		{
			return activeAgent;
		}
	}

	public override object ActiveData
	{
		get
		{
			return activeData;
		}
	}

	public override int LastTicked
	{
		get
		{
			return lastTicked;
		}
	}

	/// <summary>
	/// Setting either LastTickedAction or LastTickedDecorator also overwrites lastTicked, so
	/// LastTicked reports the more recent of the two. For example, setting action 23 and then
	/// decorator 40 leaves LastTicked at 40.
	/// </summary>
	public override int LastTickedAction
	{
		get
		{
			return (int) lastTickedAction;
		}
		set
		{
			lastTickedAction = (BLBehaviourLibrary.ActionType) value;
			lastTicked = (int) lastTickedAction;
		}
	}

	public override int LastTickedDecorator
	{
		get
		{
			return (int) lastTickedDecorator;
		}
		set
		{
			lastTickedDecorator = (BLBehaviourLibrary.DecoratorType) value;
			lastTicked = (int) lastTickedDecorator;
		}
	}

	public override float LastTickTime
	{
		get
		{
			return lastTickTime;
		}
	}

	public override string Name
	{
		get
		{
			return "MOB/HugoBehaviour";
		}
	}

	public override string ToString()
	{
		return Name;
	}

	public override int ActiveComponent
	{
		get
		{
			return activeComponent;
		}
	}

	public override bool TickInit
	{
		get
		{
			return init;
		}
	}

	public override Tree ActiveReferenceTree
	{
		get
		{
			return activeReferenceTree;
		}
	}

	public override int DataSize
	{
		get
		{
			return 931;
		}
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
		get
		{
			return null;
		}
	}

	/// <summary>
	/// Always reports true; assigned values are ignored.
	/// </summary>
	public override bool Plugged
	{
		get
		{
			return true;
		}
		set
		{
			
		}
	}

	/// <summary>
	/// Records which node method is running and, for the five reference nodes, which nested tree it
	/// ticks. Tick0 through Tick15 each call this first, so ActiveComponent and ActiveReferenceTree
	/// match the node currently executing.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		switch ( id )
		{
			case 8:
				activeReferenceTree = ref8;
				break;
			case 10:
				activeReferenceTree = ref10;
				break;
			case 12:
				activeReferenceTree = ref12;
				break;
			case 13:
				activeReferenceTree = ref13;
				break;
			case 14:
				activeReferenceTree = ref14;
				break;
			// Nodes 0 to 7, 9, 11 and 15 tick no nested tree.
			default:
				activeReferenceTree = null;
				break;
		}
	}

	/// <summary>
	/// Ticks the behaviour.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// Publishes agent and data for the length of the root tick. The sender argument, not this,
		// is passed down, so leaves dispatch through the sender's TickAgent and reference nodes
		// read the sender's agent and data.
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Resources.Time;
		var result = Tick0(sender);
		// These are cleared before any queued reset, so Reset sees tickActive false and runs
		// instead of queueing again.
		activeData = null;
		activeAgent = null;
		tickActive = false;
		// A Reset called from inside Tick0 only set resetRequest. It is carried out here with the
		// same agent, sender and data after the result is computed, so the value returned is still
		// the one from before the reset.
		if ( resetRequest )
		{
			Reset( agent, sender, data );
		}

		return result;
	}

	/// <summary>
	/// Resets the behaviour.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// While Tick is on the stack, the reset is only recorded and the method returns. Tick
		// performs it after Tick0 has returned.
		if ( tickActive )
		{
			resetRequest = true;
			return;
		}

		// Reset0 walks down only the branches whose rst flags are set. It calls ResetAgent for
		// each started decorator or action and Reset on each started nested tree.
		resetRequest = false;
		activeAgent = agent;
		activeData = data;
		Reset0(sender);
		activeData = null;
		activeAgent = null;
		// lastTicked is not cleared here, so LastTicked still reports the last id after a reset.
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}

	/// <summary>
	/// Ticks an agent by ID
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Every listed case assigns result on each path and unknown ids set Failure, so this
		// starting Success is never returned unchanged.
		BehaveResult result = BehaveResult.Success;
		activeID = id;
		// The parameter hides the field, hence this.init. TickInit reports the value during and
		// after the call.
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		// Each listed id runs the same steps. If init is true, the init forward runs, or, when
		// none is set and the agent is a BABehaviourLibrary_BehaviourImpl, its typed Init method;
		// a Failure there ends the case with Failure and skips the tick. Then the tick forward
		// runs, or the typed Tick method, or, for any other agent, the generic Tick. Example: id
		// 23 with init true and only ATFSendMessage set on a typed agent calls
		// InitSendMessageAction, then ATFSendMessage, and returns its result.
		switch ( id )
		{
			// None of Tick0 to Tick15 passes ids 1, 3, 7, 8, 11, 17, 22, 25, 27, 31, 32, 34, 43,
			// 46, 50 or 55; those cases serve any other caller of TickAgent.
			case 1:
				if ( init )
				{
					if ( AIFAdjustExperience != null )
					{
						// Only Failure from the init step stops the case; Success or Running from
						// it is ignored and the tick step follows.
						if ( AIFAdjustExperience.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitAdjustExperienceAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFAdjustExperience != null )
				{
					result = ATFAdjustExperience.Invoke(sender);
					break;
				}

				// Without a tick forward, a typed agent gets its per-id method. Any other agent
				// gets the same generic Tick for every id, and its init step is skipped entirely.
				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickAdjustExperienceAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 3:
				if ( init )
				{
					if ( AIFAttack != null )
					{
						if ( AIFAttack.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitAttackAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFAttack != null )
				{
					result = ATFAttack.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickAttackAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 7:
				if ( init )
				{
					if ( AIFDestroy != null )
					{
						if ( AIFDestroy.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitDestroyAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFDestroy != null )
				{
					result = ATFDestroy.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickDestroyAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 8:
				if ( init )
				{
					if ( AIFDieEffect != null )
					{
						if ( AIFDieEffect.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitDieEffectAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFDieEffect != null )
				{
					result = ATFDieEffect.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickDieEffectAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 11:
				if ( init )
				{
					if ( AIFEvadeTarget != null )
					{
						if ( AIFEvadeTarget.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitEvadeTargetAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFEvadeTarget != null )
				{
					result = ATFEvadeTarget.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickEvadeTargetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 17:
				if ( init )
				{
					if ( AIFNotifyDeath != null )
					{
						if ( AIFNotifyDeath.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitNotifyDeathAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFNotifyDeath != null )
				{
					result = ATFNotifyDeath.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickNotifyDeathAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 22:
				if ( init )
				{
					if ( AIFSeekTarget != null )
					{
						if ( AIFSeekTarget.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitSeekTargetAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFSeekTarget != null )
				{
					result = ATFSeekTarget.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickSeekTargetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ticked by Tick9 with the string parameter "ChangeNameColor", which
			// ActiveStringParameter reports while the forward or typed method runs.
			case 23:
				if ( init )
				{
					if ( AIFSendMessage != null )
					{
						if ( AIFSendMessage.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitSendMessageAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFSendMessage != null )
				{
					result = ATFSendMessage.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickSendMessageAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 25:
				if ( init )
				{
					if ( AIFStartAnimation != null )
					{
						if ( AIFStartAnimation.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFStartAnimation != null )
				{
					result = ATFStartAnimation.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickStartAnimationAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 27:
				if ( init )
				{
					if ( AIFStop != null )
					{
						if ( AIFStop.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFStop != null )
				{
					result = ATFStop.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickStopAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 31:
				if ( init )
				{
					if ( AIFWait != null )
					{
						if ( AIFWait.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFWait != null )
				{
					result = ATFWait.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWaitAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 32:
				if ( init )
				{
					if ( AIFWalkRandomDir != null )
					{
						if ( AIFWalkRandomDir.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWalkRandomDirAction(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( ATFWalkRandomDir != null )
				{
					result = ATFWalkRandomDir.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWalkRandomDirAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 34:
				if ( init )
				{
					if ( DIFDuration != null )
					{
						if ( DIFDuration.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitDurationDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFDuration != null )
				{
					result = DTFDuration.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickDurationDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ticked by Tick1, the decorator around the whole first branch of the root.
			case 39:
				if ( init )
				{
					if ( DIFWhileAlive != null )
					{
						if ( DIFWhileAlive.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileAliveDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileAlive != null )
				{
					result = DTFWhileAlive.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileAliveDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ticked by Tick15, the decorator around the nested tree in Tick10.
			case 40:
				if ( init )
				{
					if ( DIFWhileAngry != null )
					{
						if ( DIFWhileAngry.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileAngryDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileAngry != null )
				{
					result = DTFWhileAngry.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileAngryDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 43:
				if ( init )
				{
					if ( DIFWhileHealth != null )
					{
						if ( DIFWhileHealth.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileHealthDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileHealth != null )
				{
					result = DTFWhileHealth.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileHealthDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ticked by Tick7, the decorator around the nested tree in Tick8.
			case 44:
				if ( init )
				{
					if ( DIFWhileNotAngry != null )
					{
						if ( DIFWhileNotAngry.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileNotAngryDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileNotAngry != null )
				{
					result = DTFWhileNotAngry.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileNotAngryDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ticked by Tick3, the decorator around the sequence in Tick4.
			case 45:
				if ( init )
				{
					if ( DIFWhileNotCreative != null )
					{
						if ( DIFWhileNotCreative.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileNotCreativeDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileNotCreative != null )
				{
					result = DTFWhileNotCreative.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileNotCreativeDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 46:
				if ( init )
				{
					if ( DIFWhileNotHealth != null )
					{
						if ( DIFWhileNotHealth.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileNotHealthDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileNotHealth != null )
				{
					result = DTFWhileNotHealth.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileNotHealthDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 50:
				if ( init )
				{
					if ( DIFWhileTargetInRange != null )
					{
						if ( DIFWhileTargetInRange.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetInRangeDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileTargetInRange != null )
				{
					result = DTFWhileTargetInRange.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetInRangeDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ticked by Tick11, the decorator around the nested tree in Tick12.
			case 53:
				if ( init )
				{
					if ( DIFWhileTargetIsMob != null )
					{
						if ( DIFWhileTargetIsMob.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetIsMobDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileTargetIsMob != null )
				{
					result = DTFWhileTargetIsMob.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetIsMobDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ticked by Tick5, the decorator around the three-step sequence in Tick6.
			case 54:
				if ( init )
				{
					if ( DIFWhileTargetIsPlayer != null )
					{
						if ( DIFWhileTargetIsPlayer.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetIsPlayerDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileTargetIsPlayer != null )
				{
					result = DTFWhileTargetIsPlayer.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetIsPlayerDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			case 55:
				if ( init )
				{
					if ( DIFWhileTargetNotInRange != null )
					{
						if ( DIFWhileTargetNotInRange.Invoke(sender) == BehaveResult.Failure )
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if ( (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) && (((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetNotInRangeDecorator(sender) == BehaveResult.Failure) )
					{
						result = BehaveResult.Failure;
						break;
					}
				}

				if ( DTFWhileTargetNotInRange != null )
				{
					result = DTFWhileTargetNotInRange.Invoke(sender);
					break;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					result = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetNotInRangeDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}

				break;
			// Ids with no leaf in this tree, such as 2, are logged and fail.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
		}

		// This clearing runs for every id, including the logged ones, so ActiveID reads -1 outside
		// a leaf call.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
		return result;
	}

	/// <summary>
	/// Resets an agent by ID
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		// Mirrors TickAgent for resets, with no init step and no error for unknown ids.
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch ( id )
		{
			case 1:
				// With a reset forward set, only the forward runs. activeID is cleared and the
				// method returns, so the generic sender.ActiveAgent.Reset call at the end is
				// skipped and the string and float parameters keep the values passed in.
				if ( ARFAdjustExperience != null )
				{
					ARFAdjustExperience(sender);
					activeID = -1;
					return;
				}

				// Without a forward, a typed agent gets its per-id Reset method and then, like
				// every other agent, the generic Reset at the end.
				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetAdjustExperienceAction(sender);
				}

				break;
			case 3:
				if ( ARFAttack != null )
				{
					ARFAttack(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetAttackAction(sender);
				}

				break;
			case 7:
				if ( ARFDestroy != null )
				{
					ARFDestroy(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetDestroyAction(sender);
				}

				break;
			case 8:
				if ( ARFDieEffect != null )
				{
					ARFDieEffect(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetDieEffectAction(sender);
				}

				break;
			case 11:
				if ( ARFEvadeTarget != null )
				{
					ARFEvadeTarget(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetEvadeTargetAction(sender);
				}

				break;
			case 17:
				if ( ARFNotifyDeath != null )
				{
					ARFNotifyDeath(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetNotifyDeathAction(sender);
				}

				break;
			case 22:
				if ( ARFSeekTarget != null )
				{
					ARFSeekTarget(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetSeekTargetAction(sender);
				}

				break;
			case 23:
				if ( ARFSendMessage != null )
				{
					ARFSendMessage(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetSendMessageAction(sender);
				}

				break;
			// Ids with an empty case, such as 24, and ids not listed at all do nothing in the
			// switch and go straight to the generic Reset.
			case 24:
				break;
			case 25:
				if ( ARFStartAnimation != null )
				{
					ARFStartAnimation(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetStartAnimationAction(sender);
				}

				break;
			case 26:
				break;
			case 27:
				if ( ARFStop != null )
				{
					ARFStop(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetStopAction(sender);
				}

				break;
			case 28:
				break;
			case 29:
				break;
			case 30:
				break;
			case 31:
				if ( ARFWait != null )
				{
					ARFWait(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWaitAction(sender);
				}

				break;
			case 32:
				if ( ARFWalkRandomDir != null )
				{
					ARFWalkRandomDir(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWalkRandomDirAction(sender);
				}

				break;
			case 33:
				break;
			case 34:
				if ( DRFDuration != null )
				{
					DRFDuration(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetDurationDecorator(sender);
				}

				break;
			case 35:
				break;
			case 36:
				break;
			case 37:
				break;
			case 38:
				break;
			case 39:
				if ( DRFWhileAlive != null )
				{
					DRFWhileAlive(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileAliveDecorator(sender);
				}

				break;
			case 40:
				if ( DRFWhileAngry != null )
				{
					DRFWhileAngry(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileAngryDecorator(sender);
				}

				break;
			case 41:
				break;
			case 42:
				break;
			case 43:
				if ( DRFWhileHealth != null )
				{
					DRFWhileHealth(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileHealthDecorator(sender);
				}

				break;
			case 44:
				if ( DRFWhileNotAngry != null )
				{
					DRFWhileNotAngry(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileNotAngryDecorator(sender);
				}

				break;
			case 45:
				if ( DRFWhileNotCreative != null )
				{
					DRFWhileNotCreative(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileNotCreativeDecorator(sender);
				}

				break;
			case 46:
				if ( DRFWhileNotHealth != null )
				{
					DRFWhileNotHealth(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileNotHealthDecorator(sender);
				}

				break;
			case 47:
				break;
			case 48:
				break;
			case 49:
				break;
			case 50:
				if ( DRFWhileTargetInRange != null )
				{
					DRFWhileTargetInRange(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetInRangeDecorator(sender);
				}

				break;
			case 51:
				break;
			case 52:
				break;
			case 53:
				if ( DRFWhileTargetIsMob != null )
				{
					DRFWhileTargetIsMob(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetIsMobDecorator(sender);
				}

				break;
			case 54:
				if ( DRFWhileTargetIsPlayer != null )
				{
					DRFWhileTargetIsPlayer(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetIsPlayerDecorator(sender);
				}

				break;
			case 55:
				if ( DRFWhileTargetNotInRange != null )
				{
					DRFWhileTargetNotInRange(sender);
					activeID = -1;
					return;
				}

				if ( sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl )
				{
					((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetNotInRangeDecorator(sender);
				}

				break;
		}

		// Reached for every id except those whose reset forward returned early, so a typed agent
		// gets both its per-id reset and this generic one.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
	}

	/// <summary>
	/// Stores init as the init forward for an action or decorator id and returns true. For any
	/// other id, such as 2 or 24, nothing is stored and false is returned. Passing null clears the
	/// forward and restores the fallback in TickAgent.
	/// </summary>
	public override bool SetInitForward(int id, TickForward init)
	{
		switch ( id )
		{
			case 1:
				AIFAdjustExperience = init;
				break;
			case 3:
				AIFAttack = init;
				break;
			case 7:
				AIFDestroy = init;
				break;
			case 8:
				AIFDieEffect = init;
				break;
			case 11:
				AIFEvadeTarget = init;
				break;
			case 17:
				AIFNotifyDeath = init;
				break;
			case 22:
				AIFSeekTarget = init;
				break;
			case 23:
				AIFSendMessage = init;
				break;
			case 25:
				AIFStartAnimation = init;
				break;
			case 27:
				AIFStop = init;
				break;
			case 31:
				AIFWait = init;
				break;
			case 32:
				AIFWalkRandomDir = init;
				break;
			case 34:
				DIFDuration = init;
				break;
			case 39:
				DIFWhileAlive = init;
				break;
			case 40:
				DIFWhileAngry = init;
				break;
			case 43:
				DIFWhileHealth = init;
				break;
			case 44:
				DIFWhileNotAngry = init;
				break;
			case 45:
				DIFWhileNotCreative = init;
				break;
			case 46:
				DIFWhileNotHealth = init;
				break;
			case 50:
				DIFWhileTargetInRange = init;
				break;
			case 53:
				DIFWhileTargetIsMob = init;
				break;
			case 54:
				DIFWhileTargetIsPlayer = init;
				break;
			case 55:
				DIFWhileTargetNotInRange = init;
				break;
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Same id table as SetInitForward, for the tick step. A stored delegate replaces both the
	/// typed and the generic Tick fallback, and TickAgent returns its result directly.
	/// </summary>
	public override bool SetTickForward(int id, TickForward tick)
	{
		switch ( id )
		{
			case 1:
				ATFAdjustExperience = tick;
				break;
			case 3:
				ATFAttack = tick;
				break;
			case 7:
				ATFDestroy = tick;
				break;
			case 8:
				ATFDieEffect = tick;
				break;
			case 11:
				ATFEvadeTarget = tick;
				break;
			case 17:
				ATFNotifyDeath = tick;
				break;
			case 22:
				ATFSeekTarget = tick;
				break;
			case 23:
				ATFSendMessage = tick;
				break;
			case 25:
				ATFStartAnimation = tick;
				break;
			case 27:
				ATFStop = tick;
				break;
			case 31:
				ATFWait = tick;
				break;
			case 32:
				ATFWalkRandomDir = tick;
				break;
			case 34:
				DTFDuration = tick;
				break;
			case 39:
				DTFWhileAlive = tick;
				break;
			case 40:
				DTFWhileAngry = tick;
				break;
			case 43:
				DTFWhileHealth = tick;
				break;
			case 44:
				DTFWhileNotAngry = tick;
				break;
			case 45:
				DTFWhileNotCreative = tick;
				break;
			case 46:
				DTFWhileNotHealth = tick;
				break;
			case 50:
				DTFWhileTargetInRange = tick;
				break;
			case 53:
				DTFWhileTargetIsMob = tick;
				break;
			case 54:
				DTFWhileTargetIsPlayer = tick;
				break;
			case 55:
				DTFWhileTargetNotInRange = tick;
				break;
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Same id table again, for resets. A stored reset forward also makes ResetAgent skip the
	/// agent's generic Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward reset)
	{
		switch ( id )
		{
			case 1:
				ARFAdjustExperience = reset;
				break;
			case 3:
				ARFAttack = reset;
				break;
			case 7:
				ARFDestroy = reset;
				break;
			case 8:
				ARFDieEffect = reset;
				break;
			case 11:
				ARFEvadeTarget = reset;
				break;
			case 17:
				ARFNotifyDeath = reset;
				break;
			case 22:
				ARFSeekTarget = reset;
				break;
			case 23:
				ARFSendMessage = reset;
				break;
			case 25:
				ARFStartAnimation = reset;
				break;
			case 27:
				ARFStop = reset;
				break;
			case 31:
				ARFWait = reset;
				break;
			case 32:
				ARFWalkRandomDir = reset;
				break;
			case 34:
				DRFDuration = reset;
				break;
			case 39:
				DRFWhileAlive = reset;
				break;
			case 40:
				DRFWhileAngry = reset;
				break;
			case 43:
				DRFWhileHealth = reset;
				break;
			case 44:
				DRFWhileNotAngry = reset;
				break;
			case 45:
				DRFWhileNotCreative = reset;
				break;
			case 46:
				DRFWhileNotHealth = reset;
				break;
			case 50:
				DRFWhileTargetInRange = reset;
				break;
			case 53:
				DRFWhileTargetIsMob = reset;
				break;
			case 54:
				DRFWhileTargetIsPlayer = reset;
				break;
			case 55:
				DRFWhileTargetNotInRange = reset;
				break;
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Pairs each leaf id with the name stem of its agent methods and hands both to the base
	/// ReflectForwards(target, id, name) overload. A null target does nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if ( target != null )
		{
			ReflectForwards(target, 27, "StopAction" );
			ReflectForwards(target, 31, "WaitAction" );
			ReflectForwards(target, 25, "StartAnimationAction" );
			ReflectForwards(target, 32, "WalkRandomDirAction" );
			ReflectForwards(target, 8, "DieEffectAction" );
			ReflectForwards(target, 17, "NotifyDeathAction" );
			ReflectForwards(target, 1, "AdjustExperienceAction" );
			ReflectForwards(target, 7, "DestroyAction" );
			ReflectForwards(target, 22, "SeekTargetAction" );
			ReflectForwards(target, 3, "AttackAction" );
			ReflectForwards(target, 11, "EvadeTargetAction" );
			ReflectForwards(target, 23, "SendMessageAction" );
			ReflectForwards(target, 34, "DurationDecorator" );
			ReflectForwards(target, 39, "WhileAliveDecorator" );
			ReflectForwards(target, 40, "WhileAngryDecorator" );
			ReflectForwards(target, 43, "WhileHealthDecorator" );
			ReflectForwards(target, 44, "WhileNotAngryDecorator" );
			ReflectForwards(target, 45, "WhileNotCreativeDecorator" );
			ReflectForwards(target, 46, "WhileNotHealthDecorator" );
			ReflectForwards(target, 50, "WhileTargetInRangeDecorator" );
			ReflectForwards(target, 53, "WhileTargetIsMobDecorator" );
			ReflectForwards(target, 54, "WhileTargetIsPlayerDecorator" );
			ReflectForwards(target, 55, "WhileTargetNotInRangeDecorator" );
		}
	}

	/// <summary>
	/// Passes each of the 69 forward fields by reference, with target, to Resources.ClearDelegate.
	/// The fields cover the same 23 ids that ReflectForwards lists.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate(ref AIFStop, target);
		Resources.ClearDelegate(ref ATFStop, target);
		Resources.ClearDelegate(ref ARFStop, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
		Resources.ClearDelegate(ref AIFStartAnimation, target);
		Resources.ClearDelegate(ref ATFStartAnimation, target);
		Resources.ClearDelegate(ref ARFStartAnimation, target);
		Resources.ClearDelegate(ref AIFWalkRandomDir, target);
		Resources.ClearDelegate(ref ATFWalkRandomDir, target);
		Resources.ClearDelegate(ref ARFWalkRandomDir, target);
		Resources.ClearDelegate(ref AIFDieEffect, target);
		Resources.ClearDelegate(ref ATFDieEffect, target);
		Resources.ClearDelegate(ref ARFDieEffect, target);
		Resources.ClearDelegate(ref AIFNotifyDeath, target);
		Resources.ClearDelegate(ref ATFNotifyDeath, target);
		Resources.ClearDelegate(ref ARFNotifyDeath, target);
		Resources.ClearDelegate(ref AIFAdjustExperience, target);
		Resources.ClearDelegate(ref ATFAdjustExperience, target);
		Resources.ClearDelegate(ref ARFAdjustExperience, target);
		Resources.ClearDelegate(ref AIFDestroy, target);
		Resources.ClearDelegate(ref ATFDestroy, target);
		Resources.ClearDelegate(ref ARFDestroy, target);
		Resources.ClearDelegate(ref AIFSeekTarget, target);
		Resources.ClearDelegate(ref ATFSeekTarget, target);
		Resources.ClearDelegate(ref ARFSeekTarget, target);
		Resources.ClearDelegate(ref AIFAttack, target);
		Resources.ClearDelegate(ref ATFAttack, target);
		Resources.ClearDelegate(ref ARFAttack, target);
		Resources.ClearDelegate(ref AIFEvadeTarget, target);
		Resources.ClearDelegate(ref ATFEvadeTarget, target);
		Resources.ClearDelegate(ref ARFEvadeTarget, target);
		Resources.ClearDelegate(ref AIFSendMessage, target);
		Resources.ClearDelegate(ref ATFSendMessage, target);
		Resources.ClearDelegate(ref ARFSendMessage, target);
		Resources.ClearDelegate(ref DIFDuration, target);
		Resources.ClearDelegate(ref DTFDuration, target);
		Resources.ClearDelegate(ref DRFDuration, target);
		Resources.ClearDelegate(ref DIFWhileTargetNotInRange, target);
		Resources.ClearDelegate(ref DTFWhileTargetNotInRange, target);
		Resources.ClearDelegate(ref DRFWhileTargetNotInRange, target);
		Resources.ClearDelegate(ref DIFWhileTargetInRange, target);
		Resources.ClearDelegate(ref DTFWhileTargetInRange, target);
		Resources.ClearDelegate(ref DRFWhileTargetInRange, target);
		Resources.ClearDelegate(ref DIFWhileHealth, target);
		Resources.ClearDelegate(ref DTFWhileHealth, target);
		Resources.ClearDelegate(ref DRFWhileHealth, target);
		Resources.ClearDelegate(ref DIFWhileNotHealth, target);
		Resources.ClearDelegate(ref DTFWhileNotHealth, target);
		Resources.ClearDelegate(ref DRFWhileNotHealth, target);
		Resources.ClearDelegate(ref DIFWhileAlive, target);
		Resources.ClearDelegate(ref DTFWhileAlive, target);
		Resources.ClearDelegate(ref DRFWhileAlive, target);
		Resources.ClearDelegate(ref DIFWhileNotCreative, target);
		Resources.ClearDelegate(ref DTFWhileNotCreative, target);
		Resources.ClearDelegate(ref DRFWhileNotCreative, target);
		Resources.ClearDelegate(ref DIFWhileTargetIsPlayer, target);
		Resources.ClearDelegate(ref DTFWhileTargetIsPlayer, target);
		Resources.ClearDelegate(ref DRFWhileTargetIsPlayer, target);
		Resources.ClearDelegate(ref DIFWhileNotAngry, target);
		Resources.ClearDelegate(ref DTFWhileNotAngry, target);
		Resources.ClearDelegate(ref DRFWhileNotAngry, target);
		Resources.ClearDelegate(ref DIFWhileTargetIsMob, target);
		Resources.ClearDelegate(ref DTFWhileTargetIsMob, target);
		Resources.ClearDelegate(ref DRFWhileTargetIsMob, target);
		Resources.ClearDelegate(ref DIFWhileAngry, target);
		Resources.ClearDelegate(ref DTFWhileAngry, target);
		Resources.ClearDelegate(ref DRFWhileAngry, target);
	}

	/// <summary>
	/// Root sequence. Child 0 is the branch decorated by id 39 in Tick1, and child 1 is the nested
	/// tree in Tick14. It ticks only the child at idx0, advances on Success, resets and fails on
	/// Failure, and resets and succeeds once both children have succeeded.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result0;
		switch ( idx0 )
		{
			case 0:
				result0 = Tick1(sender);
				break;
			case 1:
				result0 = Tick14(sender);
				break;
			// An idx0 past the last child resets the sequence and reports Success without ticking
			// anything.
			default:
				Reset0(sender);
				return BehaveResult.Success;
		}

		switch ( result0 )
		{
			case BehaveResult.Success:
				// Worked case: Tick1 succeeds with idx0 at 0, so idx0 becomes 1, the check against
				// 2 fails and the sequence returns Running; Tick14 is first ticked on the next
				// Tick. When Tick14 then succeeds, idx0 reaches 2 and the whole root resets and
				// succeeds.
				idx0++;
				if ( idx0 >= 2 )
				{
					Reset0(sender);
					return BehaveResult.Success;
				}

				switch ( idx0 - 1 )
				{
					case 1:
						return Tick0(sender);
				}

				return BehaveResult.Running;
			// A failing child fails the root, and Reset0 zeroes idx0, so the next Tick starts
			// again with Tick1. A Running child falls through to Running below with idx0 kept, so
			// the same child resumes.
			case BehaveResult.Failure:
				Reset0(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset0(Tree sender)
	{
		if ( !rst0 )
		{
			return;
		}

		// idx0 is zeroed first, then both children are reset; each child's own rst flag decides
		// whether it does anything.
		idx0 = 0;
		Reset1(sender);
		Reset14(sender);
		rst0 = false;
	}

	/// <summary>
	/// Decorator node for id 39, which TickAgent maps to WhileAlive, around the sequence in Tick2.
	/// The decorator's own result picks the path. Success ticks the child and passes on its Success
	/// or Failure. Failure resets the node and reports Success, so Tick0 moves on to Tick14.
	/// Running still ticks the child but returns Running whatever the child reports.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// init1 is true on the first call after a reset and false after any Running return, so the
		// leaf's init step runs once per activation.
		BehaveResult result = sender.TickAgent(39, init1, sender, string.Empty, 0f);
		// Recorded on the sender tree rather than on this object's own fields.
		sender.LastTickedDecorator = 39;
		switch ( result )
		{
			case BehaveResult.Success:
				switch ( Tick2(sender) )
				{
					case BehaveResult.Success:
						Reset1(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						Reset1(sender);
						return BehaveResult.Failure;
				}

				// The child is still Running, so the decorator stays active and the next tick
				// calls TickAgent(39) with init false.
				init1 = false;
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset1(sender);
				return BehaveResult.Success;
		}

		// The decorator itself is Running: the child is ticked anyway and, if it finishes, only
		// the child is reset so it starts over next tick. For example, a child Success here
		// reaches Tick0 as Running.
		switch ( Tick2(sender) )
		{
			case BehaveResult.Success:
				Reset2(sender);
				break;
			case BehaveResult.Failure:
				Reset2(sender);
				break;
		}

		init1 = false;
		return BehaveResult.Running;
	}

	private void Reset1(Tree sender)
	{
		if ( !rst1 )
		{
			return;
		}

		// Sets init1 so the next activation runs the leaf's init step, asks the sender to reset
		// leaf 39, then resets the child sequence.
		init1 = true;
		sender.ResetAgent(39, sender, string.Empty, 0f);
		Reset2(sender);
		rst1 = false;
	}

	/// <summary>
	/// Two-step sequence: the branch in Tick3, then the nested tree in Tick13. Unlike Tick4, it
	/// returns Running after its first child succeeds, so Tick13 starts on the following tick.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result0;
		switch ( idx2 )
		{
			case 0:
				result0 = Tick3(sender);
				break;
			case 1:
				result0 = Tick13(sender);
				break;
			default:
				Reset2(sender);
				return BehaveResult.Success;
		}

		switch ( result0 )
		{
			case BehaveResult.Success:
				// After Tick3 succeeds, idx2 is 1 and Running is returned. After Tick13 succeeds,
				// idx2 reaches 2 and the sequence resets and succeeds.
				idx2++;
				if ( idx2 >= 2 )
				{
					Reset2(sender);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset2(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset2(Tree sender)
	{
		if ( !rst2 )
		{
			return;
		}

		idx2 = 0;
		Reset3(sender);
		Reset13(sender);
		rst2 = false;
	}

	/// <summary>
	/// Decorator for id 45 (WhileNotCreative in TickAgent) around the sequence in Tick4, with the
	/// same Success, Failure and Running handling as Tick1.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = sender.TickAgent(45, init3, sender, string.Empty, 0f);
		sender.LastTickedDecorator = 45;
		switch ( result )
		{
			case BehaveResult.Success:
				switch ( Tick4(sender) )
				{
					case BehaveResult.Success:
						Reset3(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						Reset3(sender);
						return BehaveResult.Failure;
				}

				init3 = false;
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset3(sender);
				return BehaveResult.Success;
		}

		switch ( Tick4(sender) )
		{
			case BehaveResult.Success:
				Reset4(sender);
				break;
			case BehaveResult.Failure:
				Reset4(sender);
				break;
		}

		init3 = false;
		return BehaveResult.Running;
	}

	private void Reset3(Tree sender)
	{
		if ( !rst3 )
		{
			return;
		}

		init3 = true;
		sender.ResetAgent(45, sender, string.Empty, 0f);
		Reset4(sender);
		rst3 = false;
	}

	/// <summary>
	/// Sequence of the id 54 branch (Tick5) and the id 53 branch (Tick11). A Failure from either
	/// fails the sequence. Because a decorator whose check fails reports Success, a failed check in
	/// Tick5 still lets Tick11 run.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result0;
		switch ( idx4 )
		{
			case 0:
				result0 = Tick5(sender);
				break;
			case 1:
				result0 = Tick11(sender);
				break;
			default:
				Reset4(sender);
				return BehaveResult.Success;
		}

		switch ( result0 )
		{
			case BehaveResult.Success:
				idx4++;
				if ( idx4 >= 2 )
				{
					Reset4(sender);
					return BehaveResult.Success;
				}

				// When Tick5 succeeds, idx4 is 1 and the method calls itself, so Tick11 is ticked
				// in the same tick instead of waiting for the next.
				switch ( idx4 )
				{
					case 1:
						return Tick4(sender);
				}

				switch ( idx4 )
				{
					case 1:
						return Tick4(sender);
				}

				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset4(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset4(Tree sender)
	{
		if ( !rst4 )
		{
			return;
		}

		idx4 = 0;
		Reset5(sender);
		Reset11(sender);
		rst4 = false;
	}

	/// <summary>
	/// Decorator for id 54 (WhileTargetIsPlayer in TickAgent) around the three-step sequence in
	/// Tick6.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = sender.TickAgent(54, init5, sender, string.Empty, 0f);
		sender.LastTickedDecorator = 54;
		switch ( result )
		{
			case BehaveResult.Success:
				switch ( Tick6(sender) )
				{
					case BehaveResult.Success:
						Reset5(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						Reset5(sender);
						return BehaveResult.Failure;
				}

				init5 = false;
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset5(sender);
				return BehaveResult.Success;
		}

		switch ( Tick6(sender) )
		{
			case BehaveResult.Success:
				Reset6(sender);
				break;
			case BehaveResult.Failure:
				Reset6(sender);
				break;
		}

		init5 = false;
		return BehaveResult.Running;
	}

	private void Reset5(Tree sender)
	{
		if ( !rst5 )
		{
			return;
		}

		init5 = true;
		sender.ResetAgent(54, sender, string.Empty, 0f);
		Reset6(sender);
		rst5 = false;
	}

	/// <summary>
	/// Three-step sequence: the id 44 branch (Tick7), the "ChangeNameColor" message (Tick9), then
	/// the id 40 branch (Tick15). Each step's Success returns Running, so even with no Running
	/// children the run takes three ticks.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result0;
		switch ( idx6 )
		{
			case 0:
				result0 = Tick7(sender);
				break;
			case 1:
				result0 = Tick9(sender);
				break;
			case 2:
				result0 = Tick15(sender);
				break;
			default:
				Reset6(sender);
				return BehaveResult.Success;
		}

		switch ( result0 )
		{
			case BehaveResult.Success:
				idx6++;
				// idx6 counts completed steps, and reaching 3 resets the sequence and reports
				// Success. A Failure at any step, such as the message action failing, zeroes idx6
				// and fails the sequence.
				if ( idx6 >= 3 )
				{
					Reset6(sender);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset6(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset6(Tree sender)
	{
		if ( !rst6 )
		{
			return;
		}

		idx6 = 0;
		Reset7(sender);
		Reset9(sender);
		Reset15(sender);
		rst6 = false;
	}

	/// <summary>
	/// Decorator for id 44 (WhileNotAngry in TickAgent) around the nested tree in Tick8.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result = sender.TickAgent(44, init7, sender, string.Empty, 0f);
		sender.LastTickedDecorator = 44;
		switch ( result )
		{
			case BehaveResult.Success:
				switch ( Tick8(sender) )
				{
					case BehaveResult.Success:
						Reset7(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						Reset7(sender);
						return BehaveResult.Failure;
				}

				init7 = false;
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset7(sender);
				return BehaveResult.Success;
		}

		switch ( Tick8(sender) )
		{
			case BehaveResult.Success:
				Reset8(sender);
				break;
			case BehaveResult.Failure:
				Reset8(sender);
				break;
		}

		init7 = false;
		return BehaveResult.Running;
	}

	private void Reset7(Tree sender)
	{
		if ( !rst7 )
		{
			return;
		}

		init7 = true;
		sender.ResetAgent(44, sender, string.Empty, 0f);
		Reset8(sender);
		rst7 = false;
	}

	/// <summary>
	/// Reference node: ticks ref8 with the sender's agent and data rather than this tree's fields,
	/// and resets ref8 as soon as it finishes so it starts fresh next time.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch ( result )
		{
			case BehaveResult.Success:
				Reset8(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset8(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset8(Tree sender)
	{
		if ( !rst8 )
		{
			return;
		}

		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}

	/// <summary>
	/// Action leaf for id 23 (SendMessage in TickAgent) with string parameter "ChangeNameColor". It
	/// is the only node method here that passes a non-empty string.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result = sender.TickAgent(23, init9, sender, "ChangeNameColor", 0f);
		// Recorded as an action, whereas the decorator nodes set LastTickedDecorator.
		sender.LastTickedAction = 23;
		// init9 turns false only after Running, so a multi-tick action gets its init step once;
		// after Success or Failure, Reset9 sets it true again anyway.
		init9 = result != BehaveResult.Running;
		if ( result == BehaveResult.Success )
		{
			Reset9(sender);
			return BehaveResult.Success;
		}

		if ( result == BehaveResult.Failure )
		{
			Reset9(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset9(Tree sender)
	{
		if ( !rst9 )
		{
			return;
		}

		init9 = true;
		// The reset call carries the same string parameter as the tick.
		sender.ResetAgent(23, sender, "ChangeNameColor", 0f);
		rst9 = false;
	}

	/// <summary>
	/// Reference node for ref10, reached only through the id 40 decorator in Tick15.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch ( result )
		{
			case BehaveResult.Success:
				Reset10(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset10(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset10(Tree sender)
	{
		if ( !rst10 )
		{
			return;
		}

		ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst10 = false;
	}

	/// <summary>
	/// Decorator for id 53 (WhileTargetIsMob in TickAgent) around the nested tree in Tick12.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = sender.TickAgent(53, init11, sender, string.Empty, 0f);
		sender.LastTickedDecorator = 53;
		switch ( result )
		{
			case BehaveResult.Success:
				switch ( Tick12(sender) )
				{
					case BehaveResult.Success:
						Reset11(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						Reset11(sender);
						return BehaveResult.Failure;
				}

				init11 = false;
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset11(sender);
				return BehaveResult.Success;
		}

		switch ( Tick12(sender) )
		{
			case BehaveResult.Success:
				Reset12(sender);
				break;
			case BehaveResult.Failure:
				Reset12(sender);
				break;
		}

		init11 = false;
		return BehaveResult.Running;
	}

	private void Reset11(Tree sender)
	{
		if ( !rst11 )
		{
			return;
		}

		init11 = true;
		sender.ResetAgent(53, sender, string.Empty, 0f);
		Reset12(sender);
		rst11 = false;
	}

	/// <summary>
	/// Reference node for ref12. ref10 and ref12 are separate instances of the same tree type, so
	/// the two branches keep separate progress.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch ( result )
		{
			case BehaveResult.Success:
				Reset12(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset12(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset12(Tree sender)
	{
		if ( !rst12 )
		{
			return;
		}

		ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst12 = false;
	}

	/// <summary>
	/// Reference node for ref13, the second step of the Tick2 sequence.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch ( result )
		{
			case BehaveResult.Success:
				Reset13(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset13(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset13(Tree sender)
	{
		if ( !rst13 )
		{
			return;
		}

		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}

	/// <summary>
	/// Reference node for ref14, the last step of the root sequence. Its Success completes and
	/// resets the whole tree.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result = ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch ( result )
		{
			case BehaveResult.Success:
				Reset14(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset14(sender);
				return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private void Reset14(Tree sender)
	{
		if ( !rst14 )
		{
			return;
		}

		ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst14 = false;
	}

	/// <summary>
	/// Decorator for id 40 (WhileAngry in TickAgent) around the nested tree in Tick10. Its Failure
	/// reaches Tick6 as Success, which with idx6 at 2 finishes that sequence.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result = sender.TickAgent(40, init15, sender, string.Empty, 0f);
		sender.LastTickedDecorator = 40;
		switch ( result )
		{
			case BehaveResult.Success:
				switch ( Tick10(sender) )
				{
					case BehaveResult.Success:
						Reset15(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						Reset15(sender);
						return BehaveResult.Failure;
				}

				init15 = false;
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset15(sender);
				return BehaveResult.Success;
		}

		switch ( Tick10(sender) )
		{
			case BehaveResult.Success:
				Reset10(sender);
				break;
			case BehaveResult.Failure:
				Reset10(sender);
				break;
		}

		init15 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets leaf 40 through the sender, then ref10 via Reset10, which does nothing unless Tick10
	/// ran since its last reset.
	/// </summary>
	private void Reset15(Tree sender)
	{
		if ( !rst15 )
		{
			return;
		}

		init15 = true;
		sender.ResetAgent(40, sender, string.Empty, 0f);
		Reset10(sender);
		rst15 = false;
	}
}
