/*
 * Sets up localization at Awake and switches language on request. The saved PlayerPrefs language,
 * or DefaultLanguage if none is saved, goes into LocalizeText's static fields along with the
 * database. SendLocalize stores the language, copies it into a global PlayMaker string and
 * triggers relocalization.
 */
using UnityEngine;
using Google2u;
using HutongGames.PlayMaker;

public class SendLocalizeEvent : MonoBehaviour 
{
	public string DefaultLanguage = "de";
	public bool SetGlobalLanguage = true;
	public string GlobalLanguageName = "Sprache";

	public bool SetPlayerPrefsLanguage = true;
	public string PlayerPrefsName = "Sprache";

	public GameObject DatabaseTarget;
	public Google2uComponentBase Database;

	public bool SendOnStart;

	void Awake()
	{
		Do();
	}

	void Do()
	{
		// An explicitly assigned Database takes precedence over the one found on DatabaseTarget.
		if (Database == null && DatabaseTarget != null) {
			Database = DatabaseTarget.GetComponent<Google2uComponentBase> ();
		}

		if (PlayerPrefs.HasKey (PlayerPrefsName)) {
			LocalizeText.StaticLanguage = PlayerPrefs.GetString (PlayerPrefsName);
		} else {
			LocalizeText.StaticLanguage = DefaultLanguage;
		}

		LocalizeText.StaticOverwriteDatabase = Database;

		// Sending here can rewrite the stored preference with its own value.
		if (SendOnStart) {
			SendLocalize (LocalizeText.StaticLanguage);
		}
	}

	public void SendLocalize (string language)
	{
		if (SetPlayerPrefsLanguage) {
			Debug.Log("Saving Pref:" + PlayerPrefsName + " to:" + language);
			PlayerPrefs.SetString (PlayerPrefsName, language);
			PlayerPrefs.Save ();
		}

		if (SetGlobalLanguage) {
			// A missing global variable is only warned about; the texts are still relocalized.
			if(!FsmVariables.GlobalVariables.Contains(GlobalLanguageName)){
				Debug.LogWarning("No Global Segment Name");
			}
			var globalLanguage = FsmVariables.GlobalVariables.GetFsmString (GlobalLanguageName);
			if (globalLanguage != null) {
				globalLanguage.Value = language;
			}
		}
		LocalizeText.TriggerLocalize(Database, language);
	}
}
