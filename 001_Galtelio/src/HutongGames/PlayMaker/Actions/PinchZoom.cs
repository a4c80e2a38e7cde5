using System;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("TouchInput")]
	[Tooltip("gets Pinch value to float")]
	public class PinchZoom : FsmStateAction
	{
		bool touching;
		float lastDistance;

		public FsmFloat storeValue;
		public FsmBool getNewValueEveryFrame;
		public FsmVector3 midlePosition;
		public bool normalized;
		public FsmFloat multiply;

		public override void OnEnter ()
		{
			lastDistance = 0;
			storeValue.Value = 0;
			touching = false;

			if (storeValue.IsNone)
				Finish();
		}

		public override void OnUpdate ()
		{
			if (UnityEngine.Input.touchCount >= 2) {
				UnityEngine.Vector3 posSum = UnityEngine.Vector3.zero;
				float nDistanceSum = 0;

				// Each touch is given its mean distance to every other touch, and the spread is
				// the average of these means.
				foreach (UnityEngine.Touch toch in UnityEngine.Input.touches) {
					float nDistance = 0;
					foreach (UnityEngine.Touch toch2 in UnityEngine.Input.touches) {
						// Touch is a struct, so this compares by value and relies on two touches
						// never being equal in every field.
						if (!toch.Equals (toch2)) {
							UnityEngine.Vector2 delano1 = toch.position;
							UnityEngine.Vector2 delano2 = toch2.position;
							if (normalized) {
								delano1.x /= UnityEngine.Screen.width;
								delano1.y /= UnityEngine.Screen.height;

								delano2.x /= UnityEngine.Screen.width;
								delano2.y /= UnityEngine.Screen.height;
							}
							nDistance += UnityEngine.Vector2.Distance (delano1, delano2);
						}
					}
					// touchCount is at least 2 here, so the divisor is never zero.
					nDistance /= UnityEngine.Input.touchCount - 1;
					nDistanceSum += nDistance;
					posSum += new UnityEngine.Vector3 (toch.position.x, toch.position.y, 0);
				}
				nDistanceSum /= UnityEngine.Input.touchCount;
				posSum /= UnityEngine.Input.touchCount;
				midlePosition.Value = posSum;

				// The first frame of a pinch only records the baseline and outputs nothing; later
				// frames output (spread - baseline) * multiply.
				if (touching) {
					storeValue.Value = (nDistanceSum - lastDistance) * multiply.Value;
					// When this is off, the value grows from the pinch start; when on, it is a
					// per-frame delta.
					if (getNewValueEveryFrame.Value)
						lastDistance = nDistanceSum;
				} else {
					lastDistance = nDistanceSum;
				}

				touching = true;
			} else {
				lastDistance = 0;
				storeValue.Value = 0;
				touching = false;

				// With fewer than two touches the value resets to zero and the midpoint follows
				// the single touch, or the mouse when there are none.
				if (UnityEngine.Input.touchCount == 1) {
					midlePosition.Value = UnityEngine.Input.touches [0].position;
				} else {
					midlePosition.Value = UnityEngine.Input.mousePosition;
				}
			}
		}
	}
}
