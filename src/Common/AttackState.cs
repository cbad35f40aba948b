namespace TorleLix.Common;

/// <summary>Where a guild member stands for the guild's next fight.</summary>
public enum AttackState
{
    None,
    FightRegistered,
    DefenceRegistered,
    Defence
}
