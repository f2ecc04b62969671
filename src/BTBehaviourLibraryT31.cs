/*
 * Runs one fixed behaviour tree for an agent as a set of nested tick and reset methods. The root
 * is a two-step sequence. Its first step is decorator 39 wrapping further sequences, decorators
 * and three subtrees, and its second step is the subtree in ref14. Tick stores the agent and data,
 * then walks Tick0 down through the numbered TickN methods. Each decorator node calls back into
 * the sender's TickAgent, which picks a registered forward delegate, a typed method on
 * BABehaviourLibrary_BehaviourImpl, or the agent's generic Tick. Per-node idx, rst and init fields
 * carry progress between ticks, so one instance holds one traversal at a time, and Reset clears it
 * through the matching ResetN methods, deferring itself when called mid-tick.
 */
using Behave.Runtime;
using UnityEngine;
using System;
using Tree = Behave.Runtime.Tree;

/// <summary>
/// Action, decorator and context ids are stored as BLBehaviourLibrary enum values but are exchanged
/// as plain integers, and every cast is unchecked, so any integer is accepted whether or not the
/// enum names it.
/// </summary>
public class BTBehaviourLibraryT31 : Tree
{
	/// <summary>
	/// Float and string parameters of the TickAgent or ResetAgent call in progress; TickAgent puts
	/// them back to 0 and empty before returning, so a decorator sees its own values only during
	/// its own call.
	/// </summary>
	private float activeFloatParameter;
	/// <summary>
	/// Set only while Tick or Reset runs and nulled at the end of both, so ActiveAgent and
	/// ActiveData read null between calls.
	/// </summary>
	private IAgent activeAgent;
	private object activeData;
	/// <summary>
	/// Subtree of the node last entered, chosen by SetActiveComponent; null whenever that node is
	/// not one of the five subtree calls.
	/// </summary>
	private Tree activeReferenceTree;
	/// <summary>
	/// Starts at -1 and afterwards holds the number of the last TickN entered; nothing sets it
	/// back, so it keeps that number after a tick or reset.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Id of the leaf being run inside TickAgent or ResetAgent, and -1 on every exit path of both
	/// methods.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// Resources.Time captured at the start of each Tick call.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Numeric value reported by LastTicked; both the action and the decorator setters overwrite
	/// it.
	/// </summary>
	private int lastTicked;
	private string activeStringParameter = string.Empty;
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	/// <summary>
	/// True only for the span of Tick; Reset checks it to decide whether to run now or defer.
	/// </summary>
	private bool tickActive;
	/// <summary>
	/// Set by a Reset that arrives while a tick is running, and acted on by Tick once the walk has
	/// finished.
	/// </summary>
	private bool resetRequest;
	/// <summary>
	/// Init flag of the most recent TickAgent call, exposed as TickInit; unlike activeID it is not
	/// cleared when that call ends.
	/// </summary>
	private bool init = false;
	/// <summary>
	/// Three delegate slots per leaf id: the IF field runs on a leaf's init tick, the TF field on
	/// every tick, and the RF field on reset, with A-prefixed slots paired with action names and
	/// D-prefixed slots with decorator names in ReflectForwards. A null slot makes TickAgent and
	/// ResetAgent fall back to the agent.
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
	private TickForward AIFRandomRotate;
	private TickForward ATFRandomRotate;
	private ResetForward ARFRandomRotate;
	private TickForward AIFWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private TickForward AIFSeekTarget;
	private TickForward ATFSeekTarget;
	private ResetForward ARFSeekTarget;
	private TickForward AIFAttack;
	private TickForward ATFAttack;
	private ResetForward ARFAttack;
	private TickForward AIFEvadeTarget;
	private TickForward ATFEvadeTarget;
	private ResetForward ARFEvadeTarget;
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
	private TickForward DIFDuration;
	private TickForward DTFDuration;
	private ResetForward DRFDuration;
	private TickForward DIFWhileAlive;
	private TickForward DTFWhileAlive;
	private ResetForward DRFWhileAlive;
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
	private TickForward DIFWhileNotCreative;
	private TickForward DTFWhileNotCreative;
	private ResetForward DRFWhileNotCreative;
	/// <summary>
	/// Child the root sequence is on, 0 for Tick1 and 1 for Tick14; it persists across ticks so a
	/// Running child is resumed rather than restarted.
	/// </summary>
	private int idx0;
	/// <summary>
	/// Each rstN is set when node N is ticked and cleared when it is reset, so ResetN does nothing,
	/// and calls no ResetAgent or subtree Reset, for a node that has not run since its last reset.
	/// </summary>
	private bool rst0;
	private bool rst1;
	/// <summary>
	/// Child of the Tick2 sequence: 0 is Tick3, 1 is Tick13.
	/// </summary>
	private int idx2;
	private bool rst2;
	private bool rst3;
	/// <summary>
	/// Child of the Tick4 sequence: 0 is Tick5, 1 is Tick7.
	/// </summary>
	private int idx4;
	private bool rst4;
	private bool rst5;
	private bool rst6;
	private bool rst7;
	/// <summary>
	/// Child of the Tick8 sequence: 0 is Tick9, 1 is Tick11.
	/// </summary>
	private int idx8;
	private bool rst8;
	private bool rst9;
	private bool rst10;
	private bool rst11;
	private bool rst12;
	private bool rst13;
	private bool rst14;
	/// <summary>
	/// Each initN is passed as the init flag of decorator N's TickAgent call. It stays true until
	/// the decorator has returned Running or its child is left Running, and ResetN sets it back to
	/// true, so the init step runs again on the next entry.
	/// </summary>
	private bool init1 = true;
	private bool init3 = true;
	private bool init5 = true;
	/// <summary>
	/// Subtrees are created once with this instance and reused on every tick; ref6 and ref13 are
	/// separate instances of the same type, so each keeps its own progress.
	/// </summary>
	private BTBehaviourLibraryT35 ref6 = new BTBehaviourLibraryT35();
	private bool init7 = true;
	private bool init9 = true;
	private BTBehaviourLibraryT32 ref10 = new BTBehaviourLibraryT32();
	private bool init11 = true;
	private BTBehaviourLibraryT34 ref12 = new BTBehaviourLibraryT34();
	private BTBehaviourLibraryT35 ref13 = new BTBehaviourLibraryT35();
	private BTBehaviourLibraryT33 ref14 = new BTBehaviourLibraryT33();
	/// <summary>
	/// Core.Init runs before the base Init(agent); when reflectAgent is true, ReflectForwards is
	/// then given the agent itself as its target.
	/// </summary>
	internal BTBehaviourLibraryT31(IAgent agent, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		Init(agent);
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	
	/// <summary>
	/// An IAgent passed on its own always has forwards reflected.
	/// </summary>
	internal BTBehaviourLibraryT31(IAgent agent) : this(agent, true)
	{
	}

	/// <summary>
	/// No reflection for this agent type, so the delegate slots stay null and TickAgent and
	/// ResetAgent reach it through its typed Init, Tick and Reset methods whenever it is the
	/// sender's ActiveAgent.
	/// </summary>
	internal BTBehaviourLibraryT31(BABehaviourLibrary_BehaviourImpl agent) : this(agent, false)
	{
	}
	
	/// <summary>
	/// Only Core.Init runs here: neither Init nor ReflectForwards is called.
	/// </summary>
	internal BTBehaviourLibraryT31 ()
	{
		Behave.Runtime.Core.Init();
	}
	
	/// <summary>
	/// Tells callers which enum the action ids of this library belong to.
	/// </summary>
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLBehaviourLibrary.ActionType);
		}
	}
	
	public override bool TickActive
	{
		get
		{
			return tickActive;
		}
	}

	/// <summary>
	/// The setter accepts any integer unchecked; Reset puts the context back to Unknown.
	/// </summary>
	public override int ActiveContext
	{
		get
		{
			return (int)activeContext;
		}
		set
		{
			activeContext = (BLBehaviourLibrary.ContextType)value;
		}
	}

	public override float Frequency
	{
		get
		{
			return 5.0f;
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

	public override int LastTickedAction
	{
		get
		{
			return (int)lastTickedAction;
		}
		set
		{
			// The same number also goes into lastTicked, as it does in the LastTickedDecorator
			// setter, so LastTicked holds whichever of the two was written last.
			lastTickedAction = (BLBehaviourLibrary.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}

	/// <summary>
	/// Written on the sender by each decorator node right after its TickAgent call, with ids 39,
	/// 45, 55, 50, 43 or 46.
	/// </summary>
	public override int LastTickedDecorator
	{
		get
		{
			return (int)lastTickedDecorator;
		}
		set
		{
			lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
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
			return "MOB/SpiderBehaviour";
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
			return 562;
		}
	}

	public override bool DebugAvailable
	{
		get
		{
			return false;
		}
	}
	
	/// <summary>
	/// No serialized asset data is carried; the getter returns null.
	/// </summary>
	public override byte[] AssetData
	{
		get
		{
			return null;
		}
	}

	/// <summary>
	/// Always reports true; the setter discards whatever is assigned.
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
	/// Called on entry to every TickN with its own N. Only nodes 6, 10, 12, 13 and 14 map to a
	/// subtree; for example, entering node 8 sets activeComponent to 8 and activeReferenceTree to
	/// null.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		switch (id)
		{
		case 6:
			activeReferenceTree=ref6;
			break;
		case 10:
			activeReferenceTree=ref10;
			break;
		case 12:
			activeReferenceTree=ref12;
			break;
		case 13:
			activeReferenceTree=ref13;
			break;
		case 14:
			activeReferenceTree=ref14;
			break;
		default:
			activeReferenceTree=null;
			break;
		}
	}

	
	/// <summary>
	/// The sender passed in, not this, is handed down, so every leaf is dispatched through
	/// sender.TickAgent and reads the agent through sender.ActiveAgent. When sender is this tree,
	/// that is the agent stored here just before.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// Set before the walk starts so that a Reset arriving from inside the tick is deferred
		// instead of clearing state the walk is still using.
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Behave.Runtime.Resources.Time;
		BehaveResult bresult = Tick0(sender);
		// The state is cleared before the deferred reset, and the reset does not change the
		// result, which is returned as Tick0 produced it.
		activeData = null;
		activeAgent = null;
		tickActive = false;
		// resetRequest is raised only by a Reset that found tickActive true; the deferred Reset
		// clears it again before resetting.
		if (resetRequest)
		{
			Reset(agent, sender, data);
		}
		return bresult;
	}
	
	/// <summary>
	/// Runs Reset0 with the given agent and data visible through ActiveAgent and ActiveData, then
	/// reports action, decorator and context as Unknown. Those fields are assigned directly rather
	/// than through the setters, so lastTicked keeps its last number.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Called during Tick, the reset only records the request; Tick performs it once the walk
		// has finished.
		if(tickActive)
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
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}
	
	/// <summary>
	/// Runs one leaf by id. On an init tick it first calls the init forward if set, otherwise the
	/// typed Init method when sender.ActiveAgent is a BABehaviourLibrary_BehaviourImpl, and a
	/// Failure there ends the call with Failure before any tick. It then calls the tick forward,
	/// otherwise the typed Tick method, otherwise the agent's generic Tick. When neither an init
	/// forward nor that agent type is present, the init step is skipped.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult bresult = BehaveResult.Success;
		activeID = id;
		// Kept after the call returns and read through TickInit.
		this.init = init;
		
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		// The 19 ids here must match those used in the three SetXForward methods, ResetAgent and
		// ReflectForwards; the cases follow no numeric order.
		switch (id)
		{
		// Example with id 27 and init true: if AIFStop is null and the sender's agent is a
		// BABehaviourLibrary_BehaviourImpl, InitStopAction runs. If it succeeds, TickStopAction
		// runs in the same call and its result is returned.
		case 27:
			if (init)
			{
				if (AIFStop != null)
				{
					if (AIFStop(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFStop != null)
			{
				bresult = ATFStop(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
				break;
			}
			// Reached only with no tick forward and an agent of another type; the same generic
			// Tick call closes every case.
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 31:
			if (init)
			{
				if (AIFWait != null)
				{
					if (AIFWait(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFWait != null)
			{
				bresult = ATFWait(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 25:
			if (init)
			{
				if (AIFStartAnimation != null)
				{
					if (AIFStartAnimation(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFStartAnimation != null)
			{
				bresult = ATFStartAnimation(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 32:
			if (init)
			{
				if (AIFWalkRandomDir != null)
				{
					if (AIFWalkRandomDir(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFWalkRandomDir != null)
			{
				bresult = ATFWalkRandomDir(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWalkRandomDirAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 34:
			if (init)
			{
				if (DIFDuration != null)
				{
					if (DIFDuration(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDurationDecorator(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (DTFDuration != null)
			{
				bresult = DTFDuration(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDurationDecorator(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 50:
			if (init)
			{
				if (DIFWhileTargetInRange != null)
				{
					if (DIFWhileTargetInRange(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetInRangeDecorator(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (DTFWhileTargetInRange != null)
			{
				bresult = DTFWhileTargetInRange(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetInRangeDecorator(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 43:
			if (init)
			{
				if (DIFWhileHealth != null)
				{
					if (DIFWhileHealth(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileHealthDecorator(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (DTFWhileHealth != null)
			{
				bresult = DTFWhileHealth(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileHealthDecorator(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 46:
			if (init)
			{
				if (DIFWhileNotHealth != null)
				{
					if (DIFWhileNotHealth(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotHealthDecorator(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (DTFWhileNotHealth != null)
			{
				bresult = DTFWhileNotHealth(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotHealthDecorator(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 45:
			if (init)
			{
				if (DIFWhileNotCreative != null)
				{
					if (DIFWhileNotCreative(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotCreativeDecorator(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (DTFWhileNotCreative != null)
			{
				bresult = DTFWhileNotCreative(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotCreativeDecorator(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 17:
			if (init)
			{
				if (AIFNotifyDeath != null)
				{
					if (AIFNotifyDeath(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitNotifyDeathAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFNotifyDeath != null)
			{
				bresult = ATFNotifyDeath(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickNotifyDeathAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 20:
			if (init)
			{
				if (AIFRandomRotate != null)
				{
					if (AIFRandomRotate(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitRandomRotateAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFRandomRotate != null)
			{
				bresult = ATFRandomRotate(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickRandomRotateAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 22:
			if (init)
			{
				if (AIFSeekTarget != null)
				{
					if (AIFSeekTarget(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitSeekTargetAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFSeekTarget != null)
			{
				bresult = ATFSeekTarget(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickSeekTargetAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 7:
			if (init)
			{
				if (AIFDestroy != null)
				{
					if (AIFDestroy(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDestroyAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFDestroy != null)
			{
				bresult = ATFDestroy(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDestroyAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 8:
			if (init)
			{
				if (AIFDieEffect != null)
				{
					if (AIFDieEffect(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDieEffectAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFDieEffect != null)
			{
				bresult = ATFDieEffect(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDieEffectAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 11:
			if (init)
			{
				if (AIFEvadeTarget != null)
				{
					if (AIFEvadeTarget(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitEvadeTargetAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFEvadeTarget != null)
			{
				bresult = ATFEvadeTarget(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickEvadeTargetAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 3:
			if (init)
			{
				if (AIFAttack != null)
				{
					if (AIFAttack(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAttackAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFAttack != null)
			{
				bresult = ATFAttack(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAttackAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 1:
			if (init)
			{
				if (AIFAdjustExperience != null)
				{
					if (AIFAdjustExperience(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAdjustExperienceAction(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (ATFAdjustExperience != null)
			{
				bresult = ATFAdjustExperience(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAdjustExperienceAction(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 39:
			if (init)
			{
				if (DIFWhileAlive != null)
				{
					if (DIFWhileAlive(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileAliveDecorator(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (DTFWhileAlive != null)
			{
				bresult = DTFWhileAlive(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileAliveDecorator(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		case 55:
			if (init)
			{
				if (DIFWhileTargetNotInRange != null)
				{
					if (DIFWhileTargetNotInRange(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}

				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetNotInRangeDecorator(sender) == BehaveResult.Failure)
					{
						bresult = BehaveResult.Failure;
						break;
					}
				}
			}
			if (DTFWhileTargetNotInRange != null)
			{
				bresult = DTFWhileTargetNotInRange(sender);
				break;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				bresult = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetNotInRangeDecorator(sender);
				break;
			}
			bresult = sender.ActiveAgent.Tick(sender);
			break;
		default:
			// Any id outside the 19 cases is logged and fails.
			Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: "+id, new object[0]);
			bresult = BehaveResult.Failure;
			break;
		}
		// Runs after every case, including early Failure exits, because those leave the switch
		// with break rather than return.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;
		return bresult;
	}
	
	/// <summary>
	/// Reset counterpart of TickAgent. With a reset forward set, only that delegate runs and the
	/// method returns at once, so the agent's generic Reset is not called and the string and float
	/// parameters keep this call's values until the next TickAgent or ResetAgent. Otherwise the
	/// typed Reset runs when sender.ActiveAgent is a BABehaviourLibrary_BehaviourImpl, and then
	/// sender.ActiveAgent.Reset follows.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch (id)
		{
		case 27:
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
		case 31:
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
		case 25:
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
		case 20:
			if (ARFRandomRotate != null)
			{
				ARFRandomRotate(sender);
				activeID = -1;
				return;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetRandomRotateAction(sender);
			}
			break;
		case 32:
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
		case 22:
			if (ARFSeekTarget != null)
			{
				ARFSeekTarget(sender);
				activeID = -1;
				return;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetSeekTargetAction(sender);
			}
			break;
		case 3:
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
		case 11:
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
		case 8:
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
		case 17:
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
		case 1:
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
		case 7:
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
		case 34:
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
		case 39:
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
		case 55:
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
		case 50:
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
		case 43:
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
		case 46:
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
		case 45:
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
		}
		// Runs after the typed Reset for known ids, and on its own for ids the switch does not
		// list, which are not reported.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;
	}
	
	/// <summary>
	/// Stores the delegate in the init slot for the id and returns true; for any other id it stores
	/// nothing and returns false. Passing null empties the slot and puts TickAgent back on its
	/// fallback path for that id.
	/// </summary>
	public override bool SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
		case 27:
			AIFStop = init;
			break;
		case 31:
			AIFWait = init;
			break;
		case 25:
			AIFStartAnimation = init;
			break;
		case 20:
			AIFRandomRotate = init;
			break;
		case 32:
			AIFWalkRandomDir = init;
			break;
		case 22:
			AIFSeekTarget = init;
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
		case 3:
			AIFAttack = init;
			break;
		case 1:
			AIFAdjustExperience = init;
			break;
		case 34:
			DIFDuration = init;
			break;
		case 39:
			DIFWhileAlive = init;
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
		case 45:
			DIFWhileNotCreative = init;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same id mapping as SetInitForward, filling the slot that TickAgent calls on every tick of
	/// that leaf.
	/// </summary>
	public override bool SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
		case 27:
			ATFStop = tick;
			break;
		case 31:
			ATFWait = tick;
			break;
		case 25:
			ATFStartAnimation = tick;
			break;
		case 20:
			ATFRandomRotate = tick;
			break;
		case 32:
			ATFWalkRandomDir = tick;
			break;
		case 22:
			ATFSeekTarget = tick;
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
		case 3:
			ATFAttack = tick;
			break;
		case 1:
			ATFAdjustExperience = tick;
			break;
		case 34:
			DTFDuration = tick;
			break;
		case 39:
			DTFWhileAlive = tick;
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
		case 45:
			DTFWhileNotCreative = tick;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Fills the reset slot for the id; once it is set, ResetAgent runs only this delegate for that
	/// id and skips the agent's generic Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
		case 27:
			ARFStop = reset;
			break;
		case 31:
			ARFWait = reset;
			break;
		case 25:
			ARFStartAnimation = reset;
			break;
		case 20:
			ARFRandomRotate = reset;
			break;
		case 32:
			ARFWalkRandomDir = reset;
			break;
		case 22:
			ARFSeekTarget = reset;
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
		case 3:
			ARFAttack = reset;
			break;
		case 1:
			ARFAdjustExperience = reset;
			break;
		case 34:
			DRFDuration = reset;
			break;
		case 39:
			DRFWhileAlive = reset;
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
		case 45:
			DRFWhileNotCreative = reset;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Does nothing for a null target. Otherwise it calls the base three-argument ReflectForwards
	/// once for each of the 19 ids, with the name that TickAgent's typed fallbacks share; for
	/// example, id 27 goes with StopAction, as in InitStopAction, TickStopAction and
	/// ResetStopAction.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			ReflectForwards(target, 27, "StopAction");
			ReflectForwards(target, 31, "WaitAction");
			ReflectForwards(target, 25, "StartAnimationAction");
			ReflectForwards(target, 20, "RandomRotateAction");
			ReflectForwards(target, 32, "WalkRandomDirAction");
			ReflectForwards(target, 22, "SeekTargetAction");
			ReflectForwards(target, 3, "AttackAction");
			ReflectForwards(target, 11, "EvadeTargetAction");
			ReflectForwards(target, 8, "DieEffectAction");
			ReflectForwards(target, 17, "NotifyDeathAction");
			ReflectForwards(target, 1, "AdjustExperienceAction");
			ReflectForwards(target, 7, "DestroyAction");
			ReflectForwards(target, 34, "DurationDecorator");
			ReflectForwards(target, 39, "WhileAliveDecorator");
			ReflectForwards(target, 55, "WhileTargetNotInRangeDecorator");
			ReflectForwards(target, 50, "WhileTargetInRangeDecorator");
			ReflectForwards(target, 43, "WhileHealthDecorator");
			ReflectForwards(target, 46, "WhileNotHealthDecorator");
			ReflectForwards(target, 45, "WhileNotCreativeDecorator");
		}
	}

	/// <summary>
	/// Hands all 57 delegate fields, three per id, to Resources.ClearDelegate together with the
	/// same target; they are passed by reference, so the helper can overwrite each field itself.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate(ref AIFStop, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStop, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStop, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFRandomRotate, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFRandomRotate, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFRandomRotate, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSeekTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFAttack, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFAttack, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFAttack, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFEvadeTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFDieEffect, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFDieEffect, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFDieEffect, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFNotifyDeath, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFNotifyDeath, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFNotifyDeath, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFAdjustExperience, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFAdjustExperience, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFAdjustExperience, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFDestroy, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFDestroy, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFDestroy, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFDuration, target);
		Behave.Runtime.Resources.ClearDelegate(ref DTFDuration, target);
		Behave.Runtime.Resources.ClearDelegate(ref DRFDuration, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFWhileAlive, target);
		Behave.Runtime.Resources.ClearDelegate(ref DTFWhileAlive, target);
		Behave.Runtime.Resources.ClearDelegate(ref DRFWhileAlive, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate(ref DTFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate(ref DRFWhileTargetNotInRange, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate(ref DTFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate(ref DRFWhileTargetInRange, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate(ref DTFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate(ref DRFWhileHealth, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFWhileNotHealth, target);
		Behave.Runtime.Resources.ClearDelegate(ref DTFWhileNotHealth, target);
		Behave.Runtime.Resources.ClearDelegate(ref DRFWhileNotHealth, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFWhileNotCreative, target);
		Behave.Runtime.Resources.ClearDelegate(ref DTFWhileNotCreative, target);
		Behave.Runtime.Resources.ClearDelegate(ref DRFWhileNotCreative, target);
	}
	
	/// <summary>
	/// Root sequence of Tick1 then Tick14. A child's Success moves idx0 on and returns Running, so
	/// the next child starts on the next Tick call, not this one. The second Success resets the
	/// root and returns Success, a Failure from either child resets and fails the root, and Running
	/// is passed up with idx0 kept. Example: Tick1 succeeds on tick 1, so idx0 becomes 1; Tick14
	/// succeeds on tick 2, so idx0 reaches 2 and is reset to 0.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		// Marked before descending so that a Reset0 triggered further down still finds work to do
		// and clears idx0.
		rst0 = true;
		// Each node calls SetActiveComponent only on entry, so after a nested TickN returns,
		// activeComponent names the deepest node entered, not this one.
		SetActiveComponent(0);
		BehaveResult result0;
		switch (idx0)
		{
		case 0:
			result0=Tick1(sender);
			break;
		case 1:
			result0=Tick14(sender);
			break;
		// idx0 is only ever 0 or 1 here, because reaching 2 resets it at once; any other value is
		// treated as a finished sequence.
		default:
			Reset0(sender);
			return BehaveResult.Success;
		}
		switch (result0) 
		{
		case BehaveResult.Success:
			idx0++;
			if(idx0>=2)
			{
				Reset0(sender);
				return BehaveResult.Success;
			}
			// idx0-1 is 0 here, because idx0 of 2 has already returned above, so the root does not
			// re-enter itself: ref14 starts on the next tick.
			if (idx0-1==1)
			{
				return Tick0(sender);
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;
		// Running from the child leaves idx0 as it is, so the same child is ticked again next
		// time.
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Children are reset before rst0 is cleared. Each child checks its own rst flag, so only
	/// children ticked since their last reset call ResetAgent or a subtree Reset.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0)
		{
			return;
		}
		idx0=0;
		Reset1(sender);
		Reset14(sender);
		rst0 = false;
	}
	/// <summary>
	/// Decorator 39 around the Tick2 sequence. Success from the decorator ticks the child once and
	/// passes a finished result up, or returns Running with init1 cleared. Failure resets the node
	/// and returns Success rather than Failure. Running still ticks the child and, if it finishes,
	/// resets only the child while the node stays Running.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// init1 is true on the first tick after a reset, so the decorator's init step runs only
		// then.
		BehaveResult result1 = sender.TickAgent(39, init1, sender, string.Empty, 0.0f);
		// Recorded on the sender; when this tree is ticked as a subtree, that is the calling tree
		// rather than this one.
		sender.LastTickedDecorator = 39;
		switch (result1)
		{
		case BehaveResult.Success:
			switch (Tick2(sender))
			{
				case BehaveResult.Success:
					Reset1(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					Reset1(sender);
					return BehaveResult.Failure;
				default:
					init1=false;
					return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			// Example: decorator 39 fails on its first tick, so Reset1 calls ResetAgent(39) and
			// Reset2, and the root sees Success and moves on to ref14 on the next tick.
			Reset1(sender);
			return BehaveResult.Success;
		default:
			// The decorator is still Running: a finished child gets only Reset2, so the decorator
			// keeps its state, init1 goes false, and the sequence restarts from Tick3 on the next
			// tick.
			switch (Tick2(sender))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset2(sender);
				break;
			}
			init1=false;
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Sets init1 back first, then calls ResetAgent for id 39 with the same empty string and zero
	/// float that Tick1 passes, then resets the child.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if(!rst1)
		{
			return;
		}
		init1 = true;
		sender.ResetAgent(39, sender, string.Empty, 0.0f);
		Reset2(sender);
		rst1 = false;
	}
	
	/// <summary>
	/// Sequence of Tick3 then Tick13. It steps one child per call in the same way as Tick0,
	/// returning Running after the first child's Success.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result2;
		switch (idx2)
		{
		case 0:
			result2=Tick3(sender);
			break;
		case 1:
			result2=Tick13(sender);
			break;
		default:
			// idx2 never stays at 2 because the Success branch resets it at once.
			Reset2(sender);
			return BehaveResult.Success;
		}
		switch (result2) 
		{
		case BehaveResult.Success:
			idx2++;
			if(idx2>=2)
			{
				Reset2(sender);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset2(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets both children, each guarded by its own rst flag, so a finished Tick3 branch does not
	/// call ResetAgent again.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if(!rst2)
		{
			return;
		}
		idx2=0;
		Reset3(sender);
		Reset13(sender);
		rst2 = false;
	}
	/// <summary>
	/// Decorator 45 around the Tick4 sequence, with the same result mapping as Tick1. Its Failure
	/// becomes Success, so Tick2 advances to ref13 on the next tick.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result3 = sender.TickAgent(45, init3, sender, string.Empty, 0.0f);
		sender.LastTickedDecorator = 45;
		switch (result3)
		{
		case BehaveResult.Success:
			switch (Tick4(sender))
			{
				case BehaveResult.Success:
					Reset3(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					Reset3(sender);
					return BehaveResult.Failure;
				default:
					init3=false;
					return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset3(sender);
			return BehaveResult.Success;
		default:
			switch (Tick4(sender))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset4(sender);
				// Only the child sequence restarts; decorator 45 is not reset and keeps running
				// with init3 false.
				break;
			}
			init3=false;
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Calls ResetAgent for id 45 with the empty string and zero float used when ticking it.
	/// </summary>
	private void Reset3(Tree sender)
	{
		if(!rst3)
		{
			return;
		}
		init3 = true;
		sender.ResetAgent(45, sender, string.Empty, 0.0f);
		Reset4(sender);
		rst3 = false;
	}
	
	/// <summary>
	/// Sequence of Tick5 then Tick7. Example: Tick5 returns Success, idx4 becomes 1 and Running is
	/// returned. On the next tick Tick7 runs, and its Success takes idx4 to 2, resets this node and
	/// returns Success to Tick3.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result4;
		switch (idx4)
		{
		case 0:
			result4=Tick5(sender);
			break;
		case 1:
			result4=Tick7(sender);
			break;
		default:
			Reset4(sender);
			return BehaveResult.Success;
		}
		switch (result4) 
		{
		case BehaveResult.Success:
			idx4++;
			if(idx4>=2)
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Sets idx4 back to 0 so the next entry starts again at Tick5.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if(!rst4)
		{
			return;
		}
		idx4=0;
		Reset5(sender);
		Reset7(sender);
		rst4 = false;
	}
	/// <summary>
	/// Decorator 55 around the ref6 subtree. The value 20.0f reaches it as ActiveFloatParameter,
	/// readable only during this TickAgent call, and its Failure counts as Success for the Tick4
	/// sequence.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result5 = sender.TickAgent(55, init5, sender, string.Empty, 20.0f);
		sender.LastTickedDecorator = 55;
		switch (result5)
		{
		case BehaveResult.Success:
			switch (Tick6(sender))
			{
				case BehaveResult.Success:
					Reset5(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					Reset5(sender);
					return BehaveResult.Failure;
				default:
					init5=false;
					return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset5(sender);
			return BehaveResult.Success;
		default:
			switch (Tick6(sender))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset6(sender);
				break;
			}
			init5=false;
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Passes ResetAgent the same 20.0f that Tick5 gives TickAgent, so the reset sees the parameter
	/// the tick used.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if(!rst5)
		{
			return;
		}
		init5 = true;
		sender.ResetAgent(55, sender, string.Empty, 20.0f);
		Reset6(sender);
		rst5 = false;
	}
	
	/// <summary>
	/// Ticks ref6 with the agent and data read from sender, and passes sender on so the subtree's
	/// leaves can dispatch through the same tree. Success and Failure reset the subtree before
	/// being returned; Running leaves it part-way for the next call.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result6 = ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (result6)
		{
		case BehaveResult.Success:
			Reset6(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset6(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Calls ref6.Reset only if Tick6 ran since the last reset, with agent and data read from
	/// sender at that moment.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if(!rst6)
		{
			return;
		}
		ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst6 = false;
	}
	/// <summary>
	/// Decorator 50 around the Tick8 sequence, again given 20.0f as its float parameter and with
	/// the same result mapping as Tick1.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result7 = sender.TickAgent(50, init7, sender, string.Empty, 20.0f);
		sender.LastTickedDecorator = 50;
		switch (result7)
		{
		case BehaveResult.Success:
			switch (Tick8(sender))
			{
				case BehaveResult.Success:
					Reset7(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					Reset7(sender);
					return BehaveResult.Failure;
				default:
					init7=false;
					return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset7(sender);
			return BehaveResult.Success;
		default:
			switch (Tick8(sender))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset8(sender);
				break;
			}
			init7=false;
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Passes ResetAgent the same 20.0f that Tick7 uses.
	/// </summary>
	private void Reset7(Tree sender)
	{
		if(!rst7)
		{
			return;
		}
		init7 = true;
		sender.ResetAgent(50, sender, string.Empty, 20.0f);
		Reset8(sender);
		rst7 = false;
	}
	
	/// <summary>
	/// Sequence of Tick9 then Tick11, one child per call; it finishes with Success after Tick11
	/// succeeds, or fails as soon as either child fails.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result8;
		switch (idx8)
		{
		case 0:
			result8=Tick9(sender);
			break;
		case 1:
			result8=Tick11(sender);
			break;
		default:
			Reset8(sender);
			return BehaveResult.Success;
		}
		switch (result8) 
		{
		case BehaveResult.Success:
			idx8++;
			if(idx8>=2)
			{
				Reset8(sender);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset8(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Sets idx8 back to 0 and resets both decorator branches that ran.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if(!rst8)
		{
			return;
		}
		idx8=0;
		Reset9(sender);
		Reset11(sender);
		rst8 = false;
	}
	/// <summary>
	/// Decorator 43 around ref10, given 0.5f as its float parameter. A Failure here counts as
	/// Success, so Tick8 moves on to Tick11.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result9 = sender.TickAgent(43, init9, sender, string.Empty, 0.5f);
		sender.LastTickedDecorator = 43;
		switch (result9)
		{
		case BehaveResult.Success:
			switch (Tick10(sender))
			{
				case BehaveResult.Success:
					Reset9(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					Reset9(sender);
					return BehaveResult.Failure;
				default:
					init9=false;
					return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Success;
		default:
			switch (Tick10(sender))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset10(sender);
				break;
			}
			init9=false;
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Passes ResetAgent the same 0.5f that Tick9 uses.
	/// </summary>
	private void Reset9(Tree sender)
	{
		if(!rst9)
		{
			return;
		}
		init9 = true;
		sender.ResetAgent(43, sender, string.Empty, 0.5f);
		Reset10(sender);
		rst9 = false;
	}
	
	/// <summary>
	/// Subtree step wrapping ref10, with the same result handling as Tick6.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result10 = ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (result10)
		{
		case BehaveResult.Success:
			Reset10(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset10(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets ref10 only if Tick10 has run since its last reset.
	/// </summary>
	private void Reset10(Tree sender)
	{
		if(!rst10)
		{
			return;
		}
		ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst10 = false;
	}
	/// <summary>
	/// Decorator 46 around ref12, given 0.5f as its float parameter and with the same result
	/// mapping as Tick1.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result11 = sender.TickAgent(46, init11, sender, string.Empty, 0.5f);
		sender.LastTickedDecorator = 46;
		switch (result11)
		{
		case BehaveResult.Success:
			switch (Tick12(sender))
			{
				case BehaveResult.Success:
					Reset11(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					Reset11(sender);
					return BehaveResult.Failure;
				default:
					init11=false;
					return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset11(sender);
			return BehaveResult.Success;
		default:
			switch (Tick12(sender))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset12(sender);
				break;
			}
			init11=false;
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Passes ResetAgent the same 0.5f that Tick11 uses.
	/// </summary>
	private void Reset11(Tree sender)
	{
		if(!rst11)
		{
			return;
		}
		init11 = true;
		sender.ResetAgent(46, sender, string.Empty, 0.5f);
		Reset12(sender);
		rst11 = false;
	}
	
	/// <summary>
	/// Subtree step wrapping ref12, with the same result handling as Tick6.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result12 = ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (result12)
		{
		case BehaveResult.Success:
			Reset12(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset12(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets ref12 only if Tick12 has run since its last reset.
	/// </summary>
	private void Reset12(Tree sender)
	{
		if(!rst12)
		{
			return;
		}
		ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst12 = false;
	}
	/// <summary>
	/// Second step of Tick2, reached after the decorator-45 branch succeeds or its decorator fails;
	/// ref13 is a separate instance from ref6.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result13 = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (result13)
		{
		case BehaveResult.Success:
			Reset13(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset13(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets ref13 only if Tick13 has run since its last reset.
	/// </summary>
	private void Reset13(Tree sender)
	{
		if(!rst13)
		{
			return;
		}
		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}
	/// <summary>
	/// Second step of the root, reached after Tick1 succeeds or decorator 39 fails; its Success
	/// completes the whole tree.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result14 = ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (result14)
		{
		case BehaveResult.Success:
			Reset14(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset14(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets ref14 only if Tick14 has run since its last reset, using the agent and data read from
	/// sender.
	/// </summary>
	private void Reset14(Tree sender)
	{
		if(!rst14)
		{
			return;
		}
		ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst14 = false;
	}
}
