/*
 * Runs one fixed behaviour tree for a pet agent on the Behave runtime: Tick enters Tick0, which
 * walks nested sequences, decorators, actions and sub-trees, each branch having its own TickN and
 * ResetN method. Branches hold no game logic. They call sender.TickAgent or sender.ResetAgent with
 * a library id, and this class's TickAgent runs the forward delegate stored by the Set*Forward
 * methods or falls back to the agent. Per-branch fields carry progress between ticks: idxN is a
 * sequence's current step, initN says a handler starts fresh, and rstN marks a branch touched
 * since its last reset. A Reset asked for during Tick waits until Tick returns.
 */
#region Using

using System;

#endregion

/// <summary>
/// Tree class whose fields and properties above the Branches region are the state the runtime
/// reads, whose Set*Forward and ReflectForwards methods bind handlers, and whose TickN/ResetN pairs
/// encode the tree's shape. The layout is a root sequence of a WhileAlive decorator and the ref32
/// sub-tree. Under WhileAlive is a sequence of a WhilePlayerInRange(20) branch and a
/// WhilePlayerNotInRange(20) branch. Each of these nests further decorators, sequences, the
/// Stop/StartAnimation/FacePlayer actions and the remaining sub-trees.
/// </summary>
public class BTBehaviourLibraryPetsT59 : Behave.Runtime.Tree
{
    /// <summary>
    /// Branch number from the last SetActiveComponent call, and -1 until the first TickN runs. It
    /// is never cleared after a tick, so between ticks it names the last branch entered, not
    /// necessarily one still running.
    /// </summary>
    private int activeComponent = -1;
    /// <summary>
    /// Library id of the action or decorator being dispatched. TickAgent and ResetAgent set it on
    /// entry and put it back to -1 before returning, so outside those calls it reads -1.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// String handed to the current TickAgent or ResetAgent call, for example "Fly" while Tick10
    /// dispatches StartAnimation. TickAgent sets it back to an empty string afterwards.
    /// </summary>
    private string activeStringParameter = "";
    /// <summary>
    /// Float handed to the current dispatch, such as 20 for the outer WhilePlayerInRange branch in
    /// Tick3. Handlers can read it through ActiveFloatParameter while the call is in progress.
    /// </summary>
    private float activeFloatParameter = 0f;
    /// <summary>
    /// Context stored through the ActiveContext setter and put back to Unknown by every Reset that
    /// runs to completion.
    /// </summary>
    private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
    /// <summary>
    /// Written through the LastTickedAction and LastTickedDecorator setters, which the branches
    /// call on sender after each dispatch. Reset puts both back to Unknown.
    /// </summary>
    private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
    /// <summary>
    /// Agent and data of the current Tick or Reset call. Both are null outside those calls, so
    /// anything reading ActiveAgent or ActiveData from this tree has to do so during one.
    /// </summary>
    private Behave.Runtime.IAgent activeAgent = null;
    private System.Object activeData = null;
    /// <summary>
    /// Nested tree of the current branch when that branch ticks one of the ref fields, otherwise
    /// null. SetActiveComponent keeps it in step with activeComponent.
    /// </summary>
    private Behave.Runtime.Tree activeReferenceTree = null;
    /// <summary>
    /// Resources.Time captured at the start of each Tick, before any branch runs.
    /// </summary>
    private float lastTickTime = 0f;
    /// <summary>
    /// Integer of whichever of lastTickedAction or lastTickedDecorator was assigned last through
    /// its property setter. Reset writes the typed fields directly, so it leaves this value as it
    /// was.
    /// </summary>
    private int lastTicked = 0;
    /// <summary>
    /// True only while Tick is running Tick0. Reset reads it to decide whether to rewind now or
    /// defer.
    /// </summary>
    private bool tickActive = false;
    /// <summary>
    /// Set when Reset is called during a Tick. Tick checks it after Tick0 returns and performs the
    /// reset then.
    /// </summary>
    private bool resetRequest = false;
    /// <summary>
    /// Last init flag handed to TickAgent, exposed through TickInit. It keeps its value after the
    /// call ends.
    /// </summary>
    private bool init = true;
    /// <summary>
    /// Per-branch start flags for decorator and action branches, named by branch number. Each one
    /// goes false once its branch stays Running, and ResetN sets it back to true. A handler
    /// therefore sees init true on the first tick after any reset.
    /// </summary>
    private bool init1 = true, init3 = true, init5 = true, init7 = true, init9 = true, init10 = true, init11 = true, init12 = true, init13 = true, init15 = true, init17 = true;
    /// <summary>
    /// Nested trees are created once per instance with the parameterless constructor, so they have
    /// no agent of their own; each tick passes them sender.ActiveAgent instead. ref18 and ref26 are
    /// separate instances of the same type, as are ref33 and ref34, so each branch keeps its own
    /// progress.
    /// </summary>
    private BTBehaviourLibraryPetsT55 ref18 = new BTBehaviourLibraryPetsT55();
    private bool init19 = true;
    private bool init21 = true, init22 = true;
    private BTBehaviourLibraryPetsT57 ref23 = new BTBehaviourLibraryPetsT57();
    private bool init25 = true;
    private BTBehaviourLibraryPetsT55 ref26 = new BTBehaviourLibraryPetsT55();
    private bool init27 = true, init29 = true;
    private BTBehaviourLibraryPetsT58 ref30 = new BTBehaviourLibraryPetsT58();
    private BTBehaviourLibraryPetsT62 ref31 = new BTBehaviourLibraryPetsT62();
    private BTBehaviourLibraryPetsT56 ref32 = new BTBehaviourLibraryPetsT56();
    private BTBehaviourLibraryPetsT63 ref33 = new BTBehaviourLibraryPetsT63();
    private BTBehaviourLibraryPetsT63 ref34 = new BTBehaviourLibraryPetsT63();
    private BTBehaviourLibraryPetsT54 ref35 = new BTBehaviourLibraryPetsT54();
    
    /// <summary>
    /// Forward delegates for actions, three per action library id. SetInitForward fills the first
    /// of each triple, SetTickForward the second and SetResetForward the third. A null field makes
    /// TickAgent or ResetAgent fall back to the agent itself.
    /// </summary>
    private Behave.Runtime.TickForward AIFStartAnimation;
    private Behave.Runtime.TickForward ATFStartAnimation;
    private Behave.Runtime.ResetForward ARFStartAnimation;
    private Behave.Runtime.TickForward AIFSeekTarget;
    private Behave.Runtime.TickForward ATFSeekTarget;
    private Behave.Runtime.ResetForward ARFSeekTarget;
    private Behave.Runtime.TickForward AIFEvadeTarget;
    private Behave.Runtime.TickForward ATFEvadeTarget;
    private Behave.Runtime.ResetForward ARFEvadeTarget;
    private Behave.Runtime.TickForward AIFSeekPlayer;
    private Behave.Runtime.TickForward ATFSeekPlayer;
    private Behave.Runtime.ResetForward ARFSeekPlayer;
    private Behave.Runtime.TickForward AIFStop;
    private Behave.Runtime.TickForward ATFStop;
    private Behave.Runtime.ResetForward ARFStop;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.TickForward AIFDieEffect;
    private Behave.Runtime.TickForward ATFDieEffect;
    private Behave.Runtime.ResetForward ARFDieEffect;
    private Behave.Runtime.TickForward AIFTeleportToPlayer;
    private Behave.Runtime.TickForward ATFTeleportToPlayer;
    private Behave.Runtime.ResetForward ARFTeleportToPlayer;
    private Behave.Runtime.TickForward AIFNotifyDeath;
    private Behave.Runtime.TickForward ATFNotifyDeath;
    private Behave.Runtime.ResetForward ARFNotifyDeath;
    private Behave.Runtime.TickForward AIFPetLoseExperience;
    private Behave.Runtime.TickForward ATFPetLoseExperience;
    private Behave.Runtime.ResetForward ARFPetLoseExperience;
    private Behave.Runtime.TickForward AIFDestroy;
    private Behave.Runtime.TickForward ATFDestroy;
    private Behave.Runtime.ResetForward ARFDestroy;
    private Behave.Runtime.TickForward AIFFlyRandomDir;
    private Behave.Runtime.TickForward ATFFlyRandomDir;
    private Behave.Runtime.ResetForward ARFFlyRandomDir;
    private Behave.Runtime.TickForward AIFDragonSeekTarget;
    private Behave.Runtime.TickForward ATFDragonSeekTarget;
    private Behave.Runtime.ResetForward ARFDragonSeekTarget;
    private Behave.Runtime.TickForward AIFTeleportToTarget;
    private Behave.Runtime.TickForward ATFTeleportToTarget;
    private Behave.Runtime.ResetForward ARFTeleportToTarget;
    private Behave.Runtime.TickForward AIFAttackWizard;
    private Behave.Runtime.TickForward ATFAttackWizard;
    private Behave.Runtime.ResetForward ARFAttackWizard;
    private Behave.Runtime.TickForward AIFFacePlayer;
    private Behave.Runtime.TickForward ATFFacePlayer;
    private Behave.Runtime.ResetForward ARFFacePlayer;
    
