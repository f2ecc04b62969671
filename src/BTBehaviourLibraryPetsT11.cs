/*
 * Runs a fixed behaviour tree for one agent: each call to Tick enters Tick0 and descends through
 * whichever child each node currently points at. Sequence nodes keep a child index between ticks.
 * Decorator and action nodes ask the sender tree's TickAgent for a result by numeric ID. Reference
 * nodes hand the tick to a subtree instance they own. TickAgent, ResetAgent and the three
 * Set...Forward methods map each ID to optional init, tick and reset delegates, falling back to
 * the sender's ActiveAgent when a delegate is null; per-node rst flags limit each ResetN to nodes
 * entered since their last reset, and a Reset issued during a tick is deferred until Tick returns.
 */
using Behave.Runtime;
using System;

public class BTBehaviourLibraryPetsT11 : Tree
{
    /// <summary>
    /// Number of the node most recently passed to SetActiveComponent. It starts at -1 and is not
    /// restored when a child returns, so after a tick it names the last node entered during that
    /// tick, not necessarily the root.
    /// </summary>
    private int activeComponent = -1;
    /// <summary>
    /// ID being dispatched by TickAgent or ResetAgent. Both methods set it back to -1 on every
    /// return path, so it is -1 whenever no dispatch is in progress.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// String and float arguments of the dispatch in progress, readable by forwards through
    /// ActiveStringParameter and ActiveFloatParameter. TickAgent restores them to String.Empty and
    /// 0 when it finishes.
    /// </summary>
    private string activeStringParameter = String.Empty;
    private float activeFloatParameter = 0.0f;
    /// <summary>
    /// Raw context value held as the library's ContextType; ActiveContext casts any int into it,
    /// and Reset returns it to Unknown.
    /// </summary>
    private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
    /// <summary>
    /// Agent and data are set only for the duration of Tick or Reset and cleared before either
    /// returns, so code that needs them must read them during that call.
    /// </summary>
    private IAgent activeAgent;
    private object activeData;
	/// <summary>
	/// Subtree instance for the current component, chosen by SetActiveComponent; null whenever the
	/// current node is not a reference node.
	/// </summary>
	private Tree activeReferenceTree;
    /// <summary>
    /// Integer form of whichever was assigned more recently, LastTickedAction or
    /// LastTickedDecorator; both setters write it.
    /// </summary>
    private int lastTicked = 0;
    private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
    /// <summary>
    /// Resources.Time captured at the start of each Tick, before any node runs.
    /// </summary>
    private float lastTickTime = 0;
    /// <summary>
    /// True only between the start and end of Tick; Reset reads it to decide whether to run now or
    /// defer.
    /// </summary>
    private bool tickActive = false;
    /// <summary>
    /// Set by a Reset that arrives while a tick is active; Tick checks it after the walk and
    /// performs the reset then.
    /// </summary>
    private bool resetRequest = false;
    /// <summary>
    /// Init flag of the most recent TickAgent call, exposed through TickInit. TickAgent does not
    /// clear it afterwards, unlike the ID and parameters.
    /// </summary>
    private bool init = false;

    /// <summary>
    /// Each action or decorator ID owns three delegate slots. The init forward (AIF or DIF) is
    /// consulted only when the caller passes init true. The tick forward (ATF or DTF) supplies the
    /// result. The reset forward (ARF or DRF) replaces the agent's reset. All start null and are
    /// filled through the Set...Forward methods or ReflectForwards.
    /// </summary>
    private TickForward AIFStop;
    private TickForward ATFStop;
    private ResetForward ARFStop;
    private TickForward AIFStartAnimation;
    private TickForward ATFStartAnimation;
    private ResetForward ARFStartAnimation;
    private TickForward AIFWait;
    private TickForward ATFWait;
    private ResetForward ARFWait;
    /// <summary>
    /// Lower-case stop slots are separate from the Stop slots above: these belong to ID 22, those
    /// to ID 23.
    /// </summary>
    private TickForward AIFstop;
    private TickForward ATFstop;
    private ResetForward ARFstop;
    private TickForward AIFWalkRandomDir;
    private TickForward ATFWalkRandomDir;
    private ResetForward ARFWalkRandomDir;
    private TickForward AIFSeekTarget;
    private TickForward ATFSeekTarget;
    private ResetForward ARFSeekTarget;
    private TickForward AIFEvadeTarget;
    private TickForward ATFEvadeTarget;
    private ResetForward ARFEvadeTarget;
    private TickForward AIFSeekPlayer;
    private TickForward ATFSeekPlayer;
    private ResetForward ARFSeekPlayer;
    private TickForward AIFDieEffect;
    private TickForward ATFDieEffect;
    private ResetForward ARFDieEffect;
    private TickForward AIFTeleportToPlayer;
    private TickForward ATFTeleportToPlayer;
    private ResetForward ARFTeleportToPlayer;
    private TickForward AIFNotifyDeath;
    private TickForward ATFNotifyDeath;
    private ResetForward ARFNotifyDeath;
    private TickForward AIFPetLoseExperience;
    private TickForward ATFPetLoseExperience;
    private ResetForward ARFPetLoseExperience;
    private TickForward AIFDestroy;
    private TickForward ATFDestroy;
    private ResetForward ARFDestroy;
    private TickForward AIFAttack;
    private TickForward ATFAttack;
    private ResetForward ARFAttack;
    private TickForward AIFFacePlayer;
    private TickForward ATFFacePlayer;
    private ResetForward ARFFacePlayer;
    /// <summary>
    /// Decorator slots follow the same three-delegate pattern as the action slots, and TickAgent
    /// and ResetAgent dispatch both kinds identically; only the calling node decides how a
    /// decorator's result is used.
    /// </summary>
    private TickForward DIFDuration;
    private TickForward DTFDuration;
    private ResetForward DRFDuration;
    private TickForward DIFIfRandom;
    private TickForward DTFIfRandom;
    private ResetForward DRFIfRandom;
    private TickForward DIFWhilePlayerInRange;
    private TickForward DTFWhilePlayerInRange;
    private ResetForward DRFWhilePlayerInRange;
    private TickForward DIFWhileTargetNotInRange;
    private TickForward DTFWhileTargetNotInRange;
    private ResetForward DRFWhileTargetNotInRange;
    private TickForward DIFWhilePlayerNotInRange;
    private TickForward DTFWhilePlayerNotInRange;
    private ResetForward DRFWhilePlayerNotInRange;
    private TickForward DIFWhileTargetInRange;
    private TickForward DTFWhileTargetInRange;
    private ResetForward DRFWhileTargetInRange;
    private TickForward DIFWhileNotCreative;
    private TickForward DTFWhileNotCreative;
    private ResetForward DRFWhileNotCreative;
    private TickForward DIFWhileTargetIsLoot;
    private TickForward DTFWhileTargetIsLoot;
    private ResetForward DRFWhileTargetIsLoot;
    private TickForward DIFWhileTargetIsMob;
    private TickForward DTFWhileTargetIsMob;
    private ResetForward DRFWhileTargetIsMob;
    private TickForward DIFWhileHealth;
    private TickForward DTFWhileHealth;
    private ResetForward DRFWhileHealth;
    private TickForward DIFWhileNotHealth;
    private TickForward DTFWhileNotHealth;
    private ResetForward DRFWhileNotHealth;
    private TickForward DIFWhileAlive;
    private TickForward DTFWhileAlive;
    private ResetForward DRFWhileAlive;

