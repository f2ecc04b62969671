/*
 * Runs a fixed behaviour tree. Its root is a two-step sequence: the first step is decorator 55
 * around the reference tree ref2. The second step is decorator 50 around an inner two-step
 * sequence, made of decorator 43 over ref6 and then decorator 46 over ref8. Tick and Reset are the
 * public entry points; they keep the agent and data in fields for the duration of the call and
 * walk the private TickN/ResetN chain, where N is the component number each node reports through
 * SetActiveComponent. Each decorator is evaluated by calling TickAgent or ResetAgent on the sender
 * tree, which maps the numeric id to a forwarded delegate, a typed method on a
 * BABehaviourLibrary_BehaviourImpl agent, or the agent's generic Tick. Per-node idx, rst and init
 * fields carry progress between ticks, so a Running result resumes at the same node on the next
 * tick.
 */
using System;

using Behave.Runtime;





/// <summary>
/// Progress through the sequences lives in instance fields rather than in the agent, so each
/// instance tracks one run of the tree, and the three reference subtrees are separate instances
/// created by this one.
/// </summary>
public class BTBehaviourLibraryT14 : Tree
{
	
	/// <summary>
	/// Seeds the active-state fields to their "nothing running" values, builds fresh reference
	/// subtrees, then calls Init with the agent. When reflectAgent is true it also passes the agent
	/// to ReflectForwards, which covers the twelve action and decorator ids before the first tick.
	/// </summary>
	internal BTBehaviourLibraryT14(IAgent agent, bool reflectAgent)
	{
		activeComponent = -1;
		activeID = -1;
		activeStringParameter = string.Empty;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		init1 = true;
		ref2 = new BTBehaviourLibraryT19();
		init3 = true;
		init5 = true;
		ref6 = new BTBehaviourLibraryT16();
		init7 = true;
		ref8 = new BTBehaviourLibraryT18();
		Core.Init();
		if(resetRequest)
		{
		}
		Init(agent);
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	/// <summary>
	/// A plain IAgent takes this overload and is always reflected.
	/// </summary>
	internal BTBehaviourLibraryT14(IAgent agent) : this(agent, true)
	{
	}
	/// <summary>
	/// An agent of type BABehaviourLibrary_BehaviourImpl picks this more specific overload, and
	/// reflection is skipped. With its delegates left null, TickAgent and ResetAgent still reach
	/// such an agent through their direct casts to that type.
	/// </summary>
	internal BTBehaviourLibraryT14(BABehaviourLibrary_BehaviourImpl agent) : this(agent, false)
	{
	}
	/// <summary>
	/// Builds an unbound tree: only Core.Init runs, the field initialisers supply the defaults and
	/// reference subtrees, and no agent is initialised or reflected.
	/// </summary>
	internal BTBehaviourLibraryT14()
	{
		Core.Init();
	}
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
	/// Stored as the context enum but exposed as int; the setter casts without a range check, so
	/// any int value is accepted and stored.
	/// </summary>
	public override int ActiveContext
	{
		get
		{
			return ((int)activeContext);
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
	/// <summary>
	/// Both this setter and the LastTickedDecorator setter also write lastTicked, so LastTicked
	/// reports whichever was assigned most recently. For example, after Tick1 sets
	/// LastTickedDecorator to 55, LastTicked reads 55 until another node sets either property.
	/// </summary>
	public override int LastTickedAction
	{
		get
		{
			return ((int)lastTickedAction);
		}
		set
		{
			lastTickedAction = (BLBehaviourLibrary.ActionType)value;
			lastTicked =(int)lastTickedAction;
		}
	}
	public override int LastTickedDecorator
	{
		get
		{
			return ((int)lastTickedDecorator);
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
			return "MOB/HugoAgressive";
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
			return 284;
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
	/// Records which node is being ticked and points ActiveReferenceTree at the subtree that node
	/// wraps: 2 maps to ref2, 6 to ref6 and 8 to ref8. Component 7 leaves the previous value in
	/// place. Every other id, including nodes 0, 1, 3, 4 and 5, clears it to null.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		this.activeComponent = id;
		switch(id)
		{
			case 6:
			{
				activeReferenceTree = ref6;
				break;
			}
			case 7:
			{
				break;
			}
			case 8:
			{
				activeReferenceTree = ref8;
				break;
			}
			default:
			{
				if(id == 2)
				{
					activeReferenceTree = ref2;
				}
				else
				{
					activeReferenceTree = null;
				}
				break;
			}
		}
	}
	/// <summary>
	/// Public entry for one tick. The agent and data are exposed through ActiveAgent and ActiveData
	/// only while Tick0 runs and are cleared afterwards. The tickActive flag brackets the walk, so
	/// a Reset that arrives during the tick is deferred rather than run against half-updated node
	/// state.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		tickActive = true;
		this.activeAgent = agent;
		activeData = data;
		// Stamped before the walk, so LastTickTime gives the start of the most recent tick, not
		// its end.
		lastTickTime = Resources.Time;
		BehaveResult result = Tick0(sender);
		activeData = null;
		this.activeAgent = null;
		tickActive = false;
		// A Reset requested while tickActive was true only set resetRequest. It is carried out
		// here, with the same agent, sender and data, after the tick's result has been captured,
		// so the caller still receives the result of the tick that was interrupted.
		if (resetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}
	/// <summary>
	/// Rewinds the whole tree. Reset0 cascades through every node that has been ticked since its
	/// own last reset. If this is called while a tick is in progress, it only sets resetRequest and
	/// returns, so the walk in progress keeps its cursors and flags; Tick performs the reset once
	/// Tick0 has returned.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if (tickActive)
		{
			resetRequest = true;
			return;
		}
		resetRequest = false;
		this.activeAgent = agent;
		activeData = data;
		Reset0(sender);
		activeData = null;
		this.activeAgent = null;
		// The last-ticked and context fields are cleared only here, not in the node resets, so
		// they keep their values between ticks until a full reset.
		this.lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		this.lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		this.activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}
	/// <summary>
	/// Runs the action or decorator for a numeric id. The id, init flag and parameters are exposed
	/// through ActiveID, TickInit, ActiveStringParameter and ActiveFloatParameter while the handler
	/// runs. For each known id, when init is true the init delegate runs first, or else the agent's
	/// typed Init method; a Failure there ends the call with Failure. The tick step then tries the
	/// tick delegate, then the typed Tick method, then the agent's generic Tick.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;
		activeID = id;
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch(id)
		{
			case 27:
			{
				if(init)
				{
					// A delegate takes priority: when it is non-null the typed agent method is
					// never consulted, even if the agent is the impl type.
					if(AIFStop != null)
					{
						if(AIFStop(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							// This break leaves the switch, so the tick step below is skipped
							// while the field cleanup after the switch still runs.
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitStopAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(ATFStop != null)
				{
					result = ATFStop(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickStopAction(sender);
				}
				else
				{
					// An agent that is not the impl type and has no delegate gets no init call at
					// all; its generic Tick is the only hook, with the current id readable through
					// ActiveID.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 31:
			{
				if(init)
				{
					if(AIFWait != null)
					{
						if(AIFWait(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitWaitAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(ATFWait != null)
				{
					result = ATFWait(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickWaitAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 25:
			{
				if(init)
				{
					if(AIFStartAnimation != null)
					{
						if(AIFStartAnimation(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitStartAnimationAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(ATFStartAnimation != null)
				{
					result = ATFStartAnimation(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickStartAnimationAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 32:
			{
				if(init)
				{
					if(AIFWalkRandomDir != null)
					{
						if(AIFWalkRandomDir(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(ATFWalkRandomDir != null)
				{
					result = ATFWalkRandomDir(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickWalkRandomDirAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 22:
			{
				if(init)
				{
					if(AIFSeekTarget != null)
					{
						if(AIFSeekTarget(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitSeekTargetAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(ATFSeekTarget != null)
				{
					result = ATFSeekTarget(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickSeekTargetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 34:
			{
				if(init)
				{
					if(DIFDuration != null)
					{
						if(DIFDuration(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitDurationDecorator(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(DTFDuration != null)
				{
					result = DTFDuration(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickDurationDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 43:
			{
				if(init)
				{
					if(DIFWhileHealth != null)
					{
						if(DIFWhileHealth(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitWhileHealthDecorator(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(DTFWhileHealth != null)
				{
					result = DTFWhileHealth(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickWhileHealthDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 46:
			{
				if(init)
				{
					if(DIFWhileNotHealth != null)
					{
						if(DIFWhileNotHealth(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
					{
						if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitWhileNotHealthDecorator(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if(DTFWhileNotHealth != null)
				{
					result = DTFWhileNotHealth(sender);
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickWhileNotHealthDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			default:
			{
				// The remaining ids are handled in this inner switch. A break inside it leaves
				// only the inner switch, and the break after it then leaves the outer one, so
				// every path reaches the cleanup below.
				switch(id)
				{
					case 3:
					{
						if(init)
						{
							if(AIFAttack != null)
							{
								if(AIFAttack(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
							else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
							{
								if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitAttackAction(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
						}
						if(ATFAttack != null)
						{
							result = ATFAttack(sender);
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickAttackAction(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					}
					case 11:
					{
						if(init)
						{
							if(AIFEvadeTarget != null)
							{
								if(AIFEvadeTarget(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
							else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
							{
								if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitEvadeTargetAction(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
						}
						if(ATFEvadeTarget != null)
						{
							result = ATFEvadeTarget(sender);
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickEvadeTargetAction(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					}
					case 55:
					{
						if(init)
						{
							if(DIFWhileTargetNotInRange != null)
							{
								if(DIFWhileTargetNotInRange(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
							else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
							{
								if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitWhileTargetNotInRangeDecorator(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
						}
						if(DTFWhileTargetNotInRange != null)
						{
							result = DTFWhileTargetNotInRange(sender);
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickWhileTargetNotInRangeDecorator(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					}
					case 50:
					{
						if(init)
						{
							if(DIFWhileTargetInRange != null)
							{
								if(DIFWhileTargetInRange(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
							else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
							{
								if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitWhileTargetInRangeDecorator(sender) == BehaveResult.Failure)
								{
									result = BehaveResult.Failure;
									break;
								}
							}
						}
						if(DTFWhileTargetInRange != null)
						{
							result = DTFWhileTargetInRange(sender);
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickWhileTargetInRangeDecorator(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					}
					default:
					{
						// Any id outside both switches ends here. For example, TickAgent(99, ...)
						// logs the id 99 and returns Failure without touching the agent.
						Resources.LogError("Tree evaluation error: Invalid ID: " + id);
						result = BehaveResult.Failure;
						break;
					}
				}
				break;
			}
		}
		// Cleared on every path, including init failures and unknown ids, so ActiveID reads -1 and
		// the parameters read empty and zero whenever no handler is running.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;
		return result;
	}
	/// <summary>
	/// Undoes an id's action or decorator when its node is reset. If a reset delegate is set, it is
	/// the only thing called and the method returns at once. Otherwise the impl type's typed Reset
	/// method runs when the agent is that type, and then the agent's generic Reset always follows.
	/// Unlike TickAgent, an id with no case is not reported and goes straight to the generic Reset.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch(id)
		{
			case 27:
			{
				if(ARFStop != null)
				{
					ARFStop(sender);
					activeID = -1;
					// Returning here skips sender.ActiveAgent.Reset below, so ids bound to a reset
					// delegate never reach the generic reset.
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetStopAction(sender);
				}
				break;
			}
			case 31:
			{
				if(ARFWait != null)
				{
					ARFWait(sender);
					activeID = -1;
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetWaitAction(sender);
				}
				break;
			}
			case 25:
			{
				if(ARFStartAnimation != null)
				{
					ARFStartAnimation(sender);
					activeID = -1;
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetStartAnimationAction(sender);
				}
				break;
			}
			case 32:
			{
				if(ARFWalkRandomDir != null)
				{
					ARFWalkRandomDir(sender);
					activeID = -1;
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetWalkRandomDirAction(sender);
				}
				break;
			}
			case 22:
			{
				if(ARFSeekTarget != null)
				{
					ARFSeekTarget(sender);
					activeID = -1;
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetSeekTargetAction(sender);
				}
				break;
			}
			case 34:
			{
				if(DRFDuration != null)
				{
					DRFDuration(sender);
					activeID = -1;
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetDurationDecorator(sender);
				}
				break;
			}
			case 43:
			{
				if(DRFWhileHealth != null)
				{
					DRFWhileHealth(sender);
					activeID = -1;
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetWhileHealthDecorator(sender);
				}
				break;
			}
			case 46:
			{
				if(DRFWhileNotHealth != null)
				{
					DRFWhileNotHealth(sender);
					activeID = -1;
					return;
				}
				else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
				{
					(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetWhileNotHealthDecorator(sender);
				}
				break;
			}
			default:
			{
				switch(id)
				{
					case 3:
					{
						if(ARFAttack != null)
						{
							ARFAttack(sender);
							activeID = -1;
							return;
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetAttackAction(sender);
						}
						break;
					}
					case 11:
					{
						if(ARFEvadeTarget != null)
						{
							ARFEvadeTarget(sender);
							activeID = -1;
							return;
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetEvadeTargetAction(sender);
						}
						break;
					}
					case 55:
					{
						if(DRFWhileTargetNotInRange != null)
						{
							DRFWhileTargetNotInRange(sender);
							activeID = -1;
							return;
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetWhileTargetNotInRangeDecorator(sender);
						}
						break;
					}
					case 50:
					{
						if(DRFWhileTargetInRange != null)
						{
							DRFWhileTargetInRange(sender);
							activeID = -1;
							return;
						}
						else if((sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl) != null)
						{
							(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetWhileTargetInRangeDecorator(sender);
						}
						break;
					}
				}
				break;
			}
		}
		// This line is reached for impl-type agents too, so such an agent receives both its typed
		// Reset method and the generic one, in that order.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;
	}
	/// <summary>
	/// Binds the init delegate for one id; passing null clears it, and TickAgent then falls back to
	/// the agent. For an id with no case, nothing is stored and the method returns false.
	/// </summary>
	public override bool SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
			case 27:
			{
				AIFStop = init;
				break;
			}
			case 31:
			{
				AIFWait = init;
				break;
			}
			case 25:
			{
				AIFStartAnimation = init;
				break;
			}
			case 32:
			{
				AIFWalkRandomDir = init;
				break;
			}
			case 22:
			{
				AIFSeekTarget = init;
				break;
			}
			case 34:
			{
				DIFDuration = init;
				break;
			}
			case 43:
			{
				DIFWhileHealth = init;
				break;
			}
			case 46:
			{
				DIFWhileNotHealth = init;
				break;
			}
			default:
			{
				switch(id)
				{
					case 3:
					{
						AIFAttack = init;
						break;
					}
					case 11:
					{
						AIFEvadeTarget = init;
						break;
					}
					case 55:
					{
						DIFWhileTargetNotInRange = init;
						break;
					}
					case 50:
					{
						DIFWhileTargetInRange = init;
						break;
					}
					default:
					{
						return false;
					}
				}
				break;
			}
		}
		return true;
	}
	/// <summary>
	/// Uses the same id table as SetInitForward and fills the tick slot that TickAgent consults
	/// after a successful init step.
	/// </summary>
	public override bool SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 27:
			{
				ATFStop = tick;
				break;
			}
			case 31:
			{
				ATFWait = tick;
				break;
			}
			case 25:
			{
				ATFStartAnimation = tick;
				break;
			}
			case 32:
			{
				ATFWalkRandomDir = tick;
				break;
			}
			case 22:
			{
				ATFSeekTarget = tick;
				break;
			}
			case 34:
			{
				DTFDuration = tick;
				break;
			}
			case 43:
			{
				DTFWhileHealth = tick;
				break;
			}
			case 46:
			{
				DTFWhileNotHealth = tick;
				break;
			}
			default:
			{
				switch(id)
				{
					case 3:
					{
						ATFAttack = tick;
						break;
					}
					case 11:
					{
						ATFEvadeTarget = tick;
						break;
					}
					case 55:
					{
						DTFWhileTargetNotInRange = tick;
						break;
					}
					case 50:
					{
						DTFWhileTargetInRange = tick;
						break;
					}
					default:
					{
						return false;
					}
				}
				break;
			}
		}
		return true;
	}
	/// <summary>
	/// Fills the reset slot that ResetAgent checks before any agent method; an id with no case
	/// returns false and stores nothing.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			case 27:
			{
				ARFStop = reset;
				break;
			}
			case 31:
			{
				ARFWait = reset;
				break;
			}
			case 25:
			{
				ARFStartAnimation = reset;
				break;
			}
			case 32:
			{
				ARFWalkRandomDir = reset;
				break;
			}
			case 22:
			{
				ARFSeekTarget = reset;
				break;
			}
			case 34:
			{
				DRFDuration = reset;
				break;
			}
			case 43:
			{
				DRFWhileHealth = reset;
				break;
			}
			case 46:
			{
				DRFWhileNotHealth = reset;
				break;
			}
			default:
			{
				switch(id)
				{
					case 3:
					{
						ARFAttack = reset;
						break;
					}
					case 11:
					{
						ARFEvadeTarget = reset;
						break;
					}
					case 55:
					{
						DRFWhileTargetNotInRange = reset;
						break;
					}
					case 50:
					{
						DRFWhileTargetInRange = reset;
						break;
					}
					default:
					{
						return false;
					}
				}
				break;
			}
		}
		return true;
	}
	/// <summary>
	/// Passes the target to the base overload once per id, together with a name string, covering
	/// the same twelve ids that the Set*Forward methods accept. A null target does nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target != null)
		{
			ReflectForwards(target, 27, "StopAction");
			ReflectForwards(target, 31, "WaitAction");
			ReflectForwards(target, 25, "StartAnimationAction");
			ReflectForwards(target, 32, "WalkRandomDirAction");
			ReflectForwards(target, 22, "SeekTargetAction");
			ReflectForwards(target, 3, "AttackAction");
			ReflectForwards(target, 11, "EvadeTargetAction");
			ReflectForwards(target, 34, "DurationDecorator");
			ReflectForwards(target, 55, "WhileTargetNotInRangeDecorator");
			ReflectForwards(target, 50, "WhileTargetInRangeDecorator");
			ReflectForwards(target, 43, "WhileHealthDecorator");
			ReflectForwards(target, 46, "WhileNotHealthDecorator");
		}
	}
	/// <summary>
	/// Passes each of the 36 delegate fields by reference, together with the target, to
	/// Resources.ClearDelegate. That covers one init, one tick and one reset slot for each of the
	/// twelve ids.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFStop, target);
		Resources.ClearDelegate<TickForward>(ref ATFStop, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStop, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartAnimation, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref AIFWalkRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref ATFWalkRandomDir, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWalkRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref AIFSeekTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFSeekTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSeekTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFAttack, target);
		Resources.ClearDelegate<TickForward>(ref ATFAttack, target);
		Resources.ClearDelegate<ResetForward>(ref ARFAttack, target);
		Resources.ClearDelegate<TickForward>(ref AIFEvadeTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFEvadeTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEvadeTarget, target);
		Resources.ClearDelegate<TickForward>(ref DIFDuration, target);
		Resources.ClearDelegate<TickForward>(ref DTFDuration, target);
		Resources.ClearDelegate<ResetForward>(ref DRFDuration, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileTargetNotInRange, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileTargetNotInRange, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetNotInRange, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileTargetInRange, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileTargetInRange, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetInRange, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileHealth, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileHealth, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileHealth, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileNotHealth, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileNotHealth, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileNotHealth, target);
	}
	/// <summary>
	/// Both fields use -1 to mean "none"; TickAgent and ResetAgent put activeID back to -1 on exit.
	/// </summary>
	int activeComponent = -1, activeID = -1;
	string activeStringParameter = string.Empty;
	float activeFloatParameter = 0.0f;
	IAgent activeAgent = null;
	BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
	object activeData = null;
	Tree activeReferenceTree = null;
	int lastTicked = 0;
	BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	float lastTickTime = 0.0f;
	/// <summary>
	/// tickActive and resetRequest carry the deferred reset between Tick and Reset; init holds the
	/// flag of the current TickAgent call for TickInit.
	/// </summary>
	bool tickActive = false, resetRequest = false, init = false;
	/// <summary>
	/// Three slots per id: the AIF or DIF field is the init delegate, ATF or DTF the tick delegate,
	/// and ARF or DRF the reset delegate. The A fields pair with the agent's *Action methods and
	/// the D fields with its *Decorator methods.
	/// </summary>
	TickForward AIFStop, ATFStop;
	ResetForward ARFStop;
	TickForward AIFWait, ATFWait;
	ResetForward ARFWait;
	TickForward AIFStartAnimation, ATFStartAnimation;
	ResetForward ARFStartAnimation;
	TickForward AIFWalkRandomDir, ATFWalkRandomDir;
	ResetForward ARFWalkRandomDir;
	TickForward AIFSeekTarget, ATFSeekTarget;
	ResetForward ARFSeekTarget;
	TickForward AIFAttack, ATFAttack;
	ResetForward ARFAttack;
	TickForward AIFEvadeTarget, ATFEvadeTarget;
	ResetForward ARFEvadeTarget;
	TickForward DIFDuration, DTFDuration;
	ResetForward DRFDuration;
	TickForward DIFWhileTargetNotInRange, DTFWhileTargetNotInRange;
	ResetForward DRFWhileTargetNotInRange;
	TickForward DIFWhileTargetInRange, DTFWhileTargetInRange;
	ResetForward DRFWhileTargetInRange;
	TickForward DIFWhileHealth, DTFWhileHealth;
	ResetForward DRFWhileHealth;
	TickForward DIFWhileNotHealth, DTFWhileNotHealth;
	ResetForward DRFWhileNotHealth;
	/// <summary>
	/// Root sequence over Tick1 and Tick3, with idx0 as the cursor. A child's Success advances the
	/// cursor but returns Running, so the next child starts on the next tick, not this one. Trace:
	/// on the first tick Tick1 succeeds, idx0 becomes 1 and the result is Running; on the second
	/// tick Tick3 succeeds, idx0 reaches 2, is reset to 0, and the result is Success. A Failure
	/// from either child resets the sequence and fails it.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		// Marks this node as ticked, which arms Reset0; without it a later reset would skip this
		// node and leave idx0 at its old value.
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result;
		switch(idx0)
		{
			case 0:
			{
				result = Tick1(sender);
				break;
			}
			case 1:
			{
				result = Tick3(sender);
				break;
			}
			default:
			{
				// idx0 only reaches 2 inside the Success branch below, which resets it at once, so
				// this guard treats any other value as a finished sequence.
				Reset0(sender);
				return BehaveResult.Success;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				idx0++;
				if(idx0 >= 2)
				{
					Reset0(sender);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset0(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	/// <summary>
	/// Guarded by rst0, so a node that has not run since its last reset is skipped; this keeps a
	/// decorator's ResetAgent from being called twice. It rewinds the cursor and cascades into both
	/// children.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0){return;}
		idx0 = 0;
		Reset1(sender);
		Reset3(sender);
		rst0 = false;
	}
	/// <summary>
	/// Decorator node: asks the sender for decorator 55 with float parameter 10.0, and with an init
	/// flag that is true only on the first tick since the last reset. Success runs the child and
	/// returns its result. Failure skips the child and reports Success. Running runs the child but
	/// keeps returning Running, restarting the child each time it finishes.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// Called on sender, not on this instance, so when this tree is ticked from another tree
		// the id is resolved by that tree's TickAgent and its forwards.
		BehaveResult evaluation = sender.TickAgent(55, init1, sender, string.Empty, 10.0f);
		// Set after TickAgent returns, so during the call LastTicked still holds the previous
		// node's value.
		sender.LastTickedDecorator = 55;
		switch(evaluation)
		{
			case BehaveResult.Success:
			{
				BehaveResult result = Tick2(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						Reset1(sender);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset1(sender);
						return BehaveResult.Failure;
					}
					default:
					{
						// Clearing init1 makes the next TickAgent call for 55 skip the init step;
						// Reset1 sets it back to true.
						init1 = false;
						return BehaveResult.Running;
					}
				}
			}
			case BehaveResult.Failure:
			{
				Reset1(sender);
				// A failed decorator counts as success for its parent. If 55 fails on the first
				// tick, Tick0 advances idx0 to 1 and runs Tick3 on the next tick without ever
				// ticking ref2.
				return BehaveResult.Success;
			}
			default:
			{
				BehaveResult result = Tick2(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						// Only the child is reset here, so it starts over on the next tick while
						// the decorator stays active and init1 stays false.
						Reset2(sender);
						break;
					}
					case BehaveResult.Failure:
					{
						Reset2(sender);
						break;
					}
				}
				init1 = false;
				return BehaveResult.Running;
			}
		}
	}
	/// <summary>
	/// Resets the decorator first, with the same id and parameters used for ticking, then the child
	/// subtree. It does nothing when rst1 shows the node has not run.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if(!rst1){return;}
		init1 = true;
		sender.ResetAgent(55, sender, string.Empty, 10.0f);
		Reset2(sender);
		rst1 = false;
	}
	/// <summary>
	/// Reference node: ticks the separately built ref2 with the sender's agent and data, passing
	/// sender on unchanged. Success and Failure reset ref2 so its next tick starts fresh; Running
	/// leaves it part-way through.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result = ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset2(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset2(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	/// <summary>
	/// Resets ref2 only if Tick2 has run since the last reset, using the agent and data the sender
	/// holds at that moment.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if(!rst2){return;}
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	/// <summary>
	/// Same decorator handling as Tick1, here for decorator 50 with parameter 10.0, wrapping the
	/// inner sequence Tick4 instead of a reference tree.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult evaluation = sender.TickAgent(50, init3, sender, string.Empty, 10.0f);
		sender.LastTickedDecorator = 50;
		switch(evaluation)
		{
			case BehaveResult.Success:
			{
				BehaveResult result = Tick4(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						Reset3(sender);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset3(sender);
						return BehaveResult.Failure;
					}
					default:
					{
						init3 = false;
						return BehaveResult.Running;
					}
				}
			}
			case BehaveResult.Failure:
			{
				Reset3(sender);
				return BehaveResult.Success;
			}
			default:
			{
				BehaveResult result = Tick4(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						Reset4(sender);
						break;
					}
					case BehaveResult.Failure:
					{
						Reset4(sender);
						break;
					}
				}
				init3 = false;
				return BehaveResult.Running;
			}
		}
	}
	private void Reset3(Tree sender)
	{
		if(!rst3){return;}
		init3 = true;
		sender.ResetAgent(50, sender, string.Empty, 10.0f);
		Reset4(sender);
		rst3 = false;
	}
	/// <summary>
	/// Inner sequence of Tick5 then Tick7, built like Tick0: at most one child finishes per tick,
	/// Success comes after the second child succeeds, and Failure comes as soon as either child
	/// fails.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result;
		switch(idx4)
		{
			case 0:
			{
				result = Tick5(sender);
				break;
			}
			case 1:
			{
				result = Tick7(sender);
				break;
			}
			default:
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				idx4++;
				if(idx4 >= 2)
				{
					Reset4(sender);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset4(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	/// <summary>
	/// Rewinds idx4 and cascades into both children, each of which checks its own rst flag.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if(!rst4){return;}
		idx4 = 0;
		Reset5(sender);
		Reset7(sender);
		rst4 = false;
	}
	/// <summary>
	/// Decorator 43 with parameter 0.5 over ref6. Because a failing decorator reports Success,
	/// Tick4 still moves on to Tick7 when 43 declines to run its child.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult evaluation = sender.TickAgent(43, init5, sender, string.Empty, 0.5f);
		sender.LastTickedDecorator = 43;
		switch(evaluation)
		{
			case BehaveResult.Success:
			{
				BehaveResult result = Tick6(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						Reset5(sender);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset5(sender);
						return BehaveResult.Failure;
					}
					default:
					{
						init5 = false;
						return BehaveResult.Running;
					}
				}
			}
			case BehaveResult.Failure:
			{
				Reset5(sender);
				return BehaveResult.Success;
			}
			default:
			{
				BehaveResult result = Tick6(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						Reset6(sender);
						break;
					}
					case BehaveResult.Failure:
					{
						Reset6(sender);
						break;
					}
				}
				init5 = false;
				return BehaveResult.Running;
			}
		}
	}
	/// <summary>
	/// For example, a full reset after Tick5 has run once calls ResetAgent with 43 and 0.5, then
	/// Reset6, which leaves ref6 alone if Tick6 never ran.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if(!rst5){return;}
		init5 = true;
		sender.ResetAgent(43, sender, string.Empty, 0.5f);
		Reset6(sender);
		rst5 = false;
	}
	/// <summary>
	/// Ticks ref6 and resets it on Success or Failure, so a later tick starts it fresh; Running
	/// leaves it mid-way for the next tick.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset6(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset6(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	private void Reset6(Tree sender)
	{
		if(!rst6){return;}
		ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst6 = false;
	}
	/// <summary>
	/// Decorator 46 with parameter 0.5 over ref8, with the same case handling as Tick1; its Failure
	/// also reports Success, which completes the inner sequence.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult evaluation = sender.TickAgent(46, init7, sender, string.Empty, 0.5f);
		sender.LastTickedDecorator = 46;
		switch(evaluation)
		{
			case BehaveResult.Success:
			{
				BehaveResult result = Tick8(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						Reset7(sender);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset7(sender);
						return BehaveResult.Failure;
					}
					default:
					{
						init7 = false;
						return BehaveResult.Running;
					}
				}
			}
			case BehaveResult.Failure:
			{
				Reset7(sender);
				return BehaveResult.Success;
			}
			default:
			{
				BehaveResult result = Tick8(sender);
				switch(result)
				{
					case BehaveResult.Success:
					{
						Reset8(sender);
						break;
					}
					case BehaveResult.Failure:
					{
						Reset8(sender);
						break;
					}
				}
				init7 = false;
				return BehaveResult.Running;
			}
		}
	}
	private void Reset7(Tree sender)
	{
		if(!rst7){return;}
		init7 = true;
		sender.ResetAgent(46, sender, string.Empty, 0.5f);
		Reset8(sender);
		rst7 = false;
	}
	/// <summary>
	/// Ticks ref8 the same way Tick2 ticks ref2, passing the sender's agent and data and the sender
	/// itself.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset8(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset8(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	/// <summary>
	/// Resets ref8 only when Tick8 has run since its last reset.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if(!rst8){return;}
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}
	/// <summary>
	/// Per-node state: idxN is a sequence cursor, rstN marks a node as ticked since its last reset,
	/// initN is the init flag passed to that node's decorator, and refN is the subtree a reference
	/// node ticks.
	/// </summary>
	int idx0 = 0;
	bool rst0 = false;
	bool init1 = true;
	/// <summary>
	/// The agent constructors replace this instance with a new one; the parameterless constructor
	/// keeps the one created here.
	/// </summary>
	BTBehaviourLibraryT19 ref2 = new BTBehaviourLibraryT19();
	bool rst1 = false, rst2 = false;
	bool init3 = true;
	bool rst3 = false;
	int idx4 = 0;
	bool rst4 = false;
	bool init5 = true;
	BTBehaviourLibraryT16 ref6 = new BTBehaviourLibraryT16();
	bool rst5 = false, rst6 = false;
	bool init7 = true;
	BTBehaviourLibraryT18 ref8 = new BTBehaviourLibraryT18();
	bool rst7 = false, rst8 = false;
}
