/// <summary>
/// Holds one static flag, Maxlevelplayed, false until some caller sets it.
/// </summary>
public class WinningConditions {

	public static bool Maxlevelplayed;
}
