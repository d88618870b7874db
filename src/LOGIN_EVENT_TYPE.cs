/// <summary>
/// Login outcome events, numbered from zero with registration failure first.
/// </summary>
public enum LOGIN_EVENT_TYPE
{
    LOGIN_REGISTEREDFAILED = 0,
    LOGIN_LOGINSUCCESS,
    LOGIN_LOGINFAILED,
}