    /// <summary>
    /// The same triples for decorator library ids, filled by the same three setters and read by the
    /// same dispatch switches as the action triples.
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
    private Behave.Runtime.TickForward DIFWhilePlayerInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerInRange;
    private Behave.Runtime.TickForward DIFWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerNotInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DIFWhileNotCreative;
    private Behave.Runtime.TickForward DTFWhileNotCreative;
    private Behave.Runtime.ResetForward DRFWhileNotCreative;
    private Behave.Runtime.TickForward DIFWhileTargetIsLoot;
    private Behave.Runtime.TickForward DTFWhileTargetIsLoot;
    private Behave.Runtime.ResetForward DRFWhileTargetIsLoot;
    private Behave.Runtime.TickForward DIFWhileTargetIsMob;
    private Behave.Runtime.TickForward DTFWhileTargetIsMob;
    private Behave.Runtime.ResetForward DRFWhileTargetIsMob;
    private Behave.Runtime.TickForward DIFWhileHealth;
    private Behave.Runtime.TickForward DTFWhileHealth;
    private Behave.Runtime.ResetForward DRFWhileHealth;
    private Behave.Runtime.TickForward DIFWhileNotHealth;
    private Behave.Runtime.TickForward DTFWhileNotHealth;
    private Behave.Runtime.ResetForward DRFWhileNotHealth;
    private Behave.Runtime.TickForward DIFWhileAlive;
    private Behave.Runtime.TickForward DTFWhileAlive;
    private Behave.Runtime.ResetForward DRFWhileAlive;

    /// <summary>
    /// Builds a tree bound to agent. With reflectAgent true, ReflectForwards is run against the
    /// agent object right away. With false, forwards must be registered through the Set*Forward
    /// methods, or dispatch falls back to the agent's own Tick and Reset.
    /// </summary>
    internal BTBehaviourLibraryPetsT59(Behave.Runtime.IAgent agent, bool reflectAgent)
    {
        // Core.Init is called before base.Init here, and it is also the only step of the
        // parameterless constructor.
        Behave.Runtime.Core.Init();

        if(resetRequest)
        {
         
        }

        base.Init(agent);
        // ReflectForwards returns at once for a null target, so no forward is bound in that case.
        if(reflectAgent)
            ReflectForwards(agent);
    }
    
    /// <summary>
    /// Same as the two-argument constructor with reflectAgent true.
    /// </summary>
    internal BTBehaviourLibraryPetsT59(Behave.Runtime.IAgent agent)
        : this(agent, true)
    {
    }

    /// <summary>
    /// The ref fields of this class use this constructor. It binds no agent and reflects no
    /// forwards, so such a tree only gets an agent through each Tick call.
    /// </summary>
    internal BTBehaviourLibraryPetsT59()
        : base()
    {
        Behave.Runtime.Core.Init();
    }

    #region Properties

    /// <summary>
    /// Reports the action enum type of the pet library that this tree's library ids belong to.
    /// </summary>
    public override System.Type LibraryActions
    {
        get { return typeof(BLBehaviourLibraryPets.ActionType); }
    }

    public override bool TickActive
    {
        get { return tickActive; }
    }

    /// <summary>
    /// The setter casts any int to ContextType without a range check, so values outside the enum
    /// are stored as given.
    /// </summary>
    public override int ActiveContext
    {
        get { return (int)activeContext; }
        set { activeContext = (BLBehaviourLibraryPets.ContextType)value; }
    }

    /// <summary>
    /// Returns a fixed 10 for every instance.
    /// </summary>
    public override float Frequency
    {
        get { return 10; }
    }

    /// <summary>
    /// Reads -1 except while TickAgent or ResetAgent is running.
    /// </summary>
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

    public override System.Object ActiveData
    {
        get { return activeData; }
    }

    /// <summary>
    /// Shared slot holding the action or the decorator value, whichever property setter ran last.
    /// </summary>
    public override int LastTicked
    {
        get { return lastTicked; }
    }

