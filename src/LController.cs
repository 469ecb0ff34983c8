/// <summary>
/// Static flag isEnabled starts true; any code may switch it off.
/// </summary>
public class LController {

	public static bool isEnabled = true;
}