    /// <summary>
    /// Builds a tree bound to an agent. The runtime core is initialised first, then the base Init
    /// with the agent, and only after that are forwards reflected from the agent when reflectAgent
    /// is true.
    /// </summary>
    internal BTBehaviourLibraryPetsT11( IAgent agent, bool reflectAgent)
    {
Behave.Runtime.Core.Init();

        if(resetRequest)
        {
        }
        
        // Base-class initialisation with the agent; it runs before ReflectForwards so the tree is
        // set up before any delegate is stored.
        Init(agent);
        // With reflectAgent false no forward is taken from the agent. Until a Set...Forward call
        // fills a slot, every ID dispatched through this tree falls back to sender.ActiveAgent.
        if(reflectAgent)
        {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Convenience form that always reflects forwards from the agent.
    /// </summary>
    internal BTBehaviourLibraryPetsT11( IAgent agent ) : this(agent, true)
    {}

    /// <summary>
    /// Initialises only the runtime core: Init is not called and no forwards are reflected, so
    /// every slot stays null and TickAgent on this instance falls back to the sender's ActiveAgent
    /// for each known ID.
    /// </summary>
    internal BTBehaviourLibraryPetsT11() { Behave.Runtime.Core.Init(); }

    public override Type LibraryActions
    {
        // Enum type that LastTickedAction casts its integer to and from.
        get { return typeof(BLBehaviourLibraryPets.ActionType); }
    }

    public override bool TickActive { get { return tickActive; } }
    /// <summary>
    /// The setter casts any int to ContextType without a range check; Reset sets the field back to
    /// Unknown.
    /// </summary>
    public override int ActiveContext 
    {
        get { return (int)activeContext; }
        set { activeContext = (BLBehaviourLibraryPets.ContextType)value; }
    }
    /// <summary>
    /// Constant frequency of 3.0 reported to the runtime; nothing in this class reads it.
    /// </summary>
    public override float Frequency { get { return 3.0f; } }
    public override int ActiveID { get { return activeID; } }
    public override String ActiveStringParameter { get { return activeStringParameter; } }
    public override float ActiveFloatParameter { get { return activeFloatParameter; } }
    public override IAgent ActiveAgent { get { return activeAgent; } }
    public override object ActiveData { get { return activeData; } }

    /// <summary>
    /// Reports lastTicked, which either setter below overwrites.
    /// </summary>
    public override int LastTicked { get { return lastTicked; } }
    public override int LastTickedAction 
    { 
        get { return (int)lastTickedAction; } 
        // Setting an action ID also overwrites lastTicked. Example: decorator node Tick7 sets
        // LastTickedDecorator to 43, then action node Tick9 sets LastTickedAction to 23, and
        // LastTicked reads 23.
        set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value;  lastTicked = (int)lastTickedAction;  }
    }

    public override int LastTickedDecorator
    { 
        get { return (int)lastTickedDecorator; } 
        // Mirror of the action setter. Whichever of the two setters ran last decides what
        // LastTicked returns.
        set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }

    /// <summary>
    /// Time stored by the most recent Tick; Reset does not change it.
    /// </summary>
    public override float LastTickTime { get { return lastTickTime; } }

    /// <summary>
    /// Fixed name string, also returned by ToString.
    /// </summary>
    public override string Name { get { return "BASILISK/BasiliskBehaviour"; } }
    public override String ToString() { return Name; }

    /// <summary>
    /// Last value given to SetActiveComponent; it stays set after the tick ends.
    /// </summary>
    public override int ActiveComponent { get { return activeComponent; } }
    /// <summary>
    /// Init flag of the latest TickAgent call; it is still readable after that call has returned.
    /// </summary>
    public override bool TickInit { get { return init; } }
	/// <summary>
	/// Subtree chosen by SetActiveComponent for the current reference node, or null.
	/// </summary>
	public override Tree ActiveReferenceTree { get { return activeReferenceTree; } }

    /// <summary>
    /// Constant values reported to the runtime: a data size of 950, no debug support and no asset
    /// bytes.
    /// </summary>
    public override int DataSize { get { return 950; } }
    public override bool DebugAvailable { get { return false; } }
    public override byte[] AssetData { get { return null; } }
    /// <summary>
    /// Always reports plugged; the setter discards every assignment.
    /// </summary>
    public override bool Plugged { get { return true; } set {} }


    /// <summary>
    /// One init flag per decorator or action node. Each starts true, is passed as the init argument
    /// of that node's TickAgent call, turns false once the node reports Running, and is set back to
    /// true by the node's reset, so its init forward is consulted only at the start of an
    /// activation.
    /// </summary>
    private bool init1 = true;
private bool init3 = true;
private bool init5 = true;
private bool init7 = true;
private bool init9 = true;
private bool init10 = true;
private bool init11 = true;
private bool init12 = true;
/// <summary>
/// Each reference node owns the subtree instance in the matching refN field, created with that
/// type's parameterless constructor. The number in the field name equals the node number that uses
/// it.
/// </summary>
private BTBehaviourLibraryPetsT18 ref13 = new BTBehaviourLibraryPetsT18(); private bool init14 = true;
private bool init16 = true;
private bool init18 = true;
private BTBehaviourLibraryPetsT13 ref19 = new BTBehaviourLibraryPetsT13(); private bool init20 = true;
private bool init22 = true;
private BTBehaviourLibraryPetsT12 ref23 = new BTBehaviourLibraryPetsT12(); private bool init24 = true;
private BTBehaviourLibraryPetsT15 ref25 = new BTBehaviourLibraryPetsT15(); private bool init27 = true;
/// <summary>
/// ref28 and ref29 repeat the types of ref19 and ref13 but are separate instances, so progress kept
/// in one instance's fields does not carry over to the other.
/// </summary>
private BTBehaviourLibraryPetsT13 ref28 = new BTBehaviourLibraryPetsT13();
private BTBehaviourLibraryPetsT18 ref29 = new BTBehaviourLibraryPetsT18();
private bool init30 = true;
private bool init32 = true;
private BTBehaviourLibraryPetsT16 ref33 = new BTBehaviourLibraryPetsT16();
private BTBehaviourLibraryPetsT19 ref34 = new BTBehaviourLibraryPetsT19();
private BTBehaviourLibraryPetsT14 ref35 = new BTBehaviourLibraryPetsT14();

    /// <summary>
    /// Records the node being entered and selects its subtree for ActiveReferenceTree. Every TickN
    /// calls it on entry.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        activeComponent = id;
        // Only reference node numbers select a subtree. Example: entering node 13 selects ref13,
        // while entering sequence node 8 sets activeReferenceTree to null.
        switch (id)
        {
            case 23: activeReferenceTree = ref23; break;
            case 25: activeReferenceTree = ref25; break;
            case 28: activeReferenceTree = ref28; break;
            case 29: activeReferenceTree = ref29; break;
            case 33: activeReferenceTree = ref33; break;
            case 34: activeReferenceTree = ref34; break;
            case 35: activeReferenceTree = ref35; break;
            case 13: activeReferenceTree = ref13; break;
            case 19: activeReferenceTree = ref19; break;
            default: activeReferenceTree = null; break;
        }
    }

    /// <summary>
    /// Entry point for one tick. It publishes the agent, data and time, walks the tree from the
    /// root through the caller's sender, clears the published state, and runs any reset that was
    /// requested during the walk.
    /// </summary>
    public override BehaveResult Tick( IAgent agent, Tree sender, object data )
    {
        // Marked before anything else, so a Reset triggered by a forward or agent during the walk
        // is deferred instead of rewinding nodes that are still on the call stack.
        tickActive = true;
        activeAgent = agent;
        activeData = data;
        // Taken once before the walk, so every node in this tick sees the same LastTickTime.
        lastTickTime = Resources.Time;
        // Nodes receive the caller's sender, not this instance. Their TickAgent, ResetAgent,
        // ActiveAgent and ActiveData calls all go through that tree.
        BehaveResult result = Tick0( sender );
        // Agent, data and tickActive are cleared before the deferred-reset check, so the Reset
        // below runs at once instead of being deferred again.
        activeData = null;
        activeAgent = null;
        tickActive = false;
        
        // A reset requested mid-tick runs here, after the result has been computed. The value
        // returned is still the walk's result, even though the tree has already been rewound.
        if(resetRequest)
        {
            Reset(agent, sender, data);
        }
        
        return result;
    }

