/*
 * Runs a fixed behaviour tree of 43 numbered components, where each decorator or action is carried
 * out by hook delegates taken from the agent or, when no hook is set, by the agent's own Tick and
 * Reset. Tick stores the per-evaluation state, walks the component methods from Tick0 downward,
 * and clears that state again. Each component method keeps its own index, init and reset flags
 * between calls, so a Running branch resumes where it stopped on the next tick. Decorator and
 * action components call the sender tree's TickAgent and ResetAgent, which look up the hooks that
 * SetInitForward, SetTickForward and SetResetForward stored. Reference components hand the tick to
 * separate subtree instances held in ref fields. A Reset called during a tick is deferred until
 * the tick has finished.
 */
using Behave.Runtime;

public class BTBehaviourLibraryPetsT81 : Tree
{
    /// <summary>
    /// Id of the component method entered most recently, written by SetActiveComponent at the top
    /// of every TickN method. It starts at -1 before the first tick, and neither Tick nor Reset
    /// clears it, so between ticks it still names the last component that was entered.
    /// </summary>
    private int activeComponent = -1;

    /// <summary>
    /// Id of the action or decorator being dispatched by TickAgent or ResetAgent, exposed through
    /// ActiveID so a hook can tell which component called it. Every exit path of both methods puts
    /// it back to -1, so outside a dispatch it reads -1.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// Float parameter of the component being dispatched, for example 20.0f for the outer
    /// WhilePlayerInRange check. TickAgent and the fall-through path of ResetAgent set it back to
    /// 0.0f before returning.
    /// </summary>
    private float activeFloatParameter;
    /// <summary>
    /// String parameter of the component being dispatched. Among the components in this tree, only
    /// StartAnimation passes a non-empty value, "Idle"; all the others pass string.Empty.
    /// </summary>
    private string activeStringParameter = string.Empty;
    /// <summary>
    /// Agent and data of the Tick or Reset call in progress. Both fields are null outside those
    /// calls because Tick and Reset clear them before returning, so ActiveAgent and ActiveData are
    /// only useful while one of those calls is running.
    /// </summary>
    private IAgent activeAgent;
    private object activeData;
    /// <summary>
    /// Subtree instance behind the current component when that component is a reference node, and
    /// null otherwise. SetActiveComponent keeps it in step with activeComponent.
    /// </summary>
    private Tree activeReferenceTree;
    /// <summary>
    /// Value of Resources.Time taken at the start of the latest Tick. Reset does not touch it.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Context exposed through ActiveContext. Its setter casts any int to ContextType without a
    /// range check, and Reset sets it back to Unknown.
    /// </summary>
    private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
    /// <summary>
    /// Last action and decorator ids written through the LastTickedAction and LastTickedDecorator
    /// setters. Reset sets both back to Unknown.
    /// </summary>
    private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;

    /// <summary>
    /// Holds whichever of the two ids was written most recently, because both setters copy their
    /// value here. Reset does not clear it, so after a reset it can still show an id from before
    /// the reset.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// True only while Tick is evaluating. Reset reads it to decide whether to run at once or to
    /// defer itself until the tick ends.
    /// </summary>
    private bool tickActive;
    /// <summary>
    /// Set when Reset is called during a tick. Tick checks it once evaluation has finished and runs
    /// the deferred Reset, which clears it again.
    /// </summary>
    private bool resetRequest;
    /// <summary>
    /// Init flag passed to the latest TickAgent call, exposed as TickInit. Unlike the other
    /// per-dispatch fields, TickAgent leaves it set when it returns.
    /// </summary>
    private bool init;

    /// <summary>
    /// Each action has three hooks: the AIF field is its init hook, ATF its tick hook and ARF its
    /// reset hook. A null init hook skips the init step, and a null tick or reset hook makes
    /// TickAgent or ResetAgent fall back to the sender's active agent. The SetInitForward,
    /// SetTickForward and SetResetForward methods fill these fields, and ResetForwards passes each
    /// one to Resources.ClearDelegate.
    /// </summary>
    TickForward AIFStop;
    TickForward ATFStop;
    ResetForward ARFStop;
    TickForward AIFStartAnimation;
    TickForward ATFStartAnimation;
    ResetForward ARFStartAnimation;
    TickForward AIFWait;
    TickForward ATFWait;
    ResetForward ARFWait;
    TickForward AIFWalkRandomDir;
    TickForward ATFWalkRandomDir;
    ResetForward ARFWalkRandomDir;
    TickForward AIFSeekTarget;
    TickForward ATFSeekTarget;
    ResetForward ARFSeekTarget;
    TickForward AIFLookAtTarget;
    TickForward ATFLookAtTarget;
    ResetForward ARFLookAtTarget;
    TickForward AIFAttackSnowballs;
    TickForward ATFAttackSnowballs;
    ResetForward ARFAttackSnowballs;
    TickForward AIFAttack;
    TickForward ATFAttack;
    ResetForward ARFAttack;
    TickForward AIFEvadeTarget;
    TickForward ATFEvadeTarget;
    ResetForward ARFEvadeTarget;
    TickForward AIFSeekPlayer;
    TickForward ATFSeekPlayer;
    ResetForward ARFSeekPlayer;
    TickForward AIFDieEffect;
    TickForward ATFDieEffect;
    ResetForward ARFDieEffect;
    TickForward AIFTeleportToPlayer;
    TickForward ATFTeleportToPlayer;
    ResetForward ARFTeleportToPlayer;
    TickForward AIFNotifyDeath;
    TickForward ATFNotifyDeath;
    ResetForward ARFNotifyDeath;
    TickForward AIFPetLoseExperience;
    TickForward ATFPetLoseExperience;
    ResetForward ARFPetLoseExperience;
    TickForward AIFDestroy;
    TickForward ATFDestroy;
    ResetForward ARFDestroy;
    TickForward AIFFacePlayer;
    TickForward ATFFacePlayer;
    ResetForward ARFFacePlayer;
    /// <summary>
    /// Each decorator has the same three hooks, with DIF, DTF and DRF prefixes. Decorator ids come
    /// from DecoratorType, but they are stored and looked up through the same ActionType switches
    /// as the actions.
    /// </summary>
    TickForward DIFDuration;
    TickForward DTFDuration;
    ResetForward DRFDuration;
    TickForward DIFWhilePlayerInRange;
    TickForward DTFWhilePlayerInRange;
    ResetForward DRFWhilePlayerInRange;
    TickForward DIFWhileTargetNotInRange;
    TickForward DTFWhileTargetNotInRange;
    ResetForward DRFWhileTargetNotInRange;
    TickForward DIFWhilePlayerNotInRange;
    TickForward DTFWhilePlayerNotInRange;
    ResetForward DRFWhilePlayerNotInRange;
    TickForward DIFWhileTargetInRange;
    TickForward DTFWhileTargetInRange;
    ResetForward DRFWhileTargetInRange;
    TickForward DIFWhileNotCreative;
    TickForward DTFWhileNotCreative;
    ResetForward DRFWhileNotCreative;
    TickForward DIFWhileTargetIsLoot;
    TickForward DTFWhileTargetIsLoot;
    ResetForward DRFWhileTargetIsLoot;
    TickForward DIFWhileTargetIsMob;
    TickForward DTFWhileTargetIsMob;
    ResetForward DRFWhileTargetIsMob;
    TickForward DIFWhileHealth;
    TickForward DTFWhileHealth;
    ResetForward DRFWhileHealth;
    TickForward DIFWhileNotHealth;
    TickForward DTFWhileNotHealth;
    ResetForward DRFWhileNotHealth;
    TickForward DIFWhileAlive;
    TickForward DTFWhileAlive;
    ResetForward DRFWhileAlive;
    TickForward DIFWhileHaveSnowballs;
    TickForward DTFWhileHaveSnowballs;
    ResetForward DRFWhileHaveSnowballs;

    #region Constructor

