// Stand-ins for the 82 tree classes of BLBehaviourLibraryNPC that the source lacks (see
// BTStandInTree.cs): each has the class's name, its tree's Name and its library's ActionType.
using Behave.Runtime;

public class BTBehaviourLibraryNPCT0 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT0(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT0()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/FWarriorAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT1 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT1(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT1()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/FWarriorBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT2 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT2(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT2()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/FWarriorChase"; }
	}
}

public class BTBehaviourLibraryNPCT3 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT3(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT3()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/FWarriorDeath"; }
	}
}

public class BTBehaviourLibraryNPCT4 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT4(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT4()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/FWarriorEvade"; }
	}
}

public class BTBehaviourLibraryNPCT5 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT5(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT5()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/FWarriorFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT6 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT6(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT6()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/FWarriorWander"; }
	}
}

public class BTBehaviourLibraryNPCT7 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT7(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT7()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/GoblinAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT8 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT8(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT8()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/GoblinBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT9 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT9(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT9()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/GoblinChase"; }
	}
}

public class BTBehaviourLibraryNPCT10 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT10(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT10()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/GoblinDeath"; }
	}
}

public class BTBehaviourLibraryNPCT11 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT11(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT11()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/GoblinEvade"; }
	}
}

public class BTBehaviourLibraryNPCT12 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT12(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT12()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/GoblinFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT13 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT13(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT13()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/GoblinWander"; }
	}
}

public class BTBehaviourLibraryNPCT14 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT14(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT14()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/HugoAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT15 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT15(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT15()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/HugoBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT16 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT16(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT16()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/HugoChase"; }
	}
}

public class BTBehaviourLibraryNPCT17 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT17(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT17()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/HugoDeath"; }
	}
}

public class BTBehaviourLibraryNPCT18 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT18(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT18()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/HugoEvade"; }
	}
}

public class BTBehaviourLibraryNPCT19 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT19(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT19()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/HugoFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT20 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT20(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT20()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/HugoWander"; }
	}
}

public class BTBehaviourLibraryNPCT21 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT21(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT21()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/MWarriorAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT22 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT22(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT22()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/MWarriorBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT23 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT23(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT23()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/MWarriorChase"; }
	}
}

public class BTBehaviourLibraryNPCT24 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT24(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT24()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/MWarriorDeath"; }
	}
}

public class BTBehaviourLibraryNPCT25 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT25(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT25()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/MWarriorEvade"; }
	}
}

public class BTBehaviourLibraryNPCT26 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT26(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT26()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/MWarriorFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT27 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT27(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT27()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/MWarriorWander"; }
	}
}

public class BTBehaviourLibraryNPCT28 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT28(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT28()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT29 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT29(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT29()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT30 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT30(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT30()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipChase"; }
	}
}

public class BTBehaviourLibraryNPCT31 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT31(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT31()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipDeath"; }
	}
}

public class BTBehaviourLibraryNPCT32 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT32(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT32()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipEvade"; }
	}
}

public class BTBehaviourLibraryNPCT33 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT33(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT33()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT34 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT34(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT34()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipShadowHunterAttack"; }
	}
}

public class BTBehaviourLibraryNPCT35 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT35(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT35()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipShadowHunterShoot"; }
	}
}

public class BTBehaviourLibraryNPCT36 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT36(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT36()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipVikingAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT37 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT37(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT37()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipVikingAttack"; }
	}
}

public class BTBehaviourLibraryNPCT38 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT38(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT38()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipVikingBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT39 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT39(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT39()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipVikingChase"; }
	}
}

public class BTBehaviourLibraryNPCT40 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT40(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT40()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipVikingShoot"; }
	}
}

public class BTBehaviourLibraryNPCT41 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT41(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT41()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ShipWander"; }
	}
}

public class BTBehaviourLibraryNPCT42 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT42(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT42()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SkeletonAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT43 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT43(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT43()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SkeletonBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT44 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT44(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT44()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SkeletonChase"; }
	}
}

public class BTBehaviourLibraryNPCT45 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT45(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT45()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SkeletonDeath"; }
	}
}

public class BTBehaviourLibraryNPCT46 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT46(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT46()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SkeletonEvade"; }
	}
}

public class BTBehaviourLibraryNPCT47 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT47(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT47()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SkeletonFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT48 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT48(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT48()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SkeletonWander"; }
	}
}

public class BTBehaviourLibraryNPCT49 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT49(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT49()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SourceOfLifeAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT50 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT50(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT50()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SourceOfLifeBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT51 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT51(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT51()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SourceOfLifeChase"; }
	}
}

public class BTBehaviourLibraryNPCT52 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT52(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT52()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SourceOfLifeDeath"; }
	}
}

public class BTBehaviourLibraryNPCT53 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT53(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT53()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SourceOfLifeEvade"; }
	}
}

public class BTBehaviourLibraryNPCT54 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT54(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT54()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SourceOfLifeFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT55 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT55(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT55()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/SourceOfLifeWander"; }
	}
}

public class BTBehaviourLibraryNPCT56 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT56(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT56()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT57 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT57(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT57()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT58 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT58(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT58()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefChase"; }
	}
}

public class BTBehaviourLibraryNPCT59 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT59(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT59()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefDeath"; }
	}
}

public class BTBehaviourLibraryNPCT60 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT60(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT60()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefEvade"; }
	}
}

public class BTBehaviourLibraryNPCT61 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT61(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT61()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT62 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT62(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT62()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefShoot"; }
	}
}

public class BTBehaviourLibraryNPCT63 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT63(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT63()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/ThiefWander"; }
	}
}

public class BTBehaviourLibraryNPCT64 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT64(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT64()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/VikingAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT65 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT65(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT65()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/VikingBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT66 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT66(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT66()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/VikingChase"; }
	}
}

public class BTBehaviourLibraryNPCT67 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT67(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT67()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/VikingDeath"; }
	}
}

public class BTBehaviourLibraryNPCT68 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT68(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT68()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/VikingEvade"; }
	}
}

public class BTBehaviourLibraryNPCT69 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT69(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT69()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/VikingFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT70 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT70(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT70()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/VikingWander"; }
	}
}

public class BTBehaviourLibraryNPCT71 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT71(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT71()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardAgressive"; }
	}
}

public class BTBehaviourLibraryNPCT72 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT72(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT72()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardBehaviour"; }
	}
}

public class BTBehaviourLibraryNPCT73 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT73(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT73()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardBlast"; }
	}
}

public class BTBehaviourLibraryNPCT74 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT74(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT74()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardDeath"; }
	}
}

public class BTBehaviourLibraryNPCT75 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT75(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT75()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardEvade"; }
	}
}

public class BTBehaviourLibraryNPCT76 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT76(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT76()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardFacePlayer"; }
	}
}

public class BTBehaviourLibraryNPCT77 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT77(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT77()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardHeal1000"; }
	}
}

public class BTBehaviourLibraryNPCT78 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT78(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT78()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardHeal30"; }
	}
}

public class BTBehaviourLibraryNPCT79 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT79(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT79()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardHunt"; }
	}
}

public class BTBehaviourLibraryNPCT80 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT80(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT80()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardTeleport"; }
	}
}

public class BTBehaviourLibraryNPCT81 : BTStandInTree
{
	internal BTBehaviourLibraryNPCT81(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryNPCT81()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibraryNPC.ActionType); }
	}

	public override string Name
	{
		get { return "NPC/WizardWander"; }
	}
}
