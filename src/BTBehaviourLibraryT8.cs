/*
 * Runs one fixed behaviour tree for a single agent. The root sequence first runs decorator 55 over
 * the nested tree ref2, then decorator 50 over an inner sequence of decorator 43 over ref6 and
 * decorator 46 over ref8. Each Tick enters the private TickN chain at Tick0, and each decorator
 * step calls sender.TickAgent with a numeric ID. TickAgent routes that ID to a forward delegate if
 * one is set, then to the matching method on BABehaviourLibrary_BehaviourImpl, then to the agent's
 * own Tick. Progress between ticks is kept in the idxN, initN and rstN fields, and ResetN clears
 * one node and its children.
 */
using Behave.Runtime;
public class BTBehaviourLibraryT8 : Behave.Runtime.Tree
{
	/// <summary>
	/// Float argument of the TickAgent or ResetAgent call in progress, exposed as
	/// ActiveFloatParameter; the normal exit of either call puts it back to 0.
	/// </summary>
	private float activeFloatParameter;
	/// <summary>
	/// Agent and data handed to Tick or Reset. They are visible through ActiveAgent and ActiveData
	/// only while that call runs and are null again when it returns.
	/// </summary>
	private Behave.Runtime.IAgent activeAgent;
	private object activeData;
	private Behave.Runtime.Tree activeReferenceTree;
	/// <summary>
	/// Stamped from Resources.Time at the start of every Tick, before Tick0 runs.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Shared by the LastTickedAction and LastTickedDecorator setters, so it holds the int of
	/// whichever of the two was assigned most recently, whether that came from the action or the
	/// decorator enum.
	/// </summary>
	private int lastTicked = 0;
	/// <summary>
	/// True only while Tick is inside Tick0. Reset reads it to decide whether to run now or defer
	/// itself.
	/// </summary>
	private bool tickActive = false;
	/// <summary>
	/// Set by a Reset that arrives during a tick; Tick checks it after Tick0 returns and performs
	/// the deferred Reset then.
	/// </summary>
	private bool resetRequest = false;
	/// <summary>
	/// Init flag of the most recent TickAgent call, exposed as TickInit; unlike the other per-call
	/// values, TickAgent does not clear it afterwards.
	/// </summary>
	private bool init = false;
	/// <summary>
	/// Twelve groups of three forward delegates, one group per ID handled by TickAgent. In each
	/// group the first is called only when TickAgent gets init true, the second on every TickAgent
	/// call, and the third by ResetAgent. A null field makes those methods fall back to
	/// BABehaviourLibrary_BehaviourImpl or the agent.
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
	private Behave.Runtime.TickForward AIFSeekTarget;
	private Behave.Runtime.TickForward ATFSeekTarget;
	private Behave.Runtime.ResetForward ARFSeekTarget;
	private Behave.Runtime.TickForward AIFAttack;
	private Behave.Runtime.TickForward ATFAttack;
	private Behave.Runtime.ResetForward ARFAttack;
	private Behave.Runtime.TickForward AIFEvadeTarget;
	private Behave.Runtime.TickForward ATFEvadeTarget;
	private Behave.Runtime.ResetForward ARFEvadeTarget;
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
	/// <summary>
	/// Node index last passed to SetActiveComponent, from 0 to 8. It is not cleared after a tick,
	/// so between ticks it names the last node entered.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// ID of the TickAgent or ResetAgent call in progress, and -1 when none is running.
	/// </summary>
	private int activeID = -1;
	private string activeStringParameter = string.Empty;
	/// <summary>
	/// Reset returns this and the two last-ticked values below to Unknown.
	/// </summary>
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	/// <summary>
	/// Clears all 36 forward fields, initialises the base tree with the agent, and binds the
	/// agent's methods as forwards through ReflectForwards when reflectAgent is true.
	/// </summary>
	internal BTBehaviourLibraryT8 (Behave.Runtime.IAgent agent, bool reflectAgent)
	{
		Behave.Runtime.Core.Init ();
		AIFStop = null;
		ATFStop = null;
		ARFStop = null;
		AIFWait = null;
		ATFWait = null;
		ARFWait = null;
		AIFStartAnimation = null;
		ATFStartAnimation = null;
		ARFStartAnimation = null;
		AIFWalkRandomDir = null;
		ATFWalkRandomDir = null;
		ARFWalkRandomDir = null;
		AIFSeekTarget = null;
		ATFSeekTarget = null;
		ARFSeekTarget = null;
		AIFAttack = null;
		ATFAttack = null;
		ARFAttack = null;
		AIFEvadeTarget = null;
		ATFEvadeTarget = null;
		ARFEvadeTarget = null;
		DIFDuration = null;
		DTFDuration = null;
		DRFDuration = null;
		DIFWhileTargetNotInRange = null;
		DTFWhileTargetNotInRange = null;
		DRFWhileTargetNotInRange = null;
		DIFWhileTargetInRange = null;
		DTFWhileTargetInRange = null;
		DRFWhileTargetInRange = null;
		DIFWhileHealth = null;
		DTFWhileHealth = null;
		DRFWhileHealth = null;
		DIFWhileNotHealth = null;
		DTFWhileNotHealth = null;
		DRFWhileNotHealth = null;
		if (resetRequest) {
			return;
		}
		base.Init (agent);
		if (reflectAgent) {
			ReflectForwards (agent);
		}
	}
	/// <summary>
	/// For a general IAgent, reflection is used so the agent's methods can be reached through the
	/// forward fields.
	/// </summary>
	internal BTBehaviourLibraryT8(Behave.Runtime.IAgent agent) : this(agent, true)
	{
	}
	/// <summary>
	/// For a BABehaviourLibrary_BehaviourImpl, reflection is skipped. TickAgent and ResetAgent
	/// already call that type's Init, Tick and Reset methods through their own type checks whenever
	/// a forward field is null. Overload resolution picks this constructor when the argument's
	/// static type is BABehaviourLibrary_BehaviourImpl.
	/// </summary>
	internal BTBehaviourLibraryT8(BABehaviourLibrary_BehaviourImpl agent) : this(agent, false)
	{
	}
	/// <summary>
	/// Leaves the forward fields null and calls neither base.Init nor ReflectForwards. The tree is
	/// then usable only through Tick and Reset, which receive the agent as a parameter. The nested
	/// trees ref2, ref6 and ref8 are created this way through their own parameterless constructors.
	/// </summary>
	internal BTBehaviourLibraryT8 ()
	{
		Behave.Runtime.Core.Init ();
		AIFStop = null;
		ATFStop = null;
		ARFStop = null;
		AIFWait = null;
		ATFWait = null;
		ARFWait = null;
		AIFStartAnimation = null;
		ATFStartAnimation = null;
		ARFStartAnimation = null;
		AIFWalkRandomDir = null;
		ATFWalkRandomDir = null;
		ARFWalkRandomDir = null;
		AIFSeekTarget = null;
		ATFSeekTarget = null;
		ARFSeekTarget = null;
		AIFAttack = null;
		ATFAttack = null;
		ARFAttack = null;
		AIFEvadeTarget = null;
		ATFEvadeTarget = null;
		ARFEvadeTarget = null;
		DIFDuration = null;
		DTFDuration = null;
		DRFDuration = null;
		DIFWhileTargetNotInRange = null;
		DTFWhileTargetNotInRange = null;
		DRFWhileTargetNotInRange = null;
		DIFWhileTargetInRange = null;
		DTFWhileTargetInRange = null;
		DRFWhileTargetInRange = null;
		DIFWhileHealth = null;
		DTFWhileHealth = null;
		DRFWhileHealth = null;
		DIFWhileNotHealth = null;
		DTFWhileNotHealth = null;
		DRFWhileNotHealth = null;
	}
	public override System.Type LibraryActions 
	{
		// Reports the enum whose values are the action IDs of this library.
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}
	public override bool TickActive 
	{
		get { return tickActive; }
	}
	/// <summary>
	/// The setter casts any int to ContextType without checking that it names a defined member.
	/// </summary>
	public override int ActiveContext
	{
		get { return (int) activeContext; }
		set { activeContext = (BLBehaviourLibrary.ContextType) value; }
	}
	public override float Frequency
	{
		get { return 5f; }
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
	public override Behave.Runtime.IAgent ActiveAgent
	{
		get { return activeAgent; }
	}
	public override object ActiveData
	{
		get { return activeData; }
	}
	/// <summary>
	/// Reads the shared field written by both LastTickedAction and LastTickedDecorator, so it
	/// reflects whichever setter ran last.
	/// </summary>
	public override int LastTicked
	{
		get { return lastTicked; }
	}
	public override int LastTickedAction
	{
		get { return (int) lastTickedAction; }
		// Besides storing the action, this overwrites lastTicked. A later LastTickedDecorator
		// assignment replaces it in LastTicked again.
		set 
		{ 
			lastTickedAction = (BLBehaviourLibrary.ActionType) value;
			lastTicked = (int) lastTickedAction; 
		}
	}
	public override int LastTickedDecorator
	{
		get { return (int) lastTickedDecorator; }
		// The TickN methods assign this on sender right after each decorator call, so it ends up
		// holding the decorator ID of the last node ticked.
		set 
		{ 
			lastTickedDecorator = (BLBehaviourLibrary.DecoratorType) value;
			lastTicked = (int) lastTickedDecorator; 
		}
	}
	public override float LastTickTime
	{
		get { return lastTickTime; }
	}
	public override string Name
	{
		get { return "MOB/GoblinAgressive"; }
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
	/// <summary>
	/// Non-null only while the current node is 2, 6 or 8; see SetActiveComponent.
	/// </summary>
	public override Behave.Runtime.Tree ActiveReferenceTree
	{       
		get { return activeReferenceTree; }
	} 
	public override int DataSize
	{       
		get { return 284; }
	} 
	public override bool DebugAvailable
	{
		get { return false; }
	}
	public override byte[] AssetData
	{
		get { return null; }
	}
	/// <summary>
	/// Always reports true; assignments are accepted and ignored.
	/// </summary>
	public override bool Plugged
	{
		get { return true; }
		set {}
	}
	/// <summary>
	/// Records the node index and, for the three nodes that wrap a nested tree, exposes that tree
	/// through ActiveReferenceTree; any other index clears it. Example: Tick6 calls this with 6, so
	/// ActiveReferenceTree returns ref6 while that subtree ticks. Tick4 then calls it with 4, which
	/// sets it back to null.
	/// </summary>
	private void SetActiveComponent (int id)
	{
		activeComponent = id;
		switch (id) {
		case 6:
			activeReferenceTree = ref6;
			break;
		case 8:
			activeReferenceTree = ref8;
			break;
		case 2:
			activeReferenceTree = ref2;
			break;
		default:
			activeReferenceTree = null;
			break;
		}
	}
	/// <summary>
	/// Makes agent and data visible for the duration of one pass through Tick0 and clears them
	/// afterwards, returning the root's result unchanged.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick (IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Behave.Runtime.Resources.Time;
		// Tick0 receives sender rather than this, so every TickAgent, ResetAgent and
		// LastTickedDecorator call in the chain goes to the tree passed in as sender. That tree's
		// ActiveAgent is the agent that gets dispatched to.
		Behave.Runtime.BehaveResult result = Tick0 (sender);
		activeData = null;
		activeAgent = null;
		tickActive = false;
		// A Reset that arrived while tickActive was true only set resetRequest. It runs here,
		// after tickActive has gone false, so Reset0 never clears node state halfway through
		// Tick0.
		if (resetRequest) {
			Reset (agent, sender, data);
		}
		return result;
	}
	/// <summary>
	/// Runs Reset0 with agent and data exposed as during a tick, then clears them and returns the
	/// context and last-ticked action and decorator to Unknown. The stored lastTicked int is left
	/// as it was.
	/// </summary>
	public override void Reset (IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// A call made from within a tick, for example by an agent method, is recorded and carried
		// out by Tick once Tick0 returns.
		if (tickActive) {
			resetRequest = true;
			return;
		}
		// Cleared before Reset0 so a completed reset does not repeat at the end of the next Tick.
		resetRequest = false;
		activeAgent = agent;
		activeData = data;
		Reset0 (sender);
		activeData = null;
		activeAgent = null;
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}
	/// <summary>
	/// Runs one action or decorator by ID. With init true it first calls the ID's init forward, or
	/// the matching Init method when sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl, and a
	/// Failure there ends the call with Failure. It then returns the tick forward's result, else
	/// the matching Tick method's, else sender.ActiveAgent.Tick's. Example: id 55, init true, no
	/// forwards set, agent of that type: InitWhileTargetNotInRangeDecorator runs, then
	/// TickWhileTargetNotInRangeDecorator decides the result.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent (int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{		
		// Success is only the starting value. Every known ID overwrites it in its tick step unless
		// the init step already failed, and unknown IDs set Failure.
		Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
		activeID = id;
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch (id) {
		// Every case follows the same pattern: optional init step, then the tick forward, then the
		// typed agent method, then the plain agent Tick. Only the fields, the method names and the
		// IDs differ between cases.
		case 27:
			if (init) {
				if (AIFStop != null) {
					if (AIFStop (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					// With no init forward and an agent of another type, the init step does
					// nothing and only the tick step below decides the result.
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFStop != null) {
				result = ATFStop (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction (sender);
				break;
			}
			// Reached only when no tick forward is set and the agent is not
			// BABehaviourLibrary_BehaviourImpl.
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 31:
			if (init) {
				if (AIFWait != null) {
					if (AIFWait (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFWait != null) {
				result = ATFWait (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 25:
			if (init) {
				if (AIFStartAnimation != null) {
					if (AIFStartAnimation (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFStartAnimation != null) {
				result = ATFStartAnimation (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 32:
			if (init) {
				if (AIFWalkRandomDir != null) {
					if (AIFWalkRandomDir (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWalkRandomDirAction (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFWalkRandomDir != null) {
				result = ATFWalkRandomDir (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWalkRandomDirAction (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 22:
			if (init) {
				if (AIFSeekTarget != null) {
					if (AIFSeekTarget (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitSeekTargetAction (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFSeekTarget != null) {
				result = ATFSeekTarget (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickSeekTargetAction (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 3:
			if (init) {
				if (AIFAttack != null) {
					if (AIFAttack (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAttackAction (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFAttack != null) {
				result = ATFAttack (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAttackAction (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 11:
			if (init) {
				if (AIFEvadeTarget != null) {
					if (AIFEvadeTarget (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitEvadeTargetAction (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (ATFEvadeTarget != null) {
				result = ATFEvadeTarget (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickEvadeTargetAction (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 34:
			if (init) {
				if (DIFDuration != null) {
					if (DIFDuration (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDurationDecorator (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (DTFDuration != null) {
				result = DTFDuration (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDurationDecorator (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 55:
			if (init) {
				if (DIFWhileTargetNotInRange != null) {
					if (DIFWhileTargetNotInRange (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetNotInRangeDecorator (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (DTFWhileTargetNotInRange != null) {
				result = DTFWhileTargetNotInRange (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetNotInRangeDecorator (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 50:
			if (init) {
				if (DIFWhileTargetInRange != null) {
					if (DIFWhileTargetInRange (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetInRangeDecorator (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (DTFWhileTargetInRange != null) {
				result = DTFWhileTargetInRange (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetInRangeDecorator (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 43:
			if (init) {
				if (DIFWhileHealth != null) {
					if (DIFWhileHealth (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileHealthDecorator (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (DTFWhileHealth != null) {
				result = DTFWhileHealth (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileHealthDecorator (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		case 46:
			if (init) {
				if (DIFWhileNotHealth != null) {
					if (DIFWhileNotHealth (sender) == Behave.Runtime.BehaveResult.Failure) {
						result = Behave.Runtime.BehaveResult.Failure;
						break;
					}
				} else {
					if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotHealthDecorator (sender) == Behave.Runtime.BehaveResult.Failure) {
							result = Behave.Runtime.BehaveResult.Failure;
							break;
						}
					}
				}
			}
			if (DTFWhileNotHealth != null) {
				result = DTFWhileNotHealth (sender);
				break;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotHealthDecorator (sender);
				break;
			}
			result = sender.ActiveAgent.Tick(sender);
			break;
		// An ID outside the twelve this tree uses is logged with its value and fails.
		default:
			Behave.Runtime.Resources.LogError ("Tree evaluation error: Invalid ID: " + id);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		// Runs on every path, since all cases leave the switch with break rather than return.
		// TickInit keeps its value.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
		return result;
	}
	/// <summary>
	/// Resets one action or decorator by ID. When the ID's reset forward is set, that is the only
	/// call made: the method returns straight away, clearing activeID but leaving the string and
	/// float parameters set. Otherwise the typed Reset method runs when the agent is
	/// BABehaviourLibrary_BehaviourImpl, followed by sender.ActiveAgent.Reset.
	/// </summary>
	public override void ResetAgent (int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		// There is no default case, so an unknown ID logs nothing and still reaches the agent
		// Reset below.
		switch (id) {
		case 27:
			if (ARFStop != null) {
				ARFStop (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction (sender);
			}
			break;
		case 31:
			if (ARFWait != null) {
				ARFWait (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction (sender);
			}
			break;
		case 25:
			if (ARFStartAnimation != null) {
				ARFStartAnimation (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction (sender);
			}
			break;
		case 32:
			if (ARFWalkRandomDir != null) {
				ARFWalkRandomDir (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWalkRandomDirAction (sender);
			}
			break;
		case 22:
			if (ARFSeekTarget != null) {
				ARFSeekTarget (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetSeekTargetAction (sender);
			}
			break;
		case 3:
			if (ARFAttack != null) {
				ARFAttack (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAttackAction (sender);
			}
			break;
		case 11:
			if (ARFEvadeTarget != null) {
				ARFEvadeTarget (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetEvadeTargetAction (sender);
			}
			break;
		case 34:
			if (DRFDuration != null) {
				DRFDuration (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDurationDecorator (sender);
			}
			break;
		case 55:
			if (DRFWhileTargetNotInRange != null) {
				DRFWhileTargetNotInRange (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetNotInRangeDecorator (sender);
			}
			break;
		case 50:
			if (DRFWhileTargetInRange != null) {
				DRFWhileTargetInRange (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetInRangeDecorator (sender);
			}
			break;
		case 43:
			if (DRFWhileHealth != null) {
				DRFWhileHealth (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileHealthDecorator (sender);
			}
			break;
		case 46:
			if (DRFWhileNotHealth != null) {
				DRFWhileNotHealth (sender);
				activeID = -1;
				return;
			}
			if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileNotHealthDecorator (sender);
			}
			break;
		}
		// Runs after the typed reset, or on its own when the agent is some other type or the ID is
		// not one of the twelve.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
	}
	/// <summary>
	/// Stores the init forward for an ID; passing null removes it, which restores the fallback in
	/// TickAgent. Returns false and stores nothing for any ID outside the twelve this tree uses.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward init)
	{
			switch (id) {
				case 27:
					AIFStop = init;
					break;
				case 31:
					AIFWait = init;
					break;
				case 25:
					AIFStartAnimation = init;
					break;
				case 32:
					AIFWalkRandomDir = init;
					break;
				case 22:
					AIFSeekTarget = init;
					break;
				case 3:
					AIFAttack = init;
					break;
				case 11:
					AIFEvadeTarget = init;
					break;
				case 34:
					DIFDuration = init;
					break;
				case 55:
					DIFWhileTargetNotInRange = init;
					break;
				case 50:
					DIFWhileTargetInRange = init;
					break;
				case 43:
					DIFWhileHealth = init;
					break;
				case 46:
					DIFWhileNotHealth = init;
					break;
				default:
					return false;
			}
			return true;
		}
	/// <summary>
	/// Same ID table as SetInitForward, filling the forward that TickAgent calls on every call for
	/// that ID.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward tick)
	{
			switch (id) {
				case 27:
					ATFStop = tick;
					break;
				case 31:
					ATFWait = tick;
					break;
				case 25:
					ATFStartAnimation = tick;
					break;
				case 32:
					ATFWalkRandomDir = tick;
					break;
				case 22:
					ATFSeekTarget = tick;
					break;
				case 3:
					ATFAttack = tick;
					break;
				case 11:
					ATFEvadeTarget = tick;
					break;
				case 34:
					DTFDuration = tick;
					break;
				case 55:
					DTFWhileTargetNotInRange = tick;
					break;
				case 50:
					DTFWhileTargetInRange = tick;
					break;
				case 43:
					DTFWhileHealth = tick;
					break;
				case 46:
					DTFWhileNotHealth = tick;
					break;
				default:
					return false;
			}
			return true;
		}
	/// <summary>
	/// Same ID table again, filling the forward that ResetAgent calls in place of the agent's own
	/// reset methods.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward reset)
	{
			switch (id) {
				case 27:
					ARFStop = reset;
					break;
				case 31:
					ARFWait = reset;
					break;
				case 25:
					ARFStartAnimation = reset;
					break;
				case 32:
					ARFWalkRandomDir = reset;
					break;
				case 22:
					ARFSeekTarget = reset;
					break;
				case 3:
					ARFAttack = reset;
					break;
				case 11:
					ARFEvadeTarget = reset;
					break;
				case 34:
					DRFDuration = reset;
					break;
				case 55:
					DRFWhileTargetNotInRange = reset;
					break;
				case 50:
					DRFWhileTargetInRange = reset;
					break;
				case 43:
					DRFWhileHealth = reset;
					break;
				case 46:
					DRFWhileNotHealth = reset;
					break;
				default:
					return false;
			}
			return true;
		}
	/// <summary>
	/// Hands each ID and method name to the base ReflectForwards; a null target binds nothing.
	/// These twelve pairs must match the case labels in TickAgent, ResetAgent and the three
	/// SetXForward methods, or a bound method would land on the wrong node.
	/// </summary>
	public override void ReflectForwards (object target)
	{
		if (target != null) {
			base.ReflectForwards (target, 27, "StopAction");
			base.ReflectForwards (target, 31, "WaitAction");
			base.ReflectForwards (target, 25, "StartAnimationAction");
			base.ReflectForwards (target, 32, "WalkRandomDirAction");
			base.ReflectForwards (target, 22, "SeekTargetAction");
			base.ReflectForwards (target, 3, "AttackAction");
			base.ReflectForwards (target, 11, "EvadeTargetAction");
			base.ReflectForwards (target, 34, "DurationDecorator");
			base.ReflectForwards (target, 55, "WhileTargetNotInRangeDecorator");
			base.ReflectForwards (target, 50, "WhileTargetInRangeDecorator");
			base.ReflectForwards (target, 43, "WhileHealthDecorator");
			base.ReflectForwards (target, 46, "WhileNotHealthDecorator");
		}
	}
	/// <summary>
	/// Passes each of the 36 forward fields by reference to Resources.ClearDelegate together with
	/// target, covering the init, tick and reset fields of every ID.
	/// </summary>
	public override void ResetForwards (object target)
	{
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref AIFStop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref ATFStop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref ARFStop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref ARFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref AIFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref ATFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref ARFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref AIFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref ATFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref ARFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref AIFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref ATFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref ARFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref AIFAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref ATFAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref ARFAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref AIFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref ATFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref ARFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DIFDuration, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DTFDuration, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref DRFDuration, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DIFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DTFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref DRFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DIFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DTFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref DRFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DIFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DTFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref DRFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DIFWhileNotHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward> (ref DTFWhileNotHealth, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward> (ref DRFWhileNotHealth, target);
	}
	/// <summary>
	/// rstN turns true when node N ticks, and ResetN does nothing while it is false, so resets only
	/// reach nodes touched since their last reset. idxN is a sequence's current child. initN is
	/// passed as TickAgent's init flag: it is turned off when the node returns Running and back on
	/// by ResetN, so only the first tick after a reset initialises.
	/// </summary>
	private BTBehaviourLibraryT13 ref2 = new BTBehaviourLibraryT13();
	private bool rst0 = false;
	private int idx0 = 0;
	private bool init1 = true;
	private bool rst1 = false;
	private bool rst2 = false;
	private bool init3 = true;
	private bool rst3 = false;
	private bool rst4 = false;
	private int idx4 = 0;
	private bool init5 = true;
	private bool rst5 = false;
	/// <summary>
	/// ref2, ref6 and ref8 are nested trees, each holding its own node state, ticked in place of
	/// nodes 2, 6 and 8 with the outer tree's agent and data.
	/// </summary>
	private BTBehaviourLibraryT10 ref6 = new BTBehaviourLibraryT10();
	private bool rst6 = false;
	private bool init7 = true;
	private bool rst7 = false;
	private BTBehaviourLibraryT12 ref8 = new BTBehaviourLibraryT12();
	private bool rst8 = false;
	/// <summary>
	/// Root sequence over Tick1 and Tick3, running one child per tick. A child Success advances
	/// idx0 and returns Running until both children have succeeded; a child Failure resets the
	/// sequence and fails it. Example: on tick one Tick1 succeeds, idx0 becomes 1 and Running is
	/// returned. On tick two Tick3 succeeds, idx0 reaches 2, Reset0 runs and Success is returned.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0 (Behave.Runtime.Tree sender)
	{
		// Set before the child runs, so a Reset arriving after a partial tick still clears this
		// node and its children.
		rst0 = true;
		SetActiveComponent (0);
		Behave.Runtime.BehaveResult resultTick0;
		switch (idx0) {
			case 0:
				resultTick0 = Tick1(sender);
				break;
			case 1:
				resultTick0 = Tick3(sender);
				break;
			// An index past the last child resets the sequence and counts as success.
			default:
				Reset0 (sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (resultTick0) {
			case Behave.Runtime.BehaveResult.Success:
				idx0++;
				if (idx0 >= 2) {
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Success;
				} else {
					return Behave.Runtime.BehaveResult.Running;
				}
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Failure;
			// Running leaves idx0 unchanged, so the same child is ticked again on the next call.
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets both children whatever idx0 is, since either may hold state; each child reset is
	/// itself a no-op for a child that has not ticked.
	/// </summary>
	private void Reset0 (Behave.Runtime.Tree sender)
	{
		if (!rst0) {
			return;
		}
		idx0 = 0;
		Reset1(sender);
		Reset3(sender);
		rst0 = false;
	}
	/// <summary>
	/// Decorator node for ID 55, with float parameter 10, over subtree node 2. When the decorator
	/// succeeds, the child is ticked and its Success or Failure is passed up. When the decorator
	/// fails, the node resets and returns Success, so the parent sequence moves on to Tick3. For
	/// any other decorator result, the child is still ticked but the node stays Running.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1 (Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent (1);
		Behave.Runtime.BehaveResult resultTickAgentResult = sender.TickAgent (55, init1, sender, string.Empty, 10f);
		// Assigned on sender after TickAgent returns, so during the call LastTickedDecorator still
		// holds the previous decorator.
		sender.LastTickedDecorator = 55;
		switch (resultTickAgentResult) {
		case Behave.Runtime.BehaveResult.Success:
			Behave.Runtime.BehaveResult resultTick2 = Tick2 (sender);
			switch (resultTick2) {
			case Behave.Runtime.BehaveResult.Success:
				Reset1 (sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset1 (sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				// Only a Running child turns initialisation off for the next tick. The finishing
				// paths go through Reset1, which turns it back on.
				init1 = false;
				return Behave.Runtime.BehaveResult.Running;
			}
		// Decorator failure is reported upward as Success, not Failure.
		case Behave.Runtime.BehaveResult.Failure:
			Reset1 (sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		// While the decorator result is neither Success nor Failure, the child still ticks. A
		// finished child is reset on its own so it starts over next tick, and the node stays
		// Running under the decorator.
		Behave.Runtime.BehaveResult resultTick2i = Tick2 (sender);
		switch (resultTick2i) {
		case Behave.Runtime.BehaveResult.Success:
			Reset2 (sender); break;
		case Behave.Runtime.BehaveResult.Failure:
			Reset2 (sender); break;
		}
		init1 = false;
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Turns init1 back on, resets decorator 55 through sender.ResetAgent with the same arguments
	/// as its tick, then resets the child.
	/// </summary>
	private void Reset1 (Behave.Runtime.Tree sender)
	{
		if (!rst1) {
			return;
		}
		init1 = true;
		sender.ResetAgent (55, sender, string.Empty,  10f);
		Reset2(sender);
		rst1 = false;
	}
	/// <summary>
	/// Ticks nested tree ref2 with sender's agent and data. It resets that tree once it reports
	/// Success or Failure, so its next run starts from its first node; any other result is passed
	/// up as Running.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2 (Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent (2);
		// When sender is this tree, these are the agent and data that the outer Tick exposed for
		// this pass.
		Behave.Runtime.BehaveResult resultTick = ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (resultTick) {
		case Behave.Runtime.BehaveResult.Success:
			Reset2(sender);
			return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
			Reset2(sender);
			return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Skipped unless Tick2 has run since the last reset; this keeps ref2.Reset from being called
	/// again for a tree that is already reset.
	/// </summary>
	private void Reset2 (Behave.Runtime.Tree sender)
	{
		if (!rst2) {
			return;
		}
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	/// <summary>
	/// Same decorator pattern as Tick1 for ID 50 with float parameter 10, guarding the inner
	/// sequence Tick4. A decorator failure returns Success, which completes the root sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3 (Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent (3);
		Behave.Runtime.BehaveResult resultTickAgentResult = sender.TickAgent (50, init3, sender, string.Empty, 10f);
		sender.LastTickedDecorator = 50;
		switch (resultTickAgentResult) {
		case Behave.Runtime.BehaveResult.Success:
			Behave.Runtime.BehaveResult resultTick4 = Tick4 (sender);
			switch (resultTick4) {
			case Behave.Runtime.BehaveResult.Success:
				Reset3 (sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset3 (sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				init3 = false;
				return Behave.Runtime.BehaveResult.Running;
			}
		case Behave.Runtime.BehaveResult.Failure:
			Reset3 (sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		// A finished inner sequence is reset through Reset4 alone, leaving decorator 50 running
		// and its init flag off.
		Behave.Runtime.BehaveResult resultTick4i = Tick4 (sender);
		switch (resultTick4i) {
		case Behave.Runtime.BehaveResult.Success:
			Reset4 (sender); break;
		case Behave.Runtime.BehaveResult.Failure:
			Reset4 (sender); break;
		}
		init3 = false;
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Turns init3 back on, resets decorator 50 with its tick arguments, then resets the inner
	/// sequence and, through it, both of its children.
	/// </summary>
	private void Reset3 (Behave.Runtime.Tree sender)
	{
		if (!rst3) {
			return;
		}
		init3 = true;
		sender.ResetAgent (50, sender, string.Empty,  10f);
		Reset4(sender);
		rst3 = false;
	}
	/// <summary>
	/// Inner sequence over Tick5 then Tick7, following the same idx4 rules as Tick0. A Success
	/// advances, finishing both children resets the sequence and succeeds, and a Failure resets it
	/// and fails.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4 (Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent (4);
		Behave.Runtime.BehaveResult resultTick6;
		switch (idx4) {
			case 0:
				resultTick6 = Tick5(sender);
				break;
			case 1:
				resultTick6 = Tick7(sender);
				break;
			default:
				Reset4 (sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (resultTick6) {
			case Behave.Runtime.BehaveResult.Success:
				idx4++;
				if (idx4 >= 2) {
					Reset4(sender);
					return Behave.Runtime.BehaveResult.Success;
				} else {
					return Behave.Runtime.BehaveResult.Running;
				}
			case Behave.Runtime.BehaveResult.Failure:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets both children regardless of idx4, then clears the dirty flag so repeated calls do
	/// nothing.
	/// </summary>
	private void Reset4 (Behave.Runtime.Tree sender)
	{
		if (!rst4) {
			return;
		}
		idx4 = 0;
		Reset5(sender);
		Reset7(sender);
		rst4 = false;
	}
	/// <summary>
	/// Decorator node for ID 43 with float parameter 0.2 over nested tree ref6, following the Tick1
	/// pattern. A failing decorator returns Success, so the inner sequence advances to Tick7
	/// without ref6 finishing.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5 (Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent (5);
		Behave.Runtime.BehaveResult resultTickAgentResult = sender.TickAgent (43, init5, sender, string.Empty, 0.2f);
		sender.LastTickedDecorator = 43;
		switch (resultTickAgentResult) {
		case Behave.Runtime.BehaveResult.Success:
			Behave.Runtime.BehaveResult resultTick8 = Tick6 (sender);
			switch (resultTick8) {
			case Behave.Runtime.BehaveResult.Success:
				Reset5 (sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset5 (sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				init5 = false;
				return Behave.Runtime.BehaveResult.Running;
			}
		case Behave.Runtime.BehaveResult.Failure:
			Reset5 (sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		// The decorator is still running: the child ticks, and a finished ref6 is reset through
		// Reset6 so it can run again while this node stays Running.
		Behave.Runtime.BehaveResult resultTick8i = Tick6 (sender);
		switch (resultTick8i) {
		case Behave.Runtime.BehaveResult.Success:
			Reset6 (sender); break;
		case Behave.Runtime.BehaveResult.Failure:
			Reset6 (sender); break;
		}
		init5 = false;
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Turns init5 back on, resets decorator 43 with its tick arguments, then resets ref6 if it has
	/// ticked.
	/// </summary>
	private void Reset5 (Behave.Runtime.Tree sender)
	{
		if (!rst5) {
			return;
		}
		init5 = true;
		sender.ResetAgent (43, sender, string.Empty,  0.2f);
		Reset6(sender);
		rst5 = false;
	}
	/// <summary>
	/// Ticks ref6 and resets it on Success or Failure; any other result is passed up as Running.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick6 (Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent (6);
		Behave.Runtime.BehaveResult resultTick = ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (resultTick) {
		case Behave.Runtime.BehaveResult.Success:
			Reset6(sender);
			return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
			Reset6(sender);
			return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Skipped unless Tick6 has run since the last reset.
	/// </summary>
	private void Reset6 (Behave.Runtime.Tree sender)
	{
		if (!rst6) {
			return;
		}
		ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst6 = false;
	}
	/// <summary>
	/// Decorator node for ID 46 with float parameter 0.2 over nested tree ref8, following the Tick1
	/// pattern. Its Success, or its decorator's Failure, is the second success the inner sequence
	/// needs to finish.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick7 (Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent (7);
		Behave.Runtime.BehaveResult resultTickAgentResult = sender.TickAgent (46, init7, sender, string.Empty, 0.2f);
		sender.LastTickedDecorator = 46;
		switch (resultTickAgentResult) {
		case Behave.Runtime.BehaveResult.Success:
			Behave.Runtime.BehaveResult resultTick10 = Tick8 (sender);
			switch (resultTick10) {
			case Behave.Runtime.BehaveResult.Success:
				Reset7 (sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset7 (sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				init7 = false;
				return Behave.Runtime.BehaveResult.Running;
			}
		case Behave.Runtime.BehaveResult.Failure:
			Reset7 (sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		// The decorator is still running: the child ticks, and a finished ref8 is reset through
		// Reset8 so it starts over while this node stays Running.
		Behave.Runtime.BehaveResult resultTick10i = Tick8 (sender);
		switch (resultTick10i) {
		case Behave.Runtime.BehaveResult.Success:
			Reset8 (sender); break;
		case Behave.Runtime.BehaveResult.Failure:
			Reset8 (sender); break;
		}
		init7 = false;
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Turns init7 back on, resets decorator 46 with its tick arguments, then resets ref8 if it has
	/// ticked.
	/// </summary>
	private void Reset7 (Behave.Runtime.Tree sender)
	{
		if (!rst7) {
			return;
		}
		init7 = true;
		sender.ResetAgent (46, sender, string.Empty,  0.2f);
		Reset8(sender);
		rst7 = false;
	}
	/// <summary>
	/// Ticks ref8 and resets it on Success or Failure; any other result is passed up as Running.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick8 (Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent (8);
		Behave.Runtime.BehaveResult resultTick = ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (resultTick) {
		case Behave.Runtime.BehaveResult.Success:
			Reset8(sender);
			return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
			Reset8(sender);
			return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Skipped unless Tick8 has run since the last reset; otherwise resets ref8 with sender's agent
	/// and data and clears the flag.
	/// </summary>
	private void Reset8 (Behave.Runtime.Tree sender)
	{
		if (!rst8) {
			return;
		}
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}
}
