/// <summary>
/// Empty class with only a parameterless constructor that does nothing.
/// </summary>
public class LoginManager {

	public LoginManager () {
	
	}
}
