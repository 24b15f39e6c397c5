/// <summary>
/// Static game state shared between scripts; EnemyBurnOut reads IsBurnoutStatus.
/// </summary>
public class Constant
{
	public static bool IsGameStarted, IsBurnoutStatus;
	public static int CurrentTargetGear, AutoTargetGear;
	public static float BurnSpeed;
}
