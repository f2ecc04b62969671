/*
 * Runs one fixed behaviour tree for an agent. Tick enters the root selector Tick0, and its
 * numbered composite, decorator and leaf nodes end in sender.TickAgent calls that carry a numeric
 * action or decorator ID. TickAgent and ResetAgent send each ID to a registered forward delegate
 * first, then to the matching BABehaviourLibrary_BehaviourImpl method when sender.ActiveAgent is
 * one, and otherwise to the agent's own Tick or Reset. Each node N keeps idxN (its current child),
 * initN (true until it returns Running) and rstN (it ran since its last reset, so ResetN acts only
 * then). Success or Failure resets a node's subtree, while Running keeps its fields so the next
 * Tick resumes at the same node.
 */
using System;
using Behave.Runtime;

public class BTBehaviourLibraryT35 : Tree 
{
	/// <summary>
	/// Float argument of the action that TickAgent or ResetAgent is dispatching right now; both put
	/// it back to 0 when the call finishes.
	/// </summary>
	float	activeFloatParameter	= 0;
	
	/// <summary>
	/// Set only while Tick or Reset is running and set back to null afterwards, so outside those
	/// calls ActiveAgent reads null.
	/// </summary>
	IAgent	activeAgent		= null;
	
	object	activeData		= null;
	
	Tree	activeReferenceTree	= null;
	
	/// <summary>
	/// Stamped from Resources.Time at the start of each Tick, before any node runs.
	/// </summary>
	float	lastTickTime		= 0;
	
	/// <summary>
	/// Mirrors whichever of the LastTickedAction or LastTickedDecorator setters ran last, so it can
	/// hold either an action ID or a decorator ID.
	/// </summary>
	int	lastTicked		= 0;
	
	/// <summary>
	/// True only while Tick is inside Tick0. Reset reads it to decide whether to act now or defer.
	/// </summary>
	bool	tickActive		= false;
	
	/// <summary>
	/// Set by a Reset that arrives during a Tick; Tick performs that reset once the tree walk
	/// returns.
	/// </summary>
	bool	resetRequest		= false;
	
	/// <summary>
	/// Copy of the init argument of the latest TickAgent call, exposed through TickInit. Unlike
	/// activeID, it is not cleared when TickAgent exits.
	/// </summary>
	bool	init			= false;
	
	/// <summary>
	/// Number of the node most recently entered, as reported by SetActiveComponent; it is not
	/// cleared after a Tick.
	/// </summary>
	int	activeComponent 	= -1;
	
	/// <summary>
	/// ID being dispatched by TickAgent or ResetAgent, or -1 when neither is running.
	/// </summary>
	int	activeID 		= -1;
	
	string	activeStringParameter 	= string.Empty;
	
	BLBehaviourLibrary.ContextType	       	activeContext		= BLBehaviourLibrary.ContextType.Unknown; 
	
	BLBehaviourLibrary.ActionType 		lastTickedAction	= BLBehaviourLibrary.ActionType.Unknown;
	
	BLBehaviourLibrary.DecoratorType	lastTickedDecorator	= BLBehaviourLibrary.DecoratorType.Unknown;
	
	 /// <summary>
	 /// Forward delegates for the six leaf IDs, three per ID: the AIF/DIF fields are used on a
	 /// leaf's init tick, ATF/DTF on every tick, and ARF/DRF on reset. A null field makes TickAgent
	 /// and ResetAgent fall back to BABehaviourLibrary_BehaviourImpl methods.
	 /// </summary>
	 TickForward		AIFStop			;
	
	 TickForward		ATFStop			;
	
	 ResetForward		ARFStop			;
	
	 TickForward		AIFWait			;
	
	 TickForward		ATFWait			;
	
	 ResetForward		ARFWait			;
	
	 TickForward		AIFStartAnimation	;
	
	 TickForward		ATFStartAnimation	;
	
	 ResetForward		ARFStartAnimation	;
	
	 TickForward		AIFRandomRotate	;
	
	 TickForward		ATFRandomRotate	;
	
	 ResetForward		ARFRandomRotate	;
	
	 TickForward		AIFWalkRandomDir	;
	
	 TickForward		ATFWalkRandomDir	;
	
	 ResetForward		ARFWalkRandomDir	;
	
	 TickForward		DIFDuration		;
	
	 TickForward		DTFDuration		;
	
	 ResetForward		DRFDuration		;
	
	/// <summary>
	/// Per-node state. idxN selects the active child of composite N, rstN is raised on entry so
	/// ResetN only does work for nodes that ran, and initN starts true so the first TickAgent of a
	/// run passes init = true.
	/// </summary>
	int	 idx0			;
	bool	 rst0			;
	bool	 init0 = true		;
	int	 idx1			;
	bool	 rst1			;
	bool	 init1 = true		;
	int	 idx2			;
	bool	 rst2			;
	bool	 rst3			;
	bool	 init3 = true		;
	bool	 rst4			;
	bool	 init4 = true		;
	int	 idx5			;
	bool	 rst5			;
	bool	 rst6			;
	bool	 init6 = true		;
	bool	 rst7			;
	bool	 init7 = true		;
	int	 idx8			;
	bool	 rst8			;
	bool	 rst9			;
	bool	 init9 = true		;
	bool	 rst10			;
	bool	 init10 = true		;
	int	 idx11			;
	bool	 rst11			;
	bool	 rst12			;
	bool	 init12 = true		;
	bool	 rst13			;
	bool	 init13 = true		;
	bool	 rst14			;
	bool	 init14 = true		;
	bool	 rst15			;
	int	 idx16			;
	bool	 rst16			;
	bool	 rst17			;
	bool	 init17 = true		;
	bool	 rst18			;
	bool	 init18 = true		;
	bool	 rst19			;
	bool	 init19 = true		;
	bool	 rst20			;
	bool	 init20 = true		;
	
