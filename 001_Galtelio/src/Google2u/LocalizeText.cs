using HutongGames.PlayMaker.Actions;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Shows on its object's UILabel the text of its Key's row in the language's column of a text
	/// table. A missing table, row or text leaves the label as it is.
	/// </summary>
	public class LocalizeText : MonoBehaviour
	{
		public static Google2uComponentBase StaticOverwriteDatabase;
		public static string StaticLanguage;

		public string Key;

		/// <summary>
		/// One that starts after the last TriggerLocalize takes the shared database and language.
		/// </summary>
		void Start()
		{
			Localize(StaticOverwriteDatabase, StaticLanguage);
		}

		/// <summary>
		/// Relabels every active LocalizeText in the scene.
		/// </summary>
		public static void TriggerLocalize(Google2uComponentBase database, string language)
		{
			foreach (LocalizeText text in FindObjectsOfType<LocalizeText>())
			{
				text.Localize(database, language);
			}
		}

		void Localize(Google2uComponentBase database, string language)
		{
			string text = null;
			if (GetDataByRowAndColumn.TryGetValue(database as IGoogle2uDB, database ? database.name : null, language, Key, ref text))
			{
				GetComponent<UILabel>().text = text;
			}
		}
	}
}
