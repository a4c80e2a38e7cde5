using System.Globalization;
using UnityEngine;

namespace Google2u
{
	public static class LanguageHelper
	{
		/// <summary>
		/// The two-letter ISO 639-1 code of the system language, e.g. "de" for German, found among
		/// the neutral cultures by English name; "en" for a language that has none.
		/// </summary>
		public static string Get2LetterISOCodeFromSystemLanguage()
		{
			string language = Application.systemLanguage.ToString();
			foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
			{
				if (culture.EnglishName.Replace(" ", "").Replace("(", "").Replace(")", "") == language)
				{
					return culture.TwoLetterISOLanguageName;
				}
			}
			return "en";
		}
	}
}
