// Stand-ins for the 88 tree classes of BLBehaviourLibraryPets that the source lacks (see
// BTStandInTree.cs): each has the class's name, its tree's Name and its library's ActionType.
using Behave.Runtime;

public class BTBehaviourLibraryPetsT0 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT0(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT0()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/AlienDogBehaviour"; }
	}
}

public class BTBehaviourLibraryPetsT1 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT1(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT1()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/AlienDogCoolectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT2 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT2(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT2()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/Attack"; }
	}
}

public class BTBehaviourLibraryPetsT3 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT3(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT3()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/ChaseEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT4 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT4(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT4()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/Death"; }
	}
}

public class BTBehaviourLibraryPetsT5 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT5(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT5()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/EvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT6 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT6(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT6()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/FollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT7 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT7(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT7()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/SpecialAction"; }
	}
}

public class BTBehaviourLibraryPetsT8 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT8(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT8()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT9 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT9(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT9()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "ALIENDOG/Wander"; }
	}
}

public class BTBehaviourLibraryPetsT10 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT10(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT10()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskAttack"; }
	}
}

public class BTBehaviourLibraryPetsT12 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT12(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT12()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskChaseEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT13 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT13(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT13()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskCollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT14 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT14(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT14()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskDeath"; }
	}
}

public class BTBehaviourLibraryPetsT15 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT15(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT15()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskEvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT16 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT16(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT16()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskFollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT17 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT17(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT17()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskSpecialAction"; }
	}
}

public class BTBehaviourLibraryPetsT18 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT18(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT18()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/BasiliskWander"; }
	}
}

public class BTBehaviourLibraryPetsT19 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT19(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT19()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "BASILISK/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT20 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT20(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT20()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "CAT/CatBehaviour"; }
	}
}

public class BTBehaviourLibraryPetsT21 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT21(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT21()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "CAT/CatCollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT22 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT22(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT22()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "CAT/Death"; }
	}
}

public class BTBehaviourLibraryPetsT23 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT23(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT23()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "CAT/EvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT24 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT24(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT24()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "CAT/FollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT25 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT25(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT25()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "CAT/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT26 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT26(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT26()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "CAT/Wander"; }
	}
}

public class BTBehaviourLibraryPetsT27 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT27(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT27()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "DOG/CollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT28 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT28(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT28()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "DOG/Death"; }
	}
}

public class BTBehaviourLibraryPetsT29 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT29(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT29()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "DOG/DogBehaviour"; }
	}
}

public class BTBehaviourLibraryPetsT30 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT30(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT30()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "DOG/EvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT31 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT31(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT31()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "DOG/FollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT32 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT32(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT32()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "DOG/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT33 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT33(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT33()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "DOG/Wander"; }
	}
}

public class BTBehaviourLibraryPetsT34 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT34(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT34()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonAttack"; }
	}
}

public class BTBehaviourLibraryPetsT35 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT35(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT35()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonAttackFly"; }
	}
}

public class BTBehaviourLibraryPetsT37 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT37(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT37()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonChaseEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT38 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT38(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT38()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonChaseEnemyFly"; }
	}
}

public class BTBehaviourLibraryPetsT39 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT39(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT39()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonCollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT40 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT40(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT40()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonCollectLootFly"; }
	}
}

public class BTBehaviourLibraryPetsT41 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT41(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT41()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonDeath"; }
	}
}

public class BTBehaviourLibraryPetsT42 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT42(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT42()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonEvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT43 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT43(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT43()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonEvadeEnemyFly"; }
	}
}

public class BTBehaviourLibraryPetsT44 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT44(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT44()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonFollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT45 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT45(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT45()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonFollowPlayerFly"; }
	}
}

public class BTBehaviourLibraryPetsT46 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT46(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT46()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonSpecialAction"; }
	}
}

public class BTBehaviourLibraryPetsT47 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT47(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT47()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonSpecialActionFly"; }
	}
}

public class BTBehaviourLibraryPetsT48 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT48(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT48()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonWander"; }
	}
}

public class BTBehaviourLibraryPetsT49 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT49(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT49()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/DragonWanderFly"; }
	}
}

public class BTBehaviourLibraryPetsT51 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT51(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT51()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/PlayerInRange"; }
	}
}

public class BTBehaviourLibraryPetsT52 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT52(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT52()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "FLYING/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT53 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT53(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT53()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/Blast"; }
	}
}

public class BTBehaviourLibraryPetsT54 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT54(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT54()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/ChaseEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT55 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT55(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT55()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/CollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT56 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT56(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT56()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/Death"; }
	}
}

public class BTBehaviourLibraryPetsT57 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT57(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT57()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/EvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT58 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT58(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT58()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/FollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT60 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT60(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT60()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/TeleportFrom"; }
	}
}

public class BTBehaviourLibraryPetsT61 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT61(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT61()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/TeleportTo"; }
	}
}

public class BTBehaviourLibraryPetsT62 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT62(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT62()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/TeleportToplayer"; }
	}
}

public class BTBehaviourLibraryPetsT63 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT63(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT63()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MATI/Wander"; }
	}
}

public class BTBehaviourLibraryPetsT64 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT64(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT64()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/Attack"; }
	}
}

public class BTBehaviourLibraryPetsT65 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT65(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT65()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/ChaseEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT66 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT66(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT66()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/CollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT67 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT67(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT67()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/Death"; }
	}
}

public class BTBehaviourLibraryPetsT68 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT68(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT68()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/EvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT69 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT69(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT69()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/FollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT71 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT71(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT71()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/Rockets"; }
	}
}

public class BTBehaviourLibraryPetsT72 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT72(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT72()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT73 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT73(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT73()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "MECH/Wander"; }
	}
}

public class BTBehaviourLibraryPetsT74 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT74(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT74()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/Attack"; }
	}
}

public class BTBehaviourLibraryPetsT75 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT75(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT75()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/ChaseEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT76 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT76(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT76()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/CollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT77 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT77(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT77()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/Death"; }
	}
}

public class BTBehaviourLibraryPetsT78 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT78(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT78()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/EvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT79 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT79(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT79()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/FollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT80 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT80(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT80()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/Snowballs"; }
	}
}

public class BTBehaviourLibraryPetsT82 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT82(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT82()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT83 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT83(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT83()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SNOWMAN/Wander"; }
	}
}

public class BTBehaviourLibraryPetsT84 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT84(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT84()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderAttack"; }
	}
}

public class BTBehaviourLibraryPetsT85 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT85(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT85()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderBehaviour"; }
	}
}

public class BTBehaviourLibraryPetsT86 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT86(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT86()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderChaseEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT87 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT87(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT87()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderCollectLoot"; }
	}
}

public class BTBehaviourLibraryPetsT88 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT88(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT88()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderDeath"; }
	}
}

public class BTBehaviourLibraryPetsT89 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT89(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT89()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderEvadeEnemy"; }
	}
}

public class BTBehaviourLibraryPetsT90 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT90(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT90()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderFollowPlayer"; }
	}
}

public class BTBehaviourLibraryPetsT91 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT91(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT91()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderSpecialAction"; }
	}
}

public class BTBehaviourLibraryPetsT92 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT92(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT92()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/SpiderWander"; }
	}
}

public class BTBehaviourLibraryPetsT93 : BTStandInTree
{
	internal BTBehaviourLibraryPetsT93(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryPetsT93()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryPets.ActionType); }
	}

	public override string Name
	{
		get { return "SPIDER/TeleportToPlayer"; }
	}
}
