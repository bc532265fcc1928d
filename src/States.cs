/*
 * The states that the views' state handlers dispatch on, and the intention enums that the
 * character and upgrade views carry.
 */
using Invert.StateMachine;

public class ControlGun : State
{
}

public class Stop : State
{
}

public class Rotation : State
{
}

public class Recaculator : State
{
}

public class Move : State
{
}

public class Hit : State
{
}

public class RedCharacter : State
{
}

public class PurpleCharacter : State
{
}

public class GreenCharacter : State
{
}

public class TrainDamage : State
{
}

public class TrainSpecial : State
{
}

public class TrainReload : State
{
}

public class TrainClip : State
{
}

public class TrainFirerate : State
{
}

public enum ControlItention
{
    Control
}

public enum RotationIntention
{
    Rotation
}

public enum UpgradeIntention
{
}
