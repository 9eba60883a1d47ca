using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed partial class GameCEntity : Entity, IDestroyFlag, IId, IOwnerComp, IDestroyEntity {	
}
