/// <summary>
/// Carries no state of its own; only what ModelsBase provides.
/// </summary>
public class ChatHall : ModelsBase
{
    public ChatHall()
    {
    }
}