	//****************************************************************************
	// Constructors
	
	internal	BTBehaviourLibraryT35 ( IAgent agent , bool reflectAgent )
	{
		// Core.Init runs before Init and forward reflection in every constructor path.
		Core.Init();
		if (resetRequest)
		{
		}
		Init(agent);
		// When true, the agent's methods are wired into the forward fields by name through
		// ReflectForwards.
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// A plain IAgent gets its forwards by reflection.
	/// </summary>
	internal	BTBehaviourLibraryT35 ( IAgent agent ) : this ( agent, true )
	{
	}
	
	/// <summary>
	/// A BABehaviourLibrary_BehaviourImpl agent skips reflection. When no forward is set, TickAgent
	/// and ResetAgent already reach that type's Init/Tick/Reset methods through their is-checks on
	/// sender.ActiveAgent.
	/// </summary>
	internal	BTBehaviourLibraryT35 ( BABehaviourLibrary_BehaviourImpl agent ) : this ( agent, false )
	{
	}

	/// <summary>
	/// Only initialises Core. It calls neither Init nor ReflectForwards, so every forward stays
	/// null until it is set explicitly.
	/// </summary>
	internal	BTBehaviourLibraryT35 ()
	{
		Core.Init();
	}
	
	
	//****************************************************************************
	// Properties
	
	public override Type	LibraryActions
	{
		get
		{
			return	typeof ( BLBehaviourLibrary.ActionType );
		}
	}
	public override bool	TickActive
	{
		get
		{
			return	tickActive;
		}
	}

	public override int	ActiveContext
	{
		get
		{
			// Stored as the ContextType enum and exposed as int; the setter casts back without
			// range checks, so any int is accepted.
			return	((int)activeContext);
		}
		set
		{
			activeContext	= ((BLBehaviourLibrary.ContextType)value);
		}
	}

	public override float	Frequency
	{
		get
		{
			return	3.0f;
		}
	}
	
	public override int	ActiveID
	{
		get
		{
			return	activeID;
		}
	}
	
	public override string	ActiveStringParameter
	{
		get
		{
			return	activeStringParameter;
		}
	}
	
	public override float	ActiveFloatParameter
	{
		get
		{
			return	activeFloatParameter;
		}
	}
	
	public override IAgent	ActiveAgent
	{
		get
		{
			return	activeAgent;
		}
	}
	
	public override object	ActiveData
	{
		get
		{
			return	activeData;
		}
	}
	
	public override int	LastTicked
	{
		get
		{
			return	lastTicked;
		}
	}

	public override int LastTickedAction
	{
		get
		{
			return ((int)lastTickedAction);
		}
		set
		{
			// Setting the action also overwrites lastTicked, so LastTicked reports this action
			// until a decorator is set.
			lastTickedAction	= (BLBehaviourLibrary.ActionType)value;
			lastTicked		= ((int)lastTickedAction);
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
			// Shares lastTicked with LastTickedAction; whichever setter ran last wins.
			lastTickedDecorator	= (BLBehaviourLibrary.DecoratorType)value;
			lastTicked		= ((int)lastTickedDecorator);
		}
	}

	public override float	LastTickTime
	{
		get
		{
			return	lastTickTime;
		}
	}
	
	public override string Name
	{
		get
		{
			return "MOB/SpiderWander";
		}
	}
	
	public override string ToString()
	{
		return Name;
	}
	
	public override int	ActiveComponent
	{
		get
		{
			return	activeComponent;
		}
	}
	
	public override bool	TickInit
	{
		get
		{
			return	init;
		}
	}
	
	public override	Tree ActiveReferenceTree
	{
		get
		{
			return	activeReferenceTree;
		}
	}
	
	public override	int DataSize
	{
		get
		{
			return 113;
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
			// Always reports true; the setter discards its value.
			return true;
		}
		set
		{
		}
	}
	
	//******************************************************************************
	//
	// Hierarchy navigation
	//
	// This method is called by the components to inform the debugger of the current active component
	
	void	SetActiveComponent ( int id )
	{
		activeComponent		= id;
		
		activeReferenceTree	= null;
	}
	

	//****************************************************************************
	// TickReset
	
	public override BehaveResult Tick ( IAgent agent , Tree sender , object data )
	{
		// The order matters. tickActive must be true before Tick0 runs so that any Reset issued
		// from inside an action is deferred instead of tearing down nodes that are mid-walk.
		this.tickActive		= true;
		this.activeAgent	= agent;
		this.activeData		= data;
		
		this.lastTickTime	= Resources.Time;
		
		// The tree walk receives sender, not this; every leaf calls sender.TickAgent and reads
		// sender.ActiveAgent, so sender must carry an agent.
		BehaveResult result = Tick0(sender);
		
		// activeData and activeAgent are only valid during the walk and are cleared on the way
		// out.
		this.activeData		= null;
		
		this.activeAgent	= null;
		this.tickActive 	= false;
		// A reset requested during the walk runs here, after tickActive is false, using this
		// Tick's agent, sender and data. Because Tick0 has already returned, it resets whatever
		// state the walk left, including a Running branch.
		if (resetRequest)
		{
			this.Reset(agent, sender, data);
		}
		
		return	result;
	}
	
	public override void Reset ( IAgent agent , Tree sender , object data )
	{
		// A Reset reached while Tick is in progress only records the request and returns; Tick
		// performs it once the walk ends.
		if (tickActive)
		{
			this.resetRequest = true;
			
			return;
		}
		this.resetRequest	= false;
		
		this.activeAgent	= agent;
		this.activeData		= data;
		
		// Reset0 does nothing unless the root ran since its last reset, so repeated Reset calls
		// are cheap. Agent and data are set first because leaf resets call ResetAgent, which may
		// read them.
		this.Reset0(sender);
		this.activeData		= null;
		
		this.activeAgent	= null;
		// Clears the last-ticked action, last-ticked decorator and context so a fresh run starts
		// from Unknown.
		this.lastTickedAction	= BLBehaviourLibrary.ActionType.Unknown;
		this.lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		this.activeContext = BLBehaviourLibrary.ContextType.Unknown; 
	}
	
	//****************************************************************************
	// AgentConnect methods

	public override BehaveResult TickAgent ( int id, bool init, Tree sender, string stringParameter, float floatParameter )
	{
		// Starts as Failure; every path sets result before jumping to Exit.
		BehaveResult	result	= BehaveResult.Failure;
		
		
		this.activeID			= id;
		this.init			= init;
		this.activeStringParameter	= stringParameter;
		this.activeFloatParameter	= floatParameter;

		// Each case handles one leaf ID and resolves in the same order: registered forward, then
		// the BABehaviourLibrary_BehaviourImpl method, then sender.ActiveAgent.Tick. The case
		// names match the suffixes passed by ReflectForwards, for example 25 with
		// StartAnimationAction.
		switch (id)
		{
			case 25 :
			{
				// The init forward is consulted only on the first tick of a run. If init returns
				// Failure, the action fails for this tick and the tick forward is not called.
				if (init)
				{
					if (this.AIFStartAnimation != null)
					{
						if (this.AIFStartAnimation(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).InitStartAnimationAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
				}
				
				// A registered tick forward wins outright. Its result is returned as-is, including
				// Running, which the calling leaf node uses to keep its init flag false.
				if (this.ATFStartAnimation != null)
				{
					result = this.ATFStartAnimation(sender);
					goto Exit;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).TickStartAnimationAction(sender);
					goto Exit;
				}
				
				// Reached only when no tick forward is set and the agent is not a
				// BABehaviourLibrary_BehaviourImpl. In that case the agent's generic Tick handles
				// the action, while the action's identity stays readable through ActiveID and the
				// string and float parameters.
				result = sender.ActiveAgent.Tick(sender);
				goto Exit;
			}
			
			case 27 :
			{
				if (init)
				{
					if (this.AIFStop != null)
					{
						if (this.AIFStop(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).InitStopAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
				}
				
				if (this.ATFStop != null)
				{
					result = this.ATFStop(sender);
					goto Exit;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).TickStopAction(sender);
					goto Exit;
				}

				
				result = sender.ActiveAgent.Tick(sender);
				goto Exit;
			}

			case 31 :
			{
				if (init)
				{
					if (this.AIFWait != null)
					{
						if (this.AIFWait(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).InitWaitAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
				}
				
				if (this.ATFWait != null)
				{
					result = this.ATFWait(sender);
					goto Exit;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).TickWaitAction(sender);
					goto Exit;
				}
				
				result = sender.ActiveAgent.Tick(sender);
				goto Exit;
			}

			case 20 :
			{
				if (init)
				{
					if (this.AIFRandomRotate != null)
					{
						if (this.AIFRandomRotate(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).InitRandomRotateAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
				}
				
				if (this.ATFRandomRotate != null)
				{
					result = this.ATFRandomRotate(sender);
					goto Exit;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).TickRandomRotateAction(sender);
					goto Exit;
				}
				
				result = sender.ActiveAgent.Tick(sender);
				goto Exit;
			}

			case 32 :
			{
				if (init)
				{
					if (this.AIFWalkRandomDir != null)
					{
						if (this.AIFWalkRandomDir(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
				}
				
				if (this.ATFWalkRandomDir != null)
				{
					result = this.ATFWalkRandomDir(sender);
					goto Exit;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).TickWalkRandomDirAction(sender);
					goto Exit;
				}
				
				result = sender.ActiveAgent.Tick(sender);
				goto Exit;
			}

			case 34 :
			{
				if (init)
				{
					if (this.DIFDuration != null)
					{
						if (this.DIFDuration(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).InitDurationDecorator(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							goto Exit;
						}
					}
				}
				
				if (this.DTFDuration != null)
				{
					result = this.DTFDuration(sender);
					goto Exit;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).TickDurationDecorator(sender);
					goto Exit;
				}
				
				result = sender.ActiveAgent.Tick(sender);
				goto Exit;
			}			
			// An ID outside the six handled here is logged and treated as Failure, which makes the
			// calling leaf reset and fail.
			default :
			{
				Resources.LogError ( "Tree evaluation error: Invalid ID: " + id );
				result = Behave.Runtime.BehaveResult.Failure;
				goto Exit;
			}
		}
		
	// Every case jumps here, so the per-call fields are cleared on all paths. init and
	// activeComponent are left as they were.
	Exit:
		this.activeID 			= -1;
		this.activeStringParameter 	= string.Empty;
		this.activeFloatParameter 	= 0.0f;

		return	result;
	}
	
	/// <summary>
	/// Mirrors TickAgent for resets. Unlike TickAgent there is no default case, so an unknown ID
	/// skips the switch and goes straight to sender.ActiveAgent.Reset.
	/// </summary>
	public override void ResetAgent ( int id, Tree sender, string stringParameter, float floatParameter )
	{
		this.activeID			= id;
		this.activeStringParameter	= stringParameter;
		this.activeFloatParameter	= floatParameter;

		switch (id)
		{
			case 25 :
			{
				// A registered reset forward ends the call immediately, so
				// sender.ActiveAgent.Reset is not called for this ID. Only activeID is cleared on
				// this path.
				if (this.ARFStartAnimation != null)
				{
					this.ARFStartAnimation(sender);
					this.activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).ResetStartAnimationAction(sender);
				}

				break;
			}
			
			case 27 :
			{
				if (this.ARFStop != null)
				{
					this.ARFStop(sender);
					this.activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).ResetStopAction(sender);
				}

				break;
			}

			case 31 :
			{
				if (this.ARFWait != null)
				{
					this.ARFWait(sender);
					this.activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).ResetWaitAction(sender);
				}

				break;
			}

			case 20 :
			{
				if (this.ARFRandomRotate != null)
				{
					this.ARFRandomRotate(sender);
					this.activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).ResetRandomRotateAction(sender);
				}

				break;
			}

			case 32 :
			{
				if (this.ARFWalkRandomDir != null)
				{
					this.ARFWalkRandomDir(sender);
					this.activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).ResetWalkRandomDirAction(sender);
				}

				break;
			}

			case 34 :
			{
				if (this.DRFDuration != null)
				{
					this.DRFDuration(sender);
					this.activeID = -1;
					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)(sender.ActiveAgent)).ResetDurationDecorator(sender);
				}

				break;
			}			
		}
		
		// Runs after a BABehaviourLibrary_BehaviourImpl reset method, or alone when the agent is
		// not that type, so the agent's generic Reset follows every non-forwarded leaf reset.
		sender.ActiveAgent.Reset(sender);
		
		this.activeID 			= -1;
		this.activeStringParameter 	= string.Empty;
		this.activeFloatParameter 	= 0.0f;
	}
	
