namespace AlravanMVP.General
{
    public class Message
    {
    }
}
