// Stand-in for the Facebook SDK: the login state, false unless a caller sets it.
public class FB {

	public static bool IsLoggedIn;
}
