/// <summary>
/// Details of the signed-in user. The page keeps a field of this type and reads no member of it.
/// </summary>
public class UserLoginInformation
{
}