    /// <summary>
    /// Initializes the runtime, binds the agent through base.Init and, when reflectAgent is true,
    /// passes the agent to ReflectForwards so its methods can fill the hook fields.
    /// </summary>
    internal BTBehaviourLibraryPetsT81 (IAgent agent, bool reflectAgent)
    {
        Core.Init();
        if (resetRequest)
        {
        }

        base.Init(agent);
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Convenience form that passes true for reflectAgent, so hooks are always reflected from the
    /// agent.
    /// </summary>
    internal BTBehaviourLibraryPetsT81 (IAgent agent) : this (agent, true)
    {
    }

    #endregion Constructor
    /// <summary>
    /// Parameterless form that only initializes the runtime. It does not call base.Init or
    /// ReflectForwards, so every hook field stays null until one of the Set*Forward methods or
    /// ReflectForwards fills it.
    /// </summary>
    internal BTBehaviourLibraryPetsT81 ()
    {
        Core.Init();
    }

    /// Get the enumeration type that identifies actions
    public override System.Type LibraryActions { get { return typeof(BLBehaviourLibraryPets.ActionType); } }

    /// Try to detect if the has Tick in it's evaluation cycle
    public override bool TickActive { get { return tickActive; } }
    public override int ActiveContext { get { return (int) activeContext; } set { activeContext = (BLBehaviourLibraryPets.ContextType) value; } }

    /// Get the original tree evaluation frequency declared
    public override float Frequency { get { return 10.0f; } }

    /// <summary>
    /// These expose the per-call fields. Their values mean something only during a Tick, Reset,
    /// TickAgent or ResetAgent call, because each of those methods clears its fields on the way
    /// out.
    /// </summary>
    public override int ActiveID { get { return activeID; } }
    public override string ActiveStringParameter { get { return activeStringParameter; } }
    public override float ActiveFloatParameter { get { return activeFloatParameter; } }
    public override IAgent ActiveAgent { get { return activeAgent; } }
    public override object ActiveData { get { return activeData; } }

    public override int LastTicked { get { return lastTicked; } }
    /// <summary>
    /// Each setter also copies the id into lastTicked, so LastTicked reports whichever action or
    /// decorator was written last. The decorator and action components below call these setters on
    /// the sender right after each TickAgent.
    /// </summary>
    public override int LastTickedAction { get { return (int) lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; lastTicked = (int) lastTickedAction; } }
    public override int LastTickedDecorator { get { return (int) lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; lastTicked = (int) lastTickedDecorator; } }

    public override float LastTickTime { get { return lastTickTime; } }

    /// Get the tree name with the origin library prepended.
    public override string Name { get { return "SNOWMAN/SnowmanBehaviour"; } }

    /// Implicit ToString definition: Get the tree name with the origin library prepended.
    public override string ToString ()
    {
        return Name;
    }

    public override int ActiveComponent { get { return activeComponent; } }
    public override bool TickInit { get { return init; } }
    public override Tree ActiveReferenceTree { get { return activeReferenceTree; } }
    /// <summary>
    /// Fixed descriptors: the data size is a constant, no debug data or asset bytes are provided,
    /// and Plugged reports true and ignores any value assigned to it.
    /// </summary>
    public override int DataSize { get { return 901; } }
    public override bool DebugAvailable { get { return false; } }
    public override byte[] AssetData { get { return null; } }
    public override bool Plugged { get { return true; } set { } }

    /// <summary>
    /// Records the component being entered. For the eleven reference components (13, 19, 27, 28,
    /// 30, 32, 35, 36, 40, 41 and 42) it also stores the subtree instance behind that component.
    /// Any other id, whether a sequence, decorator or action component, sets activeReferenceTree to
    /// null.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        activeComponent = id;
        switch (id)
        {
            case 13:
                activeReferenceTree = ref13;
                break;
            case 19:
                activeReferenceTree = ref19;
                break;
            case 27:
                activeReferenceTree = ref27;
                break;
            case 28:
                activeReferenceTree = ref28;
                break;
            case 30:
                activeReferenceTree = ref30;
                break;
            case 32:
                activeReferenceTree = ref32;
                break;
            case 35:
                activeReferenceTree = ref35;
                break;
            case 36:
                activeReferenceTree = ref36;
                break;
            case 40:
                activeReferenceTree = ref40;
                break;
            case 41:
                activeReferenceTree = ref41;
                break;
            case 42:
                activeReferenceTree = ref42;
                break;
            default:
                activeReferenceTree = null;
                break;
        }
    }

    /// Evaluate the tree from first to last component.
    public override BehaveResult Tick (IAgent agent, Tree sender, object data)
    {
        tickActive = true;
        activeAgent = agent;
        activeData = data;
        lastTickTime = Resources.Time;

        // Tick0 receives the caller's sender rather than this instance. The components below call
        // TickAgent, ActiveAgent and ActiveData on that sender, so hook dispatch and the agent
        // given to subtrees both come from the sender tree.
        BehaveResult result = Tick0(sender);

        activeData = null;
        activeAgent = null;
        tickActive = false;

        // A Reset requested during evaluation, for example from inside a hook, is applied here
        // after evaluation ends. This keeps indexes and flags from being cleared while a component
        // method is still reading them.
        if (resetRequest)
            Reset(agent, sender, data);

        return result;
    }

    /// <summary>
    /// Clears component state from the root downward. The walk passes only through components whose
    /// rst flag shows they were entered since their last reset, so reset hooks fire only for
    /// components that actually ran.
    /// </summary>
    public override void Reset (IAgent agent, Tree sender, object data)
    {
        // Called during Tick: record the request and return. Tick performs the reset once
        // evaluation has finished.
        if (tickActive)
        {
            resetRequest = true;
            return;
        }

        resetRequest = false;

        // Stored so that ActiveAgent and ActiveData report the reset's arguments while reset hooks
        // run. Both are cleared again once Reset0 returns.
        activeAgent = agent;
        activeData = data;

        Reset0(sender);

        activeData = null;
        activeAgent = null;
        // The diagnostic ids and the context go back to Unknown. lastTicked, lastTickTime and
        // activeComponent keep their previous values.
        lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
    }

