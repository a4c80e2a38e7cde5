/*
 * Scales this transform uniformly to fit the screen, at Awake and then every UpdateTime seconds.
 */
using UnityEngine;

public class ScaleOnScreenSize : MonoBehaviour 
{
	public UIRoot uiroot;
	public float UpdateTime = 2f;

	public float DefaultWidth = 1920;
	public float DefaultHeight = 1080;

	void Awake()
	{
		if(!uiroot){
			uiroot = FindObjectOfType<UIRoot>();
		}
		UpdateScale();
	}

	float timer = 0;

	void Update()
	{
		timer += Time.deltaTime;
		if (timer >= UpdateTime) {
			timer = 0;
			UpdateScale ();
		}
	}

	public float CurrentScale;

	[ContextMenu("UpdateScale")]
	public void UpdateScale()
	{
		float currentWidth = Screen.width;
		float currentHeight = Screen.height;

		float uiWidth = currentWidth*uiroot.pixelSizeAdjustment;
		float uiHeight = currentHeight*uiroot.pixelSizeAdjustment;

		float defaultRatio = DefaultWidth/DefaultHeight;

		float currentRatio = uiWidth/uiHeight;

		// Above the default size in both dimensions, the smaller of the two factors wins; for
		// example, 3840x2160 with adjustment 1 gives 2. Otherwise the aspect ratios are compared,
		// so 1920x1200 gives 1.6/1.78, about 0.9.
		if (currentWidth > DefaultWidth && currentHeight > DefaultHeight) {
			CurrentScale = uiHeight/DefaultHeight;
			float dscale = (uiWidth / DefaultWidth);
			if(dscale < CurrentScale){
				CurrentScale = dscale;
			}
		} else {
			CurrentScale = currentRatio/defaultRatio;
		}
			

		transform.localScale = new Vector3 (CurrentScale, CurrentScale, CurrentScale);



	}

}
