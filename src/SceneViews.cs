/*
 * The concrete scene classes of the four abstract view bases that a scene cannot place as they are.
 */
public class PrizesViewViewBase : PrizesViewBase
{
}

public class UpgradeViewViewBase : UpgradeViewBase
{
}

public class TutorialViewViewBase : TutorialViewBase
{
}

public class PlaySystemTutorialFirstArmyViewViewBase : PlaySystemTutorialFirstArmyViewBase
{
}
