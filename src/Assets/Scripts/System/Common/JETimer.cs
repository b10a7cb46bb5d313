/*
 * Accumulates frame time each time CheckAndUpdate is polled and reports true once it exceeds
 * timeout; Factor exposes progress as 0 to 1.
 */
using UnityEngine;

namespace Assets.Scripts.System.Common
{
	[global::System.Serializable]
	public class JETimer
	{
		public float timeout;
		public bool ignoreTimeScale = true;

		private float cTimer;
		private bool active = true;

		public JETimer() { }

		public JETimer(float start)
		{
			timeout = start;
		}

		public bool IsActive { get { return active; } }

		public void Start()
		{
			cTimer = 0;
			active = true;
		}

		public void Reset()
		{
			cTimer = 0f;
		}

		public void Disable()
		{
			active = false;
		}

		public float Factor { get { return Mathf.Min(Mathf.Clamp01(cTimer / timeout), 1.0f); } }

		public bool CheckAndUpdate()
		{
			if (!active)
				return false;

			// Expiry is checked before time is added, so true first appears on the call after
			// timeout is passed and repeats until Reset.
			if (cTimer > timeout)
				return true;
			if (ignoreTimeScale)
				cTimer += Time.unscaledDeltaTime;
			else
				cTimer += Time.deltaTime;

			return false;
		}
	}
}