	/// <summary>
	/// Returns false for IDs this tree does not use, so the caller can tell whether the forward was
	/// stored. Passing null clears the slot and restores the fallback path.
	/// </summary>
	public override bool SetInitForward ( int id, TickForward init )
	{
		switch (id)
		{
			case 25 :
				this.AIFStartAnimation = init;
				break;
			case 27 :
				this.AIFStop = init;
				break;
			case 31 :
				this.AIFWait = init;
				break;
			case 20 :
				this.AIFRandomRotate = init;
				break;
			case 32 :
				this.AIFWalkRandomDir = init;
				break;
			case 34 :
				this.DIFDuration = init;
				break;
			default :
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Same ID mapping as SetInitForward; this slot is consulted on every tick, not only the first.
	/// </summary>
	public override bool SetTickForward ( int id, TickForward tick )
	{
		switch (id)
		{
			case 25 :
				this.ATFStartAnimation = tick;
				break;
			case 27 :
				this.ATFStop = tick;
				break;
			case 31 :
				this.ATFWait = tick;
				break;
			case 20 :
				this.ATFRandomRotate = tick;
				break;
			case 32 :
				this.ATFWalkRandomDir = tick;
				break;
			case 34 :
				this.DTFDuration = tick;
				break;
			default :
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Same ID mapping; this slot replaces both the BABehaviourLibrary_BehaviourImpl reset and the
	/// agent's generic Reset for that ID.
	/// </summary>
	public override bool SetResetForward ( int id, ResetForward reset )
	{
		switch (id)
		{
			case 25 :
				this.ARFStartAnimation = reset;
				break;
			case 27 :
				this.ARFStop = reset;
				break;
			case 31 :
				this.ARFWait = reset;
				break;
			case 20 :
				this.ARFRandomRotate = reset;
				break;
			case 32 :
				this.ARFWalkRandomDir = reset;
				break;
			case 34 :
				this.DRFDuration = reset;
				break;
			default :
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Pairs each used ID with the method-name suffix that TickAgent's fallbacks call, for example
	/// 27 with StopAction, so the same names serve reflection and direct dispatch.
	/// </summary>
	public override void ReflectForwards ( object target )
	{
		// A null target leaves all forwards untouched.
		if (target == null) return;
		
		ReflectForwards(target, 27, "StopAction" );
		ReflectForwards(target, 31, "WaitAction" );
		ReflectForwards(target, 25, "StartAnimationAction" );
		ReflectForwards(target, 20, "RandomRotateAction" );
		ReflectForwards(target, 32, "WalkRandomDirAction" );
		ReflectForwards(target, 34, "DurationDecorator");
	}
	
	/// <summary>
	/// Passes all 18 forward fields by ref together with target, so Resources.ClearDelegate can
	/// replace any of them.
	/// </summary>
	public override void ResetForwards ( object target )
	{
		Resources.ClearDelegate ( ref this.AIFStop,	target);
		Resources.ClearDelegate ( ref this.ATFStop,	target);
		Resources.ClearDelegate ( ref this.ARFStop,	target);
		
		Resources.ClearDelegate ( ref this.AIFWait,	target);
		Resources.ClearDelegate ( ref this.ATFWait,	target);
		Resources.ClearDelegate ( ref this.ARFWait,	target);
		
		Resources.ClearDelegate ( ref this.AIFStartAnimation,	target);
		Resources.ClearDelegate ( ref this.ATFStartAnimation,	target);
		Resources.ClearDelegate ( ref this.ARFStartAnimation,	target);
		
		Resources.ClearDelegate ( ref this.AIFRandomRotate,	target);
		Resources.ClearDelegate ( ref this.ATFRandomRotate,	target);
		Resources.ClearDelegate ( ref this.ARFRandomRotate,	target);
		
		Resources.ClearDelegate ( ref this.AIFWalkRandomDir,	target);
		Resources.ClearDelegate ( ref this.ATFWalkRandomDir,	target);
		Resources.ClearDelegate ( ref this.ARFWalkRandomDir,	target);
		
		Resources.ClearDelegate ( ref this.DIFDuration,	target);
		Resources.ClearDelegate ( ref this.DTFDuration,	target);
		Resources.ClearDelegate ( ref this.DRFDuration,	target);
	}
	
	/// <summary>
	/// Root priority selector. It chooses one child on the first tick of a run and keeps ticking
	/// that child while it reports Running.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		
		SetActiveComponent(0);
		
		// Selection only happens when init0 is true. While a child runs, init0 is false and the
		// stored idx0 is reused, so a higher priority does not interrupt it until the run ends.
		if (init0)
		{
			// The value returned by SelectTopPriority is cast to PriorityType. Outputs 1, 2 and 3
			// map to children 1, 15 and 16; Unknown or any other value fails the root without
			// ticking a child.
			switch ((BLBehaviourLibrary.PriorityType)sender.ActiveAgent.SelectTopPriority(sender, 0, 1, 2, 12, 13, 14))
			{
				default: return BehaveResult.Failure;

				case BLBehaviourLibrary.PriorityType.PriorityOutput1:
					idx0 = 1;
					break;
				case BLBehaviourLibrary.PriorityType.PriorityOutput2:
					idx0 = 15;
					break;
				case BLBehaviourLibrary.PriorityType.PriorityOutput3:
					idx0 = 16;
					break;
				case BLBehaviourLibrary.PriorityType.Unknown:
					return BehaveResult.Failure;
			}
		}
				
		// If idx0 holds none of the three child numbers, result stays Failure and the root resets.
		BehaveResult result = BehaveResult.Failure;

		// Tick child
		switch (this.idx0)
		{
			case 15: result = this.Tick15(sender); break;
			case 16: result = this.Tick16(sender); break;
			case 1: result = this.Tick1(sender); break;
		}
		
		// Evaluate result
		switch (result)
		{
			// Success and Failure both reset the root, which sets init0 back to true so the next
			// Tick selects again. For example, output 2 picks node 15, which succeeds at once, so
			// every such Tick re-runs selection.
			case BehaveResult.Success:
				this.Reset0(sender);
				return BehaveResult.Success;

			case BehaveResult.Failure:
				this.Reset0(sender);
				return BehaveResult.Failure;

			// Keeping init0 false makes the next Tick skip selection and resume idx0.
			case BehaveResult.Running:
				this.init0 = false;
				return BehaveResult.Running;
		}
		
		// Reached only for a result value other than the three handled above.
		return BehaveResult.Failure;	
	}
	
	/// <summary>
	/// Resets all three children rather than just the chosen one. Their own rst flags make the
	/// untouched branches return at once.
	/// </summary>
	void Reset0(Tree sender)
	{
		if (!this.rst0) return;
		
		this.init0 = true;
		
		this.idx0 = 0;
		
		this.Reset1(sender);
		this.Reset15(sender);
		this.Reset16(sender);

		this.rst0 = false;
	}
	/// <summary>
	/// Second-level priority selector under root output 1, with the same keep-while-Running rule as
	/// Tick0.
	/// </summary>
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		
		SetActiveComponent(1);
		
		if (init1)
		{
			// Outputs 1 to 4 map to the sequences at nodes 2, 5, 8 and 11; any other value fails
			// this selector, and Tick0 then fails and resets.
			switch ((BLBehaviourLibrary.PriorityType)sender.ActiveAgent.SelectTopPriority(sender, 0, 1, 2, 3, 15, 16, 17, 18))
			{
				default: return BehaveResult.Failure;

				case BLBehaviourLibrary.PriorityType.PriorityOutput1:
					idx1 = 2;
					break;
				case BLBehaviourLibrary.PriorityType.PriorityOutput2:
					idx1 = 5;
					break;
				case BLBehaviourLibrary.PriorityType.PriorityOutput3:
					idx1 = 8;
					break;
				case BLBehaviourLibrary.PriorityType.PriorityOutput4:
					idx1 = 11;
					break;
				case BLBehaviourLibrary.PriorityType.Unknown:
					return BehaveResult.Failure;
			}
		}
				
		BehaveResult result = BehaveResult.Failure;

		// Tick child
		switch (this.idx1)
		{
			case 2: result = this.Tick2(sender); break;
			case 5: result = this.Tick5(sender); break;
			case 8: result = this.Tick8(sender); break;
			case 11: result = this.Tick11(sender); break;
		}
		
		// Evaluate result
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset1(sender);
				return BehaveResult.Success;

			case BehaveResult.Failure:
				this.Reset1(sender);
				return BehaveResult.Failure;

			case BehaveResult.Running:
				this.init1 = false;
				return BehaveResult.Running;
		}
		
		return BehaveResult.Failure;	
	}
	
	void Reset1(Tree sender)
	{
		if (!this.rst1) return;
		
		this.init1 = true;
		
		this.idx1 = 0;
		
		this.Reset2(sender);
		this.Reset5(sender);
		this.Reset8(sender);
		this.Reset11(sender);

		this.rst1 = false;
	}
	/// <summary>
	/// Two-step sequence: node 3 (action 25, "jump") followed by node 4 (action 31, 0.3).
	/// </summary>
	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		
		SetActiveComponent(2);
		
		BehaveResult result;
		// idx2 outside 0 and 1 means the sequence is already past its last step, so it resets and
		// reports Success.
		switch (this.idx2)
		{
			case 0: result = this.Tick3(sender); break;
			case 1: result = this.Tick4(sender); break;
			default:
				this.Reset2(sender);
				return BehaveResult.Success;
		}
		
		switch (result)
		{
			case BehaveResult.Success:
				// Example: the jump succeeds, so idx2 goes from 0 to 1 and Tick2 recurses at once
				// to start the wait in the same tick. If the wait returns Running, so does Tick2,
				// and the next Tick resumes at idx2 = 1. When the wait succeeds, idx2 becomes 2,
				// which is at least 2, so the sequence resets and succeeds.
				this.idx2++;
				if (this.idx2 >= 2)
				{
					this.Reset2(sender);
					return BehaveResult.Success;
				}
				if (this.idx2 == 1)
				{
					return this.Tick2(sender);
				}
				return BehaveResult.Running;
			
			case BehaveResult.Failure:
				// Any failing step fails the whole sequence and resets idx2 to 0, so the next
				// attempt starts with the jump again.
				this.Reset2(sender);
				return BehaveResult.Failure;
		}
		
		// Running leaves idx2 as it is, so the same step continues on the next tick.
		return BehaveResult.Running;	
	}
	
	/// <summary>
	/// Sequences have no init flag; resetting is just rewinding idx2 and resetting both leaves.
	/// </summary>
	void Reset2(Tree sender)
	{
		if (!this.rst2) return;
		
		this.idx2 = 0;
		
		this.Reset3(sender);
		this.Reset4(sender);

		this.rst2 = false;
	}
	/// <summary>
	/// Leaf that runs action 25 with "jump" and 0 as its parameters through sender.TickAgent.
	/// </summary>
	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		
		SetActiveComponent(3);
		
		// init3 is true on the first call of a run, so TickAgent also runs the init forward or
		// Init method before the tick.
		BehaveResult result = sender.TickAgent ( 25 , this.init3, sender, "jump", 0 );
		// Records the action on sender; the LastTickedAction setter also copies it into
		// LastTicked.
		sender.LastTickedAction	= 25;
		
		// init3 becomes false only while the action reports Running, so a continuing action is not
		// re-initialised. A finished action gets init3 back to true.
		this.init3 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			// Finishing in either direction calls Reset3, which sends a matching ResetAgent with
			// the same ID and parameters.
			this.Reset3(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset3(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// The rst3 guard ensures ResetAgent for this leaf is sent at most once per run, even when both
	/// the leaf and its parents call Reset3.
	/// </summary>
	void Reset3(Tree sender)
	{
		if (!this.rst3) return;
		
		this.init3 = true;
		
		sender.ResetAgent ( 25 , sender, "jump", 0 );

		this.rst3 = false;
	}
	/// <summary>
	/// Leaf for action 31 with float 0.3; it follows the same init/reset pattern as Tick3.
	/// </summary>
	BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		
		SetActiveComponent(4);
		
		BehaveResult result = sender.TickAgent ( 31 , this.init4, sender, "", 0.3f );
		sender.LastTickedAction	= 31;
		
		this.init4 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset4(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset4(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset4(Tree sender)
	{
		if (!this.rst4) return;
		
		this.init4 = true;
		
		sender.ResetAgent ( 31 , sender, "", 0.3f );

		this.rst4 = false;
	}
	/// <summary>
	/// Same two-step sequence shape as Tick2 (including the immediate recursion after step 0), with
	/// a "taunt" animation leaf before a 0.3 wait.
	/// </summary>
	BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		
		SetActiveComponent(5);
		
		BehaveResult result;
		switch (this.idx5)
		{
			case 0: result = this.Tick6(sender); break;
			case 1: result = this.Tick7(sender); break;
			default:
				this.Reset5(sender);
				return BehaveResult.Success;
		}
		
		switch (result)
		{
			case BehaveResult.Success:
				this.idx5++;
				if (this.idx5 >= 2)
				{
					this.Reset5(sender);
					return BehaveResult.Success;
				}
				if (this.idx5 == 1)
				{
					return this.Tick5(sender);
				}
				return BehaveResult.Running;
			
			case BehaveResult.Failure:
				this.Reset5(sender);
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;	
	}
	
	void Reset5(Tree sender)
	{
		if (!this.rst5) return;
		
		this.idx5 = 0;
		
		this.Reset6(sender);
		this.Reset7(sender);

		this.rst5 = false;
	}
	/// <summary>
	/// Leaf for action 25 with "taunt".
	/// </summary>
	BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		
		SetActiveComponent(6);
		
		BehaveResult result = sender.TickAgent ( 25 , this.init6, sender, "taunt", 0 );
		sender.LastTickedAction	= 25;
		
		this.init6 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset6(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset6(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset6(Tree sender)
	{
		if (!this.rst6) return;
		
		this.init6 = true;
		
		sender.ResetAgent ( 25 , sender, "taunt", 0 );

		this.rst6 = false;
	}
	/// <summary>
	/// Leaf for action 31 with 0.3.
	/// </summary>
	BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		
		SetActiveComponent(7);
		
		BehaveResult result = sender.TickAgent ( 31 , this.init7, sender, "", 0.3f );
		sender.LastTickedAction	= 31;
		
		this.init7 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset7(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset7(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset7(Tree sender)
	{
		if (!this.rst7) return;
		
		this.init7 = true;
		
		sender.ResetAgent ( 31 , sender, "", 0.3f );

		this.rst7 = false;
	}
	/// <summary>
	/// Two-step sequence of node 9 (action 25, "idle") and node 10 (action 31, 1.0).
	/// </summary>
	BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		
		SetActiveComponent(8);
		
		BehaveResult result;
		switch (this.idx8)
		{
			case 0: result = this.Tick9(sender); break;
			case 1: result = this.Tick10(sender); break;
			default:
				this.Reset8(sender);
				return BehaveResult.Success;
		}
		
		switch (result)
		{
			case BehaveResult.Success:
				// Unlike Tick2 there is no immediate recursion. When the idle step succeeds, idx8
				// becomes 1 and the sequence returns Running, so the wait starts on the next tick.
				this.idx8++;
				if (this.idx8 >= 2)
				{
					this.Reset8(sender);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			
			case BehaveResult.Failure:
				this.Reset8(sender);
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;	
	}
	
	void Reset8(Tree sender)
	{
		if (!this.rst8) return;
		
		this.idx8 = 0;
		
		this.Reset9(sender);
		this.Reset10(sender);

		this.rst8 = false;
	}
	/// <summary>
	/// Leaf for action 25 with "idle".
	/// </summary>
	BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		
		SetActiveComponent(9);
		
		BehaveResult result = sender.TickAgent ( 25 , this.init9, sender, "idle", 0 );
		sender.LastTickedAction	= 25;
		
		this.init9 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset9(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset9(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset9(Tree sender)
	{
		if (!this.rst9) return;
		
		this.init9 = true;
		
		sender.ResetAgent ( 25 , sender, "idle", 0 );

		this.rst9 = false;
	}
	/// <summary>
	/// Leaf for action 31 with 1.0; it is the only wait here with that value, the others use 0.3.
	/// </summary>
	BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		
		SetActiveComponent(10);
		
		BehaveResult result = sender.TickAgent ( 31 , this.init10, sender, "", 1.0f );
		sender.LastTickedAction	= 31;
		
		this.init10 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset10(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset10(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset10(Tree sender)
	{
		if (!this.rst10) return;
		
		this.init10 = true;
		
		sender.ResetAgent ( 31 , sender, "", 1.0f );

		this.rst10 = false;
	}
	/// <summary>
	/// Two-step sequence of node 12 (action 25, "jump") and node 13 (decorator 34 wrapping action
	/// 20).
	/// </summary>
	BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		
		SetActiveComponent(11);
		
		BehaveResult result;
		switch (this.idx11)
		{
			case 0: result = this.Tick12(sender); break;
			case 1: result = this.Tick13(sender); break;
			default:
				this.Reset11(sender);
				return BehaveResult.Success;
		}
		
		switch (result)
		{
			case BehaveResult.Success:
				// As in Tick8, the advance from step 0 to step 1 costs one tick: idx11 becomes 1
				// and Running is returned.
				this.idx11++;
				if (this.idx11 >= 2)
				{
					this.Reset11(sender);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			
			case BehaveResult.Failure:
				this.Reset11(sender);
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;	
	}
	
	void Reset11(Tree sender)
	{
		if (!this.rst11) return;
		
		this.idx11 = 0;
		
		this.Reset12(sender);
		this.Reset13(sender);

		this.rst11 = false;
	}
	/// <summary>
	/// Leaf for action 25 with "jump", separate from node 3 and with its own init and rst flags.
	/// </summary>
	BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		
		SetActiveComponent(12);
		
		BehaveResult result = sender.TickAgent ( 25 , this.init12, sender, "jump", 0 );
		sender.LastTickedAction	= 25;
		
		this.init12 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset12(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset12(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset12(Tree sender)
	{
		if (!this.rst12) return;
		
		this.init12 = true;
		
		sender.ResetAgent ( 25 , sender, "jump", 0 );

		this.rst12 = false;
	}
	/// <summary>
	/// Decorator node: decorator 34 with 0.5 is ticked through TickAgent first, and its result
	/// decides how child node 14 is treated.
	/// </summary>
	BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		
		SetActiveComponent(13);
		
		BehaveResult result = sender.TickAgent ( 34 , this.init13, sender, "", 0.5f );
		// Recorded as a decorator, which also overwrites LastTicked on sender.
		sender.LastTickedDecorator		= 34;
		
		// Decorator Success: the child runs and its finished result becomes this node's result.
		// Decorator Failure: this node succeeds without ticking the child. Decorator Running: the
		// child runs, but its outcome never ends this node.
		switch (result)
		{
			case BehaveResult.Success:
				// Tick child
				switch (this.Tick14(sender))
				{
					case BehaveResult.Success:
						// Succeed
						this.Reset13(sender);
						
						return BehaveResult.Success;
					
					case BehaveResult.Failure:
						// Fail
						this.Reset13(sender);
						
						return BehaveResult.Failure;
				}
				
				// Reached only when the child reports Running; init13 goes false so the decorator
				// is not re-initialised next tick.
				this.init13 = false;
			
				break;

			case BehaveResult.Failure:
				// Succeed
				this.Reset13(sender);
				
				return BehaveResult.Success;

			default:
				// Tick child
				switch (this.Tick14(sender))
				{
					case BehaveResult.Success:
						// Does not account for success
						this.Reset14(sender);
						break;
					
					case BehaveResult.Failure:
						// Does not account for failure
						goto case BehaveResult.Success;
				}
				
				// The decorator keeps running, so init13 stays false and the node reports Running.
				this.init13 = false;
				
				break;
		}
		
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets the decorator through ResetAgent before its child; both are guarded by their own rst
	/// flags.
	/// </summary>
	void Reset13(Tree sender)
	{
		if (!this.rst13) return;
		
		this.init13 = true;
		
		sender.ResetAgent ( 34 , sender, "", 0.5f );

		this.Reset14(sender);

		this.rst13 = false;
	}
	/// <summary>
	/// Leaf for action 20 with no string and 0, ticked only through decorator node 13.
	/// </summary>
	BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		
		SetActiveComponent(14);
		
		BehaveResult result = sender.TickAgent ( 20 , this.init14, sender, "", 0 );
		sender.LastTickedAction	= 20;
		
		this.init14 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset14(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset14(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset14(Tree sender)
	{
		if (!this.rst14) return;
		
		this.init14 = true;
		
		sender.ResetAgent ( 20 , sender, "", 0 );

		this.rst14 = false;
	}
		/// <summary>
		/// Empty branch selected by root output 2. It succeeds at once, so the root resets and
		/// selects again on the next Tick.
		/// </summary>
		BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		
		SetActiveComponent(15);
		
		return BehaveResult.Success;
	}
	/// <summary>
	/// Node 15 holds no state beyond its rst flag.
	/// </summary>
	void Reset15(Tree sender)
	{
		if (!this.rst15) return;
		
		this.rst15 = false;
	}
	/// <summary>
	/// Three-step sequence: node 17 (action 25, "walk"), node 18 (decorator 34 over action 32),
	/// then node 20 (action 27). Each step that succeeds hands over to the next one on the
	/// following tick.
	/// </summary>
	BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		
		SetActiveComponent(16);
		
		BehaveResult result;
		switch (this.idx16)
		{
			case 0: result = this.Tick17(sender); break;
			case 1: result = this.Tick18(sender); break;
			case 2: result = this.Tick20(sender); break;
			default:
				this.Reset16(sender);
				return BehaveResult.Success;
		}
		
		switch (result)
		{
			case BehaveResult.Success:
				// Example: when the walk step succeeds, idx16 = 1 and Running is returned; when
				// the decorator succeeds, idx16 = 2; when the last step succeeds, idx16 = 3, which
				// is at least 3, so the sequence resets and succeeds.
				this.idx16++;
				if (this.idx16 >= 3)
				{
					this.Reset16(sender);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			
			case BehaveResult.Failure:
				this.Reset16(sender);
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;	
	}
	
	void Reset16(Tree sender)
	{
		if (!this.rst16) return;
		
		this.idx16 = 0;
		
		this.Reset17(sender);
		this.Reset18(sender);
		this.Reset20(sender);

		this.rst16 = false;
	}
	/// <summary>
	/// Leaf for action 25 with "walk".
	/// </summary>
	BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		
		SetActiveComponent(17);
		
		BehaveResult result = sender.TickAgent ( 25 , this.init17, sender, "walk", 0 );
		sender.LastTickedAction	= 25;
		
		this.init17 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset17(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset17(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset17(Tree sender)
	{
		if (!this.rst17) return;
		
		this.init17 = true;
		
		sender.ResetAgent ( 25 , sender, "walk", 0 );

		this.rst17 = false;
	}
	/// <summary>
	/// Same decorator logic as Tick13, with 1.5 as the decorator's float and node 19 as the child.
	/// </summary>
	BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		
		SetActiveComponent(18);
		
		BehaveResult result = sender.TickAgent ( 34 , this.init18, sender, "", 1.5f );
		sender.LastTickedDecorator		= 34;
		
		switch (result)
		{
			case BehaveResult.Success:
				// Tick child
				switch (this.Tick19(sender))
				{
					case BehaveResult.Success:
						// Succeed
						this.Reset18(sender);
						
						return BehaveResult.Success;
					
					case BehaveResult.Failure:
						// Fail
						this.Reset18(sender);
						
						return BehaveResult.Failure;
				}
				
				// The child is still running after a decorator Success, so the node waits and
				// skips the decorator's init next tick.
				this.init18 = false;
			
				break;

			case BehaveResult.Failure:
				// Succeed
				this.Reset18(sender);
				
				return BehaveResult.Success;

			default:
				// Tick child
				switch (this.Tick19(sender))
				{
					case BehaveResult.Success:
						// Does not account for success
						this.Reset19(sender);
						break;
					
					case BehaveResult.Failure:
						// Does not account for failure
						goto case BehaveResult.Success;
				}
				
				this.init18 = false;
				
				break;
		}
		
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Decorator reset first, then the child; both use the same ID and parameters as their tick
	/// calls.
	/// </summary>
	void Reset18(Tree sender)
	{
		if (!this.rst18) return;
		
		this.init18 = true;
		
		sender.ResetAgent ( 34 , sender, "", 1.5f );

		this.Reset19(sender);

		this.rst18 = false;
	}
	/// <summary>
	/// Leaf for action 32 with 1.0, reached only through decorator node 18.
	/// </summary>
	BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		
		SetActiveComponent(19);
		
		BehaveResult result = sender.TickAgent ( 32 , this.init19, sender, "", 1.0f );
		sender.LastTickedAction	= 32;
		
		this.init19 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset19(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset19(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	void Reset19(Tree sender)
	{
		if (!this.rst19) return;
		
		this.init19 = true;
		
		sender.ResetAgent ( 32 , sender, "", 1.0f );

		this.rst19 = false;
	}
	/// <summary>
	/// Final step of sequence 16: action 27 with no parameters. Its Success completes the sequence
	/// and, through Tick16, ends the root's run.
	/// </summary>
	BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		
		SetActiveComponent(20);
		
		BehaveResult result = sender.TickAgent ( 27 , this.init20, sender, "", 0 );
		sender.LastTickedAction	= 27;
		
		this.init20 = !( result == BehaveResult.Running );
		
		if (result == BehaveResult.Success)
		{
			this.Reset20(sender);
			
			return BehaveResult.Success;
		}
		
		if (result == BehaveResult.Failure)
		{
			this.Reset20(sender);
			
			return BehaveResult.Failure;
		}
				
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Last leaf reset in the tree; it is reached through Reset16 and sends ResetAgent for ID 27.
	/// </summary>
	void Reset20(Tree sender)
	{
		if (!this.rst20) return;
		
		this.init20 = true;
		
		sender.ResetAgent ( 27 , sender, "", 0 );

		this.rst20 = false;
	}
}
