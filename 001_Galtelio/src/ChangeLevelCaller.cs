/*
 * Forwards a level name to the shared ChangeLevelAsync instance's LoadScene.
 */
using UnityEngine;

public class ChangeLevelCaller : MonoBehaviour {

	public void ChangeLevel (string level){
        ChangeLevelAsync.Instance.LoadScene(level);
    }
}