    /// <summary>
    /// Rewinds every entered node and clears recorded state. If called during a tick, it only
    /// records the request and returns.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {   
        // Resetting now would rewind indices and flags of nodes that are still executing, so the
        // request is saved and replayed by Tick once the walk has finished.
        if(tickActive)
        {
            resetRequest = true;
            return;
        }
        // Cleared first, so that a reset that completes here is not repeated by Tick.
        resetRequest = false;
        activeAgent = agent;
        activeData = data;
        // Reset0 does nothing unless Tick0 has run since the last reset, because rst0 guards it; a
        // fresh or already reset tree passes straight through.
        Reset0( sender );
        activeData = null;
        activeAgent = null;
        // The recorded action, decorator and context go back to Unknown after the node resets, so
        // the reset forwards called inside Reset0 could still see the old values.
        lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryPets.ContextType.Unknown;

    }

    /// <summary>
    /// TickAgent helper function that selects concrete Action to Tick in current context.
    /// </summary>
    /// <param name="id">Action instance id</param>
    /// <returns>running(0),success(1) or failure(2)</returns>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter )
    {
        // Placeholder only: every listed case assigns result on all its branches, and the default
        // case sets Failure.
        BehaveResult result = BehaveResult.Success;
        // Published before the switch so that forwards called below can read the ID, init flag and
        // parameters through ActiveID, TickInit, ActiveStringParameter and ActiveFloatParameter.
        activeID = id;
        this.init = init;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
        // Every case follows one pattern. On an init call, a bound init forward that returns
        // Failure ends the dispatch with Failure. Otherwise a bound tick forward supplies the
        // result, and with no tick forward the sender's ActiveAgent.Tick decides. Example: ID 23
        // with init true, AIFStop returning Running and ATFStop returning Success yields Success,
        // with both delegates having run in this one call.
        switch( id )
        {
            case 23:
            // A non-failing init forward does not end the call; control falls through to the tick
            // forward in the same dispatch.
            if( init && AIFStop != null && AIFStop( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFStop != null )
            {
                result = ATFStop( sender );
            }
            else
            {
            // Fallback when no tick forward is bound. The sender's agent receives only the sender,
            // and during the call the sender's ActiveID and parameters describe this dispatch when
            // the sender is this tree.
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 21:
            if( init && AIFStartAnimation != null && AIFStartAnimation( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFStartAnimation != null )
            {
                result = ATFStartAnimation( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 27:
            if( init && AIFWait != null && AIFWait( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFWait != null )
            {
                result = ATFWait( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            // ID 22 uses the lower-case stop slots, separate from ID 23's Stop slots.
            case 22:
            if( init && AIFstop != null && AIFstop( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFstop != null )
            {
                result = ATFstop( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 28:
            if( init && AIFWalkRandomDir != null && AIFWalkRandomDir( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFWalkRandomDir != null )
            {
                result = ATFWalkRandomDir( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 20:
            if( init && AIFSeekTarget != null && AIFSeekTarget( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFSeekTarget != null )
            {
                result = ATFSeekTarget( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            // IDs here are neither ordered nor contiguous. The same ID-to-slot table appears in
            // ResetAgent, SetInitForward, SetTickForward, SetResetForward and ReflectForwards, so
            // changing an ID means changing all six places together.
            case 10:
            if( init && AIFEvadeTarget != null && AIFEvadeTarget( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFEvadeTarget != null )
            {
                result = ATFEvadeTarget( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 19:
            if( init && AIFSeekPlayer != null && AIFSeekPlayer( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFSeekPlayer != null )
            {
                result = ATFSeekPlayer( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 6:
            if( init && AIFDieEffect != null && AIFDieEffect( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFDieEffect != null )
            {
                result = ATFDieEffect( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 25:
            if( init && AIFTeleportToPlayer != null && AIFTeleportToPlayer( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFTeleportToPlayer != null )
            {
                result = ATFTeleportToPlayer( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 17:
            if( init && AIFNotifyDeath != null && AIFNotifyDeath( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFNotifyDeath != null )
            {
                result = ATFNotifyDeath( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 18:
            if( init && AIFPetLoseExperience != null && AIFPetLoseExperience( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFPetLoseExperience != null )
            {
                result = ATFPetLoseExperience( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 5:
            if( init && AIFDestroy != null && AIFDestroy( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFDestroy != null )
            {
                result = ATFDestroy( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 1:
            if( init && AIFAttack != null && AIFAttack( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFAttack != null )
            {
                result = ATFAttack( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 11:
            if( init && AIFFacePlayer != null && AIFFacePlayer( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( ATFFacePlayer != null )
            {
                result = ATFFacePlayer( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            // From here the IDs belong to decorator slots. The dispatch is the same as for
            // actions; the decorator node that called it decides what Success, Failure and Running
            // mean for its child.
            case 30:
            if( init && DIFDuration != null && DIFDuration( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFDuration != null )
            {
                result = DTFDuration( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 35:
            if( init && DIFIfRandom != null && DIFIfRandom( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFIfRandom != null )
            {
                result = DTFIfRandom( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 43:
            if( init && DIFWhilePlayerInRange != null && DIFWhilePlayerInRange( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhilePlayerInRange != null )
            {
                result = DTFWhilePlayerInRange( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 48:
            if( init && DIFWhileTargetNotInRange != null && DIFWhileTargetNotInRange( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileTargetNotInRange != null )
            {
                result = DTFWhileTargetNotInRange( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 44:
            if( init && DIFWhilePlayerNotInRange != null && DIFWhilePlayerNotInRange( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhilePlayerNotInRange != null )
            {
                result = DTFWhilePlayerNotInRange( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 45:
            if( init && DIFWhileTargetInRange != null && DIFWhileTargetInRange( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileTargetInRange != null )
            {
                result = DTFWhileTargetInRange( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 41:
            if( init && DIFWhileNotCreative != null && DIFWhileNotCreative( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileNotCreative != null )
            {
                result = DTFWhileNotCreative( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 46:
            if( init && DIFWhileTargetIsLoot != null && DIFWhileTargetIsLoot( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileTargetIsLoot != null )
            {
                result = DTFWhileTargetIsLoot( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 47:
            if( init && DIFWhileTargetIsMob != null && DIFWhileTargetIsMob( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileTargetIsMob != null )
            {
                result = DTFWhileTargetIsMob( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 40:
            if( init && DIFWhileHealth != null && DIFWhileHealth( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileHealth != null )
            {
                result = DTFWhileHealth( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 42:
            if( init && DIFWhileNotHealth != null && DIFWhileNotHealth( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileNotHealth != null )
            {
                result = DTFWhileNotHealth( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case 37:
            if( init && DIFWhileAlive != null && DIFWhileAlive( sender ) == BehaveResult.Failure )
            {
                result = BehaveResult.Failure;
            }
            else if( DTFWhileAlive != null )
            {
                result = DTFWhileAlive( sender );
            }
            else
            {
            result = sender.ActiveAgent.Tick(sender);
            }
            break;

            // An ID with no case is logged and fails instead of falling back to the agent, unlike
            // ResetAgent.
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // After the dispatch the ID and parameters return to their idle values, while this.init
        // keeps the flag of this call.
        activeID = -1;
        activeStringParameter = String.Empty;
        activeFloatParameter = 0.0f;
        return result;
    }

    /// <summary>
    /// ResetAgent helper function that selects concrete Action to Reset in current context.
    /// </summary>
    /// <param name="id">Action instance id</param>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter )
    {
        // Published before the switch so reset forwards can read the ID and parameters through the
        // same properties as during a tick.
        activeID = id;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;

        // A bound reset forward replaces the agent reset for its ID. If the forward is null, or
        // the ID has no case, control reaches the agent's Reset after the switch.
        switch( id )
        {
            case 23:
            if( ARFStop != null )
            {
                ARFStop( sender );
                // This early return clears only activeID; the string and float parameters keep the
                // values set above until the next dispatch overwrites them.
                activeID = -1;
                return;
            }
            break;

            case 21:
            if( ARFStartAnimation != null )
            {
                ARFStartAnimation( sender );
                activeID = -1;
                return;
            }
            break;

            case 27:
            if( ARFWait != null )
            {
                ARFWait( sender );
                activeID = -1;
                return;
            }
            break;

            case 22:
            if( ARFstop != null )
            {
                ARFstop( sender );
                activeID = -1;
                return;
            }
            break;

            case 28:
            if( ARFWalkRandomDir != null )
            {
                ARFWalkRandomDir( sender );
                activeID = -1;
                return;
            }
            break;

            case 20:
            if( ARFSeekTarget != null )
            {
                ARFSeekTarget( sender );
                activeID = -1;
                return;
            }
            break;

            case 10:
            if( ARFEvadeTarget != null )
            {
                ARFEvadeTarget( sender );
                activeID = -1;
                return;
            }
            break;

            case 19:
            if( ARFSeekPlayer != null )
            {
                ARFSeekPlayer( sender );
                activeID = -1;
                return;
            }
            break;

            case 6:
            if( ARFDieEffect != null )
            {
                ARFDieEffect( sender );
                activeID = -1;
                return;
            }
            break;

            case 25:
            if( ARFTeleportToPlayer != null )
            {
                ARFTeleportToPlayer( sender );
                activeID = -1;
                return;
            }
            break;

            case 17:
            if( ARFNotifyDeath != null )
            {
                ARFNotifyDeath( sender );
                activeID = -1;
                return;
            }
            break;

            case 18:
            if( ARFPetLoseExperience != null )
            {
                ARFPetLoseExperience( sender );
                activeID = -1;
                return;
            }
            break;

            case 5:
            if( ARFDestroy != null )
            {
                ARFDestroy( sender );
                activeID = -1;
                return;
            }
            break;

            case 1:
            if( ARFAttack != null )
            {
                ARFAttack( sender );
                activeID = -1;
                return;
            }
            break;

            case 11:
            if( ARFFacePlayer != null )
            {
                ARFFacePlayer( sender );
                activeID = -1;
                return;
            }
            break;

            case 30:
            if( DRFDuration != null )
            {
                DRFDuration( sender );
                activeID = -1;
                return;
            }
            break;

            case 35:
            if( DRFIfRandom != null )
            {
                DRFIfRandom( sender );
                activeID = -1;
                return;
            }
            break;

            case 43:
            if( DRFWhilePlayerInRange != null )
            {
                DRFWhilePlayerInRange( sender );
                activeID = -1;
                return;
            }
            break;

            case 48:
            if( DRFWhileTargetNotInRange != null )
            {
                DRFWhileTargetNotInRange( sender );
                activeID = -1;
                return;
            }
            break;

            case 44:
            if( DRFWhilePlayerNotInRange != null )
            {
                DRFWhilePlayerNotInRange( sender );
                activeID = -1;
                return;
            }
            break;

            case 45:
            if( DRFWhileTargetInRange != null )
            {
                DRFWhileTargetInRange( sender );
                activeID = -1;
                return;
            }
            break;

            case 41:
            if( DRFWhileNotCreative != null )
            {
                DRFWhileNotCreative( sender );
                activeID = -1;
                return;
            }
            break;

            case 46:
            if( DRFWhileTargetIsLoot != null )
            {
                DRFWhileTargetIsLoot( sender );
                activeID = -1;
                return;
            }
            break;

            case 47:
            if( DRFWhileTargetIsMob != null )
            {
                DRFWhileTargetIsMob( sender );
                activeID = -1;
                return;
            }
            break;

            case 40:
            if( DRFWhileHealth != null )
            {
                DRFWhileHealth( sender );
                activeID = -1;
                return;
            }
            break;

            case 42:
            if( DRFWhileNotHealth != null )
            {
                DRFWhileNotHealth( sender );
                activeID = -1;
                return;
            }
            break;

            case 37:
            if( DRFWhileAlive != null )
            {
                DRFWhileAlive( sender );
                activeID = -1;
                return;
            }
            break;
        }
        // Reached when the matching reset forward is null or the ID is not listed; unlike
        // TickAgent, an unknown ID is neither logged nor rejected here.
        sender.ActiveAgent.Reset(sender);
        activeID = -1;
        activeStringParameter = String.Empty;
        activeFloatParameter = 0.0f;
    }

    /// <summary>
    /// Stores the delegate in the init slot for a known ID and returns true; an unknown ID returns
    /// false and changes nothing. Passing null empties the slot, after which TickAgent skips the
    /// init step for that ID.
    /// </summary>
    public override bool SetInitForward(int id, TickForward init)
    {
        switch(id)
        {
            case 23: AIFStop = init; break;
            case 21: AIFStartAnimation = init; break;
            case 27: AIFWait = init; break;
            case 22: AIFstop = init; break;
            case 28: AIFWalkRandomDir = init; break;
            case 20: AIFSeekTarget = init; break;
            case 10: AIFEvadeTarget = init; break;
            case 19: AIFSeekPlayer = init; break;
            case 6: AIFDieEffect = init; break;
            case 25: AIFTeleportToPlayer = init; break;
            case 17: AIFNotifyDeath = init; break;
            case 18: AIFPetLoseExperience = init; break;
            case 5: AIFDestroy = init; break;
            case 1: AIFAttack = init; break;
            case 11: AIFFacePlayer = init; break;
            case 30: DIFDuration = init; break;
            case 35: DIFIfRandom = init; break;
            case 43: DIFWhilePlayerInRange = init; break;
            case 48: DIFWhileTargetNotInRange = init; break;
            case 44: DIFWhilePlayerNotInRange = init; break;
            case 45: DIFWhileTargetInRange = init; break;
            case 41: DIFWhileNotCreative = init; break;
            case 46: DIFWhileTargetIsLoot = init; break;
            case 47: DIFWhileTargetIsMob = init; break;
            case 40: DIFWhileHealth = init; break;
            case 42: DIFWhileNotHealth = init; break;
            case 37: DIFWhileAlive = init; break;
            // Unknown IDs return false before the shared return true below.
            default: return false;
        }
        return true;
    }


    /// <summary>
    /// Same ID table as SetInitForward. A null tick delegate makes TickAgent fall back to the
    /// sender's agent for that ID.
    /// </summary>
    public override bool SetTickForward(int id, TickForward tick)
    {
        switch(id)
        {
            case 23: ATFStop = tick; break;
            case 21: ATFStartAnimation = tick; break;
            case 27: ATFWait = tick; break;
            case 22: ATFstop = tick; break;
            case 28: ATFWalkRandomDir = tick; break;
            case 20: ATFSeekTarget = tick; break;
            case 10: ATFEvadeTarget = tick; break;
            case 19: ATFSeekPlayer = tick; break;
            case 6: ATFDieEffect = tick; break;
            case 25: ATFTeleportToPlayer = tick; break;
            case 17: ATFNotifyDeath = tick; break;
            case 18: ATFPetLoseExperience = tick; break;
            case 5: ATFDestroy = tick; break;
            case 1: ATFAttack = tick; break;
            case 11: ATFFacePlayer = tick; break;
            case 30: DTFDuration = tick; break;
            case 35: DTFIfRandom = tick; break;
            case 43: DTFWhilePlayerInRange = tick; break;
            case 48: DTFWhileTargetNotInRange = tick; break;
            case 44: DTFWhilePlayerNotInRange = tick; break;
            case 45: DTFWhileTargetInRange = tick; break;
            case 41: DTFWhileNotCreative = tick; break;
            case 46: DTFWhileTargetIsLoot = tick; break;
            case 47: DTFWhileTargetIsMob = tick; break;
            case 40: DTFWhileHealth = tick; break;
            case 42: DTFWhileNotHealth = tick; break;
            case 37: DTFWhileAlive = tick; break;
            default: return false;
        }
        return true;
    }


    /// <summary>
    /// Same ID table again. A null reset delegate makes ResetAgent fall back to the agent's Reset
    /// for that ID.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward reset)
    {
        switch(id)
        {
            case 23: ARFStop = reset; break;
            case 21: ARFStartAnimation = reset; break;
            case 27: ARFWait = reset; break;
            case 22: ARFstop = reset; break;
            case 28: ARFWalkRandomDir = reset; break;
            case 20: ARFSeekTarget = reset; break;
            case 10: ARFEvadeTarget = reset; break;
            case 19: ARFSeekPlayer = reset; break;
            case 6: ARFDieEffect = reset; break;
            case 25: ARFTeleportToPlayer = reset; break;
            case 17: ARFNotifyDeath = reset; break;
            case 18: ARFPetLoseExperience = reset; break;
            case 5: ARFDestroy = reset; break;
            case 1: ARFAttack = reset; break;
            case 11: ARFFacePlayer = reset; break;
            case 30: DRFDuration = reset; break;
            case 35: DRFIfRandom = reset; break;
            case 43: DRFWhilePlayerInRange = reset; break;
            case 48: DRFWhileTargetNotInRange = reset; break;
            case 44: DRFWhilePlayerNotInRange = reset; break;
            case 45: DRFWhileTargetInRange = reset; break;
            case 41: DRFWhileNotCreative = reset; break;
            case 46: DRFWhileTargetIsLoot = reset; break;
            case 47: DRFWhileTargetIsMob = reset; break;
            case 40: DRFWhileHealth = reset; break;
            case 42: DRFWhileNotHealth = reset; break;
            case 37: DRFWhileAlive = reset; break;
            default: return false;
        }
        return true;
    }


    /// <summary>
    /// Pairs every ID in the table with a name and hands each pair, with the target, to the
    /// inherited three-argument ReflectForwards. Each name is the slot's field suffix plus Action
    /// or Decorator.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target leaves every slot unchanged.
        if (target == null) {
            return;
        }

        
        // Action IDs first; the order of these calls is the same as the case order in the switches
        // above.
        ReflectForwards(target, 23, "StopAction");
        ReflectForwards(target, 21, "StartAnimationAction");
        ReflectForwards(target, 27, "WaitAction");
        // Names are case-sensitive strings: stopAction for ID 22 and StopAction for ID 23 are
        // separate entries.
        ReflectForwards(target, 22, "stopAction");
        ReflectForwards(target, 28, "WalkRandomDirAction");
        ReflectForwards(target, 20, "SeekTargetAction");
        ReflectForwards(target, 10, "EvadeTargetAction");
        ReflectForwards(target, 19, "SeekPlayerAction");
        ReflectForwards(target, 6, "DieEffectAction");
        ReflectForwards(target, 25, "TeleportToPlayerAction");
        ReflectForwards(target, 17, "NotifyDeathAction");
        ReflectForwards(target, 18, "PetLoseExperienceAction");
        ReflectForwards(target, 5, "DestroyAction");
        ReflectForwards(target, 1, "AttackAction");
        ReflectForwards(target, 11, "FacePlayerAction");
        // Decorator IDs follow, with the Decorator suffix instead of Action.
        ReflectForwards(target, 30, "DurationDecorator");
        ReflectForwards(target, 35, "IfRandomDecorator");
        ReflectForwards(target, 43, "WhilePlayerInRangeDecorator");
        ReflectForwards(target, 48, "WhileTargetNotInRangeDecorator");
        ReflectForwards(target, 44, "WhilePlayerNotInRangeDecorator");
        ReflectForwards(target, 45, "WhileTargetInRangeDecorator");
        ReflectForwards(target, 41, "WhileNotCreativeDecorator");
        ReflectForwards(target, 46, "WhileTargetIsLootDecorator");
        ReflectForwards(target, 47, "WhileTargetIsMobDecorator");
        ReflectForwards(target, 40, "WhileHealthDecorator");
        ReflectForwards(target, 42, "WhileNotHealthDecorator");
        ReflectForwards(target, 37, "WhileAliveDecorator");
    }
    /// <summary>
    /// Passes each of the 81 forward fields (27 IDs with three slots each) by reference, together
    /// with target, to Resources.ClearDelegate, so that helper is able to overwrite the field
    /// itself rather than a copy.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate<TickForward>(ref AIFStop, target);
        Resources.ClearDelegate<TickForward>(ref ATFStop, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStop, target);
        Resources.ClearDelegate<TickForward>(ref AIFStartAnimation, target);
        Resources.ClearDelegate<TickForward>(ref ATFStartAnimation, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStartAnimation, target);
        Resources.ClearDelegate<TickForward>(ref AIFWait, target);
        Resources.ClearDelegate<TickForward>(ref ATFWait, target);
        Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
        Resources.ClearDelegate<TickForward>(ref AIFstop, target);
        Resources.ClearDelegate<TickForward>(ref ATFstop, target);
        Resources.ClearDelegate<ResetForward>(ref ARFstop, target);
        Resources.ClearDelegate<TickForward>(ref AIFWalkRandomDir, target);
        Resources.ClearDelegate<TickForward>(ref ATFWalkRandomDir, target);
        Resources.ClearDelegate<ResetForward>(ref ARFWalkRandomDir, target);
        Resources.ClearDelegate<TickForward>(ref AIFSeekTarget, target);
        Resources.ClearDelegate<TickForward>(ref ATFSeekTarget, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSeekTarget, target);
        Resources.ClearDelegate<TickForward>(ref AIFEvadeTarget, target);
        Resources.ClearDelegate<TickForward>(ref ATFEvadeTarget, target);
        Resources.ClearDelegate<ResetForward>(ref ARFEvadeTarget, target);
        Resources.ClearDelegate<TickForward>(ref AIFSeekPlayer, target);
        Resources.ClearDelegate<TickForward>(ref ATFSeekPlayer, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSeekPlayer, target);
        Resources.ClearDelegate<TickForward>(ref AIFDieEffect, target);
        Resources.ClearDelegate<TickForward>(ref ATFDieEffect, target);
        Resources.ClearDelegate<ResetForward>(ref ARFDieEffect, target);
        Resources.ClearDelegate<TickForward>(ref AIFTeleportToPlayer, target);
        Resources.ClearDelegate<TickForward>(ref ATFTeleportToPlayer, target);
        Resources.ClearDelegate<ResetForward>(ref ARFTeleportToPlayer, target);
        Resources.ClearDelegate<TickForward>(ref AIFNotifyDeath, target);
        Resources.ClearDelegate<TickForward>(ref ATFNotifyDeath, target);
        Resources.ClearDelegate<ResetForward>(ref ARFNotifyDeath, target);
        Resources.ClearDelegate<TickForward>(ref AIFPetLoseExperience, target);
        Resources.ClearDelegate<TickForward>(ref ATFPetLoseExperience, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPetLoseExperience, target);
        Resources.ClearDelegate<TickForward>(ref AIFDestroy, target);
        Resources.ClearDelegate<TickForward>(ref ATFDestroy, target);
        Resources.ClearDelegate<ResetForward>(ref ARFDestroy, target);
        Resources.ClearDelegate<TickForward>(ref AIFAttack, target);
        Resources.ClearDelegate<TickForward>(ref ATFAttack, target);
        Resources.ClearDelegate<ResetForward>(ref ARFAttack, target);
        Resources.ClearDelegate<TickForward>(ref AIFFacePlayer, target);
        Resources.ClearDelegate<TickForward>(ref ATFFacePlayer, target);
        Resources.ClearDelegate<ResetForward>(ref ARFFacePlayer, target);
        Resources.ClearDelegate<TickForward>(ref DIFDuration, target);
        Resources.ClearDelegate<TickForward>(ref DTFDuration, target);
        Resources.ClearDelegate<ResetForward>(ref DRFDuration, target);
        Resources.ClearDelegate<TickForward>(ref DIFIfRandom, target);
        Resources.ClearDelegate<TickForward>(ref DTFIfRandom, target);
        Resources.ClearDelegate<ResetForward>(ref DRFIfRandom, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhilePlayerInRange, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhilePlayerInRange, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhilePlayerInRange, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileTargetNotInRange, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileTargetNotInRange, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetNotInRange, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhilePlayerNotInRange, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhilePlayerNotInRange, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhilePlayerNotInRange, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileTargetInRange, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileTargetInRange, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetInRange, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileNotCreative, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileNotCreative, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileNotCreative, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileTargetIsLoot, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileTargetIsLoot, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetIsLoot, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileTargetIsMob, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileTargetIsMob, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetIsMob, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileHealth, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileHealth, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileHealth, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileNotHealth, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileNotHealth, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileNotHealth, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileAlive, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileAlive, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileAlive, target);

    }




    /// <summary>
    /// Index of the root's current child, 0 or 1. It survives between ticks so a Running child
    /// resumes instead of starting over.
    /// </summary>
    private int idx0 = 0;
    /// <summary>
    /// Root sequence. Child 0 is the node guarded by decorator 37, the WhileAlive slot, and child 1
    /// is reference node 35. A failing child resets the root and fails it; success of the second
    /// child resets it and succeeds.
    /// </summary>
    private BehaveResult Tick0( Tree sender)
    {

        //Sequence
        rst0 = true;
        // Each node records itself on entry; because a child's entry overwrites this, the value
        // after the tick is the last node entered.
        SetActiveComponent(0);
        BehaveResult rslt = BehaveResult.Success;
        // idx0 picks which child runs; only one child is ticked in each call here.
        switch( idx0 )
        {
            case 0: rslt = Tick1(sender); break;
case 1: rslt = Tick35(sender); break;

            // Reached only with idx0 outside 0 to 1; the sequence resets and reports Success.
            default: Reset0( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            // A failing child resets the whole sequence, so the next tick starts again at child 0.
            case BehaveResult.Failure:
            Reset0( sender);
            return( BehaveResult.Failure );

            // Trace: Tick1 succeeds with idx0 at 0, idx0 becomes 1, idx0 - 1 is 0 with no matching
            // case, so Running is returned and Tick35 runs on the next tick. When Tick35 then
            // succeeds, idx0 becomes 2, which resets the root and returns Success.
            case BehaveResult.Success:
            idx0++;
            if( idx0 >= 2)
            {
                Reset0( sender); return( BehaveResult.Success );
            }
            switch( idx0 - 1 )
            {
            case 1: return( Tick0( sender));
            }

            return( BehaveResult.Running );
        }
        // A Running child lands here with idx0 unchanged, so the same child is ticked again next
        // time.
        return( BehaveResult.Running );
    }
    
    /// <summary>
    /// Set whenever Tick0 runs and cleared by Reset0. It keeps Reset0 from resetting the children
    /// of a root that has not been entered since its last reset.
    /// </summary>
    private bool rst0 = false;

    /// <summary>
    /// Rewinds the root and both of its children. Called on completion or failure, from Reset, and
    /// when idx0 is out of range.
    /// </summary>
    private void Reset0( Tree sender )
    {
        if( !rst0)
        {
            return;
        }
        // Index goes back to 0 before the children are reset; each child's own rst flag makes its
        // reset a no-op if it was not entered.
        idx0 = 0;
        Reset1( sender);
Reset35( sender);
        // Cleared last, so a second Reset0 before the next tick returns at once.
        rst0 = false;

    }

    /// <summary>
    /// Entered flag for this decorator node; Reset1 checks it before resetting decorator 37 and its
    /// child.
    /// </summary>
    private bool rst1 = false;
    /// <summary>
    /// Decorator node for ID 37 guarding Tick2. On decorator Success the child is ticked, and its
    /// Failure or Success passes through after a reset. On decorator Failure the node resets and
    /// returns Success, letting the parent move on. On any other decorator result the child is
    /// still ticked and the node stays Running.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        rst1 = true;

        SetActiveComponent(1);

        // init1 is true on the first tick of this activation, so an init forward for 37 is
        // consulted once per activation. The call passes an empty string and 0 as its parameters.
        BehaveResult dResult = sender.TickAgent(37, init1,sender, String.Empty, 0);
        // Written after the decorator call returns, so when the child is ticked below, its own
        // nodes overwrite this on the sender.
        sender.LastTickedDecorator = 37;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick2(sender))
                {
                    case BehaveResult.Failure:
                        Reset1(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset1(sender);
                        return BehaveResult.Success;
                    // Child still running: the decorator stays active, and with init1 false its
                    // next dispatch is a non-init call.
                    default:
                        init1 = false;
                        return BehaveResult.Running;
                }
            break;

            // Example: decorator 37 reports Failure on the root's first child, so Tick1 returns
            // Success; the root then advances idx0 to 1 and reference node 35 runs on the next
            // tick.
            case BehaveResult.Failure:
                Reset1(sender);
                return BehaveResult.Success;

            // Decorator returned something other than Success or Failure, such as Running. The
            // child is still ticked; if it finishes, only the child subtree is reset so it starts
            // over on the next tick, while decorator 37 is not reset and this node keeps reporting
            // Running.
            default:
                switch(Tick2(sender))
                {
                    case BehaveResult.Failure:
                        Reset2(sender);
                        break;
                    case BehaveResult.Success:
                        Reset2(sender);
                        break;
                }
            // Set false on this path too, so the decorator is not re-initialised while it keeps
            // reporting Running.
            init1 = false;
            return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets decorator 37 through the sender before its child subtree, passing the same empty
    /// string and 0 used when ticking; the whole method is skipped if the node was not entered.
    /// </summary>
    private void Reset1(Tree sender)
    {
        if(!rst1)
        {
            return;
        }
        // Back to true, so the next activation's first dispatch of 37 is an init call.
        init1= true;
        sender.ResetAgent(37, sender, String.Empty, 0f);
        Reset2(sender);

        rst1 = false;
    }
    
    
    /// <summary>
    /// Current child of this sequence, 0 or 1; kept between ticks while a child is Running.
    /// </summary>
    private int idx2 = 0;
    private bool rst2 = false;
    /// <summary>
    /// Sequence over Tick3 and Tick30 that returns Running after a child succeeds, so the next
    /// child starts on the following tick. Example: Tick3 succeeds, idx2 becomes 1 and Running is
    /// returned; next tick Tick30 succeeds, idx2 becomes 2, the node resets and succeeds.
    /// </summary>
    private BehaveResult Tick2( Tree sender)
    {

        //SequenceStar
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx2 )
        {
            case 0: rslt = Tick3(sender); break;
case 1: rslt = Tick30(sender); break;

            default: Reset2( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            // Failure of either child resets idx2 to 0 and fails this node, which in turn makes
            // decorator node Tick1 reset and fail.
            case BehaveResult.Failure:
            Reset2( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx2++;
            // Two children, so reaching 2 means both have succeeded.
            if( idx2 >= 2)
            {
                Reset2( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index and both children; Reset1 calls this after resetting decorator 37.
    /// </summary>
    private void Reset2( Tree sender )
    {
        if( !rst2)
        {
            return;
        }
        idx2 = 0;
        Reset3( sender);
Reset30( sender);
        rst2 = false;

    }

    private bool rst3 = false;
    /// <summary>
    /// Decorator node for ID 43, the WhilePlayerInRange slot, guarding sequence Tick4, with a float
    /// parameter of 20. Outcomes follow the same pattern as Tick1: a failing decorator turns into
    /// Success for the parent.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;

        SetActiveComponent(3);

        // The float 20 reaches forwards and the agent through ActiveFloatParameter during this
        // dispatch; Reset3 passes the same 20 when resetting the decorator.
        BehaveResult dResult = sender.TickAgent(43, init3,sender, String.Empty, 20);
        sender.LastTickedDecorator = 43;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick4(sender))
                {
                    case BehaveResult.Failure:
                        Reset3(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset3(sender);
                        return BehaveResult.Success;
                    default:
                        init3 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset3(sender);
                return BehaveResult.Success;

            default:
                switch(Tick4(sender))
                {
                    case BehaveResult.Failure:
                        Reset4(sender);
                        break;
                    case BehaveResult.Success:
                        Reset4(sender);
                        break;
                }
            init3 = false;
            return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets decorator 43 with the parameter 20 used when it was ticked, then sequence Tick4.
    /// </summary>
    private void Reset3(Tree sender)
    {
        if(!rst3)
        {
            return;
        }
        init3= true;
        sender.ResetAgent(43, sender, String.Empty, 20f);
        Reset4(sender);

        rst3 = false;
    }
    
    
    /// <summary>
    /// Child index for Tick5 or Tick14; it returns to 0 whenever Reset4 runs.
    /// </summary>
    private int idx4 = 0;
    private bool rst4 = false;
    /// <summary>
    /// Sequence over two decorator nodes. Because a decorator node turns its decorator's Failure
    /// into Success, this sequence steps through both children in turn even when neither guard
    /// passes: Tick5 returns Success, Running is reported, and Tick14 runs on the next tick.
    /// </summary>
    private BehaveResult Tick4( Tree sender)
    {

        //SequenceStar
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx4 )
        {
            case 0: rslt = Tick5(sender); break;
case 1: rslt = Tick14(sender); break;

            default: Reset4( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset4( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx4++;
            if( idx4 >= 2)
            {
                Reset4( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index, then both decorator nodes in child order.
    /// </summary>
    private void Reset4( Tree sender )
    {
        if( !rst4)
        {
            return;
        }
        idx4 = 0;
        Reset5( sender);
Reset14( sender);
        rst4 = false;

    }

    private bool rst5 = false;
    /// <summary>
    /// Decorator node for ID 48, the WhileTargetNotInRange slot, with a float parameter of 15,
    /// guarding sequence Tick6.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        rst5 = true;

        SetActiveComponent(5);

        // Reset5 passes the same 15 when it resets this decorator.
        BehaveResult dResult = sender.TickAgent(48, init5,sender, String.Empty, 15);
        sender.LastTickedDecorator = 48;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick6(sender))
                {
                    case BehaveResult.Failure:
                        Reset5(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset5(sender);
                        return BehaveResult.Success;
                    default:
                        init5 = false;
                        return BehaveResult.Running;
                }
            break;

            // The decorator reporting Failure means Tick6 is not ticked at all in this call, and
            // the parent sequence moves on to Tick14.
            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Success;

            default:
                switch(Tick6(sender))
                {
                    case BehaveResult.Failure:
                        Reset6(sender);
                        break;
                    case BehaveResult.Success:
                        Reset6(sender);
                        break;
                }
            init5 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset5(Tree sender)
    {
        if(!rst5)
        {
            return;
        }
        init5= true;
        sender.ResetAgent(48, sender, String.Empty, 15f);
        Reset6(sender);

        rst5 = false;
    }
    
    
    private int idx6 = 0;
    private bool rst6 = false;
    /// <summary>
    /// Sequence of Tick7 and Tick12, advancing one child per tick like Tick2.
    /// </summary>
    private BehaveResult Tick6( Tree sender)
    {

        //SequenceStar
        rst6 = true;
        SetActiveComponent(6);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx6 )
        {
            case 0: rslt = Tick7(sender); break;
case 1: rslt = Tick12(sender); break;

            default: Reset6( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset6( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx6++;
            if( idx6 >= 2)
            {
                Reset6( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index and both decorator nodes; nodes not entered since their last reset skip
    /// themselves.
    /// </summary>
    private void Reset6( Tree sender )
    {
        if( !rst6)
        {
            return;
        }
        idx6 = 0;
        Reset7( sender);
Reset12( sender);
        rst6 = false;

    }

    private bool rst7 = false;
    /// <summary>
    /// Decorator node with the same ID 43 as Tick3 but a float parameter of 6, guarding the action
    /// sequence Tick8. Both nodes dispatch the same slots on the sender and differ only in the
    /// parameter published during the call, and each keeps its own init and rst flags.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        rst7 = true;

        SetActiveComponent(7);

        // With the sender being this tree, a forward for 43 reads 6 here and 20 in Tick3 through
        // ActiveFloatParameter.
        BehaveResult dResult = sender.TickAgent(43, init7,sender, String.Empty, 6);
        sender.LastTickedDecorator = 43;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick8(sender))
                {
                    case BehaveResult.Failure:
                        Reset7(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset7(sender);
                        return BehaveResult.Success;
                    default:
                        init7 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset7(sender);
                return BehaveResult.Success;

            default:
                switch(Tick8(sender))
                {
                    case BehaveResult.Failure:
                        Reset8(sender);
                        break;
                    case BehaveResult.Success:
                        Reset8(sender);
                        break;
                }
            init7 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset7(Tree sender)
    {
        if(!rst7)
        {
            return;
        }
        init7= true;
        sender.ResetAgent(43, sender, String.Empty, 6f);
        Reset8(sender);

        rst7 = false;
    }
    
    
    private int idx8 = 0;
    private bool rst8 = false;
    /// <summary>
    /// The only sequence in this tree that continues within the same tick: after a child succeeds
    /// it calls itself again, so the next action starts at once.
    /// </summary>
    private BehaveResult Tick8( Tree sender)
    {

        //SequenceStar
        rst8 = true;
        SetActiveComponent(8);
        BehaveResult rslt = BehaveResult.Success;
        // Three children, the actions for IDs 23, 21 and 11.
        switch( idx8 )
        {
            case 0: rslt = Tick9(sender); break;
case 1: rslt = Tick10(sender); break;
case 2: rslt = Tick11(sender); break;

            default: Reset8( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset8( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx8++;
            // Three children, so reaching 3 means all three actions have succeeded.
            if( idx8 >= 3)
            {
                Reset8( sender); return( BehaveResult.Success );
            }
            // Trace: Tick9 succeeds, idx8 becomes 1, idx8 - 1 is 0, so Tick8 calls itself and
            // ticks Tick10. If that succeeds, idx8 becomes 2 and a second call ticks Tick11.
            // Success there makes idx8 3, which resets the node and returns Success, all within
            // one tick. A Running child ends the chain at that child, and the recursion is at most
            // three calls deep.
            switch( idx8 - 1 )
            {
            case 0: return( Tick8( sender));
case 1: return( Tick8( sender));
            }

            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets all three actions; those already reset on their own success are skipped by their rst
    /// flags.
    /// </summary>
    private void Reset8( Tree sender )
    {
        if( !rst8)
        {
            return;
        }
        idx8 = 0;
        Reset9( sender);
Reset10( sender);
Reset11( sender);
        rst8 = false;

    }

    private bool rst9 = false;
    /// <summary>
    /// Action node for ID 23, the Stop slot, with an empty string and 0 as parameters.
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        rst9 = true;

        SetActiveComponent(9);

       // The sender dispatches ID 23; with init9 true on the first tick of this activation, a
       // bound init forward is consulted first.
       BehaveResult rslt = sender.TickAgent(23, init9,sender, String.Empty, 0);
       // Recorded on the sender after the action returns, which also overwrites the sender's
       // LastTicked.
       sender.LastTickedAction = 23;
        // init9 is false only while the action reports Running, so the next dispatch after any
        // finished result is an init call again.
        init9 = (rslt == BehaveResult.Running)?false:true;
        if(rslt == BehaveResult.Success)
        {
            // A finished action is reset at once, so its reset forward or agent reset runs in the
            // same tick in which it completed.
            Reset9(sender);
            return BehaveResult.Success;
        }
        if(rslt == BehaveResult.Failure)
        {
            Reset9(sender);
            return BehaveResult.Failure; 
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action 23 through the sender with the same parameters used when ticking, then clears
    /// rst9 so repeated resets do nothing.
    /// </summary>
    private void Reset9(Tree sender)
    {
        if(!rst9)
        {
            return;
        }
        init9= true;
        sender.ResetAgent(23, sender, String.Empty, 0f);

        rst9 = false;
    }
    
    
    private bool rst10 = false;
    /// <summary>
    /// Action node for ID 21, the StartAnimation slot, given the string parameter "Stand".
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        rst10 = true;

        SetActiveComponent(10);

       // "Stand" is published through ActiveStringParameter for this dispatch, and Reset10 passes
       // the same string.
       BehaveResult rslt = sender.TickAgent(21, init10,sender, "Stand", 0);
       sender.LastTickedAction = 21;
        init10 = (rslt == BehaveResult.Running)?false:true;
        if(rslt == BehaveResult.Success)
        {
            Reset10(sender);
            return BehaveResult.Success;
        }
        if(rslt == BehaveResult.Failure)
        {
            Reset10(sender);
            return BehaveResult.Failure; 
        }
        return BehaveResult.Running;
    }

    private void Reset10(Tree sender)
    {
        if(!rst10)
        {
            return;
        }
        init10= true;
        // Same string and float as the tick, so a reset forward sees the parameters of the action
        // it is resetting.
        sender.ResetAgent(21, sender, "Stand", 0f);

        rst10 = false;
    }
    
    
    private bool rst11 = false;
    /// <summary>
    /// Action node for ID 11, the FacePlayer slot, the last of the three actions in Tick8.
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        rst11 = true;

        SetActiveComponent(11);

       // Success here completes Tick8, which then resets itself and succeeds.
       BehaveResult rslt = sender.TickAgent(11, init11,sender, String.Empty, 0);
       sender.LastTickedAction = 11;
        init11 = (rslt == BehaveResult.Running)?false:true;
        if(rslt == BehaveResult.Success)
        {
            Reset11(sender);
            return BehaveResult.Success;
        }
        if(rslt == BehaveResult.Failure)
        {
            Reset11(sender);
            return BehaveResult.Failure; 
        }
        return BehaveResult.Running;
    }

    private void Reset11(Tree sender)
    {
        if(!rst11)
        {
            return;
        }
        init11= true;
        sender.ResetAgent(11, sender, String.Empty, 0f);

        rst11 = false;
    }
    
    
    private bool rst12 = false;
    /// <summary>
    /// Decorator node for ID 44, the WhilePlayerNotInRange slot, with a float parameter of 6,
    /// guarding reference node 13.
    /// </summary>
    private BehaveResult Tick12(Tree sender)
    {
        rst12 = true;

        SetActiveComponent(12);

        // Reset12 resets this decorator with the same 6.
        BehaveResult dResult = sender.TickAgent(44, init12,sender, String.Empty, 6);
        sender.LastTickedDecorator = 44;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick13(sender))
                {
                    case BehaveResult.Failure:
                        Reset12(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset12(sender);
                        return BehaveResult.Success;
                    default:
                        init12 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset12(sender);
                return BehaveResult.Success;

            default:
                switch(Tick13(sender))
                {
                    case BehaveResult.Failure:
                        Reset13(sender);
                        break;
                    case BehaveResult.Success:
                        Reset13(sender);
                        break;
                }
            init12 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset12(Tree sender)
    {
        if(!rst12)
        {
            return;
        }
        init12= true;
        sender.ResetAgent(44, sender, String.Empty, 6f);
        Reset13(sender);

        rst12 = false;
    }
    
    
    private bool rst13 = false;
    /// <summary>
    /// Hands the whole tick to subtree ref13 with the sender's agent and data. The sender is passed
    /// on, so the subtree's nodes dispatch through the same sender.
    /// </summary>
    private BehaveResult Tick13(Tree sender)
    {
        rst13 = true;

        SetActiveComponent(13);

        // The subtree is ticked as a full tree; its own Tick publishes the agent and data for its
        // nodes.
        BehaveResult result = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset13(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset13(sender);
                return BehaveResult.Success;
            // Running, or any other result, passes straight through without a reset, so the
            // subtree resumes from where it left off on the next tick.
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref13 with whatever agent and data the sender exposes at that moment, and only if the
    /// node was entered since its last reset.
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
    
    
    private bool rst14 = false;
    /// <summary>
    /// Decorator node for ID 45, the WhileTargetInRange slot, with a float parameter of 15,
    /// guarding sequence Tick15. It is the second child of Tick4, after the ID 48 branch.
    /// </summary>
    private BehaveResult Tick14(Tree sender)
    {
        rst14 = true;

        SetActiveComponent(14);

        // Reset14 resets this decorator with the same 15.
        BehaveResult dResult = sender.TickAgent(45, init14,sender, String.Empty, 15);
        sender.LastTickedDecorator = 45;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick15(sender))
                {
                    case BehaveResult.Failure:
                        Reset14(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset14(sender);
                        return BehaveResult.Success;
                    default:
                        init14 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset14(sender);
                return BehaveResult.Success;

            default:
                switch(Tick15(sender))
                {
                    case BehaveResult.Failure:
                        Reset15(sender);
                        break;
                    case BehaveResult.Success:
                        Reset15(sender);
                        break;
                }
            init14 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset14(Tree sender)
    {
        if(!rst14)
        {
            return;
        }
        init14= true;
        sender.ResetAgent(45, sender, String.Empty, 15f);
        Reset15(sender);

        rst14 = false;
    }
    
    
    private int idx15 = 0;
    private bool rst15 = false;
    /// <summary>
    /// Sequence of Tick16 and Tick26, advancing one child per tick.
    /// </summary>
    private BehaveResult Tick15( Tree sender)
    {

        //SequenceStar
        rst15 = true;
        SetActiveComponent(15);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx15 )
        {
            case 0: rslt = Tick16(sender); break;
case 1: rslt = Tick26(sender); break;

            default: Reset15( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset15( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx15++;
            if( idx15 >= 2)
            {
                Reset15( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index and both children, which are a decorator node and a plain sequence.
    /// </summary>
    private void Reset15( Tree sender )
    {
        if( !rst15)
        {
            return;
        }
        idx15 = 0;
        Reset16( sender);
Reset26( sender);
        rst15 = false;

    }

    private bool rst16 = false;
    /// <summary>
    /// Decorator node for ID 41, the WhileNotCreative slot, with a float parameter of 0, guarding
    /// sequence Tick17.
    /// </summary>
    private BehaveResult Tick16(Tree sender)
    {
        rst16 = true;

        SetActiveComponent(16);

        BehaveResult dResult = sender.TickAgent(41, init16,sender, String.Empty, 0);
        sender.LastTickedDecorator = 41;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick17(sender))
                {
                    case BehaveResult.Failure:
                        Reset16(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset16(sender);
                        return BehaveResult.Success;
                    default:
                        init16 = false;
                        return BehaveResult.Running;
                }
            break;

            // A Failure from decorator 41 skips Tick17 and lets Tick15 advance to Tick26 on the
            // next tick.
            case BehaveResult.Failure:
                Reset16(sender);
                return BehaveResult.Success;

            default:
                switch(Tick17(sender))
                {
                    case BehaveResult.Failure:
                        Reset17(sender);
                        break;
                    case BehaveResult.Success:
                        Reset17(sender);
                        break;
                }
            init16 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset16(Tree sender)
    {
        if(!rst16)
        {
            return;
        }
        init16= true;
        sender.ResetAgent(41, sender, String.Empty, 0f);
        Reset17(sender);

        rst16 = false;
    }
    
    
    private int idx17 = 0;
    private bool rst17 = false;
    /// <summary>
    /// Sequence of two decorator nodes, Tick18 and Tick20, one child per tick.
    /// </summary>
    private BehaveResult Tick17( Tree sender)
    {

        //SequenceStar
        rst17 = true;
        SetActiveComponent(17);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx17 )
        {
            case 0: rslt = Tick18(sender); break;
case 1: rslt = Tick20(sender); break;

            default: Reset17( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset17( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx17++;
            if( idx17 >= 2)
            {
                Reset17( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index and both decorator nodes in child order.
    /// </summary>
    private void Reset17( Tree sender )
    {
        if( !rst17)
        {
            return;
        }
        idx17 = 0;
        Reset18( sender);
Reset20( sender);
        rst17 = false;

    }

    private bool rst18 = false;
    /// <summary>
    /// Decorator node for ID 46, the WhileTargetIsLoot slot, guarding reference node 19.
    /// </summary>
    private BehaveResult Tick18(Tree sender)
    {
        rst18 = true;

        SetActiveComponent(18);

        // Empty string and 0 as parameters; Reset18 passes the same values.
        BehaveResult dResult = sender.TickAgent(46, init18,sender, String.Empty, 0);
        sender.LastTickedDecorator = 46;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick19(sender))
                {
                    case BehaveResult.Failure:
                        Reset18(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset18(sender);
                        return BehaveResult.Success;
                    default:
                        init18 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset18(sender);
                return BehaveResult.Success;

            default:
                switch(Tick19(sender))
                {
                    case BehaveResult.Failure:
                        Reset19(sender);
                        break;
                    case BehaveResult.Success:
                        Reset19(sender);
                        break;
                }
            init18 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset18(Tree sender)
    {
        if(!rst18)
        {
            return;
        }
        init18= true;
        sender.ResetAgent(46, sender, String.Empty, 0f);
        Reset19(sender);

        rst18 = false;
    }
    
    
    private bool rst19 = false;
    /// <summary>
    /// Hands the tick to subtree ref19 with the sender's agent, sender and data.
    /// </summary>
    private BehaveResult Tick19(Tree sender)
    {
        rst19 = true;

        SetActiveComponent(19);

        BehaveResult result = ref19.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset19(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset19(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref19 if it was entered; the instance is separate from ref28, which has the same
    /// type.
    /// </summary>
    private void Reset19(Tree sender)
    {
        if(!rst19)
        {
            return;
        }
        ref19.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst19 = false;
    }
    
    
    private bool rst20 = false;
    /// <summary>
    /// Decorator node for ID 47, the WhileTargetIsMob slot, guarding sequence Tick21.
    /// </summary>
    private BehaveResult Tick20(Tree sender)
    {
        rst20 = true;

        SetActiveComponent(20);

        // When the decorator fails, Tick20 succeeds, and that completes Tick17 since it is the
        // last child.
        BehaveResult dResult = sender.TickAgent(47, init20,sender, String.Empty, 0);
        sender.LastTickedDecorator = 47;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick21(sender))
                {
                    case BehaveResult.Failure:
                        Reset20(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset20(sender);
                        return BehaveResult.Success;
                    default:
                        init20 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset20(sender);
                return BehaveResult.Success;

            default:
                switch(Tick21(sender))
                {
                    case BehaveResult.Failure:
                        Reset21(sender);
                        break;
                    case BehaveResult.Success:
                        Reset21(sender);
                        break;
                }
            init20 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset20(Tree sender)
    {
        if(!rst20)
        {
            return;
        }
        init20= true;
        sender.ResetAgent(47, sender, String.Empty, 0f);
        Reset21(sender);

        rst20 = false;
    }
    
    
    private int idx21 = 0;
    private bool rst21 = false;
    /// <summary>
    /// Sequence of Tick22 and Tick24, one decorator node per tick.
    /// </summary>
    private BehaveResult Tick21( Tree sender)
    {

        //SequenceStar
        rst21 = true;
        SetActiveComponent(21);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx21 )
        {
            case 0: rslt = Tick22(sender); break;
case 1: rslt = Tick24(sender); break;

            default: Reset21( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset21( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx21++;
            if( idx21 >= 2)
            {
                Reset21( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index and both decorator nodes, and through them ref23 and ref25.
    /// </summary>
    private void Reset21( Tree sender )
    {
        if( !rst21)
        {
            return;
        }
        idx21 = 0;
        Reset22( sender);
Reset24( sender);
        rst21 = false;

    }

    private bool rst22 = false;
    /// <summary>
    /// Decorator node for ID 40, the WhileHealth slot, with a float parameter of 0.2, guarding
    /// reference node 23.
    /// </summary>
    private BehaveResult Tick22(Tree sender)
    {
        rst22 = true;

        SetActiveComponent(22);

        // The literal 0.2f is published as ActiveFloatParameter; Reset22 passes the same 0.2f.
        BehaveResult dResult = sender.TickAgent(40, init22,sender, String.Empty, 0.2f);
        sender.LastTickedDecorator = 40;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick23(sender))
                {
                    case BehaveResult.Failure:
                        Reset22(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset22(sender);
                        return BehaveResult.Success;
                    default:
                        init22 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset22(sender);
                return BehaveResult.Success;

            default:
                switch(Tick23(sender))
                {
                    case BehaveResult.Failure:
                        Reset23(sender);
                        break;
                    case BehaveResult.Success:
                        Reset23(sender);
                        break;
                }
            init22 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset22(Tree sender)
    {
        if(!rst22)
        {
            return;
        }
        init22= true;
        sender.ResetAgent(40, sender, String.Empty, 0.2f);
        Reset23(sender);

        rst22 = false;
    }
    
    
    private bool rst23 = false;
    /// <summary>
    /// Hands the tick to subtree ref23 and passes Running through unchanged.
    /// </summary>
    private BehaveResult Tick23(Tree sender)
    {
        rst23 = true;

        SetActiveComponent(23);

        BehaveResult result = ref23.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset23(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset23(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref23 only if it was entered since its last reset.
    /// </summary>
    private void Reset23(Tree sender)
    {
        if(!rst23)
        {
            return;
        }
        ref23.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst23 = false;
    }
    
    
    private bool rst24 = false;
    /// <summary>
    /// Decorator node for ID 42, the WhileNotHealth slot, with the same 0.2 parameter as Tick22,
    /// guarding reference node 25. Tick21 always reaches it after Tick22 finishes with Success,
    /// because a failing decorator 40 also yields Success.
    /// </summary>
    private BehaveResult Tick24(Tree sender)
    {
        rst24 = true;

        SetActiveComponent(24);

        // Reset24 resets this decorator with the same 0.2f.
        BehaveResult dResult = sender.TickAgent(42, init24,sender, String.Empty, 0.2f);
        sender.LastTickedDecorator = 42;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick25(sender))
                {
                    case BehaveResult.Failure:
                        Reset24(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset24(sender);
                        return BehaveResult.Success;
                    default:
                        init24 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset24(sender);
                return BehaveResult.Success;

            default:
                switch(Tick25(sender))
                {
                    case BehaveResult.Failure:
                        Reset25(sender);
                        break;
                    case BehaveResult.Success:
                        Reset25(sender);
                        break;
                }
            init24 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset24(Tree sender)
    {
        if(!rst24)
        {
            return;
        }
        init24= true;
        sender.ResetAgent(42, sender, String.Empty, 0.2f);
        Reset25(sender);

        rst24 = false;
    }
    
    
    private bool rst25 = false;
    /// <summary>
    /// Hands the tick to subtree ref25 and passes Running through unchanged.
    /// </summary>
    private BehaveResult Tick25(Tree sender)
    {
        rst25 = true;

        SetActiveComponent(25);

        BehaveResult result = ref25.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset25(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset25(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref25 only if it was entered since its last reset.
    /// </summary>
    private void Reset25(Tree sender)
    {
        if(!rst25)
        {
            return;
        }
        ref25.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst25 = false;
    }
    
    
    private int idx26 = 0;
    private bool rst26 = false;
    /// <summary>
    /// Sequence of decorator node Tick27 and the unguarded reference node Tick29, one child per
    /// tick.
    /// </summary>
    private BehaveResult Tick26( Tree sender)
    {

        //SequenceStar
        rst26 = true;
        SetActiveComponent(26);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx26 )
        {
            case 0: rslt = Tick27(sender); break;
case 1: rslt = Tick29(sender); break;

            default: Reset26( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset26( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx26++;
            if( idx26 >= 2)
            {
                Reset26( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index, decorator node 27 with its subtree, and reference node 29.
    /// </summary>
    private void Reset26( Tree sender )
    {
        if( !rst26)
        {
            return;
        }
        idx26 = 0;
        Reset27( sender);
Reset29( sender);
        rst26 = false;

    }

    private bool rst27 = false;
    /// <summary>
    /// Decorator node with the same ID 46 as Tick18, guarding reference node 28. It keeps its own
    /// init27 and rst27 flags, but both nodes dispatch to the same forward slots on the sender.
    /// </summary>
    private BehaveResult Tick27(Tree sender)
    {
        rst27 = true;

        SetActiveComponent(27);

        // Empty string and 0, the same parameters as Tick18, so a forward for 46 sees the same
        // values from both nodes.
        BehaveResult dResult = sender.TickAgent(46, init27,sender, String.Empty, 0);
        sender.LastTickedDecorator = 46;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick28(sender))
                {
                    case BehaveResult.Failure:
                        Reset27(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset27(sender);
                        return BehaveResult.Success;
                    default:
                        init27 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset27(sender);
                return BehaveResult.Success;

            default:
                switch(Tick28(sender))
                {
                    case BehaveResult.Failure:
                        Reset28(sender);
                        break;
                    case BehaveResult.Success:
                        Reset28(sender);
                        break;
                }
            init27 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset27(Tree sender)
    {
        if(!rst27)
        {
            return;
        }
        init27= true;
        sender.ResetAgent(46, sender, String.Empty, 0f);
        Reset28(sender);

        rst27 = false;
    }
    
    
    private bool rst28 = false;
    /// <summary>
    /// Hands the tick to ref28, a separate instance of the same type as ref19.
    /// </summary>
    private BehaveResult Tick28(Tree sender)
    {
        rst28 = true;

        SetActiveComponent(28);

        BehaveResult result = ref28.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset28(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset28(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref28 if it was entered; ref19 is unaffected.
    /// </summary>
    private void Reset28(Tree sender)
    {
        if(!rst28)
        {
            return;
        }
        ref28.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst28 = false;
    }
    
    
    private bool rst29 = false;
    /// <summary>
    /// Reference node with no decorator: the result of ref29 alone decides whether Tick26 advances,
    /// finishes or fails.
    /// </summary>
    private BehaveResult Tick29(Tree sender)
    {
        rst29 = true;

        SetActiveComponent(29);

        // ref29 has the same type as ref13 but is a separate instance.
        BehaveResult result = ref29.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset29(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset29(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref29 only if it was entered since its last reset.
    /// </summary>
    private void Reset29(Tree sender)
    {
        if(!rst29)
        {
            return;
        }
        ref29.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst29 = false;
    }
    
    
    private bool rst30 = false;
    /// <summary>
    /// Decorator node with the same ID 44 as Tick12 but a float parameter of 20, guarding sequence
    /// Tick31. It is the second child of Tick2, reached after the ID 43 branch with 20 finishes.
    /// </summary>
    private BehaveResult Tick30(Tree sender)
    {
        rst30 = true;

        SetActiveComponent(30);

        // Reset30 resets this decorator with the same 20.
        BehaveResult dResult = sender.TickAgent(44, init30,sender, String.Empty, 20);
        sender.LastTickedDecorator = 44;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick31(sender))
                {
                    case BehaveResult.Failure:
                        Reset30(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset30(sender);
                        return BehaveResult.Success;
                    default:
                        init30 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset30(sender);
                return BehaveResult.Success;

            default:
                switch(Tick31(sender))
                {
                    case BehaveResult.Failure:
                        Reset31(sender);
                        break;
                    case BehaveResult.Success:
                        Reset31(sender);
                        break;
                }
            init30 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset30(Tree sender)
    {
        if(!rst30)
        {
            return;
        }
        init30= true;
        sender.ResetAgent(44, sender, String.Empty, 20f);
        Reset31(sender);

        rst30 = false;
    }
    
    
    private int idx31 = 0;
    private bool rst31 = false;
    /// <summary>
    /// Sequence of decorator node Tick32 and the unguarded reference node Tick34, one child per
    /// tick.
    /// </summary>
    private BehaveResult Tick31( Tree sender)
    {

        //SequenceStar
        rst31 = true;
        SetActiveComponent(31);
        BehaveResult rslt = BehaveResult.Success;
        switch( idx31 )
        {
            case 0: rslt = Tick32(sender); break;
case 1: rslt = Tick34(sender); break;

            default: Reset31( sender); return( BehaveResult.Success );
        }
        switch( rslt )
        {
            case BehaveResult.Failure:
            Reset31( sender);
            return( BehaveResult.Failure );

            case BehaveResult.Success:
            idx31++;
            if( idx31 >= 2)
            {
                Reset31( sender); return( BehaveResult.Success );
            }
            return( BehaveResult.Running );
        }
        return( BehaveResult.Running );
    }
    
    

    /// <summary>
    /// Resets the index, decorator node 32 with its subtree, and reference node 34.
    /// </summary>
    private void Reset31( Tree sender )
    {
        if( !rst31)
        {
            return;
        }
        idx31 = 0;
        Reset32( sender);
Reset34( sender);
        rst31 = false;

    }

    private bool rst32 = false;
    /// <summary>
    /// Decorator node for ID 43 again, here with a float parameter of 30, guarding reference node
    /// 33. It is the third node using ID 43, after Tick3 with 20 and Tick7 with 6.
    /// </summary>
    private BehaveResult Tick32(Tree sender)
    {
        rst32 = true;

        SetActiveComponent(32);

        // Reset32 resets this decorator with the same 30.
        BehaveResult dResult = sender.TickAgent(43, init32,sender, String.Empty, 30);
        sender.LastTickedDecorator = 43;
        switch( dResult )
        {
            case BehaveResult.Success:
                switch(Tick33(sender))
                {
                    case BehaveResult.Failure:
                        Reset32(sender);
                        return BehaveResult.Failure;
                    case BehaveResult.Success:
                        Reset32(sender);
                        return BehaveResult.Success;
                    default:
                        init32 = false;
                        return BehaveResult.Running;
                }
            break;

            case BehaveResult.Failure:
                Reset32(sender);
                return BehaveResult.Success;

            default:
                switch(Tick33(sender))
                {
                    case BehaveResult.Failure:
                        Reset33(sender);
                        break;
                    case BehaveResult.Success:
                        Reset33(sender);
                        break;
                }
            init32 = false;
            return BehaveResult.Running;
        }
    }

    private void Reset32(Tree sender)
    {
        if(!rst32)
        {
            return;
        }
        init32= true;
        sender.ResetAgent(43, sender, String.Empty, 30f);
        Reset33(sender);

        rst32 = false;
    }
    
    
    private bool rst33 = false;
    /// <summary>
    /// Hands the tick to subtree ref33 and passes Running through unchanged.
    /// </summary>
    private BehaveResult Tick33(Tree sender)
    {
        rst33 = true;

        SetActiveComponent(33);

        BehaveResult result = ref33.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset33(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset33(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref33 only if it was entered since its last reset.
    /// </summary>
    private void Reset33(Tree sender)
    {
        if(!rst33)
        {
            return;
        }
        ref33.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst33 = false;
    }
    
    
    private bool rst34 = false;
    /// <summary>
    /// Reference node with no decorator: ref34's result decides whether Tick31 completes or fails.
    /// </summary>
    private BehaveResult Tick34(Tree sender)
    {
        rst34 = true;

        SetActiveComponent(34);

        BehaveResult result = ref34.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset34(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset34(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Resets ref34 only if it was entered since its last reset.
    /// </summary>
    private void Reset34(Tree sender)
    {
        if(!rst34)
        {
            return;
        }
        ref34.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst34 = false;
    }
    
    
    private bool rst35 = false;
    /// <summary>
    /// Second child of the root, reached once Tick1 succeeds, including when decorator 37 fails.
    /// Its Success completes the root and its Failure fails it.
    /// </summary>
    private BehaveResult Tick35(Tree sender)
    {
        rst35 = true;

        SetActiveComponent(35);

        // Ticked with the sender's agent and data like every other reference node.
        BehaveResult result = ref35.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
            case BehaveResult.Failure:
                Reset35(sender);
                return BehaveResult.Failure;
            case BehaveResult.Success:
                Reset35(sender);
                return BehaveResult.Success;
            default:
                return result;
        }
    }

    /// <summary>
    /// Last reset in Reset0's order; it does nothing unless Tick35 ran since its previous reset.
    /// </summary>
    private void Reset35(Tree sender)
    {
        if(!rst35)
        {
            return;
        }
        ref35.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst35 = false;
    }
    
    
}