    /// Evaluate a custom branch from the defined components.
    public override BehaveResult TickAgent (int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // Success only fills the variable; every case, including the default, overwrites it.
        BehaveResult result = BehaveResult.Success;
        // The id and both parameters are stored before dispatch so hooks can read them through
        // ActiveID, ActiveStringParameter and ActiveFloatParameter, and TickInit reports the init
        // flag.
        activeID = id;
        this.init = init;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
            // Decorator ids share this switch through a cast to ActionType. C# rejects duplicate
            // case labels, so every DecoratorType value listed here must differ from every
            // ActionType value listed here.
            switch ((BLBehaviourLibraryPets.ActionType) id)
            {
                case BLBehaviourLibraryPets.ActionType.Stop:
                    // Example: when Tick9 first ticks Stop, it passes init true. If no init hook
                    // and no tick hook are set, both checks are skipped and the result is whatever
                    // sender.ActiveAgent.Tick returns.
                    if (init && AIFStop != null && AIFStop(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFStop != null)
                        result = ATFStop(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Component 10 is the only caller here that ticks StartAnimation, and it passes
                // the string parameter "Idle", which its hooks read through ActiveStringParameter.
                case BLBehaviourLibraryPets.ActionType.StartAnimation:
                    if (init && AIFStartAnimation != null && AIFStartAnimation(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFStartAnimation != null)
                        result = ATFStartAnimation(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.Wait:
                    if (init && AIFWait != null && AIFWait(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFWait != null)
                        result = ATFWait(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.WalkRandomDir:
                    if (init && AIFWalkRandomDir != null && AIFWalkRandomDir(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFWalkRandomDir != null)
                        result = ATFWalkRandomDir(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.SeekTarget:
                    if (init && AIFSeekTarget != null && AIFSeekTarget(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFSeekTarget != null)
                        result = ATFSeekTarget(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.LookAtTarget:
                    if (init && AIFLookAtTarget != null && AIFLookAtTarget(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFLookAtTarget != null)
                        result = ATFLookAtTarget(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.AttackSnowballs:
                    if (init && AIFAttackSnowballs != null && AIFAttackSnowballs(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFAttackSnowballs != null)
                        result = ATFAttackSnowballs(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.Attack:
                    if (init && AIFAttack != null && AIFAttack(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFAttack != null)
                        result = ATFAttack(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.EvadeTarget:
                    if (init && AIFEvadeTarget != null && AIFEvadeTarget(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFEvadeTarget != null)
                        result = ATFEvadeTarget(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.SeekPlayer:
                    if (init && AIFSeekPlayer != null && AIFSeekPlayer(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFSeekPlayer != null)
                        result = ATFSeekPlayer(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.DieEffect:
                    if (init && AIFDieEffect != null && AIFDieEffect(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFDieEffect != null)
                        result = ATFDieEffect(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.TeleportToPlayer:
                    if (init && AIFTeleportToPlayer != null && AIFTeleportToPlayer(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFTeleportToPlayer != null)
                        result = ATFTeleportToPlayer(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.NotifyDeath:
                    if (init && AIFNotifyDeath != null && AIFNotifyDeath(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFNotifyDeath != null)
                        result = ATFNotifyDeath(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.PetLoseExperience:
                    if (init && AIFPetLoseExperience != null && AIFPetLoseExperience(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFPetLoseExperience != null)
                        result = ATFPetLoseExperience(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case BLBehaviourLibraryPets.ActionType.Destroy:
                    if (init && AIFDestroy != null && AIFDestroy(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFDestroy != null)
                        result = ATFDestroy(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // FacePlayer is the last of the three actions ticked by sequence 8, so its result
                // decides whether that sequence finishes in the current call.
                case BLBehaviourLibraryPets.ActionType.FacePlayer:
                    if (init && AIFFacePlayer != null && AIFFacePlayer(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (ATFFacePlayer != null)
                        result = ATFFacePlayer(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.Duration:
                    if (init && DIFDuration != null && DIFDuration(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFDuration != null)
                        result = DTFDuration(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Components 3, 7 and 39 all use this decorator, with float parameters 20.0f, 6.0f
                // and 30.0f. They share this one case and one set of hooks, so a hook can only
                // tell them apart through ActiveFloatParameter.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange:
                    if (init && DIFWhilePlayerInRange != null && DIFWhilePlayerInRange(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhilePlayerInRange != null)
                        result = DTFWhilePlayerInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Used by component 5 with 20.0f and by component 24 with 6.0f; both share these
                // hooks.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange:
                    if (init && DIFWhileTargetNotInRange != null && DIFWhileTargetNotInRange(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileTargetNotInRange != null)
                        result = DTFWhileTargetNotInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Used by component 12 with 6.0f and by component 37 with 20.0f; both share these
                // hooks.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange:
                    if (init && DIFWhilePlayerNotInRange != null && DIFWhilePlayerNotInRange(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhilePlayerNotInRange != null)
                        result = DTFWhilePlayerNotInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Used by component 14 with 20.0f and by component 29 with 6.0f; both share these
                // hooks.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange:
                    if (init && DIFWhileTargetInRange != null && DIFWhileTargetInRange(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileTargetInRange != null)
                        result = DTFWhileTargetInRange(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative:
                    if (init && DIFWhileNotCreative != null && DIFWhileNotCreative(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileNotCreative != null)
                        result = DTFWhileNotCreative(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Components 18 and 34 both use this decorator with the same empty parameters.
                // Only their separate init flags, init18 and init34, tell the two calls apart.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot:
                    if (init && DIFWhileTargetIsLoot != null && DIFWhileTargetIsLoot(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileTargetIsLoot != null)
                        result = DTFWhileTargetIsLoot(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob:
                    if (init && DIFWhileTargetIsMob != null && DIFWhileTargetIsMob(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileTargetIsMob != null)
                        result = DTFWhileTargetIsMob(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Component 22 passes 0.1f, the same parameter that component 31 passes to
                // WhileNotHealth.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHealth:
                    if (init && DIFWhileHealth != null && DIFWhileHealth(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileHealth != null)
                        result = DTFWhileHealth(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth:
                    if (init && DIFWhileNotHealth != null && DIFWhileNotHealth(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileNotHealth != null)
                        result = DTFWhileNotHealth(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // The outermost check: component 1 ticks it before any other component below the
                // root.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileAlive:
                    if (init && DIFWhileAlive != null && DIFWhileAlive(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileAlive != null)
                        result = DTFWhileAlive(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs:
                    if (init && DIFWhileHaveSnowballs != null && DIFWhileHaveSnowballs(sender) == BehaveResult.Failure)
                        result = BehaveResult.Failure;
                    else if (DTFWhileHaveSnowballs != null)
                        result = DTFWhileHaveSnowballs(sender);
                    else
                        result = sender.ActiveAgent.Tick(sender);
                    break;
                // Ids in neither enum log an error and fail. ResetAgent has no such case and falls
                // back to the agent's Reset instead.
                default:
                    Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                    result = BehaveResult.Failure;
                    break;
            }
        // Clears the per-dispatch values so they read -1, empty and zero outside a dispatch.
        // TickInit keeps the last init flag.
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0.0f;
        return result;
    }

    /// Reset the state of a component identified by the action ID.
    public override void ResetAgent (int id, Tree sender, string stringParameter, float floatParameter)
    {
        activeID = id;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
            switch ((BLBehaviourLibraryPets.ActionType) id)
            {
                case BLBehaviourLibraryPets.ActionType.Stop:
                    if (ARFStop != null)
                    {
                        ARFStop(sender);
                        // The early return restores only activeID. activeStringParameter and
                        // activeFloatParameter keep the values stored above until the next
                        // dispatch overwrites them.
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.StartAnimation:
                    if (ARFStartAnimation != null)
                    {
                        ARFStartAnimation(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.Wait:
                    if (ARFWait != null)
                    {
                        ARFWait(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.WalkRandomDir:
                    if (ARFWalkRandomDir != null)
                    {
                        ARFWalkRandomDir(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.SeekTarget:
                    if (ARFSeekTarget != null)
                    {
                        ARFSeekTarget(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.LookAtTarget:
                    if (ARFLookAtTarget != null)
                    {
                        ARFLookAtTarget(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.AttackSnowballs:
                    if (ARFAttackSnowballs != null)
                    {
                        ARFAttackSnowballs(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.Attack:
                    if (ARFAttack != null)
                    {
                        ARFAttack(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.EvadeTarget:
                    if (ARFEvadeTarget != null)
                    {
                        ARFEvadeTarget(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.SeekPlayer:
                    if (ARFSeekPlayer != null)
                    {
                        ARFSeekPlayer(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.DieEffect:
                    if (ARFDieEffect != null)
                    {
                        ARFDieEffect(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.TeleportToPlayer:
                    if (ARFTeleportToPlayer != null)
                    {
                        ARFTeleportToPlayer(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.NotifyDeath:
                    if (ARFNotifyDeath != null)
                    {
                        ARFNotifyDeath(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.PetLoseExperience:
                    if (ARFPetLoseExperience != null)
                    {
                        ARFPetLoseExperience(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.Destroy:
                    if (ARFDestroy != null)
                    {
                        ARFDestroy(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case BLBehaviourLibraryPets.ActionType.FacePlayer:
                    if (ARFFacePlayer != null)
                    {
                        ARFFacePlayer(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                // Duration has hooks like every other decorator, so it resets in the same way as
                // the other decorators.
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.Duration:
                    if (DRFDuration != null)
                    {
                        DRFDuration(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange:
                    if (DRFWhilePlayerInRange != null)
                    {
                        DRFWhilePlayerInRange(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange:
                    if (DRFWhileTargetNotInRange != null)
                    {
                        DRFWhileTargetNotInRange(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange:
                    if (DRFWhilePlayerNotInRange != null)
                    {
                        DRFWhilePlayerNotInRange(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange:
                    if (DRFWhileTargetInRange != null)
                    {
                        DRFWhileTargetInRange(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative:
                    if (DRFWhileNotCreative != null)
                    {
                        DRFWhileNotCreative(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot:
                    if (DRFWhileTargetIsLoot != null)
                    {
                        DRFWhileTargetIsLoot(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob:
                    if (DRFWhileTargetIsMob != null)
                    {
                        DRFWhileTargetIsMob(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHealth:
                    if (DRFWhileHealth != null)
                    {
                        DRFWhileHealth(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth:
                    if (DRFWhileNotHealth != null)
                    {
                        DRFWhileNotHealth(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileAlive:
                    if (DRFWhileAlive != null)
                    {
                        DRFWhileAlive(sender);
                        activeID = -1;
                        return;
                    }
                    break;
                case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs:
                    if (DRFWhileHaveSnowballs != null)
                    {
                        DRFWhileHaveSnowballs(sender);
                        activeID = -1;
                        return;
                    }
                    break;
            }
        // Reached when the id has no reset hook or matches no case.
        sender.ActiveAgent.Reset(sender);
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0.0f;
    }

    /// <summary>
    /// Stores an init hook for one id and returns true. For an id in neither enum it stores nothing
    /// and returns false. Passing null clears that hook, and TickAgent then skips the init step for
    /// that id.
    /// </summary>
    public override bool SetInitForward(int id, TickForward init)
    {
        switch ((BLBehaviourLibraryPets.ActionType)id)
        {
            case BLBehaviourLibraryPets.ActionType.Stop:
                AIFStop = init;
                break;
            case BLBehaviourLibraryPets.ActionType.StartAnimation:
                AIFStartAnimation = init;
                break;
            case BLBehaviourLibraryPets.ActionType.Wait:
                AIFWait = init;
                break;
            case BLBehaviourLibraryPets.ActionType.WalkRandomDir:
                AIFWalkRandomDir = init;
                break;
            case BLBehaviourLibraryPets.ActionType.SeekTarget:
                AIFSeekTarget = init;
                break;
            case BLBehaviourLibraryPets.ActionType.LookAtTarget:
                AIFLookAtTarget = init;
                break;
            case BLBehaviourLibraryPets.ActionType.AttackSnowballs:
                AIFAttackSnowballs = init;
                break;
            case BLBehaviourLibraryPets.ActionType.Attack:
                AIFAttack = init;
                break;
            case BLBehaviourLibraryPets.ActionType.EvadeTarget:
                AIFEvadeTarget = init;
                break;
            case BLBehaviourLibraryPets.ActionType.SeekPlayer:
                AIFSeekPlayer = init;
                break;
            case BLBehaviourLibraryPets.ActionType.DieEffect:
                AIFDieEffect = init;
                break;
            case BLBehaviourLibraryPets.ActionType.TeleportToPlayer:
                AIFTeleportToPlayer = init;
                break;
            case BLBehaviourLibraryPets.ActionType.NotifyDeath:
                AIFNotifyDeath = init;
                break;
            case BLBehaviourLibraryPets.ActionType.PetLoseExperience:
                AIFPetLoseExperience = init;
                break;
            case BLBehaviourLibraryPets.ActionType.Destroy:
                AIFDestroy = init;
                break;
            case BLBehaviourLibraryPets.ActionType.FacePlayer:
                AIFFacePlayer = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.Duration:
                DIFDuration = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange:
                DIFWhilePlayerInRange = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange:
                DIFWhileTargetNotInRange = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange:
                DIFWhilePlayerNotInRange = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange:
                DIFWhileTargetInRange = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative:
                DIFWhileNotCreative = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot:
                DIFWhileTargetIsLoot = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob:
                DIFWhileTargetIsMob = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHealth:
                DIFWhileHealth = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth:
                DIFWhileNotHealth = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileAlive:
                DIFWhileAlive = init;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs:
                DIFWhileHaveSnowballs = init;
                break;
            // Unknown ids report false so the caller can see the hook was not stored.
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Same id mapping for tick hooks. A null hook makes TickAgent fall back to the sender's active
    /// agent for that id.
    /// </summary>
    public override bool SetTickForward(int id, TickForward tick)
    {
        switch ((BLBehaviourLibraryPets.ActionType)id)
        {
            case BLBehaviourLibraryPets.ActionType.Stop:
                ATFStop = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.StartAnimation:
                ATFStartAnimation = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.Wait:
                ATFWait = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.WalkRandomDir:
                ATFWalkRandomDir = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.SeekTarget:
                ATFSeekTarget = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.LookAtTarget:
                ATFLookAtTarget = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.AttackSnowballs:
                ATFAttackSnowballs = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.Attack:
                ATFAttack = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.EvadeTarget:
                ATFEvadeTarget = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.SeekPlayer:
                ATFSeekPlayer = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.DieEffect:
                ATFDieEffect = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.TeleportToPlayer:
                ATFTeleportToPlayer = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.NotifyDeath:
                ATFNotifyDeath = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.PetLoseExperience:
                ATFPetLoseExperience = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.Destroy:
                ATFDestroy = tick;
                break;
            case BLBehaviourLibraryPets.ActionType.FacePlayer:
                ATFFacePlayer = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.Duration:
                DTFDuration = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange:
                DTFWhilePlayerInRange = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange:
                DTFWhileTargetNotInRange = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange:
                DTFWhilePlayerNotInRange = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange:
                DTFWhileTargetInRange = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative:
                DTFWhileNotCreative = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot:
                DTFWhileTargetIsLoot = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob:
                DTFWhileTargetIsMob = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHealth:
                DTFWhileHealth = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth:
                DTFWhileNotHealth = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileAlive:
                DTFWhileAlive = tick;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs:
                DTFWhileHaveSnowballs = tick;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Same id mapping for reset hooks. With a null hook, ResetAgent falls back to the sender's
    /// active agent for that id.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward reset)
    {
        switch ((BLBehaviourLibraryPets.ActionType)id)
        {
            case BLBehaviourLibraryPets.ActionType.Stop:
                ARFStop = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.StartAnimation:
                ARFStartAnimation = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.Wait:
                ARFWait = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.WalkRandomDir:
                ARFWalkRandomDir = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.SeekTarget:
                ARFSeekTarget = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.LookAtTarget:
                ARFLookAtTarget = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.AttackSnowballs:
                ARFAttackSnowballs = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.Attack:
                ARFAttack = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.EvadeTarget:
                ARFEvadeTarget = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.SeekPlayer:
                ARFSeekPlayer = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.DieEffect:
                ARFDieEffect = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.TeleportToPlayer:
                ARFTeleportToPlayer = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.NotifyDeath:
                ARFNotifyDeath = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.PetLoseExperience:
                ARFPetLoseExperience = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.Destroy:
                ARFDestroy = reset;
                break;
            case BLBehaviourLibraryPets.ActionType.FacePlayer:
                ARFFacePlayer = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.Duration:
                DRFDuration = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange:
                DRFWhilePlayerInRange = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange:
                DRFWhileTargetNotInRange = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange:
                DRFWhilePlayerNotInRange = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange:
                DRFWhileTargetInRange = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative:
                DRFWhileNotCreative = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot:
                DRFWhileTargetIsLoot = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob:
                DRFWhileTargetIsMob = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHealth:
                DRFWhileHealth = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth:
                DRFWhileNotHealth = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileAlive:
                DRFWhileAlive = reset;
                break;
            case (BLBehaviourLibraryPets.ActionType)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs:
                DRFWhileHaveSnowballs = reset;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Hands each of the 28 ids to the inherited three-argument overload, together with a name made
    /// from the component name plus an Action or Decorator suffix. A null target returns before any
    /// call.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target == null) return;
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.Stop, "StopAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.StartAnimation, "StartAnimationAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.Wait, "WaitAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir, "WalkRandomDirAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.SeekTarget, "SeekTargetAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.LookAtTarget, "LookAtTargetAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.AttackSnowballs, "AttackSnowballsAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.Attack, "AttackAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.EvadeTarget, "EvadeTargetAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.SeekPlayer, "SeekPlayerAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.DieEffect, "DieEffectAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer, "TeleportToPlayerAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.NotifyDeath, "NotifyDeathAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience, "PetLoseExperienceAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.Destroy, "DestroyAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.ActionType.FacePlayer, "FacePlayerAction");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.Duration, "DurationDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange, "WhilePlayerInRangeDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange, "WhileTargetNotInRangeDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange, "WhilePlayerNotInRangeDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange, "WhileTargetInRangeDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative, "WhileNotCreativeDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot, "WhileTargetIsLootDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob, "WhileTargetIsMobDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileHealth, "WhileHealthDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth, "WhileNotHealthDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive, "WhileAliveDecorator");
        ReflectForwards(target, (int)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs, "WhileHaveSnowballsDecorator");
    }
    /// <summary>
    /// Passes all 84 hook fields, three for each of the 28 ids, by reference to
    /// Resources.ClearDelegate together with the target, so that call can replace any field in
    /// place.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate(ref AIFStop, target);
        Resources.ClearDelegate(ref ATFStop, target);
        Resources.ClearDelegate(ref ARFStop, target);
        Resources.ClearDelegate(ref AIFStartAnimation, target);
        Resources.ClearDelegate(ref ATFStartAnimation, target);
        Resources.ClearDelegate(ref ARFStartAnimation, target);
        Resources.ClearDelegate(ref AIFWait, target);
        Resources.ClearDelegate(ref ATFWait, target);
        Resources.ClearDelegate(ref ARFWait, target);
        Resources.ClearDelegate(ref AIFWalkRandomDir, target);
        Resources.ClearDelegate(ref ATFWalkRandomDir, target);
        Resources.ClearDelegate(ref ARFWalkRandomDir, target);
        Resources.ClearDelegate(ref AIFSeekTarget, target);
        Resources.ClearDelegate(ref ATFSeekTarget, target);
        Resources.ClearDelegate(ref ARFSeekTarget, target);
        Resources.ClearDelegate(ref AIFLookAtTarget, target);
        Resources.ClearDelegate(ref ATFLookAtTarget, target);
        Resources.ClearDelegate(ref ARFLookAtTarget, target);
        Resources.ClearDelegate(ref AIFAttackSnowballs, target);
        Resources.ClearDelegate(ref ATFAttackSnowballs, target);
        Resources.ClearDelegate(ref ARFAttackSnowballs, target);
        Resources.ClearDelegate(ref AIFAttack, target);
        Resources.ClearDelegate(ref ATFAttack, target);
        Resources.ClearDelegate(ref ARFAttack, target);
        Resources.ClearDelegate(ref AIFEvadeTarget, target);
        Resources.ClearDelegate(ref ATFEvadeTarget, target);
        Resources.ClearDelegate(ref ARFEvadeTarget, target);
        Resources.ClearDelegate(ref AIFSeekPlayer, target);
        Resources.ClearDelegate(ref ATFSeekPlayer, target);
        Resources.ClearDelegate(ref ARFSeekPlayer, target);
        Resources.ClearDelegate(ref AIFDieEffect, target);
        Resources.ClearDelegate(ref ATFDieEffect, target);
        Resources.ClearDelegate(ref ARFDieEffect, target);
        Resources.ClearDelegate(ref AIFTeleportToPlayer, target);
        Resources.ClearDelegate(ref ATFTeleportToPlayer, target);
        Resources.ClearDelegate(ref ARFTeleportToPlayer, target);
        Resources.ClearDelegate(ref AIFNotifyDeath, target);
        Resources.ClearDelegate(ref ATFNotifyDeath, target);
        Resources.ClearDelegate(ref ARFNotifyDeath, target);
        Resources.ClearDelegate(ref AIFPetLoseExperience, target);
        Resources.ClearDelegate(ref ATFPetLoseExperience, target);
        Resources.ClearDelegate(ref ARFPetLoseExperience, target);
        Resources.ClearDelegate(ref AIFDestroy, target);
        Resources.ClearDelegate(ref ATFDestroy, target);
        Resources.ClearDelegate(ref ARFDestroy, target);
        Resources.ClearDelegate(ref AIFFacePlayer, target);
        Resources.ClearDelegate(ref ATFFacePlayer, target);
        Resources.ClearDelegate(ref ARFFacePlayer, target);
        Resources.ClearDelegate(ref DIFDuration, target);
        Resources.ClearDelegate(ref DTFDuration, target);
        Resources.ClearDelegate(ref DRFDuration, target);
        Resources.ClearDelegate(ref DIFWhilePlayerInRange, target);
        Resources.ClearDelegate(ref DTFWhilePlayerInRange, target);
        Resources.ClearDelegate(ref DRFWhilePlayerInRange, target);
        Resources.ClearDelegate(ref DIFWhileTargetNotInRange, target);
        Resources.ClearDelegate(ref DTFWhileTargetNotInRange, target);
        Resources.ClearDelegate(ref DRFWhileTargetNotInRange, target);
        Resources.ClearDelegate(ref DIFWhilePlayerNotInRange, target);
        Resources.ClearDelegate(ref DTFWhilePlayerNotInRange, target);
        Resources.ClearDelegate(ref DRFWhilePlayerNotInRange, target);
        Resources.ClearDelegate(ref DIFWhileTargetInRange, target);
        Resources.ClearDelegate(ref DTFWhileTargetInRange, target);
        Resources.ClearDelegate(ref DRFWhileTargetInRange, target);
        Resources.ClearDelegate(ref DIFWhileNotCreative, target);
        Resources.ClearDelegate(ref DTFWhileNotCreative, target);
        Resources.ClearDelegate(ref DRFWhileNotCreative, target);
        Resources.ClearDelegate(ref DIFWhileTargetIsLoot, target);
        Resources.ClearDelegate(ref DTFWhileTargetIsLoot, target);
        Resources.ClearDelegate(ref DRFWhileTargetIsLoot, target);
        Resources.ClearDelegate(ref DIFWhileTargetIsMob, target);
        Resources.ClearDelegate(ref DTFWhileTargetIsMob, target);
        Resources.ClearDelegate(ref DRFWhileTargetIsMob, target);
        Resources.ClearDelegate(ref DIFWhileHealth, target);
        Resources.ClearDelegate(ref DTFWhileHealth, target);
        Resources.ClearDelegate(ref DRFWhileHealth, target);
        Resources.ClearDelegate(ref DIFWhileNotHealth, target);
        Resources.ClearDelegate(ref DTFWhileNotHealth, target);
        Resources.ClearDelegate(ref DRFWhileNotHealth, target);
        Resources.ClearDelegate(ref DIFWhileAlive, target);
        Resources.ClearDelegate(ref DTFWhileAlive, target);
        Resources.ClearDelegate(ref DRFWhileAlive, target);
        Resources.ClearDelegate(ref DIFWhileHaveSnowballs, target);
        Resources.ClearDelegate(ref DTFWhileHaveSnowballs, target);
        Resources.ClearDelegate(ref DRFWhileHaveSnowballs, target);
    }
    /// <summary>
    /// Per-component state for the methods below. idxN is a sequence's child index. initN is the
    /// init flag a decorator or action passes to TickAgent, and it starts true. rstN records that
    /// component N was entered since its last reset, so ResetN can return early for components that
    /// never ran.
    /// </summary>
    private int idx0;
    private bool rst0;
    private bool rst1;
    private bool init1 = true;
    private bool rst2;
    private int idx2;
    private bool rst3;
    private bool init3 = true;
    private bool rst4;
    private int idx4;
    private bool rst5;
    private bool init5 = true;
    private bool rst6;
    private int idx6;
    private bool rst7;
    private bool init7 = true;
    private bool rst8;
    private int idx8;
    private bool rst9;
    private bool init9 = true;
    private bool rst10;
    private bool init10 = true;
    private bool rst11;
    private bool init11 = true;
    private bool rst12;
    private bool init12 = true;
    private bool rst13;
    /// <summary>
    /// Each reference component owns a subtree instance created with the field. ref13 and ref36 are
    /// separate instances of the same type, as are ref19 and ref35, so their running state is not
    /// shared.
    /// </summary>
    private BTBehaviourLibraryPetsT83 ref13 = new BTBehaviourLibraryPetsT83();
    private bool rst14;
    private bool init14 = true;
    private bool rst15;
    private int idx15;
    private bool rst16;
    private bool init16 = true;
    private bool rst17;
    private int idx17;
    private bool rst18;
    private bool init18 = true;
    private bool rst19;
    private BTBehaviourLibraryPetsT76 ref19 = new BTBehaviourLibraryPetsT76();
    private bool rst20;
    private bool init20 = true;
    private bool rst21;
    private int idx21;
    private bool rst22;
    private bool init22 = true;
    private bool rst23;
    private int idx23;
    private bool rst24;
    private bool init24 = true;
    private bool rst25;
    private int idx25;
    private bool rst26;
    private bool init26 = true;
    private bool rst27;
    private BTBehaviourLibraryPetsT80 ref27 = new BTBehaviourLibraryPetsT80();
    private bool rst28;
    private BTBehaviourLibraryPetsT75 ref28 = new BTBehaviourLibraryPetsT75();
    private bool rst29;
    private bool init29 = true;
    private bool rst30;
    private BTBehaviourLibraryPetsT74 ref30 = new BTBehaviourLibraryPetsT74();
    private bool rst31;
    private bool init31 = true;
    private bool rst32;
    private BTBehaviourLibraryPetsT78 ref32 = new BTBehaviourLibraryPetsT78();
    private bool rst33;
    private int idx33;
    private bool rst34;
    private bool init34 = true;
    private bool rst35;
    private BTBehaviourLibraryPetsT76 ref35 = new BTBehaviourLibraryPetsT76();
    private bool rst36;
    private BTBehaviourLibraryPetsT83 ref36 = new BTBehaviourLibraryPetsT83();
    private bool rst37;
    private bool init37 = true;
    private bool rst38;
    private int idx38;
    private bool rst39;
    private bool init39 = true;
    private bool rst40;
    private BTBehaviourLibraryPetsT79 ref40 = new BTBehaviourLibraryPetsT79();
    private bool rst41;
    private BTBehaviourLibraryPetsT82 ref41 = new BTBehaviourLibraryPetsT82();
    private bool rst42;
    private BTBehaviourLibraryPetsT77 ref42 = new BTBehaviourLibraryPetsT77();
    /// <summary>
    /// Root sequence with two children: the WhileAlive branch, then reference component 42. When a
    /// child succeeds, idx0 advances and the method returns Running, so the second child starts on
    /// the next tick. When the second child succeeds, the root resets and returns Success. Any
    /// Failure resets the root and fails at once.
    /// </summary>
    private BehaveResult Tick0(Tree sender){
        // Setting rst0 first tells a later Reset0 that this branch holds state that must be
        // cleared.
        rst0 = true;
        SetActiveComponent(0);
        BehaveResult result = BehaveResult.Success;
        switch (idx0){
            case 0:
                result = Tick1(sender);
                break;
            case 1:
                result = Tick42(sender);
                break;
            // An index past the last child resets the root and succeeds without ticking anything.
            default:
                Reset0(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx0++;
                if (idx0 >= 2){
                    Reset0(sender);
                    return BehaveResult.Success;
                }
                if (idx0 - 1 == 1){
                    return Tick0(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset0(sender);
                return BehaveResult.Failure;
        }
        // A Running result leaves idx0 where it is, so the same child is ticked again on the next
        // call.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Returns early if the root was not entered. Otherwise it zeroes the index and resets both
    /// children, and each child applies its own rst guard.
    /// </summary>
    private void Reset0(Tree sender){
        if (!rst0){
            return;
        }
        idx0 = 0;
        Reset1(sender);
        Reset42(sender);
        rst0 = false;
    }
    /// <summary>
    /// Decorator component: asks the sender's TickAgent about WhileAlive, then records it as the
    /// last ticked decorator. On Success it ticks the child sequence and returns that child's
    /// Success or Failure. On Failure it resets and returns Success, which the parent sequence
    /// treats as a finished child.
    /// </summary>
    private BehaveResult Tick1(Tree sender){
        rst1 = true;
        SetActiveComponent(1);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileAlive, init1, sender, string.Empty, 0.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileAlive;
        switch (decoratorResult){
            case BehaveResult.Success:
                // Clearing init1 after the first accepted check means later ticks call TickAgent
                // with init false. The init hook therefore runs once per activation, until Reset1
                // sets the flag back to true.
                init1 = false;
                switch (Tick2(sender)){
                    case BehaveResult.Success:
                        Reset1(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset1(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            // Example: if WhileAlive fails while idx0 is 0, this returns Success. Tick0 then
            // raises idx0 to 1 and returns Running, and the next tick goes straight to reference
            // component 42.
            case BehaveResult.Failure:
                Reset1(sender);
                return BehaveResult.Success;
            // Any other decorator result, such as Running, still ticks the child. A child that
            // finishes is reset through Reset2, the decorator keeps its own state, and the
            // component reports Running.
            default:
                init1 = false;
                switch (Tick2(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset2(sender);
                        break;
                }
                init1 = false;
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets the decorator before its child: init1 returns to true, the WhileAlive reset hook or
    /// the agent's reset runs through the sender, and then the child sequence resets.
    /// </summary>
    private void Reset1(Tree sender){
        if (!rst1){
            return;
        }
        init1 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileAlive, sender, string.Empty, 0.0f);
        Reset2(sender);
        rst1 = false;
    }
    /// <summary>
    /// Two-child sequence: the WhilePlayerInRange 20.0f branch, then the WhilePlayerNotInRange
    /// 20.0f branch. A child that succeeds ends the call with Running, so each child starts on a
    /// separate tick.
    /// </summary>
    private BehaveResult Tick2(Tree sender){
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult result = BehaveResult.Success;
        switch (idx2){
            case 0:
                result = Tick3(sender);
                break;
            case 1:
                result = Tick37(sender);
                break;
            default:
                Reset2(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx2++;
                if (idx2 >= 2){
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
    /// <summary>
    /// Zeroes the index so the next activation starts at the first child again, then resets both
    /// children.
    /// </summary>
    private void Reset2(Tree sender){
        if (!rst2){
            return;
        }
        idx2 = 0;
        Reset3(sender);
        Reset37(sender);
        rst2 = false;
    }
    /// <summary>
    /// WhilePlayerInRange with float parameter 20.0f, guarding sequence 4. If the check fails, this
    /// returns Success and Tick2 moves on to its second child on the next tick.
    /// </summary>
    private BehaveResult Tick3(Tree sender){
        rst3 = true;
        SetActiveComponent(3);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange, init3, sender, string.Empty, 20.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init3 = false;
                switch (Tick4(sender)){
                    case BehaveResult.Success:
                        Reset3(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset3(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset3(sender);
                return BehaveResult.Success;
            default:
                init3 = false;
                switch (Tick4(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset4(sender);
                        break;
                }
                init3 = false;
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// The reset call repeats the id and parameters of the tick call, so the reset hook sees the
    /// same ActiveStringParameter and ActiveFloatParameter values as the tick hook did.
    /// </summary>
    private void Reset3(Tree sender){
        if (!rst3){
            return;
        }
        init3 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange, sender, string.Empty, 20.0f);
        Reset4(sender);
        rst3 = false;
    }
    /// <summary>
    /// Sequence of the WhileTargetNotInRange 20.0f branch and the WhileTargetInRange 20.0f branch.
    /// Each child that succeeds costs one tick before the next child starts.
    /// </summary>
    private BehaveResult Tick4(Tree sender){
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult result = BehaveResult.Success;
        switch (idx4){
            case 0:
                result = Tick5(sender);
                break;
            case 1:
                result = Tick14(sender);
                break;
            default:
                Reset4(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx4++;
                if (idx4 >= 2){
                    Reset4(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset4(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset4(Tree sender){
        if (!rst4){
            return;
        }
        idx4 = 0;
        Reset5(sender);
        Reset14(sender);
        rst4 = false;
    }
    /// <summary>
    /// WhileTargetNotInRange with 20.0f, guarding sequence 6. A failed check counts as Success, so
    /// sequence 4 continues with component 14.
    /// </summary>
    private BehaveResult Tick5(Tree sender){
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange, init5, sender, string.Empty, 20.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init5 = false;
                switch (Tick6(sender)){
                    case BehaveResult.Success:
                        Reset5(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset5(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Success;
            default:
                init5 = false;
                switch (Tick6(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset6(sender);
                        break;
                }
                init5 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset5(Tree sender){
        if (!rst5){
            return;
        }
        init5 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange, sender, string.Empty, 20.0f);
        Reset6(sender);
        rst5 = false;
    }
    /// <summary>
    /// Sequence of the WhilePlayerInRange 6.0f branch and the WhilePlayerNotInRange 6.0f branch,
    /// which yields Running between the two.
    /// </summary>
    private BehaveResult Tick6(Tree sender){
        rst6 = true;
        SetActiveComponent(6);
        BehaveResult result = BehaveResult.Success;
        switch (idx6){
            case 0:
                result = Tick7(sender);
                break;
            case 1:
                result = Tick12(sender);
                break;
            default:
                Reset6(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx6++;
                if (idx6 >= 2){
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
    private void Reset6(Tree sender){
        if (!rst6){
            return;
        }
        idx6 = 0;
        Reset7(sender);
        Reset12(sender);
        rst6 = false;
    }
    /// <summary>
    /// WhilePlayerInRange with 6.0f, guarding the three-action sequence 8. Its init7 flag is
    /// separate from init3 and init39, even though all three components share one set of hooks.
    /// </summary>
    private BehaveResult Tick7(Tree sender){
        rst7 = true;
        SetActiveComponent(7);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange, init7, sender, string.Empty, 6.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init7 = false;
                switch (Tick8(sender)){
                    case BehaveResult.Success:
                        Reset7(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset7(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset7(sender);
                return BehaveResult.Success;
            default:
                init7 = false;
                switch (Tick8(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset8(sender);
                        break;
                }
                init7 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset7(Tree sender){
        if (!rst7){
            return;
        }
        init7 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange, sender, string.Empty, 6.0f);
        Reset8(sender);
        rst7 = false;
    }
    /// <summary>
    /// Three-action sequence: Stop, then StartAnimation with "Idle", then FacePlayer. A child that
    /// succeeds does not yield here; the method calls itself to tick the next child in the same
    /// call, so all three can finish on one tick.
    /// </summary>
    private BehaveResult Tick8(Tree sender){
        rst8 = true;
        SetActiveComponent(8);
        BehaveResult result = BehaveResult.Success;
        switch (idx8){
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
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx8++;
                if (idx8 >= 3){
                    Reset8(sender);
                    return BehaveResult.Success;
                }
                // Example: Stop succeeds, idx8 becomes 1 and the recursive call ticks
                // StartAnimation. That succeeds, idx8 becomes 2 and FacePlayer runs. Its success
                // raises idx8 to 3, which resets the sequence and returns Success. If FacePlayer
                // returns Running instead, idx8 stays at 2 and the next tick resumes there.
                if (idx8 - 1 == 0){
                    return Tick8(sender);
                }
                if (idx8 - 1 == 1){
                    return Tick8(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset8(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset8(Tree sender){
        if (!rst8){
            return;
        }
        idx8 = 0;
        Reset9(sender);
        Reset10(sender);
        Reset11(sender);
        rst8 = false;
    }
    /// <summary>
    /// Action component: ticks Stop through the sender with init9, then records Stop as the last
    /// ticked action. Success and Failure reset the component before being passed up; Running is
    /// passed up unchanged.
    /// </summary>
    private BehaveResult Tick9(Tree sender){
        rst9 = true;
        SetActiveComponent(9);
        BehaveResult actionResult = sender.TickAgent((int)BLBehaviourLibraryPets.ActionType.Stop, init9, sender, string.Empty, 0.0f);
        sender.LastTickedAction = (int) BLBehaviourLibraryPets.ActionType.Stop;
        // init9 becomes false only while the action is Running, so a running action is not
        // initialised again on the next tick, and a finished action starts with init true next
        // time.
        init9 = (actionResult == BehaveResult.Running) == false;
        if (actionResult == BehaveResult.Success) {
            Reset9(sender);
            return BehaveResult.Success;
        }
        if (actionResult == BehaveResult.Failure) {
            Reset9(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Guarded by rst9, so the Stop reset hook runs only when this component was entered. A
    /// finished action calls this itself, so the reset hook runs once after each completion.
    /// </summary>
    private void Reset9(Tree sender){
        if (!rst9){
            return;
        }
        init9 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.ActionType.Stop, sender, string.Empty, 0.0f);
        rst9 = false;
    }
    /// <summary>
    /// Same action pattern for StartAnimation. The string parameter "Idle" reaches the hooks
    /// through ActiveStringParameter, and Reset10 passes it again.
    /// </summary>
    private BehaveResult Tick10(Tree sender){
        rst10 = true;
        SetActiveComponent(10);
        BehaveResult actionResult = sender.TickAgent((int)BLBehaviourLibraryPets.ActionType.StartAnimation, init10, sender, "Idle", 0.0f);
        sender.LastTickedAction = (int) BLBehaviourLibraryPets.ActionType.StartAnimation;
        init10 = (actionResult == BehaveResult.Running) == false;
        if (actionResult == BehaveResult.Success) {
            Reset10(sender);
            return BehaveResult.Success;
        }
        if (actionResult == BehaveResult.Failure) {
            Reset10(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset10(Tree sender){
        if (!rst10){
            return;
        }
        init10 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.ActionType.StartAnimation, sender, "Idle", 0.0f);
        rst10 = false;
    }
    /// <summary>
    /// Last action of sequence 8. When it succeeds, Tick8 completes in the same call.
    /// </summary>
    private BehaveResult Tick11(Tree sender){
        rst11 = true;
        SetActiveComponent(11);
        BehaveResult actionResult = sender.TickAgent((int)BLBehaviourLibraryPets.ActionType.FacePlayer, init11, sender, string.Empty, 0.0f);
        sender.LastTickedAction = (int) BLBehaviourLibraryPets.ActionType.FacePlayer;
        init11 = (actionResult == BehaveResult.Running) == false;
        if (actionResult == BehaveResult.Success) {
            Reset11(sender);
            return BehaveResult.Success;
        }
        if (actionResult == BehaveResult.Failure) {
            Reset11(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset11(Tree sender){
        if (!rst11){
            return;
        }
        init11 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.ActionType.FacePlayer, sender, string.Empty, 0.0f);
        rst11 = false;
    }
    /// <summary>
    /// WhilePlayerNotInRange with 6.0f, guarding reference component 13. A failed check ends this
    /// component with Success, which lets sequence 6 complete.
    /// </summary>
    private BehaveResult Tick12(Tree sender){
        rst12 = true;
        SetActiveComponent(12);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange, init12, sender, string.Empty, 6.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init12 = false;
                switch (Tick13(sender)){
                    case BehaveResult.Success:
                        Reset12(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset12(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset12(sender);
                return BehaveResult.Success;
            default:
                init12 = false;
                switch (Tick13(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset13(sender);
                        break;
                }
                init12 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset12(Tree sender){
        if (!rst12){
            return;
        }
        init12 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange, sender, string.Empty, 6.0f);
        Reset13(sender);
        rst12 = false;
    }
    /// <summary>
    /// Reference component: ticks the ref13 subtree with the sender's agent, the sender as caller
    /// and the sender's data, so the subtree dispatches through the same sender. Success and
    /// Failure reset the subtree before being passed up.
    /// </summary>
    private BehaveResult Tick13(Tree sender){
        rst13 = true;
        SetActiveComponent(13);
        BehaveResult result = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset13(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset13(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the subtree only if this component was entered since its last reset.
    /// </summary>
    private void Reset13(Tree sender){
        if (!rst13){
            return;
        }
        ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst13 = false;
    }
    /// <summary>
    /// WhileTargetInRange with 20.0f, guarding sequence 15 (the WhileNotCreative branch, then
    /// sequence 33).
    /// </summary>
    private BehaveResult Tick14(Tree sender){
        rst14 = true;
        SetActiveComponent(14);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange, init14, sender, string.Empty, 20.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init14 = false;
                switch (Tick15(sender)){
                    case BehaveResult.Success:
                        Reset14(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset14(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset14(sender);
                return BehaveResult.Success;
            default:
                init14 = false;
                switch (Tick15(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset15(sender);
                        break;
                }
                init14 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset14(Tree sender){
        if (!rst14){
            return;
        }
        init14 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange, sender, string.Empty, 20.0f);
        Reset15(sender);
        rst14 = false;
    }
    /// <summary>
    /// Sequence of component 16 and component 33. The second child starts one tick after the first
    /// succeeds.
    /// </summary>
    private BehaveResult Tick15(Tree sender){
        rst15 = true;
        SetActiveComponent(15);
        BehaveResult result = BehaveResult.Success;
        switch (idx15){
            case 0:
                result = Tick16(sender);
                break;
            case 1:
                result = Tick33(sender);
                break;
            default:
                Reset15(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx15++;
                if (idx15 >= 2){
                    Reset15(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset15(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset15(Tree sender){
        if (!rst15){
            return;
        }
        idx15 = 0;
        Reset16(sender);
        Reset33(sender);
        rst15 = false;
    }
    /// <summary>
    /// WhileNotCreative with no parameters, guarding sequence 17. A failed check counts as Success,
    /// so sequence 15 moves on to component 33.
    /// </summary>
    private BehaveResult Tick16(Tree sender){
        rst16 = true;
        SetActiveComponent(16);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative, init16, sender, string.Empty, 0.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileNotCreative;
        switch (decoratorResult){
            case BehaveResult.Success:
                init16 = false;
                switch (Tick17(sender)){
                    case BehaveResult.Success:
                        Reset16(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset16(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset16(sender);
                return BehaveResult.Success;
            default:
                init16 = false;
                switch (Tick17(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset17(sender);
                        break;
                }
                init16 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset16(Tree sender){
        if (!rst16){
            return;
        }
        init16 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative, sender, string.Empty, 0.0f);
        Reset17(sender);
        rst16 = false;
    }
    /// <summary>
    /// Sequence of the WhileTargetIsLoot branch leading to ref19 and the WhileTargetIsMob branch
    /// leading to sequence 21.
    /// </summary>
    private BehaveResult Tick17(Tree sender){
        rst17 = true;
        SetActiveComponent(17);
        BehaveResult result = BehaveResult.Success;
        switch (idx17){
            case 0:
                result = Tick18(sender);
                break;
            case 1:
                result = Tick20(sender);
                break;
            default:
                Reset17(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx17++;
                if (idx17 >= 2){
                    Reset17(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset17(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset17(Tree sender){
        if (!rst17){
            return;
        }
        idx17 = 0;
        Reset18(sender);
        Reset20(sender);
        rst17 = false;
    }
    /// <summary>
    /// WhileTargetIsLoot guarding reference component 19. Component 34 uses the same decorator id
    /// with its own init34 flag, so the two share hooks but not init state.
    /// </summary>
    private BehaveResult Tick18(Tree sender){
        rst18 = true;
        SetActiveComponent(18);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot, init18, sender, string.Empty, 0.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot;
        switch (decoratorResult){
            case BehaveResult.Success:
                init18 = false;
                switch (Tick19(sender)){
                    case BehaveResult.Success:
                        Reset18(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset18(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset18(sender);
                return BehaveResult.Success;
            default:
                init18 = false;
                switch (Tick19(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset19(sender);
                        break;
                }
                init18 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset18(Tree sender){
        if (!rst18){
            return;
        }
        init18 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot, sender, string.Empty, 0.0f);
        Reset19(sender);
        rst18 = false;
    }
    /// <summary>
    /// Ticks ref19, which is a separate instance from ref35 even though both have the same type.
    /// </summary>
    private BehaveResult Tick19(Tree sender){
        rst19 = true;
        SetActiveComponent(19);
        BehaveResult result = ref19.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset19(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset19(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset19(Tree sender){
        if (!rst19){
            return;
        }
        ref19.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst19 = false;
    }
    /// <summary>
    /// WhileTargetIsMob guarding sequence 21. A failed check ends sequence 17 with Success.
    /// </summary>
    private BehaveResult Tick20(Tree sender){
        rst20 = true;
        SetActiveComponent(20);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob, init20, sender, string.Empty, 0.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob;
        switch (decoratorResult){
            case BehaveResult.Success:
                init20 = false;
                switch (Tick21(sender)){
                    case BehaveResult.Success:
                        Reset20(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset20(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset20(sender);
                return BehaveResult.Success;
            default:
                init20 = false;
                switch (Tick21(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset21(sender);
                        break;
                }
                init20 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset20(Tree sender){
        if (!rst20){
            return;
        }
        init20 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsMob, sender, string.Empty, 0.0f);
        Reset21(sender);
        rst20 = false;
    }
    /// <summary>
    /// Sequence of the WhileHealth 0.1f branch and the WhileNotHealth 0.1f branch. Each branch
    /// reports Success when its own check fails, so the sequence runs both in turn, one tick apart.
    /// </summary>
    private BehaveResult Tick21(Tree sender){
        rst21 = true;
        SetActiveComponent(21);
        BehaveResult result = BehaveResult.Success;
        switch (idx21){
            case 0:
                result = Tick22(sender);
                break;
            case 1:
                result = Tick31(sender);
                break;
            default:
                Reset21(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx21++;
                if (idx21 >= 2){
                    Reset21(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset21(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset21(Tree sender){
        if (!rst21){
            return;
        }
        idx21 = 0;
        Reset22(sender);
        Reset31(sender);
        rst21 = false;
    }
    /// <summary>
    /// WhileHealth with float parameter 0.1f, guarding sequence 23. If this check fails, the
    /// component returns Success and sequence 21 moves on to component 31.
    /// </summary>
    private BehaveResult Tick22(Tree sender){
        rst22 = true;
        SetActiveComponent(22);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileHealth, init22, sender, string.Empty, 0.1f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileHealth;
        switch (decoratorResult){
            case BehaveResult.Success:
                init22 = false;
                switch (Tick23(sender)){
                    case BehaveResult.Success:
                        Reset22(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset22(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset22(sender);
                return BehaveResult.Success;
            default:
                init22 = false;
                switch (Tick23(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset23(sender);
                        break;
                }
                init22 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset22(Tree sender){
        if (!rst22){
            return;
        }
        init22 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileHealth, sender, string.Empty, 0.1f);
        Reset23(sender);
        rst22 = false;
    }
    /// <summary>
    /// Sequence of the WhileTargetNotInRange 6.0f branch and the WhileTargetInRange 6.0f branch.
    /// </summary>
    private BehaveResult Tick23(Tree sender){
        rst23 = true;
        SetActiveComponent(23);
        BehaveResult result = BehaveResult.Success;
        switch (idx23){
            case 0:
                result = Tick24(sender);
                break;
            case 1:
                result = Tick29(sender);
                break;
            default:
                Reset23(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx23++;
                if (idx23 >= 2){
                    Reset23(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset23(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset23(Tree sender){
        if (!rst23){
            return;
        }
        idx23 = 0;
        Reset24(sender);
        Reset29(sender);
        rst23 = false;
    }
    /// <summary>
    /// WhileTargetNotInRange with 6.0f, guarding sequence 25. Component 5 uses the same decorator
    /// with 20.0f, and hooks can distinguish the two only by ActiveFloatParameter.
    /// </summary>
    private BehaveResult Tick24(Tree sender){
        rst24 = true;
        SetActiveComponent(24);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange, init24, sender, string.Empty, 6.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init24 = false;
                switch (Tick25(sender)){
                    case BehaveResult.Success:
                        Reset24(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset24(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset24(sender);
                return BehaveResult.Success;
            default:
                init24 = false;
                switch (Tick25(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset25(sender);
                        break;
                }
                init24 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset24(Tree sender){
        if (!rst24){
            return;
        }
        init24 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange, sender, string.Empty, 6.0f);
        Reset25(sender);
        rst24 = false;
    }
    /// <summary>
    /// Sequence of the WhileHaveSnowballs branch (component 26) and reference component 28.
    /// Component 28 runs on the tick after component 26 returns Success, which happens both when
    /// the check fails and when component 27 succeeds.
    /// </summary>
    private BehaveResult Tick25(Tree sender){
        rst25 = true;
        SetActiveComponent(25);
        BehaveResult result = BehaveResult.Success;
        switch (idx25){
            case 0:
                result = Tick26(sender);
                break;
            case 1:
                result = Tick28(sender);
                break;
            default:
                Reset25(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx25++;
                if (idx25 >= 2){
                    Reset25(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset25(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset25(Tree sender){
        if (!rst25){
            return;
        }
        idx25 = 0;
        Reset26(sender);
        Reset28(sender);
        rst25 = false;
    }
    /// <summary>
    /// WhileHaveSnowballs with float parameter 15.0f, guarding reference component 27.
    /// </summary>
    private BehaveResult Tick26(Tree sender){
        rst26 = true;
        SetActiveComponent(26);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs, init26, sender, string.Empty, 15.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs;
        switch (decoratorResult){
            case BehaveResult.Success:
                init26 = false;
                switch (Tick27(sender)){
                    case BehaveResult.Success:
                        Reset26(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset26(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset26(sender);
                return BehaveResult.Success;
            default:
                init26 = false;
                switch (Tick27(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset27(sender);
                        break;
                }
                init26 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset26(Tree sender){
        if (!rst26){
            return;
        }
        init26 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileHaveSnowballs, sender, string.Empty, 15.0f);
        Reset27(sender);
        rst26 = false;
    }
    /// <summary>
    /// Ticks ref27. Success and Failure reset the subtree before being passed up through component
    /// 26.
    /// </summary>
    private BehaveResult Tick27(Tree sender){
        rst27 = true;
        SetActiveComponent(27);
        BehaveResult result = ref27.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset27(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset27(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset27(Tree sender){
        if (!rst27){
            return;
        }
        ref27.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst27 = false;
    }
    /// <summary>
    /// Second child of sequence 25. A Failure here resets and fails sequence 25 and every sequence
    /// above it up to the root.
    /// </summary>
    private BehaveResult Tick28(Tree sender){
        rst28 = true;
        SetActiveComponent(28);
        BehaveResult result = ref28.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset28(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset28(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset28(Tree sender){
        if (!rst28){
            return;
        }
        ref28.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst28 = false;
    }
    /// <summary>
    /// WhileTargetInRange with 6.0f, guarding reference component 30.
    /// </summary>
    private BehaveResult Tick29(Tree sender){
        rst29 = true;
        SetActiveComponent(29);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange, init29, sender, string.Empty, 6.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init29 = false;
                switch (Tick30(sender)){
                    case BehaveResult.Success:
                        Reset29(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset29(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset29(sender);
                return BehaveResult.Success;
            default:
                init29 = false;
                switch (Tick30(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset30(sender);
                        break;
                }
                init29 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset29(Tree sender){
        if (!rst29){
            return;
        }
        init29 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange, sender, string.Empty, 6.0f);
        Reset30(sender);
        rst29 = false;
    }
    /// <summary>
    /// Ticks ref30 and resets it as soon as it finishes either way.
    /// </summary>
    private BehaveResult Tick30(Tree sender){
        rst30 = true;
        SetActiveComponent(30);
        BehaveResult result = ref30.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset30(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset30(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset30(Tree sender){
        if (!rst30){
            return;
        }
        ref30.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst30 = false;
    }
    /// <summary>
    /// WhileNotHealth with 0.1f, guarding reference component 32. It is the second child of
    /// sequence 21, after the WhileHealth branch.
    /// </summary>
    private BehaveResult Tick31(Tree sender){
        rst31 = true;
        SetActiveComponent(31);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth, init31, sender, string.Empty, 0.1f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileNotHealth;
        switch (decoratorResult){
            case BehaveResult.Success:
                init31 = false;
                switch (Tick32(sender)){
                    case BehaveResult.Success:
                        Reset31(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset31(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset31(sender);
                return BehaveResult.Success;
            default:
                init31 = false;
                switch (Tick32(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset32(sender);
                        break;
                }
                init31 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset31(Tree sender){
        if (!rst31){
            return;
        }
        init31 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileNotHealth, sender, string.Empty, 0.1f);
        Reset32(sender);
        rst31 = false;
    }
    /// <summary>
    /// Ticks ref32 and resets it as soon as it finishes either way.
    /// </summary>
    private BehaveResult Tick32(Tree sender){
        rst32 = true;
        SetActiveComponent(32);
        BehaveResult result = ref32.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset32(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset32(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset32(Tree sender){
        if (!rst32){
            return;
        }
        ref32.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst32 = false;
    }
    /// <summary>
    /// Sequence reached after component 16 finishes with Success: the WhileTargetIsLoot branch
    /// (component 34), then reference component 36.
    /// </summary>
    private BehaveResult Tick33(Tree sender){
        rst33 = true;
        SetActiveComponent(33);
        BehaveResult result = BehaveResult.Success;
        switch (idx33){
            case 0:
                result = Tick34(sender);
                break;
            case 1:
                result = Tick36(sender);
                break;
            default:
                Reset33(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx33++;
                if (idx33 >= 2){
                    Reset33(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset33(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset33(Tree sender){
        if (!rst33){
            return;
        }
        idx33 = 0;
        Reset34(sender);
        Reset36(sender);
        rst33 = false;
    }
    /// <summary>
    /// WhileTargetIsLoot guarding reference component 35, with its own init34 flag.
    /// </summary>
    private BehaveResult Tick34(Tree sender){
        rst34 = true;
        SetActiveComponent(34);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot, init34, sender, string.Empty, 0.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot;
        switch (decoratorResult){
            case BehaveResult.Success:
                init34 = false;
                switch (Tick35(sender)){
                    case BehaveResult.Success:
                        Reset34(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset34(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset34(sender);
                return BehaveResult.Success;
            default:
                init34 = false;
                switch (Tick35(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset35(sender);
                        break;
                }
                init34 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset34(Tree sender){
        if (!rst34){
            return;
        }
        init34 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhileTargetIsLoot, sender, string.Empty, 0.0f);
        Reset35(sender);
        rst34 = false;
    }
    /// <summary>
    /// Ticks ref35, its own instance of the type also used for ref19.
    /// </summary>
    private BehaveResult Tick35(Tree sender){
        rst35 = true;
        SetActiveComponent(35);
        BehaveResult result = ref35.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset35(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset35(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset35(Tree sender){
        if (!rst35){
            return;
        }
        ref35.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst35 = false;
    }
    /// <summary>
    /// Ticks ref36, a separate instance from ref13 although both have the same type.
    /// </summary>
    private BehaveResult Tick36(Tree sender){
        rst36 = true;
        SetActiveComponent(36);
        BehaveResult result = ref36.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset36(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset36(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset36(Tree sender){
        if (!rst36){
            return;
        }
        ref36.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst36 = false;
    }
    /// <summary>
    /// WhilePlayerNotInRange with 20.0f, guarding sequence 38. It is the second child of sequence
    /// 2.
    /// </summary>
    private BehaveResult Tick37(Tree sender){
        rst37 = true;
        SetActiveComponent(37);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange, init37, sender, string.Empty, 20.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init37 = false;
                switch (Tick38(sender)){
                    case BehaveResult.Success:
                        Reset37(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset37(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset37(sender);
                return BehaveResult.Success;
            default:
                init37 = false;
                switch (Tick38(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset38(sender);
                        break;
                }
                init37 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset37(Tree sender){
        if (!rst37){
            return;
        }
        init37 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange, sender, string.Empty, 20.0f);
        Reset38(sender);
        rst37 = false;
    }
    /// <summary>
    /// Sequence of the WhilePlayerInRange 30.0f branch leading to ref40, then reference component
    /// 41.
    /// </summary>
    private BehaveResult Tick38(Tree sender){
        rst38 = true;
        SetActiveComponent(38);
        BehaveResult result = BehaveResult.Success;
        switch (idx38){
            case 0:
                result = Tick39(sender);
                break;
            case 1:
                result = Tick41(sender);
                break;
            default:
                Reset38(sender);
                return BehaveResult.Success;
        }
        switch (result){
            case BehaveResult.Success:
                idx38++;
                if (idx38 >= 2){
                    Reset38(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset38(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset38(Tree sender){
        if (!rst38){
            return;
        }
        idx38 = 0;
        Reset39(sender);
        Reset41(sender);
        rst38 = false;
    }
    /// <summary>
    /// WhilePlayerInRange with 30.0f, nested under a WhilePlayerNotInRange check with 20.0f. Both
    /// go through the same shared hooks, and only ActiveFloatParameter differs.
    /// </summary>
    private BehaveResult Tick39(Tree sender){
        rst39 = true;
        SetActiveComponent(39);
        BehaveResult decoratorResult = sender.TickAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange, init39, sender, string.Empty, 30.0f);
        sender.LastTickedDecorator = (int) BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange;
        switch (decoratorResult){
            case BehaveResult.Success:
                init39 = false;
                switch (Tick40(sender)){
                    case BehaveResult.Success:
                        Reset39(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset39(sender);
                        return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset39(sender);
                return BehaveResult.Success;
            default:
                init39 = false;
                switch (Tick40(sender)){
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset40(sender);
                        break;
                }
                init39 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset39(Tree sender){
        if (!rst39){
            return;
        }
        init39 = true;
        sender.ResetAgent((int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange, sender, string.Empty, 30.0f);
        Reset40(sender);
        rst39 = false;
    }
    /// <summary>
    /// Ticks ref40 and resets it as soon as it finishes either way.
    /// </summary>
    private BehaveResult Tick40(Tree sender){
        rst40 = true;
        SetActiveComponent(40);
        BehaveResult result = ref40.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset40(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset40(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset40(Tree sender){
        if (!rst40){
            return;
        }
        ref40.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst40 = false;
    }
    /// <summary>
    /// Second child of sequence 38, ticked one tick after component 39 finishes with Success.
    /// </summary>
    private BehaveResult Tick41(Tree sender){
        rst41 = true;
        SetActiveComponent(41);
        BehaveResult result = ref41.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset41(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset41(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset41(Tree sender){
        if (!rst41){
            return;
        }
        ref41.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst41 = false;
    }
    /// <summary>
    /// Last child of the root. When it succeeds, Tick0 resets the whole tree, and the next Tick
    /// starts again at the WhileAlive branch.
    /// </summary>
    private BehaveResult Tick42(Tree sender){
        rst42 = true;
        SetActiveComponent(42);
        BehaveResult result = ref42.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result){
            case BehaveResult.Success:
                Reset42(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset42(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// The final reset in Reset0's walk; like every ResetN, it does nothing for a component that
    /// was not entered.
    /// </summary>
    private void Reset42(Tree sender){
        if (!rst42){
            return;
        }
        ref42.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst42 = false;
    }
}
