/*
 * Runs a fixed behaviour tree of thirteen numbered nodes, one tick at a time, on behalf of an
 * agent object. Tick stores the agent and data, walks the nodes through the chain Tick0 to Tick12,
 * then clears them again. Reset walks the matching Reset0 to Reset12 chain, and is deferred until
 * the tick ends if it arrives mid-tick. Decorator nodes call the sender's TickAgent and
 * ResetAgent; this class's versions send each numeric id to a delegate registered with
 * SetInitForward, SetTickForward or SetResetForward, or else to the sender's active agent. Four
 * leaf nodes hand off to subtree instances owned by this tree.
 */
using System;
using Behave.Runtime;
public class BTBehaviourLibraryPetsT50 : Tree {
    /// <summary>
    /// Agent and data of the call in progress. Tick and Reset set them on entry and clear them to
    /// null before returning, so between calls ActiveAgent and ActiveData read null.
    /// </summary>
    private IAgent activeAgent;
    private object activeData;
    /// <summary>
    /// Subtree chosen by SetActiveComponent. It is non-null only while the most recently entered
    /// node is one of the four reference nodes.
    /// </summary>
    private Tree activeReferenceTree;
    /// <summary>
    /// Resources.Time captured at the start of each Tick.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Numeric value of whichever of LastTickedAction or LastTickedDecorator was assigned most
    /// recently.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// True only between the start and end of Tick. Reset checks it to decide whether to defer.
    /// </summary>
    private bool tickActive;
    /// <summary>
    /// Set by a Reset call that arrives while a tick is running. Tick performs that reset once its
    /// own work is done.
    /// </summary>
    private bool resetRequest;
    /// <summary>
    /// The init argument of the most recent TickAgent call, exposed through TickInit. It is not
    /// cleared when that call returns.
    /// </summary>
    private bool init;
    /// <summary>
    /// Each action has three delegate slots. TickAgent calls the AIF slot only on an init tick and
    /// the ATF slot on every tick; ResetAgent calls the ARF slot. A null ATF or ARF slot makes the
    /// call fall back to the sender's active agent, while a null AIF slot is simply skipped.
    /// </summary>
    private TickForward AIFStartAnimation;
    private TickForward ATFStartAnimation;
    private ResetForward ARFStartAnimation;
    private TickForward AIFJump;
    private TickForward ATFJump;
    private ResetForward ARFJump;
    private TickForward AIFFly;
    private TickForward ATFFly;
    private ResetForward ARFFly;
    private TickForward AIFDragonSeekTarget;
    private TickForward ATFDragonSeekTarget;
    private ResetForward ARFDragonSeekTarget;
    private TickForward AIFEvadeTarget;
    private TickForward ATFEvadeTarget;
    private ResetForward ARFEvadeTarget;
    private TickForward AIFSeekTarget;
    private TickForward ATFSeekTarget;
    private ResetForward ARFSeekTarget;
    private TickForward AIFStopFlying;
    private TickForward ATFStopFlying;
    private ResetForward ARFStopFlying;
    private TickForward AIFStop;
    private TickForward ATFStop;
    private ResetForward ARFStop;
    private TickForward AIFWait;
    private TickForward ATFWait;
    private ResetForward ARFWait;
    private TickForward AIFAttack;
    private TickForward ATFAttack;
    private ResetForward ARFAttack;
    private TickForward AIFEnableBreath;
    private TickForward ATFEnableBreath;
    private ResetForward ARFEnableBreath;
    private TickForward AIFFlyRandomDir;
    private TickForward ATFFlyRandomDir;
    private ResetForward ARFFlyRandomDir;
    private TickForward AIFFlyRandomDirHorisontal;
    private TickForward ATFFlyRandomDirHorisontal;
    private ResetForward ARFFlyRandomDirHorisontal;
    /// <summary>
    /// Decorators use the same three-slot layout with DIF, DTF and DRF prefixes. They are filled
    /// and read exactly like the action slots above.
    /// </summary>
    private TickForward DIFIfTargetHigh;
    private TickForward DTFIfTargetHigh;
    private ResetForward DRFIfTargetHigh;
    private TickForward DIFDuration;
    private TickForward DTFDuration;
    private ResetForward DRFDuration;
    private TickForward DIFIfGrounded;
    private TickForward DTFIfGrounded;
    private ResetForward DRFIfGrounded;
    private TickForward DIFIfRandom;
    private TickForward DTFIfRandom;
    private ResetForward DRFIfRandom;
    private TickForward DIFWhileHealth;
    private TickForward DTFWhileHealth;
    private ResetForward DRFWhileHealth;
    private TickForward DIFWhileNotHealth;
    private TickForward DTFWhileNotHealth;
    private ResetForward DRFWhileNotHealth;
    private TickForward DIFIfNotFlying;
    private TickForward DTFIfNotFlying;
    private ResetForward DRFIfNotFlying;
    private TickForward DIFIfFlying;
    private TickForward DTFIfFlying;
    private ResetForward DRFIfFlying;
    /// <summary>
    /// Builds a tree bound to agent. Core.Init runs before base.Init, and forwards are reflected
    /// from the agent only after base.Init has bound it. With reflectAgent false nothing is
    /// registered here, so every id falls back to the sender's active agent until forwards are set.
    /// </summary>
    internal BTBehaviourLibraryPetsT50(IAgent agent, bool reflectAgent) {
        // These assignments repeat the field initializers declared further down, putting the node
        // flags, subtrees and status values into their starting state.
        activeComponent = -1;
        activeID = -1;
        activeStringParameter = string.Empty;
        activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
        lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
        init1 = true;
        init3 = true;
        ref4 = new BTBehaviourLibraryPetsT37();
        init5 = true;
        ref6 = new BTBehaviourLibraryPetsT42();
        init7 = true;
        init9 = true;
        ref10 = new BTBehaviourLibraryPetsT38();
        init11 = true;
        ref12 = new BTBehaviourLibraryPetsT43();
        // Core.Init is called here and in the parameterless constructor alike, before any other
        // setup.
        Core.Init();
        if (resetRequest) {}
        base.Init(agent);
        // The agent itself is passed to ReflectForwards as the target.
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Convenience constructor that always reflects forwards from the agent.
    /// </summary>
    internal BTBehaviourLibraryPetsT50(IAgent agent) : this(agent,true) {
    }
    /// <summary>
    /// Number of the node most recently entered by a TickN method, or -1 before any tick. It is not
    /// restored when a child returns, so after Tick3 calls Tick4 it reads 4.
    /// </summary>
    private int activeComponent = -1;
    /// <summary>
    /// Id of the TickAgent or ResetAgent call in progress, -1 otherwise.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// Parameters of the TickAgent or ResetAgent call in progress. TickAgent resets them to empty
    /// and zero on return.
    /// </summary>
    private string activeStringParameter = string.Empty;
    private float activeFloatParameter;
    /// <summary>
    /// These three status values go back to Unknown at the end of every Reset.
    /// </summary>
    private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
    private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
    /// <summary>
    /// One init flag per decorator node (1, 3, 5, 7, 9, 11). The flag is true when the node starts
    /// or has been reset, and is passed to TickAgent so that the init forward runs. It becomes
    /// false whenever the node returns Running, so later ticks skip the init forward until a reset
    /// sets it back.
    /// </summary>
    private bool init1 = true;
    private bool init3 = true;
    /// <summary>
    /// Subtrees for reference nodes 4, 6, 10 and 12, created once per instance and reused. Each is
    /// reset whenever its node finishes or is reset.
    /// </summary>
    private BTBehaviourLibraryPetsT37 ref4 = new BTBehaviourLibraryPetsT37();
    private bool init5 = true;
    private BTBehaviourLibraryPetsT42 ref6 = new BTBehaviourLibraryPetsT42();
    private bool init7 = true;
    private bool init9 = true;
    private BTBehaviourLibraryPetsT38 ref10 = new BTBehaviourLibraryPetsT38();
    private bool init11 = true;
    private BTBehaviourLibraryPetsT43 ref12 = new BTBehaviourLibraryPetsT43();
    /// <summary>
    /// Parameterless constructor. It only runs Core.Init, without base.Init or forward reflection.
    /// </summary>
    internal BTBehaviourLibraryPetsT50() {
        Core.Init();
    }
    /// <summary>
    /// Enum type that LastTickedAction values are cast to and from.
    /// </summary>
    public override Type LibraryActions {
        get {
            return typeof(BLBehaviourLibraryPets.ActionType);
        }
    }
    public override bool TickActive {
        get {
            return tickActive;
        }
    }
    public override int ActiveContext {
        get {
            return (int) activeContext;
        }
        set {
            activeContext = (BLBehaviourLibraryPets.ContextType) value;
        }
    }
    public override float Frequency {
        get {
            return 3;
        }
    }
    public override int ActiveID {
        get {
            return activeID;
        }
    }
    public override string ActiveStringParameter {
        get {
            return activeStringParameter;
        }
    }
    public override float ActiveFloatParameter {
        get {
            return activeFloatParameter;
        }
    }
    public override IAgent ActiveAgent {
        get {
            return activeAgent;
        }
    }
    public override object ActiveData {
        get {
            return activeData;
        }
    }
    public override int LastTicked {
        get {
            return lastTicked;
        }
    }
    public override int LastTickedAction {
        get {
            return (int) lastTickedAction;
        }
        // Setting this also overwrites LastTicked, so LastTicked tracks whichever of action or
        // decorator was set last. Decorator nodes set LastTickedDecorator on the sender after each
        // TickAgent call.
        set {
            lastTickedAction = (BLBehaviourLibraryPets.ActionType) value;
            lastTicked = (int) lastTickedAction;
        }
    }
    public override int LastTickedDecorator {
        get {
            return (int) lastTickedDecorator;
        }
        // Same as LastTickedAction: the value is also copied into LastTicked.
        set {
            lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value;
            lastTicked = (int) lastTickedDecorator;
        }
    }
    public override float LastTickTime {
        get {
            return lastTickTime;
        }
    }
    public override string Name {
        get {
            return "FLYING/MobInRange";
        }
    }
    public override string ToString() {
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
    /// <summary>
    /// Null unless the most recent SetActiveComponent call named node 4, 6, 10 or 12.
    /// </summary>
    public override Tree ActiveReferenceTree {
        get {
            return activeReferenceTree;
        }
    }
    public override int DataSize {
        get {
            return 790;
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
    /// Always reports true; the setter ignores the value.
    /// </summary>
    public override bool Plugged {
        get {
            return true;
        }
        set {
        }
    }
    /// <summary>
    /// Records the node number and picks the matching subtree for reference nodes 4, 6, 10 and 12;
    /// any other number clears the reference tree. Every TickN calls this with its own N on entry.
    /// </summary>
    private void SetActiveComponent(int id) {
        activeComponent = id;
        switch (id) {
            case 4:
                activeReferenceTree = ref4;
                break;
            case 6:
                activeReferenceTree = ref6;
                break;
            case 10:
                activeReferenceTree = ref10;
                break;
            case 12:
                activeReferenceTree = ref12;
                break;
            default:
                activeReferenceTree = null;
                break;
        }
    }
    /// <summary>
    /// Entry point for one tick. It marks the tick active, stores agent and data, stamps the time
    /// and runs the root node. It then clears agent, data and the active flag before returning the
    /// root result. A Reset requested in the meantime is applied afterwards with the same agent,
    /// sender and data.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
        // Set first, so that a Reset arriving from inside the tick is deferred rather than run
        // against half-updated node state.
        tickActive = true;
        activeAgent = agent;
        activeData = data;
        lastTickTime = Resources.Time;
        BehaveResult result = Tick0(sender);
        activeData = null;
        activeAgent = null;
        tickActive = false;
        // Order matters here. tickActive must already be false, otherwise this Reset call would
        // only set resetRequest again and return.
        if (resetRequest) {
            Reset(agent,sender,data);
        }
        return result;
    }
    /// <summary>
    /// Resets every node that has been ticked since its last reset. If called during a tick, it
    /// only records the request, and Tick replays it afterwards.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data) {
        if (tickActive) {
            resetRequest = true;
            return;
        }
        resetRequest = false;
        // Agent and data are set for the duration of Reset0. Subtree resets read
        // sender.ActiveAgent and sender.ActiveData, and see these values when sender is this tree.
        activeAgent = agent;
        activeData = data;
        Reset0(sender);
        activeData = null;
        activeAgent = null;
        // After the node chain is reset, the last ticked action, decorator and context go back to
        // Unknown.
        lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
    }
    /// <summary>
    /// Runs one action or decorator by id for a node. It records the id, init flag and both
    /// parameters. For a known id with init true, it first calls the init forward; a Failure there
    /// fails the call without ticking. Otherwise it returns the tick forward's result, or the
    /// sender's active agent's Tick result when no tick forward is registered. An unknown id logs
    /// an error and returns Failure.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {
        BehaveResult result = BehaveResult.Success;
        activeID = id;
        this.init = init;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
        // Thirteen action ids and eight decorator ids are handled, each case with the same init,
        // tick and fallback shape. Example: id 33 with init true calls DIFIfNotFlying first, then
        // DTFIfNotFlying or the active agent's Tick.
        switch (id) {
            case 21:
                // The init forward is called only on init ticks and only when registered. A result
                // other than Failure lets the tick continue within the same call.
                if (init && AIFStartAnimation != null && AIFStartAnimation(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFStartAnimation != null) {
                    result = ATFStartAnimation(sender);
                }
                else {
                    // No tick forward is registered, so the sender's active agent handles the tick
                    // itself.
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 15:
                if (init && AIFJump != null && AIFJump(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFJump != null) {
                    result = ATFJump(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 12:
                if (init && AIFFly != null && AIFFly(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFFly != null) {
                    result = ATFFly(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 8:
                if (init && AIFDragonSeekTarget != null && AIFDragonSeekTarget(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFDragonSeekTarget != null) {
                    result = ATFDragonSeekTarget(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 10:
                if (init && AIFEvadeTarget != null && AIFEvadeTarget(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFEvadeTarget != null) {
                    result = ATFEvadeTarget(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 20:
                if (init && AIFSeekTarget != null && AIFSeekTarget(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFSeekTarget != null) {
                    result = ATFSeekTarget(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 24:
                if (init && AIFStopFlying != null && AIFStopFlying(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFStopFlying != null) {
                    result = ATFStopFlying(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 23:
                if (init && AIFStop != null && AIFStop(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFStop != null) {
                    result = ATFStop(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 27:
                if (init && AIFWait != null && AIFWait(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFWait != null) {
                    result = ATFWait(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 1:
                if (init && AIFAttack != null && AIFAttack(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFAttack != null) {
                    result = ATFAttack(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 9:
                if (init && AIFEnableBreath != null && AIFEnableBreath(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFEnableBreath != null) {
                    result = ATFEnableBreath(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 13:
                if (init && AIFFlyRandomDir != null && AIFFlyRandomDir(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFFlyRandomDir != null) {
                    result = ATFFlyRandomDir(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 14:
                if (init && AIFFlyRandomDirHorisontal != null && AIFFlyRandomDirHorisontal(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (ATFFlyRandomDirHorisontal != null) {
                    result = ATFFlyRandomDirHorisontal(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // From here on the ids belong to decorators. The dispatch shape is the same as for
            // actions.
            case 36:
                if (init && DIFIfTargetHigh != null && DIFIfTargetHigh(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFIfTargetHigh != null) {
                    result = DTFIfTargetHigh(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 30:
                if (init && DIFDuration != null && DIFDuration(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFDuration != null) {
                    result = DTFDuration(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 32:
                if (init && DIFIfGrounded != null && DIFIfGrounded(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFIfGrounded != null) {
                    result = DTFIfGrounded(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 35:
                if (init && DIFIfRandom != null && DIFIfRandom(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFIfRandom != null) {
                    result = DTFIfRandom(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 40:
                if (init && DIFWhileHealth != null && DIFWhileHealth(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFWhileHealth != null) {
                    result = DTFWhileHealth(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 42:
                if (init && DIFWhileNotHealth != null && DIFWhileNotHealth(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFWhileNotHealth != null) {
                    result = DTFWhileNotHealth(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 33:
                if (init && DIFIfNotFlying != null && DIFIfNotFlying(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFIfNotFlying != null) {
                    result = DTFIfNotFlying(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 31:
                if (init && DIFIfFlying != null && DIFIfFlying(sender) == BehaveResult.Failure) {
                    result = BehaveResult.Failure;
                    break;
                }
                if (DTFIfFlying != null) {
                    result = DTFIfFlying(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: "+id);
                result = BehaveResult.Failure;
                break;
        }
        // After dispatch, the id and parameters are cleared, so ActiveID reads -1 and the
        // parameters read empty and zero between calls. The init flag is left as passed.
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0;
        return result;
    }
    /// <summary>
    /// Resets one action or decorator by id. A registered reset forward handles the reset and the
    /// method returns at once. Otherwise, including for ids not listed, the sender's active agent's
    /// Reset is called. Unlike TickAgent, an unknown id is not logged.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {
        activeID = id;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
        switch (id) {
            case 21:
                // With a reset forward registered, the forward alone handles the reset and the
                // active agent's Reset is not called.
                if (ARFStartAnimation != null) {
                    ARFStartAnimation(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 15:
                if (ARFJump != null) {
                    ARFJump(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 12:
                if (ARFFly != null) {
                    ARFFly(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 8:
                if (ARFDragonSeekTarget != null) {
                    ARFDragonSeekTarget(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 10:
                if (ARFEvadeTarget != null) {
                    ARFEvadeTarget(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 20:
                if (ARFSeekTarget != null) {
                    ARFSeekTarget(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 24:
                if (ARFStopFlying != null) {
                    ARFStopFlying(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 23:
                if (ARFStop != null) {
                    ARFStop(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 27:
                if (ARFWait != null) {
                    ARFWait(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 1:
                if (ARFAttack != null) {
                    ARFAttack(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 9:
                if (ARFEnableBreath != null) {
                    ARFEnableBreath(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 13:
                if (ARFFlyRandomDir != null) {
                    ARFFlyRandomDir(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 14:
                if (ARFFlyRandomDirHorisontal != null) {
                    ARFFlyRandomDirHorisontal(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 36:
                if (DRFIfTargetHigh != null) {
                    DRFIfTargetHigh(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 30:
                if (DRFDuration != null) {
                    DRFDuration(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 32:
                if (DRFIfGrounded != null) {
                    DRFIfGrounded(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 35:
                if (DRFIfRandom != null) {
                    DRFIfRandom(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 40:
                if (DRFWhileHealth != null) {
                    DRFWhileHealth(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 42:
                if (DRFWhileNotHealth != null) {
                    DRFWhileNotHealth(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 33:
                if (DRFIfNotFlying != null) {
                    DRFIfNotFlying(sender);
                    activeID = -1;
                    return;
                }
                break;
            case 31:
                if (DRFIfFlying != null) {
                    DRFIfFlying(sender);
                    activeID = -1;
                    return;
                }
                break;
        }
        // Reached when no reset forward is registered for the id, or the id is not listed.
        sender.ActiveAgent.Reset(sender);
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0;
    }
    /// <summary>
    /// Stores init as the init forward for id and returns true. An unknown id changes nothing and
    /// returns false. Passing null clears the slot, which makes TickAgent skip the init step for
    /// that id.
    /// </summary>
    public override bool SetInitForward(int id, TickForward init) {
        switch (id) {
            case 21:
                AIFStartAnimation = init;
                break;
            case 15:
                AIFJump = init;
                break;
            case 12:
                AIFFly = init;
                break;
            case 8:
                AIFDragonSeekTarget = init;
                break;
            case 10:
                AIFEvadeTarget = init;
                break;
            case 20:
                AIFSeekTarget = init;
                break;
            case 24:
                AIFStopFlying = init;
                break;
            case 23:
                AIFStop = init;
                break;
            case 27:
                AIFWait = init;
                break;
            case 1:
                AIFAttack = init;
                break;
            case 9:
                AIFEnableBreath = init;
                break;
            case 13:
                AIFFlyRandomDir = init;
                break;
            case 14:
                AIFFlyRandomDirHorisontal = init;
                break;
            case 36:
                DIFIfTargetHigh = init;
                break;
            case 30:
                DIFDuration = init;
                break;
            case 32:
                DIFIfGrounded = init;
                break;
            case 35:
                DIFIfRandom = init;
                break;
            case 40:
                DIFWhileHealth = init;
                break;
            case 42:
                DIFWhileNotHealth = init;
                break;
            case 33:
                DIFIfNotFlying = init;
                break;
            case 31:
                DIFIfFlying = init;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Same id mapping for tick forwards. A null tick forward makes TickAgent fall back to the
    /// sender's active agent.
    /// </summary>
    public override bool SetTickForward(int id, TickForward tick) {
        switch (id) {
            case 21:
                ATFStartAnimation = tick;
                break;
            case 15:
                ATFJump = tick;
                break;
            case 12:
                ATFFly = tick;
                break;
            case 8:
                ATFDragonSeekTarget = tick;
                break;
            case 10:
                ATFEvadeTarget = tick;
                break;
            case 20:
                ATFSeekTarget = tick;
                break;
            case 24:
                ATFStopFlying = tick;
                break;
            case 23:
                ATFStop = tick;
                break;
            case 27:
                ATFWait = tick;
                break;
            case 1:
                ATFAttack = tick;
                break;
            case 9:
                ATFEnableBreath = tick;
                break;
            case 13:
                ATFFlyRandomDir = tick;
                break;
            case 14:
                ATFFlyRandomDirHorisontal = tick;
                break;
            case 36:
                DTFIfTargetHigh = tick;
                break;
            case 30:
                DTFDuration = tick;
                break;
            case 32:
                DTFIfGrounded = tick;
                break;
            case 35:
                DTFIfRandom = tick;
                break;
            case 40:
                DTFWhileHealth = tick;
                break;
            case 42:
                DTFWhileNotHealth = tick;
                break;
            case 33:
                DTFIfNotFlying = tick;
                break;
            case 31:
                DTFIfFlying = tick;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Same id mapping for reset forwards. A null reset forward makes ResetAgent fall back to the
    /// sender's active agent.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward reset) {
        switch (id) {
            case 21:
                ARFStartAnimation = reset;
                break;
            case 15:
                ARFJump = reset;
                break;
            case 12:
                ARFFly = reset;
                break;
            case 8:
                ARFDragonSeekTarget = reset;
                break;
            case 10:
                ARFEvadeTarget = reset;
                break;
            case 20:
                ARFSeekTarget = reset;
                break;
            case 24:
                ARFStopFlying = reset;
                break;
            case 23:
                ARFStop = reset;
                break;
            case 27:
                ARFWait = reset;
                break;
            case 1:
                ARFAttack = reset;
                break;
            case 9:
                ARFEnableBreath = reset;
                break;
            case 13:
                ARFFlyRandomDir = reset;
                break;
            case 14:
                ARFFlyRandomDirHorisontal = reset;
                break;
            case 36:
                DRFIfTargetHigh = reset;
                break;
            case 30:
                DRFDuration = reset;
                break;
            case 32:
                DRFIfGrounded = reset;
                break;
            case 35:
                DRFIfRandom = reset;
                break;
            case 40:
                DRFWhileHealth = reset;
                break;
            case 42:
                DRFWhileNotHealth = reset;
                break;
            case 33:
                DRFIfNotFlying = reset;
                break;
            case 31:
                DRFIfFlying = reset;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Does nothing for a null target. Otherwise it passes each of the 21 ids, each paired with a
    /// handler name, to the three-argument ReflectForwards overload. These are the same 21 ids the
    /// three forward setters accept.
    /// </summary>
    public override void ReflectForwards(object target) {
        if (target != null) {
            ReflectForwards(target, 21, "StartAnimationAction");
            ReflectForwards(target, 15, "JumpAction");
            ReflectForwards(target, 12, "FlyAction");
            ReflectForwards(target, 8, "DragonSeekTargetAction");
            ReflectForwards(target, 10, "EvadeTargetAction");
            ReflectForwards(target, 20, "SeekTargetAction");
            ReflectForwards(target, 24, "StopFlyingAction");
            ReflectForwards(target, 23, "StopAction");
            ReflectForwards(target, 27, "WaitAction");
            ReflectForwards(target, 1, "AttackAction");
            ReflectForwards(target, 9, "EnableBreathAction");
            ReflectForwards(target, 13, "FlyRandomDirAction");
            ReflectForwards(target, 14, "FlyRandomDirHorisontalAction");
            ReflectForwards(target, 36, "IfTargetHighDecorator");
            ReflectForwards(target, 30, "DurationDecorator");
            ReflectForwards(target, 32, "IfGroundedDecorator");
            ReflectForwards(target, 35, "IfRandomDecorator");
            ReflectForwards(target, 40, "WhileHealthDecorator");
            ReflectForwards(target, 42, "WhileNotHealthDecorator");
            ReflectForwards(target, 33, "IfNotFlyingDecorator");
            ReflectForwards(target, 31, "IfFlyingDecorator");
        }
    }
    /// <summary>
    /// Passes each of the 63 delegate slots (three per id) by reference to Resources.ClearDelegate,
    /// together with target.
    /// </summary>
    public override void ResetForwards(object target) {
        Resources.ClearDelegate(ref AIFStartAnimation, target);
        Resources.ClearDelegate(ref ATFStartAnimation, target);
        Resources.ClearDelegate(ref ARFStartAnimation, target);
        Resources.ClearDelegate(ref AIFJump, target);
        Resources.ClearDelegate(ref ATFJump, target);
        Resources.ClearDelegate(ref ARFJump, target);
        Resources.ClearDelegate(ref AIFFly, target);
        Resources.ClearDelegate(ref ATFFly, target);
        Resources.ClearDelegate(ref ARFFly, target);
        Resources.ClearDelegate(ref AIFDragonSeekTarget, target);
        Resources.ClearDelegate(ref ATFDragonSeekTarget, target);
        Resources.ClearDelegate(ref ARFDragonSeekTarget, target);
        Resources.ClearDelegate(ref AIFEvadeTarget, target);
        Resources.ClearDelegate(ref ATFEvadeTarget, target);
        Resources.ClearDelegate(ref ARFEvadeTarget, target);
        Resources.ClearDelegate(ref AIFSeekTarget, target);
        Resources.ClearDelegate(ref ATFSeekTarget, target);
        Resources.ClearDelegate(ref ARFSeekTarget, target);
        Resources.ClearDelegate(ref AIFStopFlying, target);
        Resources.ClearDelegate(ref ATFStopFlying, target);
        Resources.ClearDelegate(ref ARFStopFlying, target);
        Resources.ClearDelegate(ref AIFStop, target);
        Resources.ClearDelegate(ref ATFStop, target);
        Resources.ClearDelegate(ref ARFStop, target);
        Resources.ClearDelegate(ref AIFWait, target);
        Resources.ClearDelegate(ref ATFWait, target);
        Resources.ClearDelegate(ref ARFWait, target);
        Resources.ClearDelegate(ref AIFAttack, target);
        Resources.ClearDelegate(ref ATFAttack, target);
        Resources.ClearDelegate(ref ARFAttack, target);
        Resources.ClearDelegate(ref AIFEnableBreath, target);
        Resources.ClearDelegate(ref ATFEnableBreath, target);
        Resources.ClearDelegate(ref ARFEnableBreath, target);
        Resources.ClearDelegate(ref AIFFlyRandomDir, target);
        Resources.ClearDelegate(ref ATFFlyRandomDir, target);
        Resources.ClearDelegate(ref ARFFlyRandomDir, target);
        Resources.ClearDelegate(ref AIFFlyRandomDirHorisontal, target);
        Resources.ClearDelegate(ref ATFFlyRandomDirHorisontal, target);
        Resources.ClearDelegate(ref ARFFlyRandomDirHorisontal, target);
        Resources.ClearDelegate(ref DIFIfTargetHigh, target);
        Resources.ClearDelegate(ref DTFIfTargetHigh, target);
        Resources.ClearDelegate(ref DRFIfTargetHigh, target);
        Resources.ClearDelegate(ref DIFDuration, target);
        Resources.ClearDelegate(ref DTFDuration, target);
        Resources.ClearDelegate(ref DRFDuration, target);
        Resources.ClearDelegate(ref DIFIfGrounded, target);
        Resources.ClearDelegate(ref DTFIfGrounded, target);
        Resources.ClearDelegate(ref DRFIfGrounded, target);
        Resources.ClearDelegate(ref DIFIfRandom, target);
        Resources.ClearDelegate(ref DTFIfRandom, target);
        Resources.ClearDelegate(ref DRFIfRandom, target);
        Resources.ClearDelegate(ref DIFWhileHealth, target);
        Resources.ClearDelegate(ref DTFWhileHealth, target);
        Resources.ClearDelegate(ref DRFWhileHealth, target);
        Resources.ClearDelegate(ref DIFWhileNotHealth, target);
        Resources.ClearDelegate(ref DTFWhileNotHealth, target);
        Resources.ClearDelegate(ref DRFWhileNotHealth, target);
        Resources.ClearDelegate(ref DIFIfNotFlying, target);
        Resources.ClearDelegate(ref DTFIfNotFlying, target);
        Resources.ClearDelegate(ref DRFIfNotFlying, target);
        Resources.ClearDelegate(ref DIFIfFlying, target);
        Resources.ClearDelegate(ref DTFIfFlying, target);
        Resources.ClearDelegate(ref DRFIfFlying, target);
    }
    /// <summary>
    /// Child index of node 0. It is 0 or 1 while the node is in progress.
    /// </summary>
    private int idx0;
    /// <summary>
    /// True means node 0 has been ticked since its last reset. Every rstN flag follows this same
    /// rule for its node.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// Root node: a sequence of node 1 then node 7 that advances at most one child per tick. A
    /// child's Success moves idx0 on and returns Running, so node 7 first runs on the following
    /// tick. A Failure resets the node and fails it; Running is passed up unchanged.
    /// </summary>
    private BehaveResult Tick0(Tree sender) {
	    // Marks the node as needing a reset, so Reset0 only does work if this node has run since
	    // it was last reset.
	    rst0 = true;
        SetActiveComponent(0);
        BehaveResult tickCheck;
        switch (idx0) {
            case 0:
                tickCheck = Tick1(sender);
                break;
            case 1:
                tickCheck = Tick7(sender);
                break;
            // Only reached if idx0 is already past the last child. The node then resets and
            // reports Success.
            default:
                Reset0(sender);
                return BehaveResult.Success;
        }
        switch (tickCheck) {
            case BehaveResult.Success: {
                idx0++;
                // Example: on tick one, node 1 succeeds, idx0 becomes 1 and Running is returned.
                // On tick two, node 7 succeeds, idx0 becomes 2, the node resets to index 0 and
                // Success is returned.
                if (idx0 >= 2) {
                    Reset0(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            }
            // Any child failure fails the whole root and rewinds it to node 1 for the next tick.
            case BehaveResult.Failure: {
                Reset0(sender);
                return BehaveResult.Failure;
            }
            // Running from the child keeps idx0 unchanged, so the same child is ticked again next
            // time.
            default:
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets idx0 back to 0 and resets both children; each child ignores the call unless it ran
    /// since its own last reset. Clearing rst0 last makes repeat calls no-ops.
    /// </summary>
    private void Reset0(Tree sender) {
        if (!rst0) {
            return;
        }
        idx0 = 0;
        Reset1(sender);
        Reset7(sender);
        rst0 = false;
    }
    private bool rst1;
    /// <summary>
    /// Decorator node 1 asks the sender to run decorator id 33 (the IfNotFlying slots), then acts
    /// on the result. On Success it ticks node 2 and, once node 2 finishes, resets and passes that
    /// result on. On Failure it resets and reports Success, so the parent sequence moves past this
    /// branch. On Running it still ticks node 2 but always reports Running.
    /// </summary>
    private BehaveResult Tick1(Tree sender) {
	    rst1 = true;
        SetActiveComponent(1);
        // init1 is true on the first tick since a reset, which makes TickAgent run the decorator's
        // init forward.
        BehaveResult decoratorResult = sender.TickAgent(33, init1, sender, string.Empty, 0);
        // Recorded after TickAgent returns. On this class the setter also sets LastTicked to 33.
        sender.LastTickedDecorator = 33;
        switch (decoratorResult) {
            case BehaveResult.Success: {
                BehaveResult returnResult = Tick2(sender);
                switch (returnResult) {
                    case BehaveResult.Success: {
                        Reset1(sender);
                        return BehaveResult.Success;
                    }
                    case BehaveResult.Failure: {
                        Reset1(sender);
                        return BehaveResult.Failure;
                    }
                    // Child still running. Clearing init1 keeps the decorator's init forward from
                    // running again on the next tick.
                    default:
                        init1 = false;
                        return BehaveResult.Running;
                }
            }
            // A failing decorator does not fail the branch. Node 2 is not ticked and the branch
            // counts as done.
            case BehaveResult.Failure: {
                Reset1(sender);
                return BehaveResult.Success;
            }
            // Decorator still running, so node 2 is ticked anyway. If node 2 finishes it is reset
            // and starts over on the next tick, and this node keeps reporting Running whatever
            // node 2 returned.
            default: {
                BehaveResult conditionResult = Tick2(sender);
                switch (conditionResult) {
                    case BehaveResult.Success: {
                        // Node 2 finished while the decorator is still running. Only node 2 is
                        // reset; decorator 33 and init1 are left in place.
                        Reset2(sender);
                        break;
                    }
                    case BehaveResult.Failure: {
                        Reset2(sender);
                        break;
                    }
                }
                // With init1 cleared, the decorator stays active across ticks without re-running
                // its init forward.
                init1 = false;
                return BehaveResult.Running;
            }
        }
    }
    /// <summary>
    /// Restores init1, resets decorator 33 through the sender, then resets node 2. Skipped entirely
    /// unless node 1 ran since its last reset.
    /// </summary>
    private void Reset1(Tree sender) {
        if (!rst1) {
            return;
        }
        init1 = true;
        // Uses the same id and parameters as the tick call, so the matching reset forward (or the
        // active agent) is reached.
        sender.ResetAgent(33, sender, string.Empty, 0);
        Reset2(sender);
        rst1 = false;
    }
    /// <summary>
    /// Child index and reset flag of node 2.
    /// </summary>
    private int idx2;
    private bool rst2;
    /// <summary>
    /// Sequence of node 3 then node 5, with the same one-child-per-tick stepping as node 0.
    /// </summary>
    private BehaveResult Tick2(Tree sender) {
	    rst2 = true;
        SetActiveComponent(2);
        BehaveResult tickCheck;
        switch (idx2) {
            case 0:
                tickCheck = Tick3(sender);
                break;
            case 1:
                tickCheck = Tick5(sender);
                break;
            default:
                Reset2(sender);
                return BehaveResult.Success;
        }
        switch (tickCheck) {
            case BehaveResult.Success: {
                idx2++;
                if (idx2 >= 2) {
                    Reset2(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure: {
                Reset2(sender);
                return BehaveResult.Failure;
            }
            default:
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Returns node 2 to its first child and resets nodes 3 and 5.
    /// </summary>
    private void Reset2(Tree sender) {
        if (!rst2) {
            return;
        }
        idx2 = 0;
        Reset3(sender);
        Reset5(sender);
        rst2 = false;
    }
    private bool rst3;
    /// <summary>
    /// Decorator node 3 has the same shape as node 1. It uses decorator id 40 (the WhileHealth
    /// slots) with float parameter 0.2 and wraps the reference subtree at node 4.
    /// </summary>
    private BehaveResult Tick3(Tree sender) {
	    rst3 = true;
        SetActiveComponent(3);
        // The 0.2 float parameter is available through ActiveFloatParameter while TickAgent runs,
        // and is cleared to 0 when it returns.
        BehaveResult decoratorResult = sender.TickAgent(40, init3, sender, string.Empty, 0.2f);
        sender.LastTickedDecorator = 40;
        switch (decoratorResult) {
            case BehaveResult.Success: {
                BehaveResult returnResult = Tick4(sender);
                switch (returnResult) {
                    case BehaveResult.Success: {
                        Reset3(sender);
                        return BehaveResult.Success;
                    }
                    case BehaveResult.Failure: {
                        Reset3(sender);
                        return BehaveResult.Failure;
                    }
                    default:
                        init3 = false;
                        return BehaveResult.Running;
                }
            }
            case BehaveResult.Failure: {
                Reset3(sender);
                return BehaveResult.Success;
            }
            // While decorator 40 reports Running, the node 4 subtree is ticked every time and
            // restarted whenever it finishes.
            default: {
                BehaveResult conditionResult = Tick4(sender);
                switch (conditionResult) {
                    case BehaveResult.Success: {
                        Reset4(sender);
                        break;
                    }
                    case BehaveResult.Failure: {
                        Reset4(sender);
                        break;
                    }
                }
                init3 = false;
                return BehaveResult.Running;
            }
        }
    }
    /// <summary>
    /// Resets decorator 40 with the same parameters it was ticked with, then resets the node 4
    /// subtree.
    /// </summary>
    private void Reset3(Tree sender) {
        if (!rst3) {
            return;
        }
        init3 = true;
        sender.ResetAgent(40, sender, string.Empty, 0.2f);
        Reset4(sender);
        rst3 = false;
    }
    private bool rst4;
    /// <summary>
    /// Reference node 4 ticks the ref4 subtree with the sender's active agent and data. It resets
    /// that subtree as soon as it returns Success or Failure.
    /// </summary>
    private BehaveResult Tick4(Tree sender) {
	    rst4 = true;
        SetActiveComponent(4);
        // ref4 is given this node's sender, agent and data rather than holding its own.
        BehaveResult result = ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case BehaveResult.Success: {
                Reset4(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset4(sender);
                return BehaveResult.Failure;
            }
            default:
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets ref4 only if node 4 has ticked since its last reset.
    /// </summary>
    private void Reset4(Tree sender) {
        if (!rst4) {
            return;
        }
        // The reset goes to the same sender, agent and data that Tick4 used.
        ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst4 = false;
    }
    private bool rst5;
    /// <summary>
    /// Decorator node 5 has the same shape as node 3. It uses decorator id 42 (the WhileNotHealth
    /// slots) with float parameter 0.2 over the node 6 subtree. Because node 2 steps one child per
    /// tick, this node is first ticked on the tick after node 3 succeeds.
    /// </summary>
    private BehaveResult Tick5(Tree sender) {
	    rst5 = true;
        SetActiveComponent(5);
        BehaveResult decoratorResult = sender.TickAgent(42, init5, sender, string.Empty, 0.2f);
        sender.LastTickedDecorator = 42;
        switch (decoratorResult) {
            case BehaveResult.Success: {
                BehaveResult returnResult = Tick6(sender);
                switch (returnResult) {
                    case BehaveResult.Success: {
                        Reset5(sender);
                        return BehaveResult.Success;
                    }
                    case BehaveResult.Failure: {
                        Reset5(sender);
                        return BehaveResult.Failure;
                    }
                    default:
                        init5 = false;
                        return BehaveResult.Running;
                }
            }
            case BehaveResult.Failure: {
                Reset5(sender);
                return BehaveResult.Success;
            }
            default: {
                // Same Running handling as node 3: while the decorator keeps running, the node 6
                // subtree restarts each time it finishes.
                BehaveResult conditionResult = Tick6(sender);
                switch (conditionResult) {
                    case BehaveResult.Success: {
                        Reset6(sender);
                        break;
                    }
                    case BehaveResult.Failure: {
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
    /// Restores init5, resets decorator 42, then resets the node 6 subtree.
    /// </summary>
    private void Reset5(Tree sender) {
        if (!rst5) {
            return;
        }
        init5 = true;
        sender.ResetAgent(42, sender, string.Empty, 0.2f);
        Reset6(sender);
        rst5 = false;
    }
    private bool rst6;
    /// <summary>
    /// Reference node 6 ticks and resets the ref6 subtree the same way node 4 handles ref4.
    /// </summary>
    private BehaveResult Tick6(Tree sender) {
	    rst6 = true;
        SetActiveComponent(6);
        BehaveResult result = ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case BehaveResult.Success: {
                Reset6(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset6(sender);
                return BehaveResult.Failure;
            }
            default:
                return BehaveResult.Running;
        }
    }
    private void Reset6(Tree sender) {
        if (!rst6) {
            return;
        }
        ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst6 = false;
    }
    private bool rst7;
    /// <summary>
    /// Decorator node 7 is the second child of the root. It runs decorator id 31 (the IfFlying
    /// slots) with parameter 0 over the node 8 sequence. A Failure from the decorator reports
    /// Success, which completes the root sequence.
    /// </summary>
    private BehaveResult Tick7(Tree sender) {
	    rst7 = true;
        SetActiveComponent(7);
        BehaveResult decoratorResult = sender.TickAgent(31, init7, sender, string.Empty, 0);
        sender.LastTickedDecorator = 31;
        switch (decoratorResult) {
            case BehaveResult.Success: {
                BehaveResult returnResult = Tick8(sender);
                switch (returnResult) {
                    case BehaveResult.Success: {
                        Reset7(sender);
                        return BehaveResult.Success;
                    }
                    case BehaveResult.Failure: {
                        Reset7(sender);
                        return BehaveResult.Failure;
                    }
                    default:
                        init7 = false;
                        return BehaveResult.Running;
                }
            }
            case BehaveResult.Failure: {
                Reset7(sender);
                return BehaveResult.Success;
            }
            default: {
                BehaveResult conditionResult = Tick8(sender);
                switch (conditionResult) {
                    case BehaveResult.Success: {
                        Reset8(sender);
                        break;
                    }
                    case BehaveResult.Failure: {
                        Reset8(sender);
                        break;
                    }
                }
                init7 = false;
                return BehaveResult.Running;
            }
        }
    }
    /// <summary>
    /// Restores init7, resets decorator 31, then resets node 8.
    /// </summary>
    private void Reset7(Tree sender) {
        if (!rst7) {
            return;
        }
        init7 = true;
        sender.ResetAgent(31, sender, string.Empty, 0);
        Reset8(sender);
        rst7 = false;
    }
    /// <summary>
    /// Child index and reset flag of node 8.
    /// </summary>
    private int idx8;
    private bool rst8;
    /// <summary>
    /// Sequence of node 9 then node 11, stepping one child per tick like nodes 0 and 2.
    /// </summary>
    private BehaveResult Tick8(Tree sender) {
	    rst8 = true;
        SetActiveComponent(8);
        BehaveResult tickCheck;
        switch (idx8) {
            case 0:
                tickCheck = Tick9(sender);
                break;
            case 1:
                tickCheck = Tick11(sender);
                break;
            default:
                Reset8(sender);
                return BehaveResult.Success;
        }
        switch (tickCheck) {
            case BehaveResult.Success: {
                idx8++;
                if (idx8 >= 2) {
                    Reset8(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure: {
                Reset8(sender);
                return BehaveResult.Failure;
            }
            default:
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Returns node 8 to its first child and resets nodes 9 and 11.
    /// </summary>
    private void Reset8(Tree sender) {
        if (!rst8) {
            return;
        }
        idx8 = 0;
        Reset9(sender);
        Reset11(sender);
        rst8 = false;
    }
    private bool rst9;
    /// <summary>
    /// Decorator node 9 mirrors node 3, with decorator id 40 and parameter 0.2. It wraps the node
    /// 10 subtree instead and has its own init9 flag, so its init state is independent of node 3.
    /// </summary>
    private BehaveResult Tick9(Tree sender) {
	    rst9 = true;
        SetActiveComponent(9);
        BehaveResult decoratorResult = sender.TickAgent(40, init9, sender, string.Empty, 0.2f);
        sender.LastTickedDecorator = 40;
        switch (decoratorResult) {
            case BehaveResult.Success: {
                BehaveResult returnResult = Tick10(sender);
                switch (returnResult) {
                    case BehaveResult.Success: {
                        Reset9(sender);
                        return BehaveResult.Success;
                    }
                    case BehaveResult.Failure: {
                        Reset9(sender);
                        return BehaveResult.Failure;
                    }
                    default:
                        init9 = false;
                        return BehaveResult.Running;
                }
            }
            case BehaveResult.Failure: {
                Reset9(sender);
                return BehaveResult.Success;
            }
            default: {
                BehaveResult conditionResult = Tick10(sender);
                switch (conditionResult) {
                    case BehaveResult.Success: {
                        Reset10(sender);
                        break;
                    }
                    case BehaveResult.Failure: {
                        Reset10(sender);
                        break;
                    }
                }
                init9 = false;
                return BehaveResult.Running;
            }
        }
    }
    /// <summary>
    /// Restores init9, resets decorator 40, then resets the node 10 subtree.
    /// </summary>
    private void Reset9(Tree sender) {
        if (!rst9) {
            return;
        }
        init9 = true;
        sender.ResetAgent(40, sender, string.Empty, 0.2f);
        Reset10(sender);
        rst9 = false;
    }
    private bool rst10;
    /// <summary>
    /// Reference node 10 ticks and resets the ref10 subtree.
    /// </summary>
    private BehaveResult Tick10(Tree sender) {
	    rst10 = true;
        SetActiveComponent(10);
        BehaveResult result = ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case BehaveResult.Success: {
                Reset10(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset10(sender);
                return BehaveResult.Failure;
            }
            default:
                return BehaveResult.Running;
        }
    }
    private void Reset10(Tree sender) {
        if (!rst10) {
            return;
        }
        ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst10 = false;
    }
    private bool rst11;
    /// <summary>
    /// Decorator node 11 mirrors node 5, with decorator id 42 and parameter 0.2 over the node 12
    /// subtree. It uses its own init11 flag.
    /// </summary>
    private BehaveResult Tick11(Tree sender) {
	    rst11 = true;
        SetActiveComponent(11);
        BehaveResult decoratorResult = sender.TickAgent(42, init11, sender, string.Empty, 0.2f);
        sender.LastTickedDecorator = 42;
        switch (decoratorResult) {
            case BehaveResult.Success: {
                BehaveResult returnResult = Tick12(sender);
                switch (returnResult) {
                    case BehaveResult.Success: {
                        Reset11(sender);
                        return BehaveResult.Success;
                    }
                    case BehaveResult.Failure: {
                        Reset11(sender);
                        return BehaveResult.Failure;
                    }
                    default:
                        init11 = false;
                        return BehaveResult.Running;
                }
            }
            case BehaveResult.Failure: {
                Reset11(sender);
                return BehaveResult.Success;
            }
            default: {
                BehaveResult conditionResult = Tick12(sender);
                switch (conditionResult) {
                    case BehaveResult.Success: {
                        Reset12(sender);
                        break;
                    }
                    case BehaveResult.Failure: {
                        Reset12(sender);
                        break;
                    }
                }
                init11 = false;
                return BehaveResult.Running;
            }
        }
    }
    /// <summary>
    /// Restores init11, resets decorator 42, then resets the node 12 subtree.
    /// </summary>
    private void Reset11(Tree sender) {
        if (!rst11) {
            return;
        }
        init11 = true;
        sender.ResetAgent(42, sender, string.Empty, 0.2f);
        Reset12(sender);
        rst11 = false;
    }
    private bool rst12;
    /// <summary>
    /// Reference node 12 is the last leaf. If it succeeds while decorator 42 reports Success, nodes
    /// 11, 8 and 7 and then the root all finish with Success within the same tick.
    /// </summary>
    private BehaveResult Tick12(Tree sender) {
	    rst12 = true;
        SetActiveComponent(12);
        BehaveResult result = ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case BehaveResult.Success: {
                Reset12(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset12(sender);
                return BehaveResult.Failure;
            }
            default:
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets ref12 only if node 12 has ticked since its last reset.
    /// </summary>
    private void Reset12(Tree sender) {
        if (!rst12) {
            return;
        }
        ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst12 = false;
    }
}
