/// <summary>
/// Sign-in contract: init, login, logout, progress and result state, login check, and user ID,
/// token and profile returned through out parameters.
/// </summary>
public interface ISignInManager {
    void Init();
    void Login();
    bool IsLogging();
    int LoginResultState();
    void Logout();
    bool hasLogin();
    void GetUserIDAndToken(out string userID, out string token);
    void GetProfile(out string name, out string gender, out string email);
}
