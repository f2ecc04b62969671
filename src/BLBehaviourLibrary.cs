/*
 * Maps each TreeType value to one behaviour-tree class BTBehaviourLibraryT0 through
 * BTBehaviourLibraryT41 and back again, and sorts integer node ids into action and decorator
 * ranges. The member at position n of TreeType builds class Tn, so the two InstantiateTree
 * switches and the type tests in Type form one shared table that must stay in step. The overload
 * that takes BABehaviourLibrary_BehaviourImpl hands the typed agent to the tree constructor, and
 * any value it has no case for is passed on to the IAgent overload, which returns null. ActionType
 * starts at 1 and DecoratorType starts at 34, so IsAction and IsDecorator can each test one int
 * against its own range without overlap.
 */
using Behave.Runtime;

    /// <summary>
    /// All members are static and the enums are nested, so callers outside refer to them as
    /// BLBehaviourLibrary.TreeType and so on.
    /// </summary>
    public class BLBehaviourLibrary {
        
        /////////////////////////////////////////////////////////
        // Methods

        /// <summary>
        /// Instantiate new tree from tree type and blackboard initializer.
        /// </summary>
        public static Behave.Runtime.Tree InstantiateTree( TreeType treeType, BABehaviourLibrary_BehaviourImpl agent ) {
            
            // Each case passes the typed agent to the constructor of the tree class whose suffix
            // equals the enum's position. For example, TreeType.HORSE_Wander is member 7 and
            // builds BTBehaviourLibraryT7.
            switch (treeType) {
                case TreeType.DECORATION_Death: return new BTBehaviourLibraryT0(agent);
                case TreeType.DECORATION_Lizard: return new BTBehaviourLibraryT1(agent);
                case TreeType.DECORATION_TeleportToPlayer: return new BTBehaviourLibraryT2(agent);
                case TreeType.DECORATION_Wander: return new BTBehaviourLibraryT3(agent);
                case TreeType.HORSE_Death: return new BTBehaviourLibraryT4(agent);
                case TreeType.HORSE_Evade: return new BTBehaviourLibraryT5(agent);
                case TreeType.HORSE_HorseBehaviour: return new BTBehaviourLibraryT6(agent);
                case TreeType.HORSE_Wander: return new BTBehaviourLibraryT7(agent);
                case TreeType.MOB_GoblinAgressive: return new BTBehaviourLibraryT8(agent);
                case TreeType.MOB_GoblinBehaviour: return new BTBehaviourLibraryT9(agent);
                case TreeType.MOB_GoblinChase: return new BTBehaviourLibraryT10(agent);
                case TreeType.MOB_GoblinDeath: return new BTBehaviourLibraryT11(agent);
                case TreeType.MOB_GoblinEvade: return new BTBehaviourLibraryT12(agent);
                case TreeType.MOB_GoblinWander: return new BTBehaviourLibraryT13(agent);
                case TreeType.MOB_HugoAgressive: return new BTBehaviourLibraryT14(agent);
                case TreeType.MOB_HugoBehaviour: return new BTBehaviourLibraryT15(agent);
                case TreeType.MOB_HugoChase: return new BTBehaviourLibraryT16(agent);
                case TreeType.MOB_HugoDeath: return new BTBehaviourLibraryT17(agent);
                case TreeType.MOB_HugoEvade: return new BTBehaviourLibraryT18(agent);
                case TreeType.MOB_HugoWander: return new BTBehaviourLibraryT19(agent);
                case TreeType.MOB_InsectBehaviour: return new BTBehaviourLibraryT20(agent);
                case TreeType.MOB_InsectChase: return new BTBehaviourLibraryT21(agent);
                case TreeType.MOB_InsectDeath: return new BTBehaviourLibraryT22(agent);
                case TreeType.MOB_InsectEvade: return new BTBehaviourLibraryT23(agent);
                case TreeType.MOB_InsectWander: return new BTBehaviourLibraryT24(agent);
                case TreeType.MOB_SkeletonsBehaviour: return new BTBehaviourLibraryT25(agent);
                case TreeType.MOB_SkeletonsChase: return new BTBehaviourLibraryT26(agent);
                case TreeType.MOB_SkeletonsDeath: return new BTBehaviourLibraryT27(agent);
                case TreeType.MOB_SkeletonsEvade: return new BTBehaviourLibraryT28(agent);
                case TreeType.MOB_SkeletonsHit: return new BTBehaviourLibraryT29(agent);
                case TreeType.MOB_SkeletonsWander: return new BTBehaviourLibraryT30(agent);
                case TreeType.MOB_SpiderBehaviour: return new BTBehaviourLibraryT31(agent);
                case TreeType.MOB_SpiderChase: return new BTBehaviourLibraryT32(agent);
                case TreeType.MOB_SpiderDeath: return new BTBehaviourLibraryT33(agent);
                case TreeType.MOB_SpiderEvade: return new BTBehaviourLibraryT34(agent);
                case TreeType.MOB_SpiderWander: return new BTBehaviourLibraryT35(agent);
                case TreeType.MOB_Unused: return new BTBehaviourLibraryT36(agent);
                case TreeType.MOB_WormBehaviour: return new BTBehaviourLibraryT37(agent);
                case TreeType.MOB_WormChase: return new BTBehaviourLibraryT38(agent);
                case TreeType.MOB_WormDeath: return new BTBehaviourLibraryT39(agent);
                case TreeType.MOB_WormEvade: return new BTBehaviourLibraryT40(agent);
                case TreeType.MOB_WormWander: return new BTBehaviourLibraryT41(agent);
                // The cast makes overload resolution pick the IAgent version. Without it, the call
                // would bind to this same, more specific overload and recurse until the stack
                // overflows. Since both switches list the same 42 members, this path is reached
                // only for TreeType.Unknown or an out-of-range cast int, and it ends in that
                // overload's null.
                default: return InstantiateTree(treeType, (Behave.Runtime.IAgent)agent);
            }
        }
        
        /// <summary>
        /// Instantiate new tree from tree type and blackboard initializer.
        /// </summary>
        public static Behave.Runtime.Tree InstantiateTree( TreeType treeType, Behave.Runtime.IAgent agent ) {
            
            // This is the same table as the typed overload, but the tree is built from the plain
            // interface. Add any new tree type here, in the typed switch and in Type together, so
            // that a tree built here maps back to the TreeType it came from.
            switch (treeType) {
                case TreeType.DECORATION_Death: return new BTBehaviourLibraryT0(agent);
                case TreeType.DECORATION_Lizard: return new BTBehaviourLibraryT1(agent);
                case TreeType.DECORATION_TeleportToPlayer: return new BTBehaviourLibraryT2(agent);
                case TreeType.DECORATION_Wander: return new BTBehaviourLibraryT3(agent);
                case TreeType.HORSE_Death: return new BTBehaviourLibraryT4(agent);
                case TreeType.HORSE_Evade: return new BTBehaviourLibraryT5(agent);
                case TreeType.HORSE_HorseBehaviour: return new BTBehaviourLibraryT6(agent);
                case TreeType.HORSE_Wander: return new BTBehaviourLibraryT7(agent);
                case TreeType.MOB_GoblinAgressive: return new BTBehaviourLibraryT8(agent);
                case TreeType.MOB_GoblinBehaviour: return new BTBehaviourLibraryT9(agent);
                case TreeType.MOB_GoblinChase: return new BTBehaviourLibraryT10(agent);
                case TreeType.MOB_GoblinDeath: return new BTBehaviourLibraryT11(agent);
                case TreeType.MOB_GoblinEvade: return new BTBehaviourLibraryT12(agent);
                case TreeType.MOB_GoblinWander: return new BTBehaviourLibraryT13(agent);
                case TreeType.MOB_HugoAgressive: return new BTBehaviourLibraryT14(agent);
                case TreeType.MOB_HugoBehaviour: return new BTBehaviourLibraryT15(agent);
                case TreeType.MOB_HugoChase: return new BTBehaviourLibraryT16(agent);
                case TreeType.MOB_HugoDeath: return new BTBehaviourLibraryT17(agent);
                case TreeType.MOB_HugoEvade: return new BTBehaviourLibraryT18(agent);
                case TreeType.MOB_HugoWander: return new BTBehaviourLibraryT19(agent);
                case TreeType.MOB_InsectBehaviour: return new BTBehaviourLibraryT20(agent);
                case TreeType.MOB_InsectChase: return new BTBehaviourLibraryT21(agent);
                case TreeType.MOB_InsectDeath: return new BTBehaviourLibraryT22(agent);
                case TreeType.MOB_InsectEvade: return new BTBehaviourLibraryT23(agent);
                case TreeType.MOB_InsectWander: return new BTBehaviourLibraryT24(agent);
                case TreeType.MOB_SkeletonsBehaviour: return new BTBehaviourLibraryT25(agent);
                case TreeType.MOB_SkeletonsChase: return new BTBehaviourLibraryT26(agent);
                case TreeType.MOB_SkeletonsDeath: return new BTBehaviourLibraryT27(agent);
                case TreeType.MOB_SkeletonsEvade: return new BTBehaviourLibraryT28(agent);
                case TreeType.MOB_SkeletonsHit: return new BTBehaviourLibraryT29(agent);
                case TreeType.MOB_SkeletonsWander: return new BTBehaviourLibraryT30(agent);
                case TreeType.MOB_SpiderBehaviour: return new BTBehaviourLibraryT31(agent);
                case TreeType.MOB_SpiderChase: return new BTBehaviourLibraryT32(agent);
                case TreeType.MOB_SpiderDeath: return new BTBehaviourLibraryT33(agent);
                case TreeType.MOB_SpiderEvade: return new BTBehaviourLibraryT34(agent);
                case TreeType.MOB_SpiderWander: return new BTBehaviourLibraryT35(agent);
                case TreeType.MOB_Unused: return new BTBehaviourLibraryT36(agent);
                case TreeType.MOB_WormBehaviour: return new BTBehaviourLibraryT37(agent);
                case TreeType.MOB_WormChase: return new BTBehaviourLibraryT38(agent);
                case TreeType.MOB_WormDeath: return new BTBehaviourLibraryT39(agent);
                case TreeType.MOB_WormEvade: return new BTBehaviourLibraryT40(agent);
                case TreeType.MOB_WormWander: return new BTBehaviourLibraryT41(agent);
                // TreeType.Unknown (42), or any int cast to TreeType outside 0 to 41, yields null
                // rather than an exception. Callers must check the result before running the tree.
                default: return null;
            }
        }

        /// <summary>
        /// Get type from tree instance.
        /// </summary>
        public static TreeType Type( Behave.Runtime.Tree tree ) {
            
            // The tests run top to bottom and the first match returns. A null tree fails every
            // "is" test and falls through to Unknown. As an example, a tree created by
            // InstantiateTree(TreeType.MOB_SpiderDeath, agent) is a BTBehaviourLibraryT33, so it
            // maps back to MOB_SpiderDeath.
            if (tree is BTBehaviourLibraryT0) return TreeType.DECORATION_Death;
            if (tree is BTBehaviourLibraryT1) return TreeType.DECORATION_Lizard;
            if (tree is BTBehaviourLibraryT2) return TreeType.DECORATION_TeleportToPlayer;
            if (tree is BTBehaviourLibraryT3) return TreeType.DECORATION_Wander;
            if (tree is BTBehaviourLibraryT4) return TreeType.HORSE_Death;
            if (tree is BTBehaviourLibraryT5) return TreeType.HORSE_Evade;
            if (tree is BTBehaviourLibraryT6) return TreeType.HORSE_HorseBehaviour;
            if (tree is BTBehaviourLibraryT7) return TreeType.HORSE_Wander;
            if (tree is BTBehaviourLibraryT8) return TreeType.MOB_GoblinAgressive;
            if (tree is BTBehaviourLibraryT9) return TreeType.MOB_GoblinBehaviour;
            if (tree is BTBehaviourLibraryT10) return TreeType.MOB_GoblinChase;
            if (tree is BTBehaviourLibraryT11) return TreeType.MOB_GoblinDeath;
            if (tree is BTBehaviourLibraryT12) return TreeType.MOB_GoblinEvade;
            if (tree is BTBehaviourLibraryT13) return TreeType.MOB_GoblinWander;
            if (tree is BTBehaviourLibraryT14) return TreeType.MOB_HugoAgressive;
            if (tree is BTBehaviourLibraryT15) return TreeType.MOB_HugoBehaviour;
            if (tree is BTBehaviourLibraryT16) return TreeType.MOB_HugoChase;
            if (tree is BTBehaviourLibraryT17) return TreeType.MOB_HugoDeath;
            if (tree is BTBehaviourLibraryT18) return TreeType.MOB_HugoEvade;
            if (tree is BTBehaviourLibraryT19) return TreeType.MOB_HugoWander;
            if (tree is BTBehaviourLibraryT20) return TreeType.MOB_InsectBehaviour;
            if (tree is BTBehaviourLibraryT21) return TreeType.MOB_InsectChase;
            if (tree is BTBehaviourLibraryT22) return TreeType.MOB_InsectDeath;
            if (tree is BTBehaviourLibraryT23) return TreeType.MOB_InsectEvade;
            if (tree is BTBehaviourLibraryT24) return TreeType.MOB_InsectWander;
            if (tree is BTBehaviourLibraryT25) return TreeType.MOB_SkeletonsBehaviour;
            if (tree is BTBehaviourLibraryT26) return TreeType.MOB_SkeletonsChase;
            if (tree is BTBehaviourLibraryT27) return TreeType.MOB_SkeletonsDeath;
            if (tree is BTBehaviourLibraryT28) return TreeType.MOB_SkeletonsEvade;
            if (tree is BTBehaviourLibraryT29) return TreeType.MOB_SkeletonsHit;
            if (tree is BTBehaviourLibraryT30) return TreeType.MOB_SkeletonsWander;
            if (tree is BTBehaviourLibraryT31) return TreeType.MOB_SpiderBehaviour;
            if (tree is BTBehaviourLibraryT32) return TreeType.MOB_SpiderChase;
            if (tree is BTBehaviourLibraryT33) return TreeType.MOB_SpiderDeath;
            if (tree is BTBehaviourLibraryT34) return TreeType.MOB_SpiderEvade;
            if (tree is BTBehaviourLibraryT35) return TreeType.MOB_SpiderWander;
            if (tree is BTBehaviourLibraryT36) return TreeType.MOB_Unused;
            if (tree is BTBehaviourLibraryT37) return TreeType.MOB_WormBehaviour;
            if (tree is BTBehaviourLibraryT38) return TreeType.MOB_WormChase;
            if (tree is BTBehaviourLibraryT39) return TreeType.MOB_WormDeath;
            if (tree is BTBehaviourLibraryT40) return TreeType.MOB_WormEvade;
            if (tree is BTBehaviourLibraryT41) return TreeType.MOB_WormWander;
            // A Tree of any class outside the T0 to T41 list, including null, ends here.
            return TreeType.Unknown;
        }
        
        /// <summary>
        /// The bounds 1 to 33 are the span of ActionType's values, from AdjustExperience = 1 to its
        /// last member at 33. For example, Wait is 31, so IsAction(31) is true, while 0 and 34 both
        /// give false.
        /// </summary>
        public static bool IsAction(int id) {
            return id >= 1 && id <= 33;
        }
        
        /// <summary>
        /// The bounds 34 to 56 are the span of DecoratorType's values and begin one past IsAction's
        /// upper bound. No id passes both tests: IsDecorator(34) is true for Duration, IsAction(34)
        /// is false, and 57 or higher passes neither.
        /// </summary>
        public static bool IsDecorator(int id) {
            return id >= 34 && id <= 56;
        }

        /////////////////////////////////////////////////////////
        // Action ids

        /// <summary>
        /// Action ids under the names that MOB_SpiderDeath (T33) uses, each equal to its
        /// ActionType value.
        /// </summary>
        public const int AdjustExperienceAction = (int)ActionType.AdjustExperience;
        /// <summary>
        /// Each constant is fixed when compiled from its ActionType member: DestroyAction is 7,
        /// DieEffectAction is 8, NotifyDeathAction is 17, StartAnimationAction is 25, StopAction is
        /// 27 and WaitAction is 31. All of them fall inside IsAction's range. Inserting or
        /// reordering ActionType members shifts these numbers.
        /// </summary>
        public const int DestroyAction = (int)ActionType.Destroy;
        public const int DieEffectAction = (int)ActionType.DieEffect;
        public const int NotifyDeathAction = (int)ActionType.NotifyDeath;
        public const int StartAnimationAction = (int)ActionType.StartAnimation;
        public const int StopAction = (int)ActionType.Stop;
        public const int WaitAction = (int)ActionType.Wait;

        /////////////////////////////////////////////////////////
        // Types

        /// <summary>
        /// Tree types.
        /// </summary>
        public enum TreeType {
            /// <summary>
            /// The values are implicit, from 0 to 41 in declaration order, and each position
            /// matches the suffix of the tree class built for it. The switches and Type match by
            /// member name, so the numbers matter only where a TreeType is stored or cast as an
            /// int.
            /// </summary>
            DECORATION_Death,
            DECORATION_Lizard,
            DECORATION_TeleportToPlayer,
            DECORATION_Wander,
            HORSE_Death,
            HORSE_Evade,
            HORSE_HorseBehaviour,
            HORSE_Wander,
            MOB_GoblinAgressive,
            MOB_GoblinBehaviour,
            MOB_GoblinChase,
            MOB_GoblinDeath,
            MOB_GoblinEvade,
            MOB_GoblinWander,
            MOB_HugoAgressive,
            MOB_HugoBehaviour,
            MOB_HugoChase,
            MOB_HugoDeath,
            MOB_HugoEvade,
            MOB_HugoWander,
            MOB_InsectBehaviour,
            MOB_InsectChase,
            MOB_InsectDeath,
            MOB_InsectEvade,
            MOB_InsectWander,
            MOB_SkeletonsBehaviour,
            MOB_SkeletonsChase,
            MOB_SkeletonsDeath,
            MOB_SkeletonsEvade,
            MOB_SkeletonsHit,
            MOB_SkeletonsWander,
            MOB_SpiderBehaviour,
            MOB_SpiderChase,
            MOB_SpiderDeath,
            MOB_SpiderEvade,
            MOB_SpiderWander,
            MOB_Unused,
            MOB_WormBehaviour,
            MOB_WormChase,
            MOB_WormDeath,
            MOB_WormEvade,
            MOB_WormWander,
            /// <summary>
            /// Unknown takes the value 42. No case in either switch handles it, and Type returns it
            /// for an unrecognised tree.
            /// </summary>
            Unknown,
        }

        /// <summary>
        /// Action types.
        /// </summary>
        public enum ActionType {
            /// <summary>
            /// Numbering starts at 1, so 0 is never an action id, and the values rise by one per
            /// member. As a trace: Destroy is 7, NotifyDeath is 17, Wait is 31, WalkRandomDir is 32
            /// and Unknown is 33. IsAction's upper bound of 33 depends on this count, so adding a
            /// member means moving that bound and DecoratorType's start.
            /// </summary>
            AdjustExperience = 1,
            AnimateWizard,
            Attack,
            AttackMechRocket,
            AttackSnowballs,
            AttackWizard,
            Destroy,
            DieEffect,
            DragonSeekPlayer,
            DragonSeekTarget,
            EvadeTarget,
            FacePlayer,
            FlyRandomDirHorisontal,
            IsAlive,
            Jump,
            JumpTowardTarget,
            NotifyDeath,
            PetExperience,
            PetLoseExperience,
            RandomRotate,
            SeekPlayer,
            SeekTarget,
            SendMessage,
            SpawnChild,
            StartAnimation,
            StartAnimationOnce,
            Stop,
            TeleportFromTarget,
            TeleportToPlayer,
            TeleportToTarget,
            Wait,
            WalkRandomDir,
            Unknown,
        }
        
        /// <summary>
        /// Decorator types.
        /// </summary>
        public enum DecoratorType {
            /// <summary>
            /// Duration = 34 continues right after ActionType's last value of 33, so action and
            /// decorator ids share one int space without collisions. The rest follow in order:
            /// WhileAlive is 39, WhileNotHit is 47, WhileTargetNotInRange is 55 and Unknown is 56,
            /// which is IsDecorator's upper bound.
            /// </summary>
            Duration = 34,
            IfCanAttack,
            IfMobHigh,
            IfPlayerHigh,
            IfTargetHigh,
            WhileAlive,
            WhileAngry,
            WhileHaveRockets,
            WhileHaveSnowballs,
            WhileHealth,
            WhileNotAngry,
            WhileNotCreative,
            WhileNotHealth,
            WhileNotHit,
            WhilePlayerInRange,
            WhilePlayerNotInRange,
            WhileTargetInRange,
            WhileTargetIsBite,
            WhileTargetIsLoot,
            WhileTargetIsMob,
            WhileTargetIsPlayer,
            WhileTargetNotInRange,
            Unknown, 
        }
        
        /// <summary>
        /// The values are explicit and consecutive, from PriorityOutput1 = 0 to Unknown = 19. C#
        /// names are case-sensitive, so Walk (4) and walk (14), as well as Idle (9) and idle (17),
        /// are distinct members with different values.
        /// </summary>
        public enum PriorityType {
            PriorityOutput1 = 0,
            PriorityOutput2 = 1,
            PriorityOutput3 = 2,
            PriorityOutput4 = 3,
            Walk = 4,
            P1 = 5,
            P2 = 6,
            P3 = 7,
            P4 = 8,
            Idle = 9,
            Wait = 10,
            Dance = 11,
            emotion = 12,
            rotate = 13,
            walk = 14,
            jump = 15,
            taunt = 16,
            idle = 17,
            jump_rotate = 18,
            Unknown = 19,
        }
        
        /// <summary>
        /// WhileNotHitSeq is 1, and Unknown follows implicitly as 2.
        /// </summary>
        public enum ContextType {
            WhileNotHitSeq = 1,
            Unknown,
        }
    }
