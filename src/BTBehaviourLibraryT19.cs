/*
 * Runs a fixed behaviour tree of five leaf nodes against an agent, advancing it by one step on
 * each call to Tick. The root asks the agent's SelectTopPriority to choose between two branches.
 * One branch starts an animation with "idle" and then waits. The other starts a "walk" animation,
 * walks in random directions under a duration decorator, and then stops. Each node keeps an index
 * or init flag plus a rst flag across ticks, so a Running node resumes on the next tick and the
 * Reset methods undo only nodes that ran. Leaves go through TickAgent and ResetAgent, which call a
 * registered forward delegate for the node id when one is set and otherwise fall back to the
 * agent's own methods.
 */
using Behave.Runtime;
using System;

public class BTBehaviourLibraryT19: Tree
{
    /// <summary>
    /// Core.Init runs first, then Init binds the agent, and forwards are reflected from the agent
    /// only after that, and only when reflectAgent is true.
    /// </summary>
    internal BTBehaviourLibraryT19(IAgent agent, bool reflectAgent)
    {
        
        Core.Init();
        if (resetRequest)
        {
            
        }
        Init(agent);
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// An arbitrary agent gets its forwards reflected; without forwards, TickAgent reaches such an
    /// agent only through its generic Tick, and its init step is skipped.
    /// </summary>
    internal BTBehaviourLibraryT19(IAgent agent) : this(agent, true){}
    /// <summary>
    /// An agent of the implementation type skips reflection; when it is the sender's active agent,
    /// TickAgent and ResetAgent reach its per-node Init, Tick and Reset methods through their type
    /// checks instead.
    /// </summary>
    internal BTBehaviourLibraryT19(BABehaviourLibrary_BehaviourImpl agent) : this(agent, false){}

    /// <summary>
    /// Creates the tree with no agent and no forwards; only Core.Init runs.
    /// </summary>
    internal BTBehaviourLibraryT19()
    {
        Core.Init();
    }

    /// <summary>
    /// Exposes the action enum type that LastTickedAction values are cast to and from.
    /// </summary>
    public override Type LibraryActions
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
    /// The context is stored as the library's ContextType enum and the int setter casts straight
    /// through; Reset sets it back to Unknown.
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
    /// Setting the last ticked action also overwrites lastTicked with the same id, so LastTicked
    /// holds whichever of action or decorator was set last. For example, when sender is this tree,
    /// Tick6 sets decorator 34 and Tick7 then sets action 32, which leaves LastTicked at 32.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return (int)lastTickedAction;
        }
        set
        {
            lastTickedAction = (BLBehaviourLibrary.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }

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

    /// <summary>
    /// Returns a fixed tree name, which ToString also uses.
    /// </summary>
    public override string Name
    {
        get
        {
            return "MOB/HugoWander";
        }
    }

    public override string ToString()
    {
        return this.Name;
    }

    public override int ActiveComponent
    {
        get
        {
            return activeComponent;
        }
    }

    /// <summary>
    /// Reports the init flag of the most recent TickAgent call; it stays set after the call
    /// returns, unlike activeID and the parameters, which TickAgent clears.
    /// </summary>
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
            return 74;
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
    /// Plugged always reads true, and assignments are discarded.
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
    /// Index of the node last entered by a Tick method, -1 before any tick; SetActiveComponent sets
    /// it.
    /// </summary>
    private int activeComponent = -1;

    /// <summary>
    /// Leaf id being dispatched by TickAgent or ResetAgent, -1 between calls.
    /// </summary>
    private int activeID = -1;

    private string activeStringParameter = string.Empty;

    private float activeFloatParameter;

    private IAgent activeAgent;

    private object activeData;

    private Tree activeReferenceTree;

    private float lastTickTime;

    private int lastTicked;

    private bool tickActive;

    /// <summary>
    /// Set when Reset is called while a tick is in progress; Tick performs the deferred reset once
    /// the tick finishes.
    /// </summary>
    private bool resetRequest;

    private bool init;

    /// <summary>
    /// Forward delegates come in threes per leaf id: an init forward called on the first tick of a
    /// run, a tick forward called on every tick, and a reset forward. A null field falls back to
    /// the agent.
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

    private TickForward DIFDuration;

    private TickForward DTFDuration;

    private ResetForward DRFDuration;

    private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;

    private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;

    private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

    /// <summary>
    /// True while the root must choose a branch anew; it is cleared only when the chosen branch
    /// returns Running.
    /// </summary>
    private bool init0 = true;

    /// <summary>
    /// Records which node is ticking and drops any reference tree, so ActiveReferenceTree is null
    /// while this tree's own nodes run.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.activeComponent = id;
        this.activeReferenceTree = null;
    }

