public class ActionBase
{
    public enum ActiveState
    {
        Idle,
        Walk,
        Attack
    }
}
