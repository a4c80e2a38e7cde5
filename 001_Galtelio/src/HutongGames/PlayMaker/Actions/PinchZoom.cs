/*
 * Turns a multi-touch pinch into a float each frame. The mean spacing between touches is compared
 * with a reference distance, the change scaled by multiply goes to storeValue, and midlePosition
 * follows the touches' centre.
 */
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

				// Each touch's mean distance to the others is averaged over all touches. Touches
				// at (0,0) and (300,400) give 500. With normalized set, coordinates become
				// fractions of screen size.
				foreach (UnityEngine.Touch touch in UnityEngine.Input.touches) {
					float nDistance = 0;
					foreach (UnityEngine.Touch otherTouch in UnityEngine.Input.touches) {
						if (!touch.Equals (otherTouch)) {
							UnityEngine.Vector2 position = touch.position;
							UnityEngine.Vector2 otherPosition = otherTouch.position;
							if (normalized) {
								position.x /= UnityEngine.Screen.width;
								position.y /= UnityEngine.Screen.height;

								otherPosition.x /= UnityEngine.Screen.width;
								otherPosition.y /= UnityEngine.Screen.height;
							}
							nDistance += UnityEngine.Vector2.Distance (position, otherPosition);
						}
					}
					nDistance /= UnityEngine.Input.touchCount - 1;
					nDistanceSum += nDistance;
					posSum += new UnityEngine.Vector3 (touch.position.x, touch.position.y, 0);
				}
				nDistanceSum /= UnityEngine.Input.touchCount;
				posSum /= UnityEngine.Input.touchCount;
				// The centre uses raw pixel positions even when normalized is set.
				midlePosition.Value = posSum;

				// The first multi-touch frame only sets the reference and gives 0. With
				// getNewValueEveryFrame the result is a per-frame delta; otherwise it is the total
				// change since the pinch began.
				if (touching) {
					storeValue.Value = (nDistanceSum - lastDistance) * multiply.Value;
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

				if (UnityEngine.Input.touchCount == 1) {
					midlePosition.Value = UnityEngine.Input.touches [0].position;
				} else {
					midlePosition.Value = UnityEngine.Input.mousePosition;
				}
			}
		}
	}
}
