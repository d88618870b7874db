/// <summary>
/// Socket connection states; ERROR is -1, and the rest run from 0 to 5.
/// </summary>
public enum SocketType
{
    ERROR = -1,
    NON = 0,
    INIT = 1,
    CONNECTING = 2,
    RECONNECTING = 3,
    CONNECTED = 4,
    DISCONNECT = 5,
}