    /// <summary>
    /// Wraps one tick of the root. The agent and data are visible through ActiveAgent and
    /// ActiveData only while Tick0 runs, and tickActive makes any Reset issued meanwhile wait.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        this.tickActive = true;
        this.activeAgent = agent;
        this.activeData = data;
        // The time for LastTickTime is taken before the tree runs.
        this.lastTickTime = Resources.Time;
        BehaveResult result = this.Tick0(sender);
        this.activeData = null;
        this.activeAgent = null;
        this.tickActive = false;
        // A Reset called from inside the tick only set resetRequest. It is carried out here, after
        // tickActive is cleared, so it does not get postponed a second time.
        if (this.resetRequest)
        {
            this.Reset(agent, sender, data);
        }
        return result;
    }

    /// <summary>
    /// Resets every node that ran, then clears the last ticked action, decorator and context;
    /// lastTicked itself is left as it is.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // During a tick the reset is postponed rather than resetting node state while Tick0 is
        // still using it.
        if (this.tickActive)
        {
            this.resetRequest = true;
            return;
        }
        this.resetRequest = false;
        this.activeAgent = agent;
        this.activeData = data;
        this.Reset0(sender);
        this.activeData = null;
        this.activeAgent = null;
        this.lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
        this.lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
        this.activeContext = BLBehaviourLibrary.ContextType.Unknown;
    }

    /// <summary>
    /// Runs one leaf by id in a fixed order. On init it calls the init forward or, if none is set,
    /// the implementation agent's Init method; a Failure there ends the call without ticking. It
    /// then calls the tick forward, the implementation agent's Tick method, or the agent's generic
    /// Tick. For example, id 31 with init true, no forwards and an implementation agent calls
    /// InitWaitAction and then TickWaitAction.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        BehaveResult result = BehaveResult.Success;
        this.activeID = id;
        this.init = init;
        this.activeStringParameter = stringParameter;
        this.activeFloatParameter = floatParameter;
        // Ids match the ReflectForwards registrations: 27 Stop, 31 Wait, 25 StartAnimation, 32
        // WalkRandomDir, 34 Duration.
        switch (id)
        {
        case 27:
            if (init)
            {
                if (this.AIFStop != null)
                {
                    // A failing init gives Failure at once; the break leaves only the switch, so
                    // the cleanup below still resets activeID and the parameters.
                    if (this.AIFStop(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if (this.ATFStop != null)
            {
                result = this.ATFStop(sender);
            }
            else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
            }
            else
            {
                // An agent that is not the implementation type and has no tick forward gets the
                // generic Tick; its init step was skipped above.
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 31:
            if (init)
            {
                if (this.AIFWait != null)
                {
                    if (this.AIFWait(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if (this.ATFWait != null)
            {
                result = this.ATFWait(sender);
            }
            else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 25:
            if (init)
            {
                if (this.AIFStartAnimation != null)
                {
                    if (this.AIFStartAnimation(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if (this.ATFStartAnimation != null)
            {
                result = this.ATFStartAnimation(sender);
            }
            else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 32:
            if (init)
            {
                if (this.AIFWalkRandomDir != null)
                {
                    if (this.AIFWalkRandomDir(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if (this.ATFWalkRandomDir != null)
            {
                result = this.ATFWalkRandomDir(sender);
            }
            else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWalkRandomDirAction(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 34:
            if (init)
            {
                if (this.DIFDuration != null)
                {
                    if (this.DIFDuration(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDurationDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if (this.DTFDuration != null)
            {
                result = this.DTFDuration(sender);
            }
            else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDurationDecorator(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // An unknown id is logged and fails.
        default:
            Resources.LogError("Tree evaluation error: Invalid ID: " + id, new object[0]);
            result = BehaveResult.Failure;
            break;
        }
        // The parameters are meaningful only during the call, so they are cleared before
        // returning; init is kept.
        this.activeID = -1;
        this.activeStringParameter = string.Empty;
        this.activeFloatParameter = 0f;
        return result;
    }

    /// <summary>
    /// Resets one leaf by id. A registered reset forward replaces all other reset work and returns
    /// early, so the agent's generic Reset is not called in that case. Otherwise the implementation
    /// agent's reset method runs, followed by the generic Reset. An unknown id gets only the
    /// generic Reset.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        this.activeID = id;
        this.activeStringParameter = stringParameter;
        this.activeFloatParameter = floatParameter;
        switch (id)
        {
        case 27:
            if (this.ARFStop != null)
            {
                this.ARFStop(sender);
                this.activeID = -1;
                return;
            }
            if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
            }
            break;
        case 31:
            if (this.ARFWait != null)
            {
                this.ARFWait(sender);
                this.activeID = -1;
                return;
            }
            if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
            }
            break;
        case 25:
            if (this.ARFStartAnimation != null)
            {
                this.ARFStartAnimation(sender);
                this.activeID = -1;
                return;
            }
            if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender);
            }
            break;
        case 32:
            if (this.ARFWalkRandomDir != null)
            {
                this.ARFWalkRandomDir(sender);
                this.activeID = -1;
                return;
            }
            if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWalkRandomDirAction(sender);
            }
            break;
        case 34:
            if (this.DRFDuration != null)
            {
                this.DRFDuration(sender);
                this.activeID = -1;
                return;
            }
            if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
            {
                ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDurationDecorator(sender);
            }
            break;
        }
        // Runs for every id without a reset forward, including ids outside the switch.
        sender.ActiveAgent.Reset(sender);
        this.activeID = -1;
        this.activeStringParameter = string.Empty;
        this.activeFloatParameter = 0f;
    }

    /// <summary>
    /// Stores an init forward for a known id and returns true; an unknown id stores nothing and
    /// returns false. Passing null empties the slot, which restores the fallback in TickAgent.
    /// </summary>
    public override bool SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
        case 27:
            this.AIFStop = init;
            break;
        case 31:
            this.AIFWait = init;
            break;
        case 25:
            this.AIFStartAnimation = init;
            break;
        case 32:
            this.AIFWalkRandomDir = init;
            break;
        case 34:
            this.DIFDuration = init;
            break;
        default:
            return false;
        }
        return true;
    }

    /// <summary>
    /// Uses the same id mapping as SetInitForward, for tick forwards.
    /// </summary>
    public override bool SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
        case 27:
            this.ATFStop = tick;
            break;
        case 31:
            this.ATFWait = tick;
            break;
        case 25:
            this.ATFStartAnimation = tick;
            break;
        case 32:
            this.ATFWalkRandomDir = tick;
            break;
        case 34:
            this.DTFDuration = tick;
            break;
        default:
            return false;
        }
        return true;
    }

    /// <summary>
    /// Uses the same id mapping, for the reset forwards that ResetAgent calls.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
        case 27:
            this.ARFStop = reset;
            break;
        case 31:
            this.ARFWait = reset;
            break;
        case 25:
            this.ARFStartAnimation = reset;
            break;
        case 32:
            this.ARFWalkRandomDir = reset;
            break;
        case 34:
            this.DRFDuration = reset;
            break;
        default:
            return false;
        }
        return true;
    }

    /// <summary>
    /// Asks the base class to bind forwards on the target for each leaf id, passing the name stem
    /// for that id; a null target is ignored.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            base.ReflectForwards(target, 27, "StopAction");
            base.ReflectForwards(target, 31, "WaitAction");
            base.ReflectForwards(target, 25, "StartAnimationAction");
            base.ReflectForwards(target, 32, "WalkRandomDirAction");
            base.ReflectForwards(target, 34, "DurationDecorator");
        }
    }

    /// <summary>
    /// Hands each of the fifteen forward fields to Resources.ClearDelegate by reference, together
    /// with the target, so the helper can replace the field itself.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate<TickForward>(ref this.AIFStop, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStop, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStop, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFWait, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFWait, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFWait, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFStartAnimation, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStartAnimation, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStartAnimation, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFWalkRandomDir, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFWalkRandomDir, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFWalkRandomDir, target);
        Resources.ClearDelegate<TickForward>(ref this.DIFDuration, target);
        Resources.ClearDelegate<TickForward>(ref this.DTFDuration, target);
        Resources.ClearDelegate<ResetForward>(ref this.DRFDuration, target);
    }

    /// <summary>
    /// Root priority selector. A branch is chosen only when init0 is true; while a branch is
    /// Running, the same branch is resumed without asking the agent again.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        this.rst0 = true;
        this.SetActiveComponent(0);
        if (this.init0)
        {
            // This array is passed unchanged to the agent's SelectTopPriority, and the result is
            // read as a PriorityType.
            int[] priorities = new int[]
            {
                0,
                1,
                0,
                2
            };
            switch ((BLBehaviourLibrary.PriorityType)sender.ActiveAgent.SelectTopPriority(sender, priorities))
            {
            // Output1 selects the idle branch at node 1 and Output2 the walk branch at node 4; any
            // other answer fails the root without ticking a child.
            case BLBehaviourLibrary.PriorityType.PriorityOutput1:
                this.idx0 = 1;
                break;
            case BLBehaviourLibrary.PriorityType.PriorityOutput2:
                this.idx0 = 4;
                break;
            case BLBehaviourLibrary.PriorityType.Unknown:
                return BehaveResult.Failure;
            default:
                return BehaveResult.Failure;
            }
        }
        BehaveResult behaveResult = BehaveResult.Failure;
        switch (this.idx0)
        {
        case 1:
            behaveResult = this.Tick1(sender);
            break;
        case 4:
            behaveResult = this.Tick4(sender);
            break;
        }
        // A finished branch resets the whole tree through Reset0, so the next tick chooses again;
        // Running clears init0 so the tree stays on this branch.
        switch (behaveResult)
        {
        case BehaveResult.Success:
            this.Reset0(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            this.Reset0(sender);
            return BehaveResult.Failure;
        case BehaveResult.Running:
            this.init0 = false;
            return BehaveResult.Running;
        default:
            return BehaveResult.Failure;
        }
    }

    /// <summary>
    /// rst0 is set only when Tick0 has run since the last reset, so repeated resets do no work.
    /// Children are reset in node order, and each is guarded by its own flag.
    /// </summary>
    private void Reset0(Tree sender)
    {
        if (this.rst0 == false)
        {
            return;
        }
        this.init0 = true;
        this.idx0 = 0;
        this.Reset1(sender);
        this.Reset4(sender);
        this.rst0 = false;
    }

    /// <summary>
    /// Sequence of node 2 then node 3, with idx1 holding the position across ticks.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        this.rst1 = true;
        this.SetActiveComponent(1);
        BehaveResult behaveResult;
        switch (this.idx1)
        {
        case 0:
            behaveResult = this.Tick2(sender);
            break;
        case 1:
            behaveResult = this.Tick3(sender);
            break;
        // An index past the end counts as finished.
        default:
            this.Reset1(sender);
            return BehaveResult.Success;
        }
        switch (behaveResult)
        {
        case BehaveResult.Success:
            this.idx1++;
            if (this.idx1 >= 2)
            {
                this.Reset1(sender);
                return BehaveResult.Success;
            }
            // After the first child succeeds, the second child is ticked in the same call rather
            // than on the next tick. For example, idx1 goes from 0 to 1, 1 - 1 == 0 holds, and
            // Tick1 recurses into Tick3. Once the second child succeeds, idx1 is 2 and the
            // sequence ends with Success.
            if (this.idx1 - 1 == 0)
                return this.Tick1(sender);
            return BehaveResult.Running;
        case BehaveResult.Failure:
            this.Reset1(sender);
            return BehaveResult.Failure;
        // Running leaves idx1 untouched, so the same child resumes on the next tick.
        default:
            return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets both children; each acts only if it ran.
    /// </summary>
    private void Reset1(Tree sender)
    {
        if (!this.rst1)
        {
            return;
        }
        this.idx1 = 0;
        this.Reset2(sender);
        this.Reset3(sender);
        this.rst1 = false;
    }

    /// <summary>
    /// Leaf that starts the "idle" animation through action id 25.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        this.rst2 = true;
        this.SetActiveComponent(2);
        BehaveResult behaveResult = sender.TickAgent(25, this.init2, sender, "idle", 0f);
        sender.LastTickedAction = 25;
        // After Running, the next tick passes init as false so the leaf is not initialized twice;
        // any finished result makes the next run start with init again.
        this.init2 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset2(sender);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset2(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Restores init2 and asks the sender to reset the leaf with the same id and parameters it was
    /// ticked with.
    /// </summary>
    private void Reset2(Tree sender)
    {
        if (!this.rst2)
        {
            return;
        }
        this.init2 = true;
        sender.ResetAgent(25, sender, "idle", 0f);
        this.rst2 = false;
    }

    /// <summary>
    /// Init flag passed to TickAgent for node 2; it is true before a run starts.
    /// </summary>
    private bool init2 = true;

    /// <summary>
    /// Leaf that runs the wait action, id 31, with 1 as its float parameter.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        this.rst3 = true;
        this.SetActiveComponent(3);
        BehaveResult behaveResult = sender.TickAgent(31, this.init3, sender, string.Empty, 1f);
        sender.LastTickedAction = 31;
        this.init3 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset3(sender);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset3(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset3(Tree sender)
    {
        if (!this.rst3)
        {
            return;
        }
        this.init3 = true;
        sender.ResetAgent(31, sender, string.Empty, 1f);
        this.rst3 = false;
    }

    private bool init3 = true;

    /// <summary>
    /// Walk sequence of nodes 5, 6 and 8. Unlike Tick1, each success advances idx4 and returns
    /// Running, so every child starts on a later tick. For example, after node 5 succeeds, idx4 is
    /// 1 and node 6 first runs on the next Tick.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        this.rst4 = true;
        this.SetActiveComponent(4);
        BehaveResult behaveResult;
        switch (this.idx4)
        {
        case 0:
            behaveResult = this.Tick5(sender);
            break;
        case 1:
            behaveResult = this.Tick6(sender);
            break;
        case 2:
            behaveResult = this.Tick8(sender);
            break;
        default:
            this.Reset4(sender);
            return BehaveResult.Success;
        }
        switch (behaveResult)
        {
        case BehaveResult.Success:
            this.idx4++;
            if (this.idx4 >= 3)
            {
                this.Reset4(sender);
                return BehaveResult.Success;
            }
            return BehaveResult.Running;
        case BehaveResult.Failure:
            this.Reset4(sender);
            return BehaveResult.Failure;
        default:
            return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets all three children; each does nothing if it did not run.
    /// </summary>
    private void Reset4(Tree sender)
    {
        if (this.rst4 == false)
        {
            return;
        }
        this.idx4 = 0;
        this.Reset5(sender);
        this.Reset6(sender);
        this.Reset8(sender);
        this.rst4 = false;
    }

    /// <summary>
    /// Leaf that starts the "walk" animation through the same action id 25 as node 2, differing
    /// only in the string parameter.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        this.rst5 = true;
        this.SetActiveComponent(5);
        BehaveResult behaveResult = sender.TickAgent(25, this.init5, sender, "walk", 0f);
        sender.LastTickedAction = 25;
        this.init5 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset5(sender);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset5(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset5(Tree sender)
    {
        if (!this.rst5)
        {
            return;
        }
        this.init5 = true;
        sender.ResetAgent(25, sender, "walk", 0f);
        this.rst5 = false;
    }

    private bool init5 = true;

    /// <summary>
    /// Duration decorator, id 34 with 1.5 as its float parameter, wrapping the random walk at node
    /// 7. Decorator Success ticks the child once and passes its result up. Failure reports Success
    /// to the sequence without ticking the child. Running ticks the child and stays Running.
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        this.rst6 = true;
        this.SetActiveComponent(6);
        // init6 stays true until this node first returns Running, so the decorator is initialized
        // on the first tick of each run.
        BehaveResult behaveResult = sender.TickAgent(34, this.init6, sender, string.Empty, 1.5f);
        sender.LastTickedDecorator = 34;
        switch (behaveResult)
        {
        case BehaveResult.Success:
            switch (this.Tick7(sender))
            {
            case BehaveResult.Success:
                this.Reset6(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset6(sender);
                return BehaveResult.Failure;
            default:
                this.init6 = false;
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            // Decorator failure is turned into Success here, so the walk sequence moves on to the
            // stop action.
            this.Reset6(sender);
            return BehaveResult.Success;
        default:
            // While the decorator runs, a child that finishes is reset at once so its next tick
            // starts it again with init true. For example, a random walk that succeeds on its
            // second tick starts over on the third.
            switch (this.Tick7(sender))
            {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                this.Reset7(sender);
                break;
            }
            this.init6 = false;
            return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets the decorator through ResetAgent and then resets the wrapped walk node.
    /// </summary>
    private void Reset6(Tree sender)
    {
        if (!this.rst6)
        {
            return;
        }
        this.init6 = true;
        sender.ResetAgent(34, sender, string.Empty, 1.5f);
        this.Reset7(sender);
        this.rst6 = false;
    }

    private bool init6 = true;

    /// <summary>
    /// Leaf that walks in a random direction, id 32, with 1 as its float parameter.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        this.rst7 = true;
        this.SetActiveComponent(7);
        BehaveResult behaveResult = sender.TickAgent(32, this.init7, sender, string.Empty, 1f);
        sender.LastTickedAction = 32;
        this.init7 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset7(sender);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset7(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset7(Tree sender)
    {
        if (!this.rst7)
        {
            return;
        }
        this.init7 = true;
        sender.ResetAgent(32, sender, string.Empty, 1f);
        this.rst7 = false;
    }

    private bool init7 = true;

    /// <summary>
    /// Branch chosen by the root: 1 or 4, or 0 after a reset.
    /// </summary>
    private int idx0;

    /// <summary>
    /// Each rstN flag marks that node N has ticked since its last reset; the ResetN methods check
    /// these flags so ResetAgent is called only for leaves that ran.
    /// </summary>
    private bool rst0;

    /// <summary>
    /// Position within the idle sequence, 0 or 1.
    /// </summary>
    private int idx1;

    private bool rst1;

    private bool rst2;

    private bool rst3;

    /// <summary>
    /// Position within the walk sequence, 0 to 2.
    /// </summary>
    private int idx4;

    private bool rst4;

    private bool rst5;

    private bool rst6;

    private bool rst7;

    /// <summary>
    /// Leaf that runs the stop action, id 27, which ends the walk sequence.
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        this.rst8 = true;
        this.SetActiveComponent(8);
        BehaveResult behaveResult = sender.TickAgent(27, this.init8, sender, string.Empty, 0f);
        sender.LastTickedAction = 27;
        this.init8 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset8(sender);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset8(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets the stop leaf and restores its init flag.
    /// </summary>
    private void Reset8(Tree sender)
    {
        if (!this.rst8)
        {
            return;
        }
        this.init8 = true;
        sender.ResetAgent(27, sender, string.Empty, 0f);
        this.rst8 = false;
    }

    /// <summary>
    /// Init flag for node 8, handled like those of the other leaves.
    /// </summary>
    private bool init8 = true;

    private bool rst8;
}
