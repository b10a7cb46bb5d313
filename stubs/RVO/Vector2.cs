// Stand-in for RVO2 (the RVO2 collision-avoidance library): its two-dimensional vector.
namespace RVO
{
	public struct Vector2
	{
		readonly float x_, y_;

		public Vector2(float x, float y)
		{
			x_ = x;
			y_ = y;
		}

		public float x()
		{
			return x_;
		}

		public float y()
		{
			return y_;
		}
	}
}