    /// <summary>
    /// The setter writes both the typed field and lastTicked, so LastTicked follows the latest
    /// action. For example, after Tick11 dispatches on this tree it holds the FacePlayer value.
    /// </summary>
    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        set
        {
            lastTickedAction = (BLBehaviourLibraryPets.ActionType)value;
            lastTicked = (int)lastTickedAction; 
        }
    }

    /// <summary>
    /// Same pairing as LastTickedAction. After Tick1 ticks WhileAlive with this tree as sender,
    /// LastTicked holds the WhileAlive value until a child branch writes its own.
    /// </summary>
    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator; 
        }
    }

    public override float LastTickTime
    {
        get { return lastTickTime; }
    }

    /// <summary>
    /// Fixed tree name, which ToString also returns.
    /// </summary>
    public override string Name
    {
        get { return "MATI/MatiBehaviour"; }
    }

    public override string ToString()
    {
        return Name;
    }

    #endregion

    #region Branch Properties

    public override int ActiveComponent
    {
        get { return activeComponent; }
    }

    /// <summary>
    /// Value of the init argument from the most recent TickAgent call, which is not cleared when
    /// that call ends.
    /// </summary>
    public override bool TickInit
    {
        get { return init; }
    }

    /// <summary>
    /// Non-null only when the last branch entered was one of the nested-tree branches.
    /// </summary>
    public override Behave.Runtime.Tree ActiveReferenceTree
    {
        get { return activeReferenceTree; }
    }
    #endregion

    #region Misc
    /// <summary>
    /// Fixed value. This class does not compute it.
    /// </summary>
    public override int DataSize
    {
        get
        {
            return 1031;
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
    /// The getter always returns true and the setter discards its value.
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
    #endregion

    #region Methods

    /// <summary>
    /// Records the branch number and, for branches whose TickN ticks a nested tree, exposes that
    /// tree through ActiveReferenceTree. Each TickN calls it first, so during the nested calls of
    /// one tick the value ends at the last branch entered, e.g. Tick0 sets 0, Tick1 sets 1, and so
    /// on down to Tick11 setting 11.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        activeComponent = id;
        // Branch numbers here are positions in this tree, not library ids. Case 23 is the ref23
        // sub-tree branch, while library id 23 in TickAgent is the Stop action.
        switch(id)
        {
            case 18:
                activeReferenceTree = ref18;
                break;
            case 23:
                activeReferenceTree = ref23;
                break;
            case 26:
                activeReferenceTree = ref26;
                break;
            case 30:
                activeReferenceTree = ref30;
                break;
            case 31:
                activeReferenceTree = ref31;
                break;
            case 32:
                activeReferenceTree = ref32;
                break;
            case 33:
                activeReferenceTree = ref33;
                break;
            case 34:
                activeReferenceTree = ref34;
                break;
            case 35:
                activeReferenceTree = ref35;
                break;
            // Every decorator, sequence and action branch lands here, so ActiveReferenceTree goes
            // null as soon as any branch other than a sub-tree branch is entered.
            default:
                activeReferenceTree = null;
                break;
        }
    }

    /// <summary>
    /// Entry point for one tick of the whole tree. It publishes agent and data for the duration of
    /// Tick0 and then clears them. Sub-tree branches read sender.ActiveAgent and sender.ActiveData,
    /// so when this tree is the sender they see values only while this call runs.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        tickActive = true;
        activeAgent = agent;
        activeData = data;
        // The timestamp is taken before ticking, so LastTickTime reflects the start of this tick.
        lastTickTime = Behave.Runtime.Resources.Time;
        // sender, not this, is passed down. Every TickAgent dispatch, LastTicked write and nested
        // tree tick in the branches therefore goes through the tree that called Tick.
        Behave.Runtime.BehaveResult result = Tick0(sender);
        // Agent and data are cleared before tickActive. A deferred reset below then republishes
        // them from its own arguments.
        activeData = null;
        activeAgent = null;
        tickActive = false;
        // Runs a reset that was requested mid-tick, now that tickActive is false. The result of
        // this tick is still returned unchanged, so a Running result is returned even though the
        // tree has just been rewound to its start.
        if(resetRequest == true)
            Reset(agent, sender, data);
        return result;
    }

    /// <summary>
    /// Returns the tree to its start. Reset0 clears sequence positions and calls ResetAgent or a
    /// nested Reset on every branch touched since its last reset. Then the last-ticked and context
    /// values go back to Unknown.
    /// </summary>
    public override void  Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        // When called while a tick is in progress, for instance from a handler, it only records
        // the request, and Tick performs it after Tick0 returns. This method therefore never
        // rewinds branch state under a running TickN.
        if(tickActive == true)
        {
            resetRequest = true;
            return;
        }
        resetRequest = false;
        // Agent and data are published for the reset because nested-tree resets read
        // sender.ActiveAgent and sender.ActiveData when this tree is the sender.
        activeAgent = agent;
        activeData = data;
        Reset0(sender);
        activeData = null;
        activeAgent = null;
        lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
       activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
    }

    /// <summary>
    /// Dispatches one action or decorator by library id. For an id in the switch: if init is true
    /// and an init forward is set, that forward runs first, and a Failure from it ends the call
    /// with Failure. Otherwise the tick forward runs, or sender.ActiveAgent.Tick(sender) when none
    /// is set. A Success or Running from the init forward is discarded, and the tick step runs in
    /// the same call.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        activeID = id;
        // Stored so TickInit reports it while the handler runs.
        this.init = init;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
        switch(id)
        {
            // Example: Tick10 calls id 21 with init true. If AIFStartAnimation returns Running and
            // ATFStartAnimation is set, ATFStartAnimation's result is returned. If
            // AIFStartAnimation returns Failure, ATFStartAnimation is not called and the result is
            // Failure.
            case 21:
                if(init == true && AIFStartAnimation != null && AIFStartAnimation(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFStartAnimation != null)
                        result = ATFStartAnimation(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 20:
                if(init == true && AIFSeekTarget != null && AIFSeekTarget(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFSeekTarget != null)
                        result = ATFSeekTarget(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 10:
                if(init == true && AIFEvadeTarget != null && AIFEvadeTarget(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFEvadeTarget != null)
                        result = ATFEvadeTarget(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 19:
                if(init == true && AIFSeekPlayer != null && AIFSeekPlayer(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFSeekPlayer != null)
                        result = ATFSeekPlayer(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 23:
                if(init == true && AIFStop != null && AIFStop(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFStop != null)
                        result = ATFStop(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 27:
                if(init == true && AIFWait != null && AIFWait(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFWait != null)
                        result = ATFWait(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            // Ids are not in numeric order. Each case pairs one library id with its own triple,
            // and the same id appears in the matching case of each Set*Forward method and of
            // ResetAgent.
            case 6:
                if(init == true && AIFDieEffect != null && AIFDieEffect(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFDieEffect != null)
                        result = ATFDieEffect(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 25:
                if(init == true && AIFTeleportToPlayer != null && AIFTeleportToPlayer(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFTeleportToPlayer != null)
                        result = ATFTeleportToPlayer(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 17:
                if(init == true && AIFNotifyDeath != null && AIFNotifyDeath(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFNotifyDeath != null)
                        result = ATFNotifyDeath(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 18:
                if(init == true && AIFPetLoseExperience != null && AIFPetLoseExperience(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFPetLoseExperience != null)
                        result = ATFPetLoseExperience(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 5:
                if(init == true && AIFDestroy != null && AIFDestroy(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFDestroy != null)
                        result = ATFDestroy(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 13:
                if(init == true && AIFFlyRandomDir != null && AIFFlyRandomDir(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFFlyRandomDir != null)
                        result = ATFFlyRandomDir(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 8:
                if(init == true && AIFDragonSeekTarget != null && AIFDragonSeekTarget(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFDragonSeekTarget != null)
                        result = ATFDragonSeekTarget(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 26:
                if(init == true && AIFTeleportToTarget != null && AIFTeleportToTarget(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFTeleportToTarget != null)
                        result = ATFTeleportToTarget(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 4:
                if(init == true && AIFAttackWizard != null && AIFAttackWizard(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFAttackWizard != null)
                        result = ATFAttackWizard(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 11:
                if(init == true && AIFFacePlayer != null && AIFFacePlayer(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(ATFFacePlayer != null)
                        result = ATFFacePlayer(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            // Decorator ids start here. They follow the same init-then-tick rule, and their
            // Success, Failure or Running drives the decorator branches below.
            case 30:
                if(init == true && DIFDuration != null && DIFDuration(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFDuration != null)
                        result = DTFDuration(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 48:
                if(init == true && DIFWhileTargetNotInRange != null && DIFWhileTargetNotInRange(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileTargetNotInRange != null)
                        result = DTFWhileTargetNotInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 45:
                if(init == true && DIFWhileTargetInRange != null && DIFWhileTargetInRange(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileTargetInRange != null)
                        result = DTFWhileTargetInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 43:
                if(init == true && DIFWhilePlayerInRange != null && DIFWhilePlayerInRange(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhilePlayerInRange != null)
                        result = DTFWhilePlayerInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 44:
                if(init == true && DIFWhilePlayerNotInRange != null && DIFWhilePlayerNotInRange(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhilePlayerNotInRange != null)
                        result = DTFWhilePlayerNotInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 41:
                if(init == true && DIFWhileNotCreative != null && DIFWhileNotCreative(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileNotCreative != null)
                        result = DTFWhileNotCreative(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 46:
                if(init == true && DIFWhileTargetIsLoot != null && DIFWhileTargetIsLoot(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileTargetIsLoot != null)
                        result = DTFWhileTargetIsLoot(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 47:
                if(init == true && DIFWhileTargetIsMob != null && DIFWhileTargetIsMob(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileTargetIsMob != null)
                        result = DTFWhileTargetIsMob(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 40:
                if(init == true && DIFWhileHealth != null && DIFWhileHealth(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileHealth != null)
                        result = DTFWhileHealth(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            case 42:
                if(init == true && DIFWhileNotHealth != null && DIFWhileNotHealth(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileNotHealth != null)
                        result = DTFWhileNotHealth(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            // Id 37 is the decorator ticked by Tick1 at the top of the tree. Its result decides
            // whether the whole inner sequence runs.
            case 37:
                if(init == true && DIFWhileAlive != null && DIFWhileAlive(sender) == Behave.Runtime.BehaveResult.Failure)
                    result = Behave.Runtime.BehaveResult.Failure;
                else
                    if(DTFWhileAlive != null)
                        result = DTFWhileAlive(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                break;
            // An id with no case is logged and fails. No forward or agent method is called.
            default:
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Dispatch state is cleared, so ActiveID and the parameters are meaningful only during the
        // call. The init field is left as it is.
        activeID = -1;
        activeStringParameter = "";
        activeFloatParameter = 0f;
        return result;
    }

    /// <summary>
    /// Resets one action or decorator by library id. A reset forward that is set handles it alone;
    /// otherwise the agent's Reset(sender) runs. Unlike TickAgent, an unknown id is not logged: it
    /// falls through the switch to the agent reset.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        activeID = id;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
        switch(id)
        {
            case 21:
                // On this early return activeID goes back to -1, but the string and float
                // parameters stay as passed until the next dispatch.
                if(ARFStartAnimation != null)
                {
                    ARFStartAnimation(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 20:
                if(ARFSeekTarget != null)
                {
                    ARFSeekTarget(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 10:
                if(ARFEvadeTarget != null)
                {
                    ARFEvadeTarget(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 19:
                if(ARFSeekPlayer != null)
                {
                    ARFSeekPlayer(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 23:
                if(ARFStop != null)
                {
                    ARFStop(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 27:
                if(ARFWait != null)
                {
                    ARFWait(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 6:
                if(ARFDieEffect != null)
                {
                    ARFDieEffect(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 25:
                if(ARFTeleportToPlayer != null)
                {
                    ARFTeleportToPlayer(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 17:
                if(ARFNotifyDeath != null)
                {
                    ARFNotifyDeath(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 18:
                if(ARFPetLoseExperience != null)
                {
                    ARFPetLoseExperience(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 5:
                if(ARFDestroy != null)
                {
                    ARFDestroy(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 13:
                if(ARFFlyRandomDir != null)
                {
                    ARFFlyRandomDir(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 8:
                if(ARFDragonSeekTarget != null)
                {
                    ARFDragonSeekTarget(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 26:
                if(ARFTeleportToTarget != null)
                {
                    ARFTeleportToTarget(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 4:
                if(ARFAttackWizard != null)
                {
                    ARFAttackWizard(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 11:
                if(ARFFacePlayer != null)
                {
                    ARFFacePlayer(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 30:
                if(DRFDuration != null)
                {
                    DRFDuration(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 48:
                if(DRFWhileTargetNotInRange != null)
                {
                    DRFWhileTargetNotInRange(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 45:
                if(DRFWhileTargetInRange != null)
                {
                    DRFWhileTargetInRange(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 43:
                if(DRFWhilePlayerInRange != null)
                {
                    DRFWhilePlayerInRange(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 44:
                if(DRFWhilePlayerNotInRange != null)
                {
                    DRFWhilePlayerNotInRange(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 41:
                if(DRFWhileNotCreative != null)
                {
                    DRFWhileNotCreative(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 46:
                if(DRFWhileTargetIsLoot != null)
                {
                    DRFWhileTargetIsLoot(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 47:
                if(DRFWhileTargetIsMob != null)
                {
                    DRFWhileTargetIsMob(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 40:
                if(DRFWhileHealth != null)
                {
                    DRFWhileHealth(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 42:
                if(DRFWhileNotHealth != null)
                {
                    DRFWhileNotHealth(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 37:
                if(DRFWhileAlive != null)
                {
                    DRFWhileAlive(sender);
                    activeID = -1;
                    return;
                }
                break;
        }
        // Reached when no reset forward is set for the id, including ids the switch does not list.
        sender.ActiveAgent.Reset(sender);
        activeID = -1;
        activeStringParameter = "";
        activeFloatParameter = 0f;
    }

    /// <summary>
    /// Stores or replaces the init forward for a library id. Passing null removes it, after which
    /// TickAgent skips the init step. For ids outside the 27 listed, it stores nothing and returns
    /// false.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward init)
    {
        switch(id)
        {
            case 21:
                AIFStartAnimation = init;
                break;
            case 20:
                AIFSeekTarget = init;
                break;
            case 10:
                AIFEvadeTarget = init;
                break;
            case 19:
                AIFSeekPlayer = init;
                break;
            case 23:
                AIFStop = init;
                break;
            case 27:
                AIFWait = init;
                break;
            case 6:
                AIFDieEffect = init;
                break;
            case 25:
                AIFTeleportToPlayer = init;
                break;
            case 17:
                AIFNotifyDeath = init;
                break;
            case 18:
                AIFPetLoseExperience = init;
                break;
            case 5:
                AIFDestroy = init;
                break;
            case 13:
                AIFFlyRandomDir = init;
                break;
            case 8:
                AIFDragonSeekTarget = init;
                break;
            case 26:
                AIFTeleportToTarget = init;
                break;
            case 4:
                AIFAttackWizard = init;
                break;
            case 11:
                AIFFacePlayer = init;
                break;
            case 30:
                DIFDuration = init;
                break;
            case 48:
                DIFWhileTargetNotInRange = init;
                break;
            case 45:
                DIFWhileTargetInRange = init;
                break;
            case 43:
                DIFWhilePlayerInRange = init;
                break;
            case 44:
                DIFWhilePlayerNotInRange = init;
                break;
            case 41:
                DIFWhileNotCreative = init;
                break;
            case 46:
                DIFWhileTargetIsLoot = init;
                break;
            case 47:
                DIFWhileTargetIsMob = init;
                break;
            case 40:
                DIFWhileHealth = init;
                break;
            case 42:
                DIFWhileNotHealth = init;
                break;
            case 37:
                DIFWhileAlive = init;
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Same id table as SetInitForward, for the forward that TickAgent calls in place of the
    /// agent's Tick.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward tick)
    {
        switch(id)
        {
            case 21:
                ATFStartAnimation = tick;
                break;
            case 20:
                ATFSeekTarget = tick;
                break;
            case 10:
                ATFEvadeTarget = tick;
                break;
            case 19:
                ATFSeekPlayer = tick;
                break;
            case 23:
                ATFStop = tick;
                break;
            case 27:
                ATFWait = tick;
                break;
            case 6:
                ATFDieEffect = tick;
                break;
            case 25:
                ATFTeleportToPlayer = tick;
                break;
            case 17:
                ATFNotifyDeath = tick;
                break;
            case 18:
                ATFPetLoseExperience = tick;
                break;
            case 5:
                ATFDestroy = tick;
                break;
            case 13:
                ATFFlyRandomDir = tick;
                break;
            case 8:
                ATFDragonSeekTarget = tick;
                break;
            case 26:
                ATFTeleportToTarget = tick;
                break;
            case 4:
                ATFAttackWizard = tick;
                break;
            case 11:
                ATFFacePlayer = tick;
                break;
            case 30:
                DTFDuration = tick;
                break;
            case 48:
                DTFWhileTargetNotInRange = tick;
                break;
            case 45:
                DTFWhileTargetInRange = tick;
                break;
            case 43:
                DTFWhilePlayerInRange = tick;
                break;
            case 44:
                DTFWhilePlayerNotInRange = tick;
                break;
            case 41:
                DTFWhileNotCreative = tick;
                break;
            case 46:
                DTFWhileTargetIsLoot = tick;
                break;
            case 47:
                DTFWhileTargetIsMob = tick;
                break;
            case 40:
                DTFWhileHealth = tick;
                break;
            case 42:
                DTFWhileNotHealth = tick;
                break;
            case 37:
                DTFWhileAlive = tick;
                break;
            // Unknown ids are refused with false and are not logged.
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Same id table again, for the forward that ResetAgent calls in place of the agent's Reset.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward reset)
    {
        switch(id)
        {
            case 21:
                ARFStartAnimation = reset;
                break;
            case 20:
                ARFSeekTarget = reset;
                break;
            case 10:
                ARFEvadeTarget = reset;
                break;
            case 19:
                ARFSeekPlayer = reset;
                break;
            case 23:
                ARFStop = reset;
                break;
            case 27:
                ARFWait = reset;
                break;
            case 6:
                ARFDieEffect = reset;
                break;
            case 25:
                ARFTeleportToPlayer = reset;
                break;
            case 17:
                ARFNotifyDeath = reset;
                break;
            case 18:
                ARFPetLoseExperience = reset;
                break;
            case 5:
                ARFDestroy = reset;
                break;
            case 13:
                ARFFlyRandomDir = reset;
                break;
            case 8:
                ARFDragonSeekTarget = reset;
                break;
            case 26:
                ARFTeleportToTarget = reset;
                break;
            case 4:
                ARFAttackWizard = reset;
                break;
            case 11:
                ARFFacePlayer = reset;
                break;
            case 30:
                DRFDuration = reset;
                break;
            case 48:
                DRFWhileTargetNotInRange = reset;
                break;
            case 45:
                DRFWhileTargetInRange = reset;
                break;
            case 43:
                DRFWhilePlayerInRange = reset;
                break;
            case 44:
                DRFWhilePlayerNotInRange = reset;
                break;
            case 41:
                DRFWhileNotCreative = reset;
                break;
            case 46:
                DRFWhileTargetIsLoot = reset;
                break;
            case 47:
                DRFWhileTargetIsMob = reset;
                break;
            case 40:
                DRFWhileHealth = reset;
                break;
            case 42:
                DRFWhileNotHealth = reset;
                break;
            case 37:
                DRFWhileAlive = reset;
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Hands each of the 27 library ids, with its action or decorator name, to the base
    /// ReflectForwards for the target object. The ids listed match the cases of the three
    /// Set*Forward switches one for one.
    /// </summary>
    public override void ReflectForwards(System.Object target)
    {
        // A null target returns before any base call.
        if(target == null)
            return;
        base.ReflectForwards(target, 21, "StartAnimationAction");
        base.ReflectForwards(target, 20, "SeekTargetAction");
        base.ReflectForwards(target, 10, "EvadeTargetAction");
        base.ReflectForwards(target, 19, "SeekPlayerAction");
        base.ReflectForwards(target, 23, "StopAction");
        base.ReflectForwards(target, 27, "WaitAction");
        base.ReflectForwards(target, 6, "DieEffectAction");
        base.ReflectForwards(target, 25, "TeleportToPlayerAction");
        base.ReflectForwards(target, 17, "NotifyDeathAction");
        base.ReflectForwards(target, 18, "PetLoseExperienceAction");
        base.ReflectForwards(target, 5, "DestroyAction");
        base.ReflectForwards(target, 13, "FlyRandomDirAction");
        base.ReflectForwards(target, 8, "DragonSeekTargetAction");
        base.ReflectForwards(target, 26, "TeleportToTargetAction");
        base.ReflectForwards(target, 4, "AttackWizardAction");
        base.ReflectForwards(target, 11, "FacePlayerAction");
        base.ReflectForwards(target, 30, "DurationDecorator");
        base.ReflectForwards(target, 48, "WhileTargetNotInRangeDecorator");
        base.ReflectForwards(target, 45, "WhileTargetInRangeDecorator");
        base.ReflectForwards(target, 43, "WhilePlayerInRangeDecorator");
        base.ReflectForwards(target, 44, "WhilePlayerNotInRangeDecorator");
        base.ReflectForwards(target, 41, "WhileNotCreativeDecorator");
        base.ReflectForwards(target, 46, "WhileTargetIsLootDecorator");
        base.ReflectForwards(target, 47, "WhileTargetIsMobDecorator");
        base.ReflectForwards(target, 40, "WhileHealthDecorator");
        base.ReflectForwards(target, 42, "WhileNotHealthDecorator");
        base.ReflectForwards(target, 37, "WhileAliveDecorator");
    }

    /// <summary>
    /// Passes each of the 81 forward fields by reference, together with target, to
    /// Resources.ClearDelegate, so that call can replace the field itself. The list holds exactly
    /// the three fields per id that the Set*Forward methods write.
    /// </summary>
    public override void ResetForwards(System.Object target)
    {
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartAnimation, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartAnimation, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartAnimation, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSeekTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSeekTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSeekTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEvadeTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEvadeTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEvadeTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSeekPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSeekPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSeekPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDieEffect, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDieEffect, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDieEffect, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTeleportToPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTeleportToPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTeleportToPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNotifyDeath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNotifyDeath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNotifyDeath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPetLoseExperience, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPetLoseExperience, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPetLoseExperience, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDestroy, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDestroy, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDestroy, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFFlyRandomDir, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFFlyRandomDir, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFFlyRandomDir, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDragonSeekTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDragonSeekTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDragonSeekTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTeleportToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTeleportToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTeleportToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAttackWizard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAttackWizard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAttackWizard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFFacePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFFacePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFFacePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFDuration, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFDuration, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFDuration, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileTargetNotInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileTargetNotInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetNotInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileTargetInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileTargetInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhilePlayerInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhilePlayerInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhilePlayerInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhilePlayerNotInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhilePlayerNotInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhilePlayerNotInRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileNotCreative, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileNotCreative, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileNotCreative, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileTargetIsLoot, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileTargetIsLoot, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetIsLoot, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileTargetIsMob, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileTargetIsMob, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileTargetIsMob, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileHealth, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileHealth, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileHealth, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileNotHealth, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileNotHealth, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileNotHealth, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileAlive, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileAlive, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileAlive, target);
    }
    #endregion

    #region Branches

    /// <summary>
    /// Step of the root sequence: 0 while the WhileAlive branch runs, 1 while ref32 runs.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Touched flag for the root, working as every rstN does. TickN sets it and ResetN clears it,
    /// and ResetN returns at once while it is false, so branches not entered since their last reset
    /// are not reset again.
    /// </summary>
    private bool rst0 = false;
    /// <summary>
    /// Root sequence with two steps: the WhileAlive branch (Tick1), then the ref32 sub-tree. When
    /// the alive check fails, Tick1 returns Success, and ref32 is reached on the next tick. The
    /// whole tree then succeeds once ref32 succeeds, and idx0 goes back to 0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        // Marked before the children are ticked, so a Reset during or after this tick reaches this
        // subtree.
        rst0 = true;
        // Component 0 is the root, so SetActiveComponent clears activeReferenceTree here.
        SetActiveComponent(0);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx0)
        {
        case 0:
            result = Tick1(sender);
            break;
        case 1:
            result = Tick32(sender);
            break;
        // Only reached if idx0 is outside 0 and 1, in which case the sequence is treated as done.
        default:
            Reset0(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx0++;
            if(idx0 >= 2)
            {
                // Both steps done: the root rewinds to step 0 and the whole tree reports Success
                // to Tick.
                Reset0(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // idx0 - 1 can only be 0 here, because idx0 = 2 has already returned above, so the step
            // into ref32 waits for the next tick: the tree returns Running.
            switch(idx0 - 1)
            {
            case 1:
                return Tick0(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // A failing step fails the whole root and rewinds it, so the next tick starts again at the
        // WhileAlive branch.
        case Behave.Runtime.BehaveResult.Failure:
            Reset0(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        // Running from a step keeps idx0 where it is, so the next tick resumes that step.
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds the root: idx0 goes back to 0, then both steps are reset in order. Reset32 only
    /// resets ref32 if Tick32 ran since its last reset.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if(rst0 == false)
            return;
        idx0 = 0;
        // Reset1 cascades down through every touched branch beneath WhileAlive before ref32 is
        // handled.
        Reset1(sender);
        Reset32(sender);
        rst0 = false;
    }
    private bool rst1 = false;
    /// <summary>
    /// WhileAlive decorator (library id 37, float 0) wrapping the main sequence in Tick2. Every
    /// decorator branch follows this pattern. On Success it ticks the child and passes a finished
    /// child result up. On Failure it resets itself and reports Success to its parent. On Running
    /// it still ticks the child but reports Running, resetting a finished child so it starts over.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        Behave.Runtime.BehaveResult result = sender.TickAgent(37, init1, sender, "", 0f);
        // Recorded on sender after the dispatch. Child branches ticked below write their own
        // values, so after a full tick LastTicked names the last branch that wrote.
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick2(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset1(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset1(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            // Decorator passed and child still running: init1 becomes false, so the next
            // TickAgent(37) call is a continuation.
            init1 = false;
            break;
        // A failing WhileAlive is reported to the root as Success, which moves the root on to
        // ref32 on the next tick.
        case Behave.Runtime.BehaveResult.Failure:
            Reset1(sender);
            return Behave.Runtime.BehaveResult.Success;
        // Any other result, such as Running, swallows the child's finished result. Example: Tick2
        // returns Success, Reset2 puts idx2 back to 0, and this branch returns Running, so on the
        // next tick the child sequence starts again from Tick3.
        default:
            switch(Tick2(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset2(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset2(sender);
                break;
            }
            init1 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds the WhileAlive branch. init1 goes back to true, the decorator gets its ResetAgent
    /// call with the same id and parameters it was ticked with, and then the child sequence is
    /// rewound.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if(rst1 == false)
            return;
        init1 = true;
        sender.ResetAgent(37, sender, "", 0f);
        Reset2(sender);
        rst1 = false;
    }
    /// <summary>
    /// Step of the sequence under WhileAlive: 0 for the WhilePlayerInRange branch (Tick3), 1 for
    /// the WhilePlayerNotInRange branch (Tick27).
    /// </summary>
    private int idx2;
    private bool rst2 = false;
    /// <summary>
    /// Two-step sequence. Each step's Success moves idx2 on and returns Running, so the second step
    /// starts only on the next tick, and any step's Failure rewinds the sequence and fails it.
    /// Example: Tick3 succeeds on tick 1, so idx2 becomes 1 and Running is returned. Tick27
    /// succeeds on tick 2, so idx2 becomes 2, the sequence resets and Success is returned.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx2)
        {
        case 0:
            result = Tick3(sender);
            break;
        case 1:
            result = Tick27(sender);
            break;
        default:
            Reset2(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx2++;
            if(idx2 >= 2)
            {
                Reset2(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // Returning Running here, instead of ticking the next step, is what spreads the two
            // steps over separate ticks.
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset2(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds the sequence and both of its branches. Each ResetN below returns at once if its
    /// branch was not ticked since its last reset.
    /// </summary>
    private void Reset2(Behave.Runtime.Tree sender)
    {
        if(rst2 == false)
            return;
        idx2 = 0;
        Reset3(sender);
        Reset27(sender);
        rst2 = false;
    }
    private bool rst3 = false;
    /// <summary>
    /// WhilePlayerInRange decorator (library id 43) with float 20, wrapping the sequence in Tick4.
    /// The same id is ticked by Tick7 with 4 and by Tick29 with 30. Each call carries its own
    /// float, so the handler sees a different parameter per branch.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        Behave.Runtime.BehaveResult result = sender.TickAgent(43, init3, sender, "", 20f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick4(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init3 = false;
            break;
        // A Failure here lets Tick2 advance to Tick27 on the next tick.
        case Behave.Runtime.BehaveResult.Failure:
            Reset3(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick4(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset4(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset4(sender);
                break;
            }
            init3 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// ResetAgent is sent with the same float 20 as the tick, so the reset handler sees the same
    /// parameter.
    /// </summary>
    private void Reset3(Behave.Runtime.Tree sender)
    {
        if(rst3 == false)
            return;
        init3 = true;
        sender.ResetAgent(43, sender, "", 20f);
        Reset4(sender);
        rst3 = false;
    }
    /// <summary>
    /// Step of the sequence pairing the WhileTargetNotInRange branch (0) with the
    /// WhileTargetInRange branch (1).
    /// </summary>
    private int idx4;
    private bool rst4 = false;
    /// <summary>
    /// Same two-step rule as Tick2, over Tick5 and then Tick13.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx4)
        {
        case 0:
            result = Tick5(sender);
            break;
        case 1:
            result = Tick13(sender);
            break;
        default:
            Reset4(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx4++;
            if(idx4 >= 2)
            {
                Reset4(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset4(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset4(Behave.Runtime.Tree sender)
    {
        if(rst4 == false)
            return;
        idx4 = 0;
        Reset5(sender);
        Reset13(sender);
        rst4 = false;
    }
    private bool rst5 = false;
    /// <summary>
    /// WhileTargetNotInRange decorator (library id 48, float 20) wrapping the sequence in Tick6.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        Behave.Runtime.BehaveResult result = sender.TickAgent(48, init5, sender, "", 20f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick6(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset5(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset5(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init5 = false;
            break;
        // Reporting Success on a failed check lets Tick4 move on to the WhileTargetInRange branch
        // on the next tick.
        case Behave.Runtime.BehaveResult.Failure:
            Reset5(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick6(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset6(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset6(sender);
                break;
            }
            init5 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset5(Behave.Runtime.Tree sender)
    {
        if(rst5 == false)
            return;
        init5 = true;
        sender.ResetAgent(48, sender, "", 20f);
        Reset6(sender);
        rst5 = false;
    }
    /// <summary>
    /// Step of the sequence of the WhilePlayerInRange branch in Tick7 (0) and the
    /// WhilePlayerNotInRange branch in Tick12 (1), both ticked with float 4.
    /// </summary>
    private int idx6;
    private bool rst6 = false;
    /// <summary>
    /// Two-step sequence over Tick7 and then Tick12. If the check in Tick7 fails, Tick7 reports
    /// Success, idx6 becomes 1, and Tick12 runs on the next tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx6)
        {
        case 0:
            result = Tick7(sender);
            break;
        case 1:
            result = Tick12(sender);
            break;
        default:
            Reset6(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx6++;
            if(idx6 >= 2)
            {
                Reset6(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset6(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset6(Behave.Runtime.Tree sender)
    {
        if(rst6 == false)
            return;
        idx6 = 0;
        Reset7(sender);
        Reset12(sender);
        rst6 = false;
    }
    private bool rst7 = false;
    /// <summary>
    /// WhilePlayerInRange decorator (library id 43) with float 4, wrapping the three-action
    /// sequence in Tick8.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        Behave.Runtime.BehaveResult result = sender.TickAgent(43, init7, sender, "", 4f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick8(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset7(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset7(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init7 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset7(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            // Check still running and the action sequence finished: Reset8 sets idx8 to 0, so
            // Stop, StartAnimation and FacePlayer run again while this decorator keeps running.
            switch(Tick8(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset8(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset8(sender);
                break;
            }
            init7 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset7(Behave.Runtime.Tree sender)
    {
        if(rst7 == false)
            return;
        init7 = true;
        sender.ResetAgent(43, sender, "", 4f);
        Reset8(sender);
        rst7 = false;
    }
    /// <summary>
    /// Step of the three-action sequence: 0 Stop, 1 StartAnimation, 2 FacePlayer.
    /// </summary>
    private int idx8;
    private bool rst8 = false;
    /// <summary>
    /// Unlike the two-step sequences, this one moves into the next step within the same tick,
    /// because after a step succeeds the inner switch calls Tick8 again. Example: Stop succeeds and
    /// idx8 becomes 1, so Tick8 runs StartAnimation. That succeeds and idx8 becomes 2, so Tick8
    /// runs FacePlayer. That succeeds and idx8 becomes 3, so the sequence resets and returns
    /// Success, all in one tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx8)
        {
        case 0:
            result = Tick9(sender);
            break;
        case 1:
            result = Tick10(sender);
            break;
        case 2:
            result = Tick11(sender);
            break;
        default:
            Reset8(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx8++;
            if(idx8 >= 3)
            {
                Reset8(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // Here idx8 - 1 can only be 0 or 1, so every Success before the last step re-enters
            // Tick8.
            switch(idx8 - 1)
            {
            case 0:
                return Tick8(sender);
            case 1:
                return Tick8(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // A failing action stops the sequence and rewinds it, so the next run starts again at
        // Stop.
        case Behave.Runtime.BehaveResult.Failure:
            Reset8(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset8(Behave.Runtime.Tree sender)
    {
        if(rst8 == false)
            return;
        idx8 = 0;
        Reset9(sender);
        Reset10(sender);
        Reset11(sender);
        rst8 = false;
    }
    private bool rst9 = false;
    /// <summary>
    /// Stop action (library id 23, no parameters). Action branches differ from decorators: they
    /// have no child, pass the handler's result straight up, and reset themselves on Success or
    /// Failure.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        Behave.Runtime.BehaveResult result = sender.TickAgent(23, init9, sender, "", 0f);
        sender.LastTickedAction = (int)BLBehaviourLibraryPets.ActionType.Stop;
        // init9 stays false only while Stop keeps returning Running, so a continuing Stop is
        // ticked with init false and a finished one starts fresh. Example: Running sets init9 to
        // false; a Success on the next tick runs Reset9, which sets it to true again.
        init9 = !(result == Behave.Runtime.BehaveResult.Running);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset9(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset9(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Sends ResetAgent(23) and marks the action ready for a fresh start.
    /// </summary>
    private void Reset9(Behave.Runtime.Tree sender)
    {
        if(rst9 == false)
            return;
        init9 = true;
        sender.ResetAgent(23, sender, "", 0f);
        rst9 = false;
    }
    private bool rst10 = false;
    /// <summary>
    /// StartAnimation action (library id 21) with the string parameter "Fly". Reset10 sends the
    /// same string.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        Behave.Runtime.BehaveResult result = sender.TickAgent(21, init10, sender, "Fly", 0f);
        sender.LastTickedAction = (int)BLBehaviourLibraryPets.ActionType.StartAnimation;
        init10 = !(result == Behave.Runtime.BehaveResult.Running);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset10(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset10(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset10(Behave.Runtime.Tree sender)
    {
        if(rst10 == false)
            return;
        init10 = true;
        sender.ResetAgent(21, sender, "Fly", 0f);
        rst10 = false;
    }
    private bool rst11 = false;
    /// <summary>
    /// FacePlayer action (library id 11), the last step of the three-action sequence.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        Behave.Runtime.BehaveResult result = sender.TickAgent(11, init11, sender, "", 0f);
        sender.LastTickedAction = (int)BLBehaviourLibraryPets.ActionType.FacePlayer;
        init11 = !(result == Behave.Runtime.BehaveResult.Running);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset11(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset11(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset11(Behave.Runtime.Tree sender)
    {
        if(rst11 == false)
            return;
        init11 = true;
        sender.ResetAgent(11, sender, "", 0f);
        rst11 = false;
    }
    private bool rst12 = false;
    /// <summary>
    /// WhilePlayerNotInRange decorator (library id 44, float 4) wrapping the ref33 sub-tree in
    /// Tick33.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);
        Behave.Runtime.BehaveResult result = sender.TickAgent(44, init12, sender, "", 4f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick33(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset12(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init12 = false;
            break;
        // Reported as Success, which completes Tick6's second step and so finishes that sequence.
        case Behave.Runtime.BehaveResult.Failure:
            Reset12(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick33(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset33(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset33(sender);
                break;
            }
            init12 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset12(Behave.Runtime.Tree sender)
    {
        if(rst12 == false)
            return;
        init12 = true;
        sender.ResetAgent(44, sender, "", 4f);
        Reset33(sender);
        rst12 = false;
    }
    private bool rst13 = false;
    /// <summary>
    /// WhileTargetInRange decorator (library id 45, float 20) wrapping the sequence in Tick14, the
    /// second step of Tick4.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
    {
        rst13 = true;
        SetActiveComponent(13);
        Behave.Runtime.BehaveResult result = sender.TickAgent(45, init13, sender, "", 20f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick14(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset13(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset13(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init13 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset13(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick14(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset14(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset14(sender);
                break;
            }
            init13 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset13(Behave.Runtime.Tree sender)
    {
        if(rst13 == false)
            return;
        init13 = true;
        sender.ResetAgent(45, sender, "", 20f);
        Reset14(sender);
        rst13 = false;
    }
    /// <summary>
    /// Step of the sequence of the WhileNotCreative branch (0) and the sequence holding the loot
    /// branch and ref34 (1).
    /// </summary>
    private int idx14;
    private bool rst14 = false;
    /// <summary>
    /// Two-step sequence over Tick15 and then Tick24, with the same one-step-per-tick rule as
    /// Tick2.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx14)
        {
        case 0:
            result = Tick15(sender);
            break;
        case 1:
            result = Tick24(sender);
            break;
        default:
            Reset14(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx14++;
            if(idx14 >= 2)
            {
                Reset14(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset14(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset14(Behave.Runtime.Tree sender)
    {
        if(rst14 == false)
            return;
        idx14 = 0;
        Reset15(sender);
        Reset24(sender);
        rst14 = false;
    }
    private bool rst15 = false;
    /// <summary>
    /// WhileNotCreative decorator (library id 41, float 0) wrapping the sequence in Tick16.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
    {
        rst15 = true;
        SetActiveComponent(15);
        Behave.Runtime.BehaveResult result = sender.TickAgent(41, init15, sender, "", 0f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick16(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset15(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset15(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init15 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset15(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick16(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset16(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset16(sender);
                break;
            }
            init15 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset15(Behave.Runtime.Tree sender)
    {
        if(rst15 == false)
            return;
        init15 = true;
        sender.ResetAgent(41, sender, "", 0f);
        Reset16(sender);
        rst15 = false;
    }
    /// <summary>
    /// Step of the sequence of the WhileTargetIsLoot branch (0) and the WhileTargetIsMob branch
    /// (1).
    /// </summary>
    private int idx16;
    private bool rst16 = false;
    /// <summary>
    /// Two-step sequence over Tick17 and then Tick19. If both decorator checks fail, both branches
    /// report Success and the sequence succeeds on its second tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
    {
        rst16 = true;
        SetActiveComponent(16);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx16)
        {
        case 0:
            result = Tick17(sender);
            break;
        case 1:
            result = Tick19(sender);
            break;
        default:
            Reset16(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx16++;
            if(idx16 >= 2)
            {
                Reset16(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset16(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset16(Behave.Runtime.Tree sender)
    {
        if(rst16 == false)
            return;
        idx16 = 0;
        Reset17(sender);
        Reset19(sender);
        rst16 = false;
    }
    private bool rst17 = false;
    /// <summary>
    /// WhileTargetIsLoot decorator (library id 46, float 0) wrapping the ref18 sub-tree. Tick25
    /// ticks the same id over ref26, a separate instance of the same sub-tree type.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
    {
        rst17 = true;
        SetActiveComponent(17);
        Behave.Runtime.BehaveResult result = sender.TickAgent(46, init17, sender, "", 0f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick18(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset17(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset17(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init17 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset17(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick18(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset18(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset18(sender);
                break;
            }
            init17 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset17(Behave.Runtime.Tree sender)
    {
        if(rst17 == false)
            return;
        init17 = true;
        sender.ResetAgent(46, sender, "", 0f);
        Reset18(sender);
        rst17 = false;
    }
    /// <summary>
    /// Resets the nested tree with sender's agent and data. In this class Reset18 is reached only
    /// from Tick0 or Reset0, which run inside Tick or Reset, when those values are published if
    /// this tree is the sender.
    /// </summary>
    private void Reset18(Behave.Runtime.Tree sender)
    {
        if(rst18 == false)
            return;
        ref18.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst18 = false;
    }
    private bool rst18 = false;
    /// <summary>
    /// Sub-tree branch: ticks ref18 with the outer agent, sender and data, so the nested tree
    /// receives the same sender. A Success or Failure resets it at once, while Running leaves it
    /// mid-run for the next tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
    {
        rst18 = true;
        SetActiveComponent(18);
        Behave.Runtime.BehaveResult result = ref18.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset18(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset18(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private bool rst19 = false;
    /// <summary>
    /// WhileTargetIsMob decorator (library id 47, float 0) wrapping the sequence in Tick20.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
    {
        rst19 = true;
        SetActiveComponent(19);
        Behave.Runtime.BehaveResult result = sender.TickAgent(47, init19, sender, "", 0f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick20(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset19(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset19(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init19 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset19(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick20(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset20(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset20(sender);
                break;
            }
            init19 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset19(Behave.Runtime.Tree sender)
    {
        if(rst19 == false)
            return;
        init19 = true;
        sender.ResetAgent(47, sender, "", 0f);
        Reset20(sender);
        rst19 = false;
    }
    /// <summary>
    /// Step of the sequence of the WhileHealth branch (0) and the WhileNotHealth branch (1).
    /// </summary>
    private int idx20;
    private bool rst20 = false;
    /// <summary>
    /// Two-step sequence over Tick21 and then Tick22. If the WhileHealth check fails at once,
    /// Tick21 reports Success and the WhileNotHealth branch is tried on the next tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
    {
        rst20 = true;
        SetActiveComponent(20);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx20)
        {
        case 0:
            result = Tick21(sender);
            break;
        case 1:
            result = Tick22(sender);
            break;
        default:
            Reset20(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx20++;
            if(idx20 >= 2)
            {
                Reset20(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset20(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset20(Behave.Runtime.Tree sender)
    {
        if(rst20 == false)
            return;
        idx20 = 0;
        Reset21(sender);
        Reset22(sender);
        rst20 = false;
    }
    private bool rst21 = false;
    /// <summary>
    /// WhileHealth decorator (library id 40) with float 0.1, wrapping the ref35 sub-tree.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
    {
        rst21 = true;
        SetActiveComponent(21);
        Behave.Runtime.BehaveResult result = sender.TickAgent(40, init21, sender, "", 0.1f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileHealth;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick35(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset21(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset21(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init21 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset21(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick35(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset35(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset35(sender);
                break;
            }
            init21 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset21(Behave.Runtime.Tree sender)
    {
        if(rst21 == false)
            return;
        init21 = true;
        sender.ResetAgent(40, sender, "", 0.1f);
        Reset35(sender);
        rst21 = false;
    }
    private bool rst22 = false;
    /// <summary>
    /// WhileNotHealth decorator (library id 42) with the same float 0.1, wrapping the ref23
    /// sub-tree. Ticking and resetting both pass 0.1.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
    {
        rst22 = true;
        SetActiveComponent(22);
        Behave.Runtime.BehaveResult result = sender.TickAgent(42, init22, sender, "", 0.1f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick23(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init22 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset22(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick23(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset23(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset23(sender);
                break;
            }
            init22 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset22(Behave.Runtime.Tree sender)
    {
        if(rst22 == false)
            return;
        init22 = true;
        sender.ResetAgent(42, sender, "", 0.1f);
        Reset23(sender);
        rst22 = false;
    }
    /// <summary>
    /// Same nested-tree reset as Reset18, for ref23.
    /// </summary>
    private void Reset23(Behave.Runtime.Tree sender)
    {
        if(rst23 == false)
            return;
        ref23.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst23 = false;
    }
    private bool rst23 = false;
    /// <summary>
    /// Ticks ref23 as a sub-tree. Tick22 receives its finished result, which either ends the
    /// decorator branch or, if the decorator is still running, is dropped after ref23 is reset.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
    {
        rst23 = true;
        SetActiveComponent(23);
        Behave.Runtime.BehaveResult result = ref23.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset23(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset23(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Step of the sequence of the WhileTargetIsLoot branch (0) and the ref34 sub-tree (1).
    /// </summary>
    private int idx24;
    private bool rst24 = false;
    /// <summary>
    /// Two-step sequence over Tick25 and then Tick34, forming the second step of Tick14.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
    {
        rst24 = true;
        SetActiveComponent(24);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx24)
        {
        case 0:
            result = Tick25(sender);
            break;
        case 1:
            result = Tick34(sender);
            break;
        default:
            Reset24(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx24++;
            if(idx24 >= 2)
            {
                Reset24(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset24(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset24(Behave.Runtime.Tree sender)
    {
        if(rst24 == false)
            return;
        idx24 = 0;
        Reset25(sender);
        Reset34(sender);
        rst24 = false;
    }
    private bool rst25 = false;
    /// <summary>
    /// WhileTargetIsLoot decorator (library id 46, float 0) again, this time wrapping ref26. It
    /// shares the library id with Tick17, so both branches reach the same forward delegates; only
    /// their init flags and reset state are kept apart.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
    {
        rst25 = true;
        SetActiveComponent(25);
        Behave.Runtime.BehaveResult result = sender.TickAgent(46, init25, sender, "", 0f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick26(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset25(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset25(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init25 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset25(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick26(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset26(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset26(sender);
                break;
            }
            init25 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset25(Behave.Runtime.Tree sender)
    {
        if(rst25 == false)
            return;
        init25 = true;
        sender.ResetAgent(46, sender, "", 0f);
        Reset26(sender);
        rst25 = false;
    }
    private void Reset26(Behave.Runtime.Tree sender)
    {
        if(rst26 == false)
            return;
        ref26.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst26 = false;
    }
    private bool rst26 = false;
    /// <summary>
    /// Ticks ref26 under the second WhileTargetIsLoot branch. It keeps its own progress apart from
    /// ref18.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
    {
        rst26 = true;
        SetActiveComponent(26);
        Behave.Runtime.BehaveResult result = ref26.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset26(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset26(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private bool rst27 = false;
    /// <summary>
    /// WhilePlayerNotInRange decorator (library id 44) with float 20, wrapping the sequence in
    /// Tick28. It is the second step of the sequence under WhileAlive.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
    {
        rst27 = true;
        SetActiveComponent(27);
        Behave.Runtime.BehaveResult result = sender.TickAgent(44, init27, sender, "", 20f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick28(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset27(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init27 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset27(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick28(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset28(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset28(sender);
                break;
            }
            init27 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset27(Behave.Runtime.Tree sender)
    {
        if(rst27 == false)
            return;
        init27 = true;
        sender.ResetAgent(44, sender, "", 20f);
        Reset28(sender);
        rst27 = false;
    }
    /// <summary>
    /// Step of the sequence of the WhilePlayerInRange(30) branch (0) and the ref31 sub-tree (1).
    /// </summary>
    private int idx28;
    private bool rst28 = false;
    /// <summary>
    /// Two-step sequence over Tick29 and then Tick31.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
    {
        rst28 = true;
        SetActiveComponent(28);
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Failure;
        switch(idx28)
        {
        case 0:
            result = Tick29(sender);
            break;
        case 1:
            result = Tick31(sender);
            break;
        default:
            Reset28(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            idx28++;
            if(idx28 >= 2)
            {
                Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset28(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset28(Behave.Runtime.Tree sender)
    {
        if(rst28 == false)
            return;
        idx28 = 0;
        Reset29(sender);
        Reset31(sender);
        rst28 = false;
    }
    private bool rst29 = false;
    /// <summary>
    /// WhilePlayerInRange decorator (library id 43) with float 30, wrapping the ref30 sub-tree.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender)
    {
        rst29 = true;
        SetActiveComponent(29);
        Behave.Runtime.BehaveResult result = sender.TickAgent(43, init29, sender, "", 30f);
        sender.LastTickedDecorator = (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange;
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            switch(Tick30(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset29(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset29(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init29 = false;
            break;
        case Behave.Runtime.BehaveResult.Failure:
            Reset29(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch(Tick30(sender))
            {
            case Behave.Runtime.BehaveResult.Success:
                Reset30(sender);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset30(sender);
                break;
            }
            init29 = false;
            break;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset29(Behave.Runtime.Tree sender)
    {
        if(rst29 == false)
            return;
        init29 = true;
        sender.ResetAgent(43, sender, "", 30f);
        Reset30(sender);
        rst29 = false;
    }
    /// <summary>
    /// Reset for the ref30 branch. As with every sub-tree reset, it acts only if Tick30 ran since
    /// the last reset.
    /// </summary>
    private void Reset30(Behave.Runtime.Tree sender)
    {
        if(rst30 == false)
            return;
        ref30.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst30 = false;
    }
    private bool rst30 = false;
    private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender)
    {
        rst30 = true;
        SetActiveComponent(30);
        Behave.Runtime.BehaveResult result = ref30.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset30(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset30(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset31(Behave.Runtime.Tree sender)
    {
        if(rst31 == false)
            return;
        ref31.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst31 = false;
    }
    private bool rst31 = false;
    /// <summary>
    /// Ticks ref31 as the second step of Tick28, reached only after the WhilePlayerInRange(30)
    /// branch has reported Success.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender)
    {
        rst31 = true;
        SetActiveComponent(31);
        Behave.Runtime.BehaveResult result = ref31.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset31(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset31(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset32(Behave.Runtime.Tree sender)
    {
        if(rst32 == false)
            return;
        ref32.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst32 = false;
    }
    private bool rst32 = false;
    /// <summary>
    /// Ticks ref32, the second step of the root. Its Success completes the whole tree and its
    /// Failure fails it, and in both cases the root rewinds.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender)
    {
        rst32 = true;
        SetActiveComponent(32);
        Behave.Runtime.BehaveResult result = ref32.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset32(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset32(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset33(Behave.Runtime.Tree sender)
    {
        if(rst33 == false)
            return;
        ref33.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst33 = false;
    }
    private bool rst33 = false;
    /// <summary>
    /// Ticks ref33 under the WhilePlayerNotInRange(4) decorator in Tick12.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender)
    {
        rst33 = true;
        SetActiveComponent(33);
        Behave.Runtime.BehaveResult result = ref33.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset33(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset33(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset34(Behave.Runtime.Tree sender)
    {
        if(rst34 == false)
            return;
        ref34.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst34 = false;
    }
    private bool rst34 = false;
    /// <summary>
    /// Ticks ref34, a separate instance of ref33's type, as the second step of Tick24.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick34(Behave.Runtime.Tree sender)
    {
        rst34 = true;
        SetActiveComponent(34);
        Behave.Runtime.BehaveResult result = ref34.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset34(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset34(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset35(Behave.Runtime.Tree sender)
    {
        if(rst35 == false)
            return;
        ref35.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst35 = false;
    }
    private bool rst35 = false;
    /// <summary>
    /// Ticks ref35 under the WhileHealth decorator in Tick21.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick35(Behave.Runtime.Tree sender)
    {
        rst35 = true;
        SetActiveComponent(35);
        Behave.Runtime.BehaveResult result = ref35.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(result)
        {
        case Behave.Runtime.BehaveResult.Success:
            Reset35(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset35(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    #endregion
}
