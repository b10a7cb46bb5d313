public class Globals
{
	public enum DamageType
	{
		NONE,
		BULLET,
		EXPLOSION
	}

	public enum TargetType
	{
		HEAD,
		BODY
	}
}
