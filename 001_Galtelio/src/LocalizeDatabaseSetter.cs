/*
 * On Awake, hands the localizer this object's database component and picks the language. A saved
 * PlayerPrefs key wins; otherwise the system language's two-letter code is used in lower case.
 * Localization then runs.
 */
using Google2u;
using UnityEngine;


public class LocalizeDatabaseSetter : MonoBehaviour {
	private void Awake()
	{
		LocalizeText.StaticOverwriteDatabase = GetComponent<Google2uComponentBase>();
		if (PlayerPrefs.HasKey("Sprache"))
			LocalizeText.StaticLanguage =PlayerPrefs.GetString("Sprache");
		else 
			LocalizeText.StaticLanguage = LanguageHelper.Get2LetterISOCodeFromSystemLanguage().ToLower();
		LocalizeText.TriggerLocalize(LocalizeText.StaticOverwriteDatabase, LocalizeText.StaticLanguage);
	}
}
