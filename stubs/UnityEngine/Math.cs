// Stand-in for Unity (UnityEngine): the vector, rotation and number helpers the scripts call.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator -(Vector2 a, Vector2 b)
		{
			return new Vector2(a.x - b.x, a.y - b.y);
		}

		public static float Dot(Vector2 a, Vector2 b)
		{
			return a.x * b.x + a.y * b.y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// Unity turns about z, then x, then y
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(y, 0, 1, 0) * Axis(x, 1, 0, 0) * Axis(z, 0, 0, 1);
		}

		// with the world's up as up: a pitch and a yaw that turn +z onto forward
		public static Quaternion LookRotation(Vector3 forward)
		{
			double length = System.Math.Sqrt(forward.x * forward.x + forward.y * forward.y + forward.z * forward.z);
			return Euler((float)(-System.Math.Asin(forward.y / length) * 180 / System.Math.PI), (float)(System.Math.Atan2(forward.x, forward.z) * 180 / System.Math.PI), 0);
		}

		static Quaternion Axis(float degrees, float x, float y, float z)
		{
			double half = degrees * System.Math.PI / 360;
			float s = (float)System.Math.Sin(half);
			return new Quaternion(x * s, y * s, z * s, (float)System.Math.Cos(half));
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Vector3 normal;
	}

	public static class Mathf
	{
		public static float Min(float a, float b)
		{
			return System.Math.Min(a, b);
		}

		public static float Max(float a, float b)
		{
			return System.Math.Max(a, b);
		}

		public static float Clamp01(float value)
		{
			return System.Math.Clamp(value, 0f, 1f);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}
}
